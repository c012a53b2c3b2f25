// Stand-in for the instrument (the MCU on the serial line), used to try the program without the device.
// Bench: the bench-mode side. In bench mode the program sends ASCII commands (EveroneInstrumentCMD.cs:
// two-letter bench prefix, a letter, 'E'; the max-brake frames ZDL/ZDR hi lo 'E'; the slip unit's
// "HY" v 'E') and Main.ReplyParser.cs's thd_Analysis reads the replies by bench type and protocol version. The
// stand-in answers in the protocol version it holds as its control parameter (sub 06, name 02, set
// through 0x2A). Live values come from the values file; real-time commands start and stop a stream,
// and the frames the device sends unasked go out while the values file gives them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Instrument
{
    public partial class Responder
    {
        private Func<byte[]> stream;     // the live frame sent at each tick while a real-time stream is on
        private bool motorsOn;           // brake rollers started by ZDEE until ZDeE: work state 'Y'
        private bool speedTesting;       // speed bench testing ('T') from the start command to the end

        private int Protocol => (store.TryGetValue(6 << 8 | 2, out var v) ? v : Default(6, 2))[0];

        /// <summary>Length of the bench command at the start of input: 0 while incomplete, -1 when none starts there.</summary>
        private int BenchCommandLength()
        {
            if (input.Count < 3)
            {
                return input.Count == 0 || input[0] >= 'A' && input[0] <= 'Z' ? 0 : -1;
            }
            string head = Encoding.ASCII.GetString(input.Take(3).ToArray());
            int length = head == "ZDL" || head == "ZDR" ? (Protocol == 0 || Given("motorcycle") ? 4 : 6) : 4;
            if (input.Count < length)
            {
                return 0;
            }
            return char.IsUpper(head[0]) && char.IsUpper(head[1]) && input[length - 1] == 'E' ? length : -1;
        }

        /// <summary>The reply to one bench command, null when the device gives none.</summary>
        private byte[] BenchAnswer(byte[] command)
        {
            string prefix = Encoding.ASCII.GetString(command, 0, 2);
            char letter = (char)command[2];
            bool zero = Protocol == 0;
            string echo = prefix + letter + (zero ? "ER" : "RE");
            switch (prefix)
            {
                case "HY":  // third-roller slip unit: takes the value and answers with the frame
                    return command;
                case "ZD" when Given("motorcycle"):
                    return Motorcycle(letter, echo);
                case "ZD":
                    return zero ? Brake0(letter, echo) : Brake1(letter, echo);
                case "SD":
                    return Speed(letter, echo, zero);
                case "CH":
                case "ST":
                    return SideSlip(letter, echo, zero);
                case "LZ":  // both protocols answer "LZcER": protocol 1's parser takes one byte past 'E' when an 'R' is there
                    return letter == 'G' ? Ascii("G00", Cells(3), new[] { Letter(Reading("wheel", 3)[2]) }, "E") : Ascii(prefix + letter + "ER");
                case "XJ":  // the suspension parser has no protocol switch: echoes end in "RE"
                    return letter == 'G' ? PhotoCells() : letter == 'N' ? Suspension() : Streamed(letter, prefix + letter + "RE", Suspension);
                case "PB":
                case "ZB":  // an acquisition card in their place (card= given) only sends its frames
                    return Given("card") ? null : letter == 'G' ? PhotoCells() : Ascii(echo);
                default:
                    return Ascii(echo);
            }
        }

        private byte[] Brake0(char letter, string echo)
        {
            double[] brake = Reading("brake", 4);  // left and right weight, left and right brake force
            switch (letter)
            {
                case 'J':
                    return Ascii("B" + Digits(brake[2]) + Digits(brake[3]) + Digits(brake[0]) + Digits(brake[1]), Cells(3), "E");
                case 'G':
                    return PhotoCells();
                case 'd':
                    return Ascii("B" + Digits(brake[2]) + Digits(brake[3]) + "E");
                case 'L':
                    return Ascii("L" + Digits(brake[0]) + Digits(brake[1]) + "E");
                case 'W':
                    return Ascii("W" + (int)(brake[0] + brake[1]) + "E");
                default:
                    return Ascii(echo);
            }
        }

        private byte[] Brake1(char letter, string echo)
        {
            if (letter == 'L' || letter == 'R')
            {
                return Ascii("ZD" + letter + "RE");  // max brake force written
            }
            motorsOn = letter == 'E' || motorsOn && letter != 'e';
            if (letter == 'E' && stream == null)
            {
                Streamed('d', null, BrakeLive);
            }
            return letter == 'd' || letter == 't' ? Streamed(letter, null, BrakeLive) : Ascii(echo);
        }

        /// <summary>15 bytes in protocol 1, 19 in protocol 3 (two more weights): uint16 LE values, photo-cells, work state.</summary>
        private byte[] BrakeLive()
        {
            double[] brake = Reading("brake", 6);
            byte state = motorsOn ? (byte)'Y' : Letter(Reading("state", 1)[0]);
            return Ascii("ZD", brake.Take(Protocol == 3 ? 6 : 4).SelectMany(v => LittleEndian((int)v)).ToArray(), Cells(3), new[] { state }, "E");
        }

        private byte[] Speed(char letter, string echo, bool zero)
        {
            double speed = Reading("kmh", 1)[0] * 10;
            speedTesting = letter == 'S' || speedTesting && letter != 'C' && letter != 'Q';
            switch (letter)
            {
                case 'M':
                    return Ascii("SD" + (speedTesting ? 'T' : 'O') + (zero ? "ER" : "RE"));
                case 'G':
                    return Ascii("S", Cells(6), "E");
                case 'J':
                    return zero ? Ascii(echo + "SD" + Digits(speed) + "E") : Ascii("SM " + Digits(speed, 5) + "E");
                case 'd' when zero:
                    return Ascii("Sd" + Digits(speed) + "E");
            }
            Func<byte[]> live = zero ? () => Ascii("SD" + Digits(Reading("kmh", 1)[0] * 10) + "E")
                : (Func<byte[]>)(() => Ascii("SD" + (speedTesting ? 'T' : 'O') + Digits(Reading("kmh", 1)[0] * 10, 5) + " E"));
            // Protocol 0 uploads results from A to B, protocol 1 streams real-time data from d to t.
            char start = zero ? 'A' : 'd', stop = zero ? 'B' : 't';
            return letter == start || letter == stop ? Streamed(letter == start ? 'd' : 't', letter == 'd' ? null : echo, live) : Ascii(echo);
        }

        private byte[] SideSlip(char letter, string echo, bool zero)
        {
            double[] slip = Reading("slip", 4);  // value, phase, first-axle and second-axle result
            switch (letter)
            {
                case 'Y':
                case 'E':
                    return Ascii("C" + (letter == 'Y' ? "Y" : "E") + slip[letter == 'Y' ? 2 : 3].ToString("0.0") + "E");
                case 'G':
                    return PhotoCells();
                case 'N':
                    return SideSlipLive();
                case 'C':
                case 'S':
                case 'd':
                    return Streamed('d', echo, SideSlipLive);
                case 'D':   // STDE: stop measuring
                case 'Q':
                case 't':
                    return Streamed('t', echo, null);
                default:
                    return Ascii(echo);
            }
        }

        /// <summary>Protocol 0: "CN" value 'E'; protocol 1: "CN", the value in 5 characters, ' ', the phase 0..4, photo-cells 1..3, 'E'.</summary>
        private byte[] SideSlipLive()
        {
            double[] slip = Reading("slip", 2);
            return Protocol == 0 ? Ascii("CN" + slip[0].ToString("0.0") + "E")
                : Ascii("CN" + slip[0].ToString("0.0").PadLeft(5) + " ", new[] { (byte)slip[1] }, Cells(3), "E");
        }

        /// <summary>"XJ", left and right load int16 LE, state 0/1/2, photo-cells 1..3, the key card's value in %, 'E'.</summary>
        private byte[] Suspension()
        {
            double[] values = Reading("suspension", 4);
            return Ascii("XJ", LittleEndian((int)values[0]).Concat(LittleEndian((int)values[1])).Concat(new[] { (byte)values[2] }).ToArray(), Cells(3), new[] { (byte)values[3] }, "E");
        }

        private byte[] Motorcycle(char letter, string echo)
        {
            double[] values = Reading("motorcycle", 7);  // left and right brake, left and right weight, motor, left and right hydraulics
            Func<byte[]> live = () =>
            {
                double[] now = Reading("motorcycle", 7);
                return Ascii("ZDd" + string.Concat(now.Take(4).Select(v => Digits(v))), Cells(3), now.Skip(4).Select(Letter).ToArray(), "E");
            };
            switch (letter)
            {
                case 'J':
                    return Ascii("ZDJ" + Digits(values[0]) + Digits(values[1]), Cells(3), "E");
                case 'L':
                    return Ascii("ZDL" + Digits(values[2]) + Digits(values[3]) + "E");
                case 'G':
                    return Ascii("ZDG", Cells(6), "E");
                case 'd':
                case 't':
                    return Streamed(letter, echo, live);
                default:
                    return Ascii(echo);
            }
        }

        /// <summary>Starts (d) or stops (t) the real-time stream; returns the echo to send.</summary>
        private byte[] Streamed(char letter, string echo, Func<byte[]> live)
        {
            if ((stream != null) != (letter == 'd'))
            {
                Log(letter == 'd' ? "real-time stream on" : "real-time stream off");
            }
            stream = letter == 'd' ? live : null;
            return echo == null ? null : Ascii(echo);
        }

        /// <summary>Called at a steady pace: the real-time frame, and the frames the values file asks to be sent unasked.</summary>
        public void Tick(Action<byte[]> send)
        {
            lock (input)
            {
                var frames = new List<byte[]>();
                if (stream != null)
                {
                    frames.Add(stream());
                }
                if (Given("wheel"))     // wheel-load live data: protocol 0 BCD weights, protocol 1 uint16 BE
                {
                    double[] wheel = Reading("wheel", 3);
                    frames.Add(Protocol == 0 ? new byte[] { 0xF0, Bcd(wheel[0] / 100), Bcd(wheel[0]), 0, Bcd(wheel[1] / 100), Bcd(wheel[1]) }
                        : Ascii("LZ", BigEndian((int)wheel[0]).Concat(BigEndian((int)wheel[1])).Concat(new byte[4]).ToArray(), Cells(3), new[] { Letter(wheel[2]) }, "E"));
                }
                if (Given("plate"))     // plate brake: 8 (protocol 0) or 12 int16 LE, photo-cell flag
                {
                    frames.Add(Ascii("PB", Reading("plate", Protocol == 0 ? 8 : 12).SelectMany(v => LittleEndian((int)v)).ToArray(), Cells(1), "E"));
                }
                if (Given("curb"))      // curb weight: left, right, front uint16 LE, six spare bytes
                {
                    frames.Add(Ascii("ZB", Reading("curb", 3).SelectMany(v => LittleEndian((int)v)).ToArray(), new byte[6], "E"));
                }
                if (Given("card"))      // acquisition card: 02, 8 channels int16 LE, six zeros, 03
                {
                    frames.Add(new byte[] { 0x02 }.Concat(Reading("card", 8).SelectMany(v => LittleEndian((int)v))).Concat(new byte[6]).Concat(new byte[] { 0x03 }).ToArray());
                }
                frames.ForEach(send);
            }
        }

        private byte[] PhotoCells() => Ascii("G", Cells(6), "E");

        /// <summary>Photo-cells 1..count from the values file, 'N' where not given.</summary>
        private byte[] Cells(int count) => Reading("cells", count).Select(Letter).ToArray();

        private static byte Letter(double value) => value == 0 ? (byte)'N' : (byte)value;

        private static string Digits(double value, int width = 4) => ((int)Math.Round(value)).ToString(new string('0', width));

        private static byte Bcd(double value) => (byte)((int)value % 100 / 10 << 4 | (int)value % 10);

        private static byte[] LittleEndian(int value) => new[] { (byte)value, (byte)(value >> 8) };

        /// <summary>Joins text (as ASCII) and bytes into one frame.</summary>
        private static byte[] Ascii(params object[] parts) =>
            parts.SelectMany(part => part as byte[] ?? Encoding.ASCII.GetBytes((string)part)).ToArray();
    }
}
