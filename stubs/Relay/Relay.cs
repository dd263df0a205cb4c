// Stand-in for the protection relay at the far end of the serial line (a device, not rebuilt).
// It speaks the protocol the program's code implies and computes every answer from its own state:
//   P\r          its settings (";"-joined, new layout), then FIN\r\n
//   <package>N\r keeps the package pending and reads it back, then FIN\r\n; with its code lock set
//                and another code in the package: Error:CodeWrong;FIN\r\n
//   V\r / U\r    the pending package becomes its settings (an event is logged) / is dropped
//   E\r          100 event records of 18 bytes, then FIN\r\n
// Usage: Relay.exe LINE SETTINGS.par [EVENTS.txt]
// An events line reads "DDMMYY HHMMSS CODE [V1 V2 V3 V4]".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Relay
{
    public class Relay
    {
        /// <summary>Index of the code field: offset 2 of the new layout plus 10.</summary>
        private const int CodeIndex = 12;
        private const int EventCodeParametersSent = 65;
        private const int EventCodeDeviceOn = 50;

        private string settings;
        private string pending;
        private readonly List<byte[]> events = new List<byte[]>();

        public Relay(string settings, IEnumerable<string> eventLines)
        {
            this.settings = settings.Trim();
            foreach (string line in eventLines.Where(l => l.Trim().Length > 0))
            {
                int[] v = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                events.Add(Record(v[1], v[0], v[2], v.Skip(3).ToArray()));
            }
            Log(EventCodeDeviceOn);
        }

        public static void Main(string[] args)
        {
            Relay relay = new Relay(File.ReadAllText(args[1]), args.Length > 2 ? File.ReadAllLines(args[2]) : new string[0]);
            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                StringBuilder command = new StringBuilder();
                byte[] buffer = new byte[4096];
                int count;
                while ((count = line.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < count; i++)
                    {
                        if (buffer[i] != '\r')
                        {
                            command.Append((char)buffer[i]);
                            continue;
                        }
                        byte[] answer = relay.Answer(command.ToString());
                        command.Clear();
                        if (answer == null) continue;
                        line.Write(answer, 0, answer.Length);
                        line.Flush();
                    }
            }
        }

        /// <summary>The answer to one command (without its \r), or null for none.</summary>
        public byte[] Answer(string command)
        {
            switch (command)
            {
                case "P":
                    return Latin1(settings + "FIN\r\n");
                case "V":
                    if (pending != null)
                    {
                        settings = pending;
                        Log(EventCodeParametersSent);
                    }
                    pending = null;
                    return null;
                case "U":
                    pending = null;
                    return null;
                case "E":
                    return History();
            }
            if (!command.EndsWith("N")) return null;
            string package = command.Substring(0, command.Length - 1);
            string code = Field(settings, CodeIndex);
            if (code != "0000" && Field(package, CodeIndex) != code)
                return Latin1("Error:CodeWrong;FIN\r\n");
            pending = package;
            return Latin1(package + "FIN\r\n");
        }

        private static string Field(string package, int index)
        {
            string[] fields = package.Split(';');
            return index < fields.Length ? fields[index] : "";
        }

        private void Log(int code)
        {
            DateTime now = DateTime.Now;
            events.Add(Record(now.Hour * 10000 + now.Minute * 100 + now.Second,
                now.Day * 10000 + now.Month * 100 + now.Year % 100, code, new int[0]));
        }

        /// <summary>Time HHMMSS and date DDMMYY as 32-bit and code and four values as 16-bit big-endian numbers.</summary>
        private static byte[] Record(int time, int date, int code, int[] values)
        {
            List<byte> record = new List<byte>();
            foreach (int n in new[] { time, date })
                record.AddRange(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
            foreach (int n in new[] { code }.Concat(values).Concat(new int[4]).Take(5))
                record.AddRange(new[] { (byte)(n >> 8), (byte)n });
            return record.ToArray();
        }

        /// <summary>The last 100 events, unused records with code 0, then FIN\r\n.</summary>
        private byte[] History()
        {
            List<byte> answer = new List<byte>();
            foreach (byte[] record in events.Skip(Math.Max(0, events.Count - 100)))
                answer.AddRange(record);
            answer.AddRange(new byte[18 * 100 - answer.Count]);
            answer.AddRange(Latin1("FIN\r\n"));
            return answer.ToArray();
        }

        private static byte[] Latin1(string text)
        {
            return Encoding.GetEncoding(28591).GetBytes(text);
        }
    }
}
