// Stand-in for the light curtain that the 光幕测试 page (LightWall.cs) reads, used to try that page without the device.
// Program: options, the read/answer loop, the frame stream, and clean-up on Ctrl+C, SIGTERM or end of stdin.
using System;
using System.Collections.Generic;
using System.Threading;
using Instrument;

namespace LightCurtain
{
    public static class Program
    {
        private static readonly string Usage = @"Stand-in for the light curtain of the 光幕测试 page, to try that page without the device.
usage: mono LightCurtain.exe [--link /dev/ttyUSB8] [--beams 80] [--blocked 3,10-12] [--file curtain.txt]
  --link     symlink to the pseudo-terminal, for the page's port list (Mono lists /dev/ttyS*,
             /dev/ttyUSB*, /dev/ttyACM*); default /dev/ttyUSB8
  --beams    the curtain's beam count, which its information reply gives; default 80
  --blocked  the blocked beams (1 is the first); default none
  --file     'beams=80' and 'blocked=3,10-12' lines that replace the two options, read again
             whenever the file changes; '#' starts a comment
Once asked (取光幕实时数据), it sends " + FramesPerSecond + @" frames a second of the size asked for (80 or 160 beams).
Quit with Ctrl+C, SIGTERM or end of stdin (Ctrl+D); the link is removed.";

        private const int FramesPerSecond = 50;
        private static readonly object sending = new object();
        private static Pty pty;

        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string> { ["--link"] = "/dev/ttyUSB8", ["--beams"] = "80", ["--blocked"] = "", ["--file"] = null };
            for (int i = 0; i < args.Length; i += 2)
            {
                if (i + 1 == args.Length || !options.ContainsKey(args[i]))
                {
                    Console.WriteLine(Usage);
                    return args[i] == "--help" ? 0 : 2;
                }
                options[args[i]] = args[i + 1];
            }
            Curtain curtain;
            try
            {
                curtain = new Curtain(options["--beams"], options["--blocked"], options["--file"]) { Log = text => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + text) };
            }
            catch (FormatException)
            {
                Console.WriteLine(Usage);
                return 2;
            }
            try
            {
                pty = Pty.Open(options["--link"]);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot open the pseudo-terminal: " + ex.Message);
                return 1;
            }
            pty.WatchForStop();
            Console.WriteLine("light curtain stand-in: " + options["--beams"] + " beams, blocked " + (options["--blocked"] == "" ? "none" : options["--blocked"]) +
                (options["--file"] == null ? "" : " until " + options["--file"] + " gives others") + "; choose port " + pty.LinkName + " (-> " + pty.SlavePath + ") and 19200,N,8,1 on the page");
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000 / FramesPerSecond);
                    byte[] frame = curtain.Frame();
                    if (frame != null)
                        Send(frame);
                }
            }) { IsBackground = true }.Start();
            var buffer = new byte[512];
            try
            {
                while (true)
                {
                    curtain.Feed(buffer, pty.Read(buffer), Send);
                }
            }
            catch (Exception ex)
            {
                pty.Stop("error: " + ex.Message, 1);
                return 1;
            }
        }

        // Replies and frames go out whole, one at a time.
        private static void Send(byte[] data)
        {
            lock (sending)
            {
                pty.Write(data);
            }
        }
    }
}
