// Stand-in for the engine-tuning module (no device here). It plays the module's side of
// ../../shared/PROTOCOL.md on its standard input and output, which socat joins to a pty that the
// program opens as COM5. Every answer is computed from the state and from what was sent.
// Options (lists with '/', as socat takes ',' for itself): --firmware TEXT  --vin TEXT  --codes C1/C2  --chip 2580|26K80  --reset
//          --erase-status N  --block-timeouts N  --mismatch 1|2  --dongle  --dongle-names A/B
//          --journal FILE (every byte received is appended to FILE)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ModuleStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
                options[args[i]] = (i + 1 < args.Length && !args[i + 1].StartsWith("--")) ? args[++i] : "";
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            if (options.ContainsKey("--dongle"))
                new Dongle(input, output, options).Run();
            else
            {
                var module = new Module(options, bytes => { lock (output) { output.Write(bytes, 0, bytes.Length); output.Flush(); } });
                module.Run(new ByteSource(input));
            }
        }
    }

    /// <summary>Bytes as they arrive, with a timed wait so that silence can be noticed.</summary>
    class ByteSource
    {
        private readonly Queue<byte> queue = new Queue<byte>();
        public ByteSource() { }
        public ByteSource(Stream input)
        {
            new Thread(() =>
            {
                byte[] buffer = new byte[512];
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0) Add(buffer.Take(n).ToArray());
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
        public void Add(byte[] bytes)
        {
            lock (queue) { foreach (byte b in bytes) queue.Enqueue(b); Monitor.PulseAll(queue); }
        }
        /// <summary>The next byte, or -1 when none came within the timeout.</summary>
        public int Next(int timeoutMs)
        {
            lock (queue)
            {
                if (queue.Count == 0) Monitor.Wait(queue, timeoutMs);
                return queue.Count > 0 ? queue.Dequeue() : -1;
            }
        }
    }

    /// <summary>The module's own logic: settings, live values, fault codes and the flash.</summary>
    class Module
    {
        private readonly Action<byte[]> send;
        private readonly Dictionary<string, string> options;
        private readonly Random random = new Random(7);
        private readonly DateTime started = DateTime.Now;
        private bool streaming, resetMode, writeMode;
        private int tick, map = 1, sets, passesToFail;
        private string firmware, vin, chip;
        private List<string> codes;
        // 'a' block (36 bytes after the tag) and the scalar settings keyed by their frame tag.
        private readonly byte[] timing = new byte[37];
        private readonly Dictionary<char, int> scalar = new Dictionary<char, int>();
        private readonly byte[] flash = new byte[65536];

        public Module(Dictionary<string, string> options, Action<byte[]> send)
        {
            this.options = options;
            this.send = send;
            firmware = Option("--firmware", "10/3//2");
            vin = Option("--vin", "WB0STANDIN12");
            chip = Option("--chip", "2580");
            codes = Option("--codes", "120308/999999").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            resetMode = options.ContainsKey("--reset");
            passesToFail = int.Parse(Option("--block-timeouts", "0"));
            for (int i = 1; i <= 12; i++) timing[i] = (byte)(70 + 5 * i);   // boost targets, raw counts
            timing[13] = 1;                                                // TMAP sensor type
            timing[14] = 120;                                              // 3rd gear boost limit
            for (int i = 15; i <= 23; i++) timing[i] = (byte)(100 + i);     // fuel
            timing[24] = 3;                                                // six cylinder timing
            for (int i = 25; i <= 36; i++) timing[i] = (byte)(i - 20);      // cps
            foreach (var kv in new Dictionary<char, int> {
                { 'n', 10 }, { 'p', 40 }, { 'r', 50 }, { 's', 20 }, { 't', 180 }, { 'u', 90 }, { 'v', 100 },
                { 'x', 110 }, { 'm', 30 }, { 'o', 5 }, { '+', 100 }, { '`', 60 }, { '#', 2 },
                { 'P', 70 }, { 'Q', 1 }, { 'R', 9 }, { 'S', 3000 }, { 'T', 6500 }, { 'U', 10 }, { 'V', 20 },
                { 'w', 100 }, { '@', 50 }, { '{', 2 }, { '}', 11 }, { '|', 5 } })
                scalar[kv.Key] = kv.Value;
            for (int i = 0; i < flash.Length; i++) flash[i] = 0xFF;
        }

        private string Option(string name, string fallback)
        {
            return options.ContainsKey(name) ? options[name] : fallback;
        }

        private void Send(string text) { send(Encoding.GetEncoding(28591).GetBytes(text)); }

        public void Run(ByteSource source)
        {
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(100);
                    lock (this) if (streaming) { sets++; LiveSet(); }
                }
            }) { IsBackground = true }.Start();
            var pending = new List<byte>();
            while (true)
            {
                int b = source.Next(writeMode ? 1000 : 100000);
                lock (this)
                {
                    if (b >= 0 && writeMode && blockNext >= 0) { pending.Add((byte)b); if (pending.Count == 64) { Block(pending); pending.Clear(); } continue; }
                    if (b < 0)
                    {
                        // Silence in write mode: what is pending is not a block but commands.
                        blockNext = -1;
                        var commands = new List<byte>(pending);
                        pending.Clear();
                        foreach (byte c in commands) Command(c, source);
                        continue;
                    }
                    Command((byte)b, source);
                }
            }
        }

        private int blockNext = -1, blockEnd;
        private int lastCommand;

        private void Block(List<byte> data)
        {
            int block = blockNext++;
            if (block < blockEnd) for (int i = 0; i < 64; i++) flash[block * 64 + i] = data[i];
            // A real flash write takes a moment: the acknowledgement comes after it.
            Thread.Sleep(40);
            if (passesToFail > 0) { passesToFail--; blockNext = -1; send(new byte[] { 88 }); }
            else send(new byte[] { (byte)'K' });
        }

        private void Command(byte b, ByteSource source)
        {
            Journal(b);
            char c = (char)b;
            int previous = lastCommand;
            lastCommand = c;
            if (resetMode)
            {
                if (c == 'T' && previous == 'U') { resetMode = false; Send("U" + firmware); }
                return;
            }
            if (writeMode)
            {
                switch (c)
                {
                    case 'E': Send(chip == "26K80" ? "Y2 26K80" : "Y1 2580"); break;
                    case 'U':
                        if (options.ContainsKey("--erase-status")) { send(new[] { byte.Parse(options["--erase-status"]) }); break; }
                        for (int i = 0; i < flash.Length; i++) flash[i] = 0xFF;
                        send(new byte[] { 85 });
                        break;
                    case 'V':
                        blockNext = chip == "26K80" ? 32 : 16;
                        blockEnd = chip == "26K80" ? 1020 : 512;
                        send(new byte[] { (byte)'V' });
                        break;
                    case 'W':
                        long sum = 0;
                        for (int i = (chip == "26K80" ? 32 : 16) * 64; i < (chip == "26K80" ? 1020 : 512) * 64; i++) sum += flash[i];
                        Send(sum + "W");
                        break;
                    case 'X': if (previous == 'Y') writeMode = false; break;
                }
                return;
            }
            switch (c)
            {
                case 'B': streaming = false; break;
                case 'E': Send("H" + (int)(DateTime.Now - started).TotalMilliseconds); break;
                // A reply ends with ';', so that its last value is known to be whole.
                case 'A':
                    if (previous == 'C') streaming = true;
                    LiveSet();
                    if (!streaming) Send(";");
                    break;
                case 'C': case '!': TimingBlock(); break;   // the TMAP type in it scales what follows
                case '#': Scalars("nprstuvxmo+`#"); Send("q" + firmware + "L512z" + (20 + random.Next(10)) + ";"); break;
                case '[': Send("F" + map + ";"); break;
                case 'J': Send("F" + map); Send("Z" + vin.PadRight(12).Substring(0, 12)); break;
                case '$': TimingBlock(); Scalars("PQRSTUV@w{}|"); Send(";"); break;
                case 'M': byte[] word = Read(source, 2); if (word != null) map = word[1] * 256 + word[2]; break;
                case 'F': Read(source, 2); break;   // gauge test: speedo and tach
                case 'D': break;
                case 'G': Send(codes.Count == 0 ? ";" : string.Concat(codes) + ";"); break;
                case 'H': codes.Clear(); break;
                case 'Y': if (previous == 'Z') writeMode = true; break;
                case 'R': byte[] settings = Read(source, 49); if (settings != null) Settings(settings); break;
                case 'T':
                    if (previous == 'U') break;   // a late board-reset "UT", not a WMI packet
                    byte[] wmi = Read(source, 25);
                    if (wmi != null) Wmi(wmi);
                    break;
            }
        }

        private void Journal(byte b)
        {
            if (options.ContainsKey("--journal")) File.AppendAllText(options["--journal"], ((char)b).ToString(), Encoding.GetEncoding(28591));
        }

        private byte[] Read(ByteSource source, int count)
        {
            byte[] data = new byte[count + 1];
            for (int i = 1; i <= count; i++)
            {
                int b = source.Next(2000);
                if (b >= 0) Journal((byte)b);
                if (b < 0) return null;   // an incomplete packet is dropped
                data[i] = (byte)b;
            }
            return data;
        }

        private void TimingBlock()
        {
            byte[] frame = new byte[37];
            Array.Copy(timing, frame, 37);
            frame[0] = (byte)'a';
            send(frame);
        }

        private void Scalars(string tags)
        {
            foreach (char tag in tags) Send(tag.ToString() + scalar[tag]);
        }

        /// <summary>The 50-byte R packet: R, 48 values, '#'.</summary>
        private void Settings(byte[] p)
        {
            for (int i = 1; i <= 12; i++) timing[i] = p[i];
            scalar['t'] = p[13]; scalar['u'] = p[14]; scalar['m'] = p[15]; scalar['v'] = p[16];
            scalar['n'] = p[17]; scalar['s'] = p[18]; scalar['o'] = p[19]; scalar['p'] = p[20];
            scalar['+'] = p[21]; scalar['r'] = p[22]; scalar['x'] = p[23]; scalar['`'] = p[24];
            timing[13] = p[25];
            timing[14] = p[26];
            for (int i = 15; i <= 36; i++) timing[i] = p[i + 12];
        }

        /// <summary>The 26-byte WMI/E85 packet: 0x54, 24 bytes of words and the bit byte, '$'.</summary>
        private void Wmi(byte[] p)
        {
            Func<int, int> word = at => p[at] * 256 + p[at + 1];
            scalar['P'] = word(1); scalar['Q'] = word(3); scalar['R'] = p[5]; scalar['S'] = word(7);
            scalar['T'] = word(9); scalar['U'] = word(11); scalar['V'] = word(13); scalar['w'] = word(15);
            scalar['@'] = word(17); scalar['{'] = word(19); scalar['}'] = word(21); scalar['|'] = word(23);
        }

        /// <summary>One set of live frames: a simulated pull, rpm climbing with the throttle open,
        /// then back to part throttle.</summary>
        private void LiveSet()
        {
            int phase = tick++ % 60;
            bool pull = phase < 40;
            int rpm = pull ? 2000 + 120 * phase : 1800 + random.Next(50);
            int tps = pull ? 85 : 15;
            double boost = pull ? Math.Min(18, phase * 0.6) : 1;
            int raw = (int)(boost * 7.045);
            var s = new StringBuilder();
            s.Append("A" + rpm + "B" + raw + "C" + tps + "D" + (pull ? 180 : 40) + "E" + (pull ? 12 : 0) + "F" + map);
            s.Append("G" + (250 + phase) + "L512M" + (int)(boost * 10) + "N" + (raw + 2) + "W" + tps + "X" + (pull ? 1800 : 1500));
            s.Append("!" + (pull ? 3 : 4) + "^" + (pull ? 118 : 147) + "%" + (pull ? 40 : 0) + "$" + 210);
            s.Append("&" + (2 + phase % 3) + "(" + (pull ? 85 : 200) + ")" + (pull ? 80 : 210) + "*" + 145);
            s.Append("-" + (pull ? 128 : 20) + ":" + (pull ? 118 : 147) + "=" + (pull ? 650 : 200));
            s.Append("~" + (phase % 7 == 0 ? 15 : 0) + "I0J0O" + (phase % 9 == 0 ? 20 : 0) + "K0y0");
            s.Append("<" + 190 + ">" + 220 + "e" + 80 + "f" + 30 + "j" + (raw + 1) + "k" + 1 + "l" + (pull ? 60 + phase * 3 : 80));
            s.Append("z" + (pull ? 12 : 0));
            if (options.ContainsKey("--mismatch") && streaming && sets > 10) { s.Append("Y" + options["--mismatch"]); streaming = false; }
            Send(s.ToString());
        }
    }

    /// <summary>The BLE112-style dongle: BGAPI packets in and out; attribute writes carry the
    /// module's bytes, and the module's replies go back as attribute values.</summary>
    class Dongle
    {
        private readonly Stream input, output;
        private readonly Dictionary<string, string> options;
        private readonly ByteSource moduleInput = new ByteSource();
        private int rssiTick;

        public Dongle(Stream input, Stream output, Dictionary<string, string> options)
        {
            this.input = input;
            this.output = output;
            this.options = options;
        }

        private void Packet(bool isEvent, byte cls, byte id, params byte[] payload)
        {
            byte[] p = new byte[4 + payload.Length];
            p[0] = (byte)((isEvent ? 0x80 : 0) | ((payload.Length >> 8) & 7));
            p[1] = (byte)payload.Length;
            p[2] = cls;
            p[3] = id;
            payload.CopyTo(p, 4);
            lock (output) { output.Write(p, 0, p.Length); output.Flush(); }
        }

        private int ReadByte()
        {
            int b = input.ReadByte();
            if (b < 0) Environment.Exit(0);
            return b;
        }

        public void Run()
        {
            var module = new Module(options, bytes =>
            {
                for (int at = 0; at < bytes.Length; at += 20)
                {
                    byte[] chunk = bytes.Skip(at).Take(20).ToArray();
                    Packet(true, 4, 5, new byte[] { 0, 14, 0, 1, (byte)chunk.Length }.Concat(chunk).ToArray());
                }
            });
            new Thread(() => module.Run(moduleInput)) { IsBackground = true }.Start();
            Packet(true, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1);   // system boot
            string[] names = Option("--dongle-names", "HEADSET/RENTERO/KEYBOARD").Split('/');
            while (true)
            {
                byte[] head = { (byte)ReadByte(), (byte)ReadByte(), (byte)ReadByte(), (byte)ReadByte() };
                byte[] payload = new byte[((head[0] & 7) << 8) | head[1]];
                for (int i = 0; i < payload.Length; i++) payload[i] = (byte)ReadByte();
                byte cls = head[2], id = head[3];
                if (options.ContainsKey("--journal")) File.AppendAllText(options["--journal"], "<" + cls + "." + id + ">");
                if (cls == 6 && id == 2)   // gap discover: answer, then one scan response a device
                {
                    // The mode byte is ignored, and each name is reported once per discover
                    // command, whereas a real BLE112 keeps reporting advertisements as they arrive
                    // until gap end_procedure.
                    Packet(false, 6, 2, 0, 0);
                    for (int d = 0; d < names.Length; d++)
                    {
                        byte[] name = Encoding.ASCII.GetBytes(names[d]);
                        byte[] data = new byte[] { (byte)(name.Length + 1), 9 }.Concat(name).ToArray();
                        byte[] sender = { (byte)(0x10 + d), 0x22, 0x33, 0x44, 0x55, 0x66 };
                        Packet(true, 6, 0, new byte[] { 0xC4, 4 }.Concat(sender).Concat(new byte[] { 0, 0xFF, (byte)data.Length }).Concat(data).ToArray());
                    }
                }
                else if (cls == 6 && id == 3)   // connect_direct: connected and completed (flags 0x05)
                {
                    // The address that was sent is reported as connected at once, with fixed
                    // interval, timeout and latency, and the requested parameters are ignored; a
                    // real dongle reports connection status only after the peripheral has accepted
                    // the connection.
                    Packet(false, 6, 3, 0, 0, 0);
                    Packet(true, 3, 0, new byte[] { 0, 0x05 }.Concat(payload.Take(6)).Concat(new byte[] { 0, 40, 0, 0, 1, 0, 0, 0xFF }).ToArray());
                }
                else if (cls == 4 && id == 1)   // read_by_group_type: two services, then completed
                {
                    // The group uuid in the request is ignored, so the same two groups come back
                    // for every request, whereas a real dongle returns the groups of that type
                    // that the peripheral holds.
                    Packet(false, 4, 1, 0, 0, 0, 0);
                    Packet(true, 4, 2, 0, 1, 0, 11, 0, 2, 0x00, 0x18);
                    Packet(true, 4, 2, 0, 12, 0, 0xFF, 0xFF, 2, 0xE0, 0xFF);
                    Packet(true, 4, 1, 0, 0, 0, 0, 0);
                }
                else if (cls == 4 && id == 5)   // attribute_write: the bytes go to the module
                {
                    // The attribute handle in payload[1] and payload[2] is not checked: every
                    // write goes to the module, and the completed event only echoes the handle,
                    // whereas a real dongle writes to the peripheral attribute with that handle.
                    Packet(false, 4, 5, 0, 0, 0);
                    moduleInput.Add(payload.Skip(4).Take(payload[3]).ToArray());
                    Packet(true, 4, 1, 0, 0, 0, payload[1], payload[2]);
                }
                else if (cls == 3 && id == 1)   // get_rssi: a value that moves
                    Packet(false, 3, 1, 0, (byte)(sbyte)(-50 - (rssiTick++ % 20)));
                else
                    Packet(false, cls, id, 0, 0);   // every other command: a plain success response
            }
        }

        private string Option(string name, string fallback)
        {
            return options.ContainsKey(name) ? options[name] : fallback;
        }
    }
}
