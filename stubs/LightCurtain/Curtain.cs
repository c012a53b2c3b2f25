// Stand-in for the light curtain that the 光幕测试 page (LightWall.cs) reads, used to try that page without the device.
// Curtain: cuts the page's requests out of the byte stream and answers them as the curtain, in the
// layout that LightWall.cs Light_Resolve, ComdataResolve and databackupgrate read:
//   55 5A AF      information (button7_Click) -> 55 5A <beam count> 00 00 00 00 (7 bytes)
//   95 9A n sum   n beam bytes, 0A for 80 beams or 14 for 160, sum = 8-bit sum of the first three
//                 (button6_Click) -> from then on a steady stream of frames of n + 7 bytes:
//                 95 9A n 00 00, the n beam bytes, 00 00. Beam k is bit (k-1)%8 of byte 5+(k-1)/8,
//                 set when blocked; beams past the curtain's count are never blocked.
// The page reads no other byte of the replies. The beam count and the blocked beams come from the
// options, or from a file read again whenever it changes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LightCurtain
{
    public class Curtain
    {
        private readonly List<byte> input = new List<byte>();
        private readonly string file;
        private readonly object loading = new object();
        private DateTime fileStamp;
        private int beams;
        private HashSet<int> blocked;
        private int beamBytes;  // of the stream asked for; 0 before any

        public Action<string> Log = s => { };

        public Curtain(string beams, string blocked, string file)
        {
            this.beams = int.Parse(beams);
            this.blocked = Beams(blocked);
            this.file = file;
        }

        /// <summary>Takes bytes from the page and calls send with each reply.</summary>
        public void Feed(byte[] data, int count, Action<byte[]> send)
        {
            input.AddRange(data.Take(count));
            while (input.Count > 0)
            {
                if (Starts(0x55, 0x5A, 0xAF))
                {
                    if (input.Count < 3)
                        return;
                    Reload();
                    Log("rx 55 5A AF: information, " + beams + " beams");
                    input.RemoveRange(0, 3);
                    send(new byte[] { 0x55, 0x5A, (byte)beams, 0, 0, 0, 0 });
                }
                else if (Starts(0x95, 0x9A))
                {
                    if (input.Count < 4)
                        return;
                    byte[] request = input.Take(4).ToArray();
                    bool sumOk = (byte)(request[0] + request[1] + request[2]) == request[3];
                    Log("rx " + BitConverter.ToString(request).Replace('-', ' ') + (sumOk ? ": stream of " + (request[2] + 7) + "-byte frames" : ": wrong sum, ignored"));
                    input.RemoveRange(0, sumOk ? 4 : 1);
                    if (sumOk)
                        beamBytes = request[2];
                }
                else
                {
                    Log("skip " + input[0].ToString("X2"));
                    input.RemoveAt(0);
                }
            }
        }

        /// <summary>The next frame of the stream, or null while none has been asked for.</summary>
        public byte[] Frame()
        {
            Reload();
            int n = beamBytes;
            if (n == 0)
                return null;
            byte[] frame = new byte[n + 7];
            frame[0] = 0x95;
            frame[1] = 0x9A;
            frame[2] = (byte)n;
            foreach (int k in blocked.Where(k => k <= beams && k <= 8 * n))
                frame[5 + (k - 1) / 8] |= (byte)(1 << ((k - 1) % 8));
            return frame;
        }

        // The bytes so far begin the given request.
        private bool Starts(params byte[] head)
        {
            return input.Take(head.Length).SequenceEqual(head.Take(input.Count));
        }

        // The file's 'beams=80' and 'blocked=3,10-12' lines ('#' starts a comment), when it changed.
        // Called from the read and the stream threads.
        private void Reload()
        {
            lock (loading)
            {
                if (file == null || !File.Exists(file) || File.GetLastWriteTimeUtc(file) == fileStamp)
                    return;
                fileStamp = File.GetLastWriteTimeUtc(file);
            }
            try
            {
                foreach (string[] pair in File.ReadAllLines(file).Select(l => l.Split('#')[0].Split('=')).Where(p => p.Length == 2))
                {
                    if (pair[0].Trim() == "beams")
                        beams = int.Parse(pair[1]);
                    else if (pair[0].Trim() == "blocked")
                        blocked = Beams(pair[1]);
                }
                Log(file + ": " + beams + " beams, blocked " + string.Join(",", blocked.OrderBy(k => k)));
            }
            catch (Exception ex)
            {
                Log(file + ": " + ex.Message);
            }
        }

        /// <summary>Beam numbers from a list such as "3,10-12" (empty: none).</summary>
        public static HashSet<int> Beams(string list)
        {
            var set = new HashSet<int>();
            foreach (string part in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] range = part.Split('-');
                for (int k = int.Parse(range[0]); k <= int.Parse(range[range.Length - 1]); k++)
                    set.Add(k);
            }
            return set;
        }
    }
}
