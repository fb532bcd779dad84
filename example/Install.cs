// Does Windows Installer's part: runs the custom action on the folder args[0].
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace XLPSP
{
    public class Install
    {
        public static void Main(string[] args)
        {
            SP4Win8X64 installer = new SP4Win8X64();
            installer.Context = new InstallContext();
            installer.Context.Parameters["targetdir"] = args[0] + Path.DirectorySeparatorChar;
            MethodInfo onAfterInstall = typeof(Installer).GetMethod("OnAfterInstall", BindingFlags.Instance | BindingFlags.NonPublic);
            onAfterInstall.Invoke(installer, new object[] { new Hashtable() });
        }
    }
}
