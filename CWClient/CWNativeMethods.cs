using System;
using System.Runtime.InteropServices;

namespace CWClient
{
    /// <summary>
    /// kernel32 calls with which CWUtility loads the CAM add-in's native module and finds its
    /// export. CharSet.Auto gives the wide functions on Windows and UTF-8 strings under Mono,
    /// where the stand-in for kernel32 takes them.
    /// </summary>
    internal static class CWNativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetDllDirectory(string lpPathName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
    }
}
