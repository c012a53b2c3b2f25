// Stand-in for the instrument (the MCU on the serial line), used to try the program without the device.
// Program: options, the read/answer loop, and clean-up on Ctrl+C, SIGTERM or end of stdin.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Instrument
{
    public static class Program
    {
        private const string Usage = @"Stand-in for the instrument (the MCU on the serial line), to try the program without the device.
usage: mono Instrument.exe [--link /dev/ttyUSB9] [--values values.txt]
  --link    symlink to the pseudo-terminal, for the program's port list (Mono lists /dev/ttyS*,
            /dev/ttyUSB*, /dev/ttyACM*); default /dev/ttyUSB9
  --values  file of live readings, read again whenever it changes; without it all are 0:
            'key=v1,v2,...' lines, '#' starts a comment, values not given are 0, 0x.. is hex
    ad=100,200,-50         16 AD counts, signed 16-bit   (reply to 0x01 ReadAdValue)
    force1=1.5,2.25        8 floats                      (0x02 ReadForce1)
    force2=0,0,3.5         8 floats                      (0x03 ReadForce2)
    speed=4000,12,13,4000  4 counts, unsigned 16-bit     (0x04 ReadSpeed)
    switch=0x59,0,5,0,3    photo-cell bits, spare, relay bits, relay byte 2, remote key (0x05)
  bench mode (ASCII commands, answered in the protocol version set as control parameter 06/02,
  1 until the program sets it; letters stand for their code, Y and N for the flags):
    cells=Y,N,N,N,N,N      photo-cells 1..6 (N where not given), for every bench
    brake=LW,RW,LB,RB,LW2,RW2  brake bench: weights, brake forces (protocol 3: two more weights)
    state=N                brake work state; Y from the start-motors command ZDEE to ZDeE
    kmh=45.6               speed bench, km/h; testing from the start command to end or abort
    slip=2.5,1,3.0,-1.5    side-slip value, phase 0..4, first- and second-axle result
    suspension=300,280,1,55  left and right load, state 0/1/2, key card value in %
    motorcycle=LB,RB,LW,RW,Y,Y,N  motorcycle brakes, weights, motor, left/right hydraulics;
                           while given, the ZD commands are answered as the motorcycle bench
  sent unasked every 100 ms while given (for the bench the program has chosen):
    wheel=1200,1150,Y      wheel-load left and right weight, raw data flag
    plate=LFw,LFb,RFw,RFb,LBw,LBb,RBw,RBb[,Fw,Fb,Bw,Bb]  plate bench (12 values in protocol 1)
    curb=600,580,1180      curb weight left, right, front
    card=100,200,...       acquisition card (通用采集卡): 8 channels, signed 16-bit
  Binary values whose bytes are 0x45 ('E') end a frame early, as they do from the device.
Real-time commands (ZDdE, SDdE, CHdE, XJdE, ...) start a stream of live frames every 100 ms; the
matching stop commands end it.
Set parameters (0x2A) are kept in memory and read back (0x2B); 0x33 restores the defaults.
Quit with Ctrl+C, SIGTERM or end of stdin (Ctrl+D); the link is removed.";

        private static Pty pty;
        private static Timer ticker;

        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string> { ["--link"] = "/dev/ttyUSB9", ["--values"] = null };
            for (int i = 0; i < args.Length; i += 2)
            {
                if (i + 1 == args.Length || !options.ContainsKey(args[i]))
                {
                    Console.WriteLine(Usage);
                    return args[i] == "--help" ? 0 : 2;
                }
                options[args[i]] = args[i + 1];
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
            Console.WriteLine("instrument stand-in: choose port " + pty.LinkName + " (-> " + pty.SlavePath + ") in the program");
            var responder = new Responder(options["--values"]) { Log = text => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + text) };
            ticker = new Timer(_ => responder.Tick(pty.Write), null, 100, 100);
            var buffer = new byte[512];
            try
            {
                while (true)
                {
                    responder.Feed(buffer, pty.Read(buffer), pty.Write);
                }
            }
            catch (Exception ex)
            {
                pty.Stop("error: " + ex.Message, 1);
                return 1;
            }
        }
    }
}
