// Stand-in for the personal dosimeter (a device, not rebuilt here): opens PORT and answers every
// frame of the program's serial protocol from its own state: factory parameters, its clock, and the
// accumulated dose and records read from RECORDS.csv. Prints one line per command.
// Usage: mono DoseMeter.exe PORT RECORDS.csv
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace DoseMeter
{
    class Record
    {
        public DateTime Time;
        public int Type;
        public int Hundredths;
    }

    class DoseMeter
    {
        int calibration;
        string rateThreshold;
        string doseThreshold;
        int switches;
        int lcdLevel;
        int lcdSeconds;
        int mode;
        int timedOn;
        int timedSeconds;
        int style;
        TimeSpan clockOffset = TimeSpan.Zero;
        int totalHundredths;
        readonly List<Record> rates = new List<Record>();
        readonly List<Record> doses = new List<Record>();
        readonly List<Record> alarms = new List<Record>();

        static readonly Dictionary<int, int> PayloadLength = new Dictionary<int, int>
        {
            { 1, 6 }, { 2, 2 }, { 4, 5 }, { 5, 5 }, { 6, 0 }, { 8, 1 }, { 9, 3 }, { 10, 1 }, { 12, 5 },
            { 13, 0 }, { 14, 0 }, { 15, 0 }, { 16, 0 }, { 17, 1 }, { 18, 0 }, { 19, 1 }
        };

        static void Main(string[] args)
        {
            DoseMeter meter = new DoseMeter();
            meter.FactoryReset();
            meter.Load(args[1]);
            SerialPort port = new SerialPort(args[0], 115200);
            port.ReadTimeout = SerialPort.InfiniteTimeout;
            port.Open();
            Console.WriteLine("DoseMeter on " + args[0] + ": total " + meter.totalHundredths / 100.0 + " uSv, "
                + meter.rates.Count + " dose-rate, " + meter.doses.Count + " dose, " + meter.alarms.Count + " alarm records");
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[256];
            while (true)
            {
                int count = port.Read(buffer, 0, buffer.Length);
                for (int i = 0; i < count; i++)
                {
                    received.Add(buffer[i]);
                }
                byte[] frame;
                while ((frame = TakeFrame(received)) != null)
                {
                    byte[] payload = new byte[frame[2]];
                    Array.Copy(frame, 3, payload, 0, payload.Length);
                    foreach (byte[] answer in meter.Answer(frame[1], payload))
                    {
                        port.Write(answer, 0, answer.Length);
                    }
                }
            }
        }

        void FactoryReset()
        {
            calibration = 100;
            rateThreshold = "2.50u";
            doseThreshold = "1.00m";
            switches = 0x0F;
            lcdLevel = 3;
            lcdSeconds = 30;
            mode = 0;
            timedOn = 0;
            timedSeconds = 0;
            style = 0;
        }

        void Load(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Trim().Split(',');
                if (f[0] == "total")
                {
                    totalHundredths = Hundredths(f[1]);
                }
                else if (f[0] == "rate" || f[0] == "dose")
                {
                    Record r = new Record { Time = DateTime.Parse(f[1], CultureInfo.InvariantCulture), Hundredths = Hundredths(f[2]) };
                    (f[0] == "rate" ? rates : doses).Add(r);
                }
                else if (f[0] == "alarm")
                {
                    alarms.Add(new Record { Time = DateTime.Parse(f[1], CultureInfo.InvariantCulture), Type = int.Parse(f[2]), Hundredths = Hundredths(f[3]) });
                }
            }
        }

        static int Hundredths(string value)
        {
            return (int)Math.Round(double.Parse(value, CultureInfo.InvariantCulture) * 100);
        }

        /// <summary>Skips to 0xAA, waits for the whole frame, drops one whose sum is wrong.</summary>
        static byte[] TakeFrame(List<byte> received)
        {
            while (true)
            {
                int start = received.IndexOf(0xAA);
                if (start < 0)
                {
                    received.Clear();
                    return null;
                }
                received.RemoveRange(0, start);
                if (received.Count < 3 || received.Count < received[2] + 4)
                {
                    return null;
                }
                int n = received[2];
                byte[] frame = received.GetRange(0, n + 4).ToArray();
                received.RemoveRange(0, n + 4);
                if ((Sum(frame, n) & 0xFF) == frame[n + 3])
                {
                    return frame;
                }
                Console.WriteLine("frame with a wrong sum dropped");
            }
        }

        static int Sum(byte[] frame, int n)
        {
            int sum = 0;
            for (int i = 1; i < n + 3; i++)
            {
                sum += frame[i];
            }
            return sum;
        }

        static byte[] Frame(int cmd, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 4];
            frame[0] = 0xAA;
            frame[1] = (byte)cmd;
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            frame[payload.Length + 3] = (byte)(Sum(frame, payload.Length) & 0xFF);
            return frame;
        }

        static void PutInt(List<byte> data, int value)
        {
            data.Add((byte)(value >> 24));
            data.Add((byte)(value >> 16));
            data.Add((byte)(value >> 8));
            data.Add((byte)value);
        }

        IEnumerable<byte[]> Answer(int cmd, byte[] p)
        {
            int wanted;
            if (!PayloadLength.TryGetValue(cmd, out wanted) || wanted != p.Length || (cmd == 17 && (p[0] < 1 || p[0] > 3)))
            {
                Console.WriteLine("cmd " + cmd + ": refused (payload " + BitConverter.ToString(p) + ")");
                return new[] { Frame(cmd, new byte[] { 1 }) };
            }
            switch (cmd)
            {
                case 6:
                    Console.WriteLine("cmd 6: parameters read back");
                    return new[] { Frame(6, Parameters()) };
                case 14:
                    return Records(14, rates, "dose-rate");
                case 15:
                    return Records(15, doses, "dose");
                case 16:
                    return Records(16, alarms, "alarm");
            }
            Console.WriteLine("cmd " + cmd + ": " + Apply(cmd, p));
            return new[] { Frame(cmd, new byte[] { 0 }) };
        }

        string Apply(int cmd, byte[] p)
        {
            switch (cmd)
            {
                case 1:
                    DateTime time = new DateTime(2000 + p[0], p[1], p[2], p[3], p[4], p[5]);
                    clockOffset = time - DateTime.Now;
                    return "time set to " + (DateTime.Now + clockOffset).ToString("yyyy-MM-dd HH:mm:ss");
                case 2:
                    calibration = p[0] * 256 + p[1];
                    return "calibration factor " + calibration;
                case 4:
                    rateThreshold = Encoding.ASCII.GetString(p);
                    return "dose-rate threshold \"" + rateThreshold + "\"";
                case 5:
                    doseThreshold = Encoding.ASCII.GetString(p);
                    return "dose threshold \"" + doseThreshold + "\"";
                case 8:
                    switches = p[0];
                    return "switches alarm sound " + OnOff(switches & 1) + ", alarm lamp " + OnOff(switches & 2)
                        + ", vibration " + OnOff(switches & 4) + ", particle sound " + OnOff(switches & 8);
                case 9:
                    lcdLevel = p[0];
                    lcdSeconds = p[1] * 256 + p[2];
                    return "LCD level " + lcdLevel + ", backlight " + lcdSeconds + " s";
                case 10:
                    mode = p[0];
                    return "run mode " + mode;
                case 12:
                    timedOn = p[0];
                    timedSeconds = (p[1] << 24) | (p[2] << 16) | (p[3] << 8) | p[4];
                    return "timed dose " + OnOff(timedOn) + ", " + timedSeconds + " s";
                case 13:
                    totalHundredths = 0;
                    return "accumulated dose zeroed";
                case 17:
                    (p[0] == 1 ? rates : p[0] == 2 ? doses : alarms).Clear();
                    return (p[0] == 1 ? "dose-rate" : p[0] == 2 ? "dose" : "alarm") + " records cleared";
                case 18:
                    FactoryReset();
                    return "factory values restored";
                default:
                    style = p[0];
                    return "interface style " + style;
            }
        }

        static string OnOff(int value)
        {
            return value != 0 ? "on" : "off";
        }

        byte[] Parameters()
        {
            List<byte> data = new List<byte> { (byte)(calibration / 256), (byte)(calibration % 256) };
            data.AddRange(Encoding.ASCII.GetBytes(rateThreshold));
            data.AddRange(Encoding.ASCII.GetBytes(doseThreshold));
            data.Add((byte)switches);
            data.Add((byte)lcdLevel);
            data.Add((byte)(lcdSeconds / 256));
            data.Add((byte)(lcdSeconds % 256));
            data.Add((byte)mode);
            data.Add((byte)timedOn);
            PutInt(data, timedSeconds);
            data.Add((byte)style);
            PutInt(data, totalHundredths);
            return data.ToArray();
        }

        IEnumerable<byte[]> Records(int cmd, List<Record> records, string name)
        {
            int frames = (records.Count + 19) / 20;
            Console.WriteLine("cmd " + cmd + ": " + records.Count + " " + name + " records in " + frames + " frames");
            List<byte[]> answers = new List<byte[]> { Frame(cmd, new byte[] { (byte)(frames >> 8), (byte)frames }) };
            for (int f = 0; f < frames; f++)
            {
                List<byte> data = new List<byte>();
                for (int i = f * 20; i < Math.Min(records.Count, f * 20 + 20); i++)
                {
                    DateTime t = records[i].Time;
                    data.AddRange(new[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
                    if (cmd == 16)
                    {
                        data.Add((byte)records[i].Type);
                    }
                    PutInt(data, records[i].Hundredths);
                }
                answers.Add(Frame(cmd, data.ToArray()));
            }
            return answers;
        }
    }
}
