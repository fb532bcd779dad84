using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Configuration.Install;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace XLPSP
{
    [RunInstaller(true)]
    public class SP4Win8X64 : System.Configuration.Install.Installer
    {
        #region dll funcs

        [DllImport("Kernel32.dll", EntryPoint = "Wow64EnableWow64FsRedirection")]
        private static extern bool Wow64EnableWow64FsRedirection(bool Wow64FsEnableRedirection);

        #endregion

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            Wow64EnableWow64FsRedirection(false);

            string infPath = Context.Parameters["targetdir"];
            //get rid of end \
            infPath = infPath.Remove(infPath.Length - 1);
            //create inf path
            string infFile = infPath + "XLP.inf";

            string appPath = System.IO.Path.Combine(Environment.SystemDirectory, "InfDefaultInstall.exe");

            Process process = new Process();
            process.StartInfo.WorkingDirectory = infPath;
            process.StartInfo.FileName = appPath;
            process.StartInfo.Arguments = "\"" + infFile + "\"";
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.WaitForExit();
            process.Close();

            Wow64EnableWow64FsRedirection(true);
        }

    }
}
