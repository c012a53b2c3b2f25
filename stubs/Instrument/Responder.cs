// Stand-in for the instrument (the MCU on the serial line), used to try the program without the device.
// Responder: cuts the program's frames out of the byte stream and answers them as the instrument
// (the ASCII bench commands in Bench.cs). Requests: 02 | code | n | payload(n) | checksum | 03 (ContrlCmd.cs); replies: 06 | code | n |
// payload(n) | checksum | 03 (Main.ReplyParser.cs thd_Analysis). 0x2A/0x2B payloads: sub-command, name code,
// value. Live readings come from the values file, read again whenever it changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Instrument
{
    public partial class Responder
    {
        private readonly List<byte> input = new List<byte>();
        private readonly Dictionary<int, byte[]> store = new Dictionary<int, byte[]>();
        private readonly string valuesPath;
        private Dictionary<string, double[]> readings = new Dictionary<string, double[]>();
        private string valuesStamp;
        private DateTime lastInput;

        public Action<string> Log = s => { };

        public Responder(string valuesPath)
        {
            this.valuesPath = valuesPath;
        }

        /// <summary>Takes bytes from the program and calls send with each reply.</summary>
        public void Feed(byte[] data, int count, Action<byte[]> send)
        {
            lock (input)
            {
                FeedLocked(data, count, send);
            }
        }

        private void FeedLocked(byte[] data, int count, Action<byte[]> send)
        {
            // The rest of a frame that stayed unfinished for a second is not coming.
            if (input.Count > 0 && (DateTime.UtcNow - lastInput).TotalSeconds > 1)
            {
                Log("drop unfinished " + Hex(input));
                input.Clear();
            }
            lastInput = DateTime.UtcNow;
            input.AddRange(data.Take(count));
            while (input.Count > 0)
            {
                int length = input[0] == 0x02 ? 0 : BenchCommandLength();
                if (length > 0)
                {
                    byte[] command = input.Take(length).ToArray();
                    input.RemoveRange(0, length);
                    Log("rx " + Show(command));
                    byte[] answer = BenchAnswer(command);
                    if (answer != null)
                    {
                        Log("tx " + Show(answer));
                        send(answer);
                    }
                    continue;
                }
                if (length < 0)
                {
                    Log("skip " + Hex(input.Take(1)));
                    input.RemoveAt(0);
                    continue;
                }
                if (input[0] != 0x02 || input.Count < 3 || input.Count < input[2] + 5)
                {
                    return;
                }
                byte[] frame = input.Take(input[2] + 5).ToArray();
                bool ended = frame[frame.Length - 1] == 0x03;
                input.RemoveRange(0, ended ? frame.Length : 1);  // without its end byte, look for the next 02
                Log((ended ? "rx " : "rx, no end byte: ") + Hex(frame));
                byte[] reply = !ended ? Frame(0xF3) : Checksum(frame) != frame[frame.Length - 2] ? Frame(0xF0) : Answer(frame);
                Log("tx " + Hex(reply));
                send(reply);
            }
        }

        private byte[] Answer(byte[] frame)
        {
            byte code = frame[1];
            byte[] payload = frame.Skip(3).Take(frame[2]).ToArray();
            switch (code)
            {
                case 0x01:
                    return Frame(code, Reading("ad", 16).SelectMany(v => BigEndian((int)v)).ToArray());
                case 0x02:
                case 0x03:
                    string key = code == 0x02 ? "force1" : "force2";
                    return Frame(code, Reading(key, 8).SelectMany(v => BitConverter.GetBytes((float)v)).ToArray());
                case 0x04:
                    return Frame(code, Reading("speed", 4).SelectMany(v => BigEndian((int)v)).ToArray());
                case 0x05:
                    return Frame(code, Reading("switch", 5).Select(v => (byte)v).ToArray());
                case 0x0A:  // calibration status: 1 done, 3 no such channel
                    return Frame(code, (byte)(payload.Length > 0 && payload[0] >= 1 && payload[0] <= 16 ? 1 : 3));
                case 0x2A:
                    return Set(payload);
                case 0x2B:
                    if (payload.Length != 2 || Width(payload[0], payload[1]) == 0)
                    {
                        return Frame(0xF1);
                    }
                    byte[] value = store.TryGetValue(payload[0] << 8 | payload[1], out var v) ? v : Default(payload[0], payload[1]);
                    return Frame(code, payload.Concat(value).ToArray());
                case 0x33:
                    store.Clear();
                    return Frame(code);
                case 0x24: case 0x25: case 0x28: case 0x29: case 0x2F: case 0x30: case 0x31:
                case 0x40: case 0x41: case 0x42: case 0x43:
                    return Frame(code);
                default:
                    return Frame(0xF2);
            }
        }

        private byte[] Set(byte[] payload)
        {
            int width = payload.Length >= 2 ? Width(payload[0], payload[1]) : 0;
            byte[] value = payload.Skip(2).ToArray();
            // LeftHYZ/RightHYZ are set in one byte and read back in two (see Width).
            if (width == 2 && payload[0] == 6 && (payload[1] == 5 || payload[1] == 6) && value.Length == 1)
            {
                value = new byte[] { 0, value[0] };
            }
            if (width == 0 || value.Length != width)
            {
                return Frame(0xF1);
            }
            store[payload[0] << 8 | payload[1]] = value;
            return Frame(0x2A);
        }

        /// <summary>Value width per sub-command and name code as ContrlCmd.cs's frames have them; 0 = no such frame.</summary>
        private static int Width(int sub, int name) => (sub, name) switch
        {
            (1, >= 1 and <= 8) => 1,                        // channel use, read at len-3
            (1, >= 9 and <= 16 or 25 or 26 or 0x2F) => 4,   // K, speed K: float LE at 5..8
            (1, >= 17 and <= 24 or 27 or 28) => 2,          // zero: uint16 BE at 5..6
            (1, 0x2D or 0x2E) => 2,                         // speed roller diameter, pulses
            (3, >= 1 and <= 8 or 0x11 or 0x12) => 1,        // relay / photo-cell channel at len-3
            (5, 1) => 1,                                    // LED shown or not
            (5, 2 or 3) => 16,                              // LED rows, GB2312 at 5..20
            (6, 7) => 4,                                    // low-pass filter K
            // LeftHYZ/RightHYZ (5, 6) are set in one byte, but Main.ReplyDispatcher.cs reads 16 bits at len-4.
            (6, 5 or 6 or 9 or 0x0A or 0x0B or 0x0F or 0x10 or 0x11) => 2,
            (6, >= 1 and <= 0x12) => 1,
            _ => 0,
        };

        /// <summary>Values before any set or after 0x33, per protocol.md A9 step 4.</summary>
        private static byte[] Default(int sub, int name)
        {
            switch (sub, name)
            {
                case (1, <= 8):
                case (3, <= 8):
                    return new[] { (byte)name };                        // channel / relay n
                case (3, 0x11): return new byte[] { 1 };
                case (3, 0x12): return new byte[] { 2 };
                case (5, 1): return new byte[] { 1 };
                case (5, 2): return new byte[] { 0xC6, 0xFB, 0xB3, 0xB5, 0xD6, 0xC7, 0xC4, 0xDC, 0xBC, 0xEC, 0xB2, 0xE2, 0xD2, 0xC7, 0xB1, 0xED };  // 汽车智能检测仪表
                case (5, 3): return new byte[] { 0x20, 0x20, 0x20, 0x20, 0xBB, 0xB6, 0xD3, 0xAD, 0xCA, 0xB9, 0xD3, 0xC3, 0x20, 0x20, 0x20, 0x20 };  // "    欢迎使用    "
                case (6, 2): return new byte[] { 1 };                   // protocol version
                case (6, 7): return BitConverter.GetBytes(0.3f);
                case (6, 9 or 0x0A or 0x0B or 0x0F or 0x10 or 0x11): return BigEndian(100);  // times, ms
            }
            int width = Width(sub, name);
            return width == 4 ? BitConverter.GetBytes(1f) : new byte[width];  // K 1.0, the rest 0
        }

        /// <summary>count numbers of one reading from the values file, zeros where not given.</summary>
        private double[] Reading(string key, int count)
        {
            Values().TryGetValue(key, out double[] given);
            return Enumerable.Range(0, count).Select(i => given != null && i < given.Length ? given[i] : 0).ToArray();
        }

        /// <summary>Whether the values file gives this reading.</summary>
        private bool Given(string key) => Values().ContainsKey(key);

        private Dictionary<string, double[]> Values()
        {
            var info = new FileInfo(valuesPath ?? "/nonexistent");
            string stamp = info.Exists ? info.LastWriteTimeUtc.Ticks + "/" + info.Length : "none";
            if (stamp != valuesStamp)
            {
                valuesStamp = stamp;
                readings = (info.Exists ? File.ReadAllLines(valuesPath) : new string[0])
                    .Select(line => line.Split('#')[0].Split('='))
                    .Where(kv => kv.Length == 2)
                    .GroupBy(kv => kv[0].Trim().ToLowerInvariant(), kv => kv[1].Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    .ToDictionary(g => g.Key, g => g.Last().Select(Number).ToArray());
                Log(info.Exists ? "values from " + valuesPath + ": " + string.Join("  ", readings.Select(r => r.Key + "=" + string.Join(",", r.Value)))
                    : "no values file (" + (valuesPath ?? "none given") + "): readings are 0");
            }
            return readings;
        }

        /// <summary>A decimal number, 0x.. hex, or one letter for its ASCII code (Y is 0x59).</summary>
        private static double Number(string text) =>
            text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? (int.TryParse(text.Substring(2), NumberStyles.HexNumber, null, out int hex) ? hex : 0)
            : double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number
            : text.Length == 1 ? text[0] : 0;

        private static byte[] BigEndian(int value) => new[] { (byte)(value >> 8), (byte)value };

        /// <summary>06 | code | n | payload | checksum | 03.</summary>
        public static byte[] Frame(byte code, params byte[] payload)
        {
            var frame = new byte[] { 0x06, code, (byte)payload.Length }.Concat(payload).Concat(new byte[] { 0, 0x03 }).ToArray();
            frame[frame.Length - 2] = Checksum(frame);
            return frame;
        }

        /// <summary>Main.ByteNot: two's complement of the 8-bit sum of all bytes but the last two.</summary>
        public static byte Checksum(byte[] frame) => (byte)-frame.Take(frame.Length - 2).Sum(b => b);

        public static string Hex(IEnumerable<byte> bytes) => string.Join(" ", bytes.Select(b => b.ToString("X2")));

        /// <summary>Printable ASCII as it is, other bytes as &lt;hex&gt;.</summary>
        private static string Show(IEnumerable<byte> bytes) => string.Concat(bytes.Select(b => b >= 0x20 && b < 0x7F ? ((char)b).ToString() : "<" + b.ToString("X2") + ">"));
    }
}
