// Stand-in for the instrument (the MCU on the serial line), used to try the program without the device.
// Pty: a pseudo-terminal pair in raw mode without echo, its slave end linked under a name that Mono's
// SerialPort.GetPortNames lists (/dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*), so the program opens it as
// its serial port; whoever plays the device reads and writes the master end. Dispose removes the link;
// WatchForStop does so and quits on Ctrl+C, SIGTERM or end of stdin.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Instrument
{
    public sealed class Pty : IDisposable
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr readlink(string path, byte[] buf, IntPtr size);
        [DllImport("libc", SetLastError = true)] private static extern int poll(int[] fds, int nfds, int timeout);

        private const int O_RDWR = 0x2, O_NOCTTY = 0x100, TCSANOW = 0, EINTR = 4;
        private int master = -1, slave = -1;
        private readonly object stopping = new object();

        public string SlavePath { get; private set; }   // e.g. /dev/pts/3
        public string LinkName { get; private set; }    // e.g. /dev/ttyUSB9, null when none

        /// <summary>Opens the pair and, unless linkName is null, links it to the slave.</summary>
        public static Pty Open(string linkName)
        {
            var pty = new Pty();
            pty.master = Check(posix_openpt(O_RDWR | O_NOCTTY), "posix_openpt");
            Check(grantpt(pty.master), "grantpt");
            Check(unlockpt(pty.master), "unlockpt");
            pty.SlavePath = Marshal.PtrToStringAnsi(ptsname(pty.master));
            // The slave stays open all along: with no slave open, reads on the master fail (EIO).
            pty.slave = Check(open(pty.SlavePath, O_RDWR | O_NOCTTY), "open " + pty.SlavePath);
            var termios = new byte[256];    // more than any libc's struct termios
            Check(tcgetattr(pty.slave, termios), "tcgetattr");
            cfmakeraw(termios);
            Check(tcsetattr(pty.slave, TCSANOW, termios), "tcsetattr");
            if (linkName != null)
            {
                if (ReadLink(linkName) == null && (File.Exists(linkName) || Directory.Exists(linkName)))
                {
                    pty.Dispose();
                    throw new IOException(linkName + " exists and is not a symlink");
                }
                unlink(linkName);   // a link left by an earlier run
                Check(symlink(pty.SlavePath, linkName), "symlink " + linkName);
                pty.LinkName = linkName;
            }
            return pty;
        }

        /// <summary>The target of a symlink, or null when path is not one.</summary>
        public static string ReadLink(string path)
        {
            var buf = new byte[4096];
            long n = (long)readlink(path, buf, (IntPtr)buf.Length);
            return n < 0 ? null : Encoding.UTF8.GetString(buf, 0, (int)n);
        }

        /// <summary>Waits for bytes from the program; returns how many were put in buffer.</summary>
        public int Read(byte[] buffer)
        {
            long n;
            while ((n = (long)read(master, buffer, (IntPtr)buffer.Length)) < 0 && Marshal.GetLastWin32Error() == EINTR)
            {
            }
            return Check((int)n, "read");
        }

        /// <summary>Waits at most timeout ms for bytes from the program; 0 when none came.</summary>
        public int Read(byte[] buffer, int timeout)
        {
            int[] pollfd = { master, 1 };   // struct pollfd { int fd; short events = POLLIN; short revents; }
            return poll(pollfd, 1, timeout) > 0 ? Read(buffer) : 0;
        }

        /// <summary>Sends data to the program in one write.</summary>
        public void Write(byte[] data)
        {
            if ((long)write(master, data, (IntPtr)data.Length) != data.Length)
            {
                throw new IOException("write failed, errno " + Marshal.GetLastWin32Error());
            }
        }

        public void Dispose()
        {
            // Only our own link: a later run may have taken the name over.
            if (LinkName != null && ReadLink(LinkName) == SlavePath)
            {
                unlink(LinkName);
            }
            LinkName = null;
            close(slave);
            close(master);
            slave = master = -1;
        }

        /// <summary>Removes the link and ends the process.</summary>
        public void Stop(string why, int exitCode = 0)
        {
            lock (stopping)
            {
                Console.WriteLine(why + ": removing " + LinkName + ", quitting");
                Dispose();
                Environment.Exit(exitCode);
            }
        }

        // SIGINT and SIGTERM through Mono.Posix's UnixSignal (part of Mono; loaded by name so that the
        // build needs nothing more); end of stdin unless stdin is /dev/null (a background job).
        public void WatchForStop()
        {
            try
            {
                var posix = Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                foreach (string name in new[] { "SIGINT", "SIGTERM" })
                {
                    object signum = Enum.Parse(posix.GetType("Mono.Unix.Native.Signum", true), name);
                    var signal = (WaitHandle)Activator.CreateInstance(posix.GetType("Mono.Unix.UnixSignal", true), signum);
                    StopAfter(() => signal.WaitOne(), name);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("signals not watched (" + ex.Message + "): quit with end of stdin");
            }
            if (ReadLink("/proc/self/fd/0") != "/dev/null")
            {
                StopAfter(() => Console.In.ReadToEnd(), "end of stdin");
            }
        }

        private void StopAfter(Action wait, string why)
        {
            new Thread(() =>
            {
                wait();
                Stop(why);
            }) { IsBackground = true }.Start();
        }

        private static int Check(int result, string what) =>
            result >= 0 ? result : throw new IOException(what + " failed, errno " + Marshal.GetLastWin32Error());
    }
}
