/* Stand-in for Windows' Kernel32.dll: Linux has no WOW64 file system redirection, so switching it always succeeds. */
int Wow64EnableWow64FsRedirection(int enable)
{
    return 1;
}
