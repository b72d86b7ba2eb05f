/*
 * Talks to feeders over one serial port. Each public Get or Set method builds a payload and hands
 * it, with a parser for the answer, to exchange, which returns a Result. That Result's Success is
 * false and its Data stays default when the port won't open, the answer is late, or the answer
 * fails its checks. exchange holds mLock for the whole open, write and read cycle, so calls from
 * different threads run one after another, and Close waits for a running exchange. The class
 * writes the error counters, Error and MessageTime only inside that lock. The port is opened
 * lazily by the first exchange, and opened again after an IOException has closed it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using static FeederDevice.FeederCmd;

namespace FeederDevice
{
    /// <summary>
    /// Success is set only after parse has returned. On any failure Data stays default(T), which is
    /// null for the payload classes.
    /// </summary>
    public class Result<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
    }

    /// <summary>
    /// The link to the feeders behind one serial port's wireless module, 9600 8N1. Each request is
    /// [addr high, addr low, channel] then the frame [0xA5, cmd, len, payload, sum], with
    /// sum = (cmd + len + payload) &amp; 0xFF; the feeder answers with a frame of the same cmd.
    /// Weights travel as uint16 in 0.01 kg, high byte first.
    /// </summary>
    public class FeederV3
    {
        /// <summary>
        /// In milliseconds. It bounds each write, and it bounds the whole answer, because every
        /// read counts down from one Stopwatch started after the write.
        /// </summary>
        public const int TIMEOUT = 500;
        public const byte HEAD = 0xA5;

        private readonly SerialPort mPort;
        // The core's thread and a page's thread share the port: one exchange at a time.
        private readonly object mLock = new object();

        public FeederV3(string com)
        {
            // Only WriteTimeout is fixed here; read sets ReadTimeout again before every Read to
            // whatever time is left.
            mPort = new SerialPort(com, 9600, Parity.None, 8, StopBits.One) { WriteTimeout = TIMEOUT };
        }

        #region 状态计数
        public string Error { get; set; }//最后一次错误，应答正常时为null
        public int ConnectError { get; set; }
        public int TimeoutError { get; set; }
        public int DataError { get; set; }
        public DateTime? MessageTime { get; set; }//最后一次正常应答
        #endregion

        public Result<Info> GetInfo(ushort addr, byte channel)
        {
            return exchange(addr, channel, INFO, new byte[0], p =>
            {
                var texts = new string[3];
                // The payload is three length-prefixed ASCII strings, one after another, and pos
                // skips each length byte and its text. For example, [3,'S','N','1',2,...] gives Sn
                // "SN1", and the next length byte sits at pos 4. A payload shorter than its
                // lengths claim throws inside parse, which exchange counts as a data error.
                for (int i = 0, pos = 0; i < texts.Length; i++, pos += p[pos] + 1)
                {
                    texts[i] = Encoding.ASCII.GetString(p, pos + 1, p[pos]);
                }
                return new Info { Sn = texts[0], Version = texts[1], Ui = texts[2] };
            });
        }

        public Result<State> GetState(ushort addr, byte channel)
        {
            // Layout is feed in bytes 0-1, water in bytes 2-3, status in byte 4 and substatus in
            // byte 5. An answer shorter than 6 bytes throws here and becomes a DataError.
            return exchange(addr, channel, STATE, new byte[0],
                p => new State { Feed = toKg(p, 0), Water = toKg(p, 2), Status = p[4], SubStatus = p[5] });
        }

        public Result<Meal> GetMeal(ushort addr, byte channel)
        {
            return exchange(addr, channel, GET_MEAL, new byte[0], toMeal);
        }

        public Result<Meal> SetMeal(ushort addr, byte channel, Meal meal)
        {
            var total = fromKg(meal.Total);
            // Count is cast to byte, so 300 is sent as 44. The answer is parsed by toMeal, so Data
            // holds what the feeder reports back, not what was sent.
            return exchange(addr, channel, SET_MEAL, new[] { (byte)meal.Count, total[0], total[1] }, toMeal);
        }

        public Result<Params> GetParams(ushort addr, byte channel)
        {
            return exchange(addr, channel, GET_PARAMS, new byte[0], toParams);
        }

        public Result<Params> SetParams(ushort addr, byte channel, Params data)
        {
            var feed = fromKg(data.FeedUnit);
            var water = fromKg(data.WaterUnit);
            return exchange(addr, channel, SET_PARAMS, new[] { feed[0], feed[1], water[0], water[1] }, toParams);
        }

        public void Close()
        {
            lock (mLock)
            {
                mPort.Close();
            }
        }

        private static Meal toMeal(byte[] p) => new Meal { Count = p[0], Total = toKg(p, 1) };

        private static Params toParams(byte[] p) => new Params { FeedUnit = toKg(p, 0), WaterUnit = toKg(p, 2) };

        /// <summary>
        /// Big-endian uint16 in hundredths of a kg. For example, bytes 0x03, 0xE8 give 1000, which
        /// is 10.0 kg.
        /// </summary>
        private static double toKg(byte[] p, int pos) => (p[pos] << 8 | p[pos + 1]) / 100.0;

        private static byte[] fromKg(double kg)
        {
            // Rounds to whole hundredths and keeps only the low 16 bits. For example, 12.5 kg
            // gives 1250, sent as 0x04, 0xE2. Negative weights and weights above 655.35 kg wrap.
            var v = (int)Math.Round(kg * 100);
            return new[] { (byte)(v >> 8), (byte)v };
        }

        private static byte sum(byte[] data, int start, int count)
        {
            // Adds in an int and keeps the low byte, which equals the sum modulo 256.
            var s = 0;
            for (var i = start; i < start + count; i++)
            {
                s += data[i];
            }
            return (byte)s;
        }

        private Result<T> exchange<T>(ushort addr, byte channel, byte cmd, byte[] payload, Func<byte[], T> parse)
        {
            var result = new Result<T>();
            lock (mLock)
            {
                try
                {
                    // Opening here, not in the constructor, means a failed open is simply tried
                    // again on the next call.
                    if (!mPort.IsOpen)
                    {
                        mPort.Open();
                    }
                }
                catch (Exception)
                {
                    ConnectError++;
                    Error = "连接错误";
                    return result;
                }

                try
                {
                    // Three bytes of address and channel, plus HEAD, cmd, len and sum, give 7
                    // bytes around the payload. The payload length is written as one byte.
                    var frame = new byte[payload.Length + 7];
                    frame[0] = (byte)(addr >> 8);
                    frame[1] = (byte)addr;
                    frame[2] = channel;
                    frame[3] = HEAD;
                    frame[4] = cmd;
                    frame[5] = (byte)payload.Length;
                    payload.CopyTo(frame, 6);
                    // The checksum covers cmd, len and payload (indexes 4 onward), not the
                    // address, the channel or HEAD.
                    frame[frame.Length - 1] = sum(frame, 4, payload.Length + 2);
                    // Drops bytes still waiting, such as a late answer to an earlier timed-out
                    // request, so they can't be taken for this answer.
                    mPort.DiscardInBuffer();
                    mPort.Write(frame, 0, frame.Length);

                    // One clock covers the whole answer: the search for HEAD and every later read
                    // share the same TIMEOUT budget.
                    var watch = Stopwatch.StartNew();
                    // Skips noise until HEAD arrives. If it never arrives, read throws
                    // TimeoutException.
                    while (read(1, watch)[0] != HEAD)
                    {
                    }
                    // head[0] is the cmd and head[1] the payload length. rest holds the payload
                    // followed by the sum byte.
                    var head = read(2, watch);
                    var rest = read(head[1] + 1, watch);
                    var data = new byte[head[1]];
                    Array.Copy(rest, data, data.Length);
                    // The sum is recomputed over cmd, len and payload. For example, cmd 0x03, len
                    // 3 and payload 2, 0x03, 0xE8 give 3+3+2+3+232 = 243. InvalidDataException is
                    // not an IOException, so the last catch counts it as a data error.
                    if (head[0] != cmd || rest[data.Length] != (byte)(sum(head, 0, 2) + sum(data, 0, data.Length)))
                    {
                        throw new InvalidDataException();
                    }
                    // parse runs inside the try, so an index past the payload's end also counts as
                    // a data error.
                    result.Data = parse(data);
                    result.Success = true;
                    Error = null;
                    MessageTime = DateTime.Now;
                }
                catch (TimeoutException)
                {
                    // Raised by read when the budget runs out, or by Write after WriteTimeout. The
                    // port stays open.
                    TimeoutError++;
                    Error = "响应超时";
                }
                catch (IOException)
                {
                    // The port went away under an open handle: reopen on the next exchange.
                    ConnectError++;
                    Error = "连接错误";
                    mPort.Close();
                }
                catch (Exception)
                {
                    // Catches a wrong cmd or sum, a parse error, and any other exception from the
                    // port.
                    DataError++;
                    Error = "数据错误";
                }
            }
            return result;
        }

        /// <summary>
        /// Reads count bytes, all of them within TIMEOUT of the watch's start.
        /// </summary>
        private byte[] read(int count, Stopwatch watch)
        {
            var buf = new byte[count];
            var got = 0;
            while (got < count)
            {
                // Each Read may wait only for the time left, so a slow trickle of bytes can't
                // stretch the answer past TIMEOUT. At 480 ms elapsed, the next Read waits at most
                // 20 ms. SerialPort.Read returns at least one byte or throws TimeoutException.
                var left = TIMEOUT - (int)watch.ElapsedMilliseconds;
                if (left <= 0)
                {
                    throw new TimeoutException();
                }
                mPort.ReadTimeout = left;
                got += mPort.Read(buf, got, count - got);
            }
            return buf;
        }
    }
}
