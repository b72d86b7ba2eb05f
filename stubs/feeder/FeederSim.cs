// Stand-in for the feeders themselves (a device, not rebuilt): run by socat on the far end of
// the program's pty, it reads requests on stdin and writes answers on stdout.
// Request: [addr high, addr low, channel, 0xA5, cmd, len, payload, sum]; answer: [0xA5, cmd, len,
// payload, sum], sum = (cmd + len + payload) & 0xFF. Addresses 1 to 8 answer on any channel,
// address 9 answers with a broken sum, every other address stays silent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FeederSim
{
    class Unit
    {
        public int Count = 2, Total = 1000, FeedUnit = 50, WaterUnit = 100; // 0.01 kg
        public int Feed, Water;
    }

    static class Program
    {
        // The status walk: 待机, 运行-下料, 运行-下水, 运行-搅拌, 故障; one step every 3 seconds.
        static readonly int[,] Steps = { { 160, 0 }, { 177, 1 }, { 177, 2 }, { 177, 3 }, { 224, 0 } };
        static readonly DateTime Begin = DateTime.Now;
        static readonly Dictionary<int, Unit> Units = new Dictionary<int, Unit>();

        static void Main()
        {
            var input = Console.OpenStandardInput();
            var output = Console.OpenStandardOutput();
            var buf = new List<byte>();
            var chunk = new byte[256];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (var i = 0; i < n; i++)
                {
                    buf.Add(chunk[i]);
                }
                while (true)
                {
                    while (buf.Count >= 4 && buf[3] != 0xA5)
                    {
                        buf.RemoveAt(0);
                    }
                    if (buf.Count < 7 || buf.Count < 7 + buf[5])
                    {
                        break;
                    }
                    var frame = buf.GetRange(0, 7 + buf[5]).ToArray();
                    buf.RemoveRange(0, frame.Length);
                    var answer = Answer(frame);
                    if (answer != null)
                    {
                        output.Write(answer, 0, answer.Length);
                        output.Flush();
                    }
                }
            }
        }

        static byte[] Answer(byte[] frame)
        {
            var addr = frame[0] << 8 | frame[1];
            var cmd = frame[4];
            var payload = new byte[frame[5]];
            Array.Copy(frame, 6, payload, 0, payload.Length);
            if (addr == 9)
            {
                var bad = Frame(cmd, new byte[] { 0 });
                bad[bad.Length - 1] ^= 0x5A;
                return bad;
            }
            if (addr < 1 || addr > 8 || Sum(frame, 4, 2 + payload.Length) != frame[frame.Length - 1])
            {
                return null;
            }
            if (!Units.TryGetValue(addr, out var u))
            {
                Units[addr] = u = new Unit();
            }
            switch (cmd)
            {
                case 0x01:
                    var info = new MemoryStream();
                    foreach (var s in new[] { "SN" + addr.ToString("D4"), "V3.0." + addr, "UI-1.2" })
                    {
                        info.WriteByte((byte)s.Length);
                        info.Write(Encoding.ASCII.GetBytes(s), 0, s.Length);
                    }
                    return Frame(cmd, info.ToArray());
                case 0x02:
                    var step = (int)((DateTime.Now - Begin).TotalSeconds / 3 + addr) % 5;
                    if (Steps[step, 1] == 1) u.Feed = (u.Feed + u.FeedUnit) & 0xFFFF;
                    if (Steps[step, 1] == 2) u.Water = (u.Water + u.WaterUnit) & 0xFFFF;
                    return Frame(cmd, new[] { Hi(u.Feed), Lo(u.Feed), Hi(u.Water), Lo(u.Water), (byte)Steps[step, 0], (byte)Steps[step, 1] });
                case 0x04:
                    if (payload.Length != 3) return null;
                    u.Count = payload[0];
                    u.Total = payload[1] << 8 | payload[2];
                    goto case 0x03;
                case 0x03:
                    return Frame(cmd, new[] { (byte)u.Count, Hi(u.Total), Lo(u.Total) });
                case 0x06:
                    if (payload.Length != 4) return null;
                    u.FeedUnit = payload[0] << 8 | payload[1];
                    u.WaterUnit = payload[2] << 8 | payload[3];
                    goto case 0x05;
                case 0x05:
                    return Frame(cmd, new[] { Hi(u.FeedUnit), Lo(u.FeedUnit), Hi(u.WaterUnit), Lo(u.WaterUnit) });
            }
            return null;
        }

        static byte Hi(int v) => (byte)(v >> 8);

        static byte Lo(int v) => (byte)v;

        static byte Sum(byte[] data, int start, int count)
        {
            var sum = 0;
            for (var i = start; i < start + count; i++)
            {
                sum += data[i];
            }
            return (byte)sum;
        }

        static byte[] Frame(byte cmd, byte[] payload)
        {
            var frame = new byte[payload.Length + 4];
            frame[0] = 0xA5;
            frame[1] = cmd;
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            frame[frame.Length - 1] = Sum(frame, 1, payload.Length + 2);
            return frame;
        }
    }
}
