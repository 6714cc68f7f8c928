// A pseudo-terminal for the serial device stand-ins: the device works on the master side, and
// the program opens the slave side as its serial port through a link at a path of its choice.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Devices
{
    static class Pty
    {
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int getppid();

        /// <summary>Opens a pseudo-terminal in raw mode, links its slave at linkPath and returns the master.</summary>
        public static FileStream Open(string linkPath)
        {
            // Opened through FileStream: Mono takes no descriptor it did not open itself.
            var master = new FileStream("/dev/ptmx", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            int fd = (int)master.SafeFileHandle.DangerousGetHandle();
            if (grantpt(fd) != 0 || unlockpt(fd) != 0)
                throw new IOException("no pseudo-terminal");
            string slave = Marshal.PtrToStringAnsi(ptsname(fd));
            Process.Start(new ProcessStartInfo("stty", $"-F {slave} raw -echo") { UseShellExecute = false }).WaitForExit();
            if (File.Exists(linkPath) || Directory.Exists(linkPath)) File.Delete(linkPath);
            Process.Start(new ProcessStartInfo("ln", $"-sf {slave} {linkPath}") { UseShellExecute = false }).WaitForExit();
            return master;
        }

        /// <summary>Ends this process when its parent ends, or when a line "quit" comes on standard input.</summary>
        public static void EndWithParent(string linkPath)
        {
            int parent = getppid();
            new Thread(() =>
            {
                while (getppid() == parent) Thread.Sleep(200);
                Quit(linkPath);
            }) { IsBackground = true }.Start();
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit") { }
                if (line != null) Quit(linkPath);
            }) { IsBackground = true }.Start();
        }

        static void Quit(string linkPath)
        {
            try { File.Delete(linkPath); } catch { }
            Environment.Exit(0);
        }
    }
}
