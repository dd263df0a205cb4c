/*
 * Drives Form1 through its menus against a real serial line. SerialLine makes a socat pair of
 * pseudo-terminals and links the program's end under the port name. The far end is either served
 * by the Relay.exe program or read and answered by the test itself. Each test opens the line
 * before the Harness, and the using blocks dispose them in reverse, so the form is closed before
 * the pty pair and relay are killed. Results are read back through the form's fields, its
 * port-item colour and the message-box texts the Harness collects.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDMR_NEU_Kommunikation.Properties;
using Xunit;

namespace CDMR_NEU_Kommunikation.Tests
{
    /// <summary>
    /// A serial line made by socat: the program's end is linked as RELAY_PORT (default
    /// /dev/ttyUSB0), where SerialPort.GetPortNames finds it; the far end is served by the relay
    /// stand-in or read and written by the test itself.
    /// </summary>
    public sealed class SerialLine : IDisposable
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("RELAY_PORT") ?? "/dev/ttyUSB0";
        /// <summary>
        /// Path of the far end's link in the Harness temp folder, which is deleted with the folder
        /// when the domain unloads.
        /// </summary>
        public readonly string Far = Harness.TempFile(".tty");
        private readonly Process socat;
        private Process relay;
        private FileStream far;

        public SerialLine()
        {
            // A link left by a run that was killed would point at a pty that is gone.
            File.Delete(Port);
            // raw,echo=0 on both ends keeps the \r that ends a command intact and stops the line
            // from sending the program's own bytes back to it.
            socat = Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Far);
            // Waits up to 8 seconds for socat to create both links; if they do not appear, the
            // test fails there.
            Harness.Pump(() => File.Exists(Port) && File.Exists(Far));
        }

        private static Process Start(string program, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false });
        }

        /// <summary>Runs the relay stand-in on the far end with these settings and events.</summary>
        public void StartRelay(string settings, params string[] events)
        {
            string settingsFile = Harness.TempFile(".par"), eventsFile = Harness.TempFile(".txt");
            File.WriteAllText(settingsFile, settings);
            File.WriteAllLines(eventsFile, events);
            // Relay.exe is expected beside the test assembly; it gets the far link, the settings
            // file and the events file as its three arguments.
            relay = Start("mono", "\"" + AppDomain.CurrentDomain.BaseDirectory + "Relay.exe\" " + Far + " " + settingsFile + " " + eventsFile);
            // There is no handshake, so a fixed second gives the relay time to open the far end
            // and log its power-on event before the program sends anything.
            Thread.Sleep(1000);
        }

        /// <summary>Reads one command the program sent, up to its \r; fails when none comes.</summary>
        public string ReadCommand()
        {
            // Opened on the first read, so only tests that answer the program themselves touch the
            // far end. Reply writes through this stream, so a test must read a command before it
            // replies.
            if (far == null) far = new FileStream(Far, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Task<string> read = Task.Run(() =>
            {
                StringBuilder command = new StringBuilder();
                // Reading stops at \r, at the end of the stream (-1) or at a zero byte; the \r
                // itself is not kept.
                int b;
                while ((b = far.ReadByte()) > 0 && b != '\r') command.Append((char)b);
                return command.ToString();
            });
            // The read runs as a task so that a command that never comes fails the test after 8
            // seconds instead of blocking it.
            Assert.True(read.Wait(8000), "no command");
            return read.Result;
        }

        public void Reply(byte[] bytes)
        {
            far.Write(bytes, 0, bytes.Length);
            far.Flush();
        }

        public void Dispose()
        {
            far?.Dispose();
            // The relay is killed before socat; it is skipped when StartRelay was never called.
            foreach (Process process in new[] { relay, socat }.Where(p => p != null))
            {
                process.Kill();
                process.WaitForExit();
            }
            // Killed, socat leaves its links behind.
            File.Delete(Port);
            File.Delete(Far);
        }
    }

    public class DeviceTests
    {
        /// <summary>
        /// Harness.Standard writes each change at index offset + 2, so (16, "11200") sets field 18.
        /// Field 1 becomes 4711, which the tests expect to see in textBox_SN.
        /// </summary>
        private static string Settings(params (int offset, string value)[] changes)
        {
            string[] fields = Harness.Standard(changes);
            fields[1] = "4711";
            return string.Join(";", fields);
        }

        private static byte[] Bytes(string text)
        {
            // Code page 28591 maps each char to one byte, as the relay encodes its answers.
            return Encoding.GetEncoding(28591).GetBytes(text);
        }

        private static void ChoosePort(Harness h)
        {
            ToolStripMenuItem comport = h.Get<ToolStripMenuItem>("comportToolStripMenuItem");
            comport.ShowDropDown();
            // Single fails the test if no item, or more than one, has the port's name.
            ToolStripItem item = comport.DropDownItems.Cast<ToolStripItem>().Single(i => i.Name == SerialLine.Port);
            item.PerformClick();
            comport.HideDropDown();
            // Lets the message loop run whatever the click started.
            Application.DoEvents();
        }

        /// <summary>Chooses the port, gives a command through the menu and reads it on the far end.</summary>
        private static string Command(SerialLine line, Harness h, string menuItem)
        {
            ChoosePort(h);
            h.Click(menuItem);
            return line.ReadCommand();
        }

        private static Color PortColor(Harness h)
        {
            // Tests treat green as a finished exchange; MyRenderer keeps this colour visible
            // instead of a hover highlight.
            return h.Get<ToolStripMenuItem>("comportToolStripMenuItem").BackColor;
        }

        /// <summary>Waits until the send and receive menu is enabled again after a command.</summary>
        private static void AwaitMenu(Harness h)
        {
            Harness.Pump(() => h.Get<ToolStripMenuItem>("senden_empfangenToolStripMenuItem").Enabled);
        }

        [Fact]
        public void ChoosingThePortReadsTheRelaysSettings()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                // Parameter_Loaded is cleared first, so the assert below shows that choosing the
                // port alone loaded the settings.
                line.StartRelay(Settings((16, "11200")));
                h.Set("Parameter_Loaded", false);

                ChoosePort(h);

                Harness.Pump(() => PortColor(h) == Color.Green);
                Assert.Equal(SerialLine.Port, h.Get<ToolStripMenuItem>("comportToolStripMenuItem").Text.Trim());
                Assert.Equal("4711", h.Text("textBox_SN"));
                // The field text 11200 is read as hundredths, giving 112.00.
                Assert.Equal(112.00m, h.Value("num_up_wert"));
                Assert.True(h.Get<bool>("Parameter_Loaded"));
            }
        }

        [Fact]
        public void SendingWritesTheFormToTheRelayVerified()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                line.StartRelay(Settings());
                ChoosePort(h);
                h.Get<NumericUpDown>("num_up_wert").Value = 113.00m;

                // The relay takes the package as pending, reads it back, and makes it its settings
                // only on V.
                h.Click("parameterSendenToolStripMenuItem");
                Harness.Pump(() => PortColor(h) == Color.Green);
                AwaitMenu(h);
                // No message box may have been shown for a verified send.
                Assert.Empty(h.Messages);

                // After the value is reset to 100, a receive can show 113.00 only if the relay
                // really adopted the sent package.
                h.Get<NumericUpDown>("num_up_wert").Value = 100.00m;
                h.Click("parameterEmpfangenToolStripMenuItem");
                Harness.Pump(() => h.Value("num_up_wert") == 113.00m);
            }
        }

        [Fact]
        public void SendingWithAWrongCodeShowsCodeWrongAndEndsTheSend()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                // Offset 10 is the relay's code field, index 12, so the relay is locked with 1234.
                // The form's 4321 differs, and the relay answers Error:CodeWrong.
                line.StartRelay(Settings((10, "1234"), (16, "11200")));
                ChoosePort(h);
                h.Get<TextBox>("Code").Text = "4321";

                h.Click("parameterSendenToolStripMenuItem");

                Harness.Pump(() => h.Messages.Contains(Resources.errorMsgCodeWrong));
                Assert.NotEqual(Color.Green, PortColor(h));

                // The next receive fills the form instead of being checked as the send's read-back.
                AwaitMenu(h);
                h.Click("parameterEmpfangenToolStripMenuItem");
                // 112.00 comes from the relay's unchanged settings, so the rejected package was
                // not adopted.
                Harness.Pump(() => h.Value("num_up_wert") == 112.00m);
            }
        }

        [Fact]
        public void AShortCodeIsSentPaddedToFourDigits()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                // The relay compares code strings exactly, so "12" from the form passes only if it
                // goes out as 0012.
                line.StartRelay(Settings((10, "0012")));
                ChoosePort(h);
                h.Get<TextBox>("Code").Text = "12";

                h.Click("parameterSendenToolStripMenuItem");

                Harness.Pump(() => PortColor(h) == Color.Green);
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void ReceivesTheEventLog()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                // Each line gives date DDMMYY, time HHMMSS, code and up to four values. The relay
                // adds its power-on event after these four, which becomes item 4. The 95 unused
                // records after it become "no entry" items, filling all 100.
                line.StartRelay(Settings(), "010226 101530 9 5000 2300 2301 2302", "020226 111500 71",
                    "020226 111600 31 150", "020226 111700 32 0 15 1010 20");
                ChoosePort(h);

                h.Click("ereignisspeicherEmpfangenToolStripMenuItem");

                Harness.Pump(() => h.Get<bool>("Ereignisspeicher_Loaded"));
                ListBox events = h.Get<ListBox>("listBox1");
                Assert.True(h.Get<Panel>("panel2").Visible);
                Assert.Equal(100, events.Items.Count);
                Assert.StartsWith("Event 001: 01.02.2026 10:15:30  " + Resources.label80, (string)events.Items[0]);
                // 5000 shows as 50,00Hz and 2300 as 230,0V.
                Assert.Contains("50,00Hz  230,0V  230,1V  230,2V", (string)events.Items[0]);
                Assert.EndsWith(Resources.msgBlockOn, (string)events.Items[1]);
                // The returns of dF/dt and of the phase jump show Hz/s and angles, as their trips do.
                Assert.EndsWith(" 1,50Hz/s", (string)events.Items[2]);
                Assert.Contains("15°   - 10°     20°", (string)events.Items[3]);
                Assert.EndsWith(Resources.msgDeviceActive, (string)events.Items[4]);
                Assert.EndsWith(Resources.msgNoEntry, (string)events.Items[99]);
                Harness.Pump(() => PortColor(h) == Color.Green);
            }
        }

        [Fact]
        public void AReplyInSeveralBurstsIsJoined()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                // The receive menu item sends the command P, read here without its \r.
                Assert.Equal("P", Command(line, h, "parameterEmpfangenToolStripMenuItem"));

                // 5130 at offset 41 should show as 51.30 in num_fp_wert. The reply is split after
                // 100 characters and the halves are sent 300 ms apart, so the form must join them
                // up to FIN.
                string reply = Settings((41, "5130")) + "FIN\r\n";
                line.Reply(Bytes(reply.Substring(0, 100)));
                Harness.Wait(300);
                line.Reply(Bytes(reply.Substring(100)));

                Harness.Pump(() => h.Value("num_fp_wert") == 51.30m);
                Assert.Equal("4711", h.Text("textBox_SN"));
            }
        }

        [Fact]
        public void AnErrorReplyOtherThanCodeWrongShowsNothingAndLoadsNothing()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                Command(line, h, "parameterEmpfangenToolStripMenuItem");

                // A second of waiting shows that this error reply brings up no message box and
                // changes no field.
                line.Reply(Bytes("Error:Busy;FIN\r\n"));
                Harness.Wait(1000);

                Assert.Empty(h.Messages);
                Assert.Equal("", h.Text("textBox_SN"));
                // 110.00 is the value the new form shows before anything is loaded.
                Assert.Equal(110.00m, h.Value("num_up_wert"));
            }
        }

        [Fact]
        public void AShortParameterReplyLeavesEveryValueEmpty()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                Command(line, h, "parameterEmpfangenToolStripMenuItem");

                // Only four fields and FIN arrive, so every later field is empty.
                line.Reply(Bytes("98828289;4711;0;6000;FIN\r\n"));

                // The empty values read as 0, which the frequency fields do not take.
                Harness.Pump(() => h.Messages.Count == 1);
                Assert.Equal("", h.Text("textBox_SN"));
                // The form's value becomes 0, even though nothing was loaded into it.
                Assert.Equal(0, h.Value("num_up_wert"));
            }
        }

        [Fact]
        public void AnEventLogOfTheWrongLengthIsDropped()
        {
            using (SerialLine line = new SerialLine())
            using (Harness h = new Harness())
            {
                Assert.Equal("E", Command(line, h, "ereignisspeicherEmpfangenToolStripMenuItem"));

                // 99 records of 18 bytes, one record short, followed by FIN in a separate write.
                line.Reply(new byte[18 * 99]);
                line.Reply(Bytes("FIN\r\n"));

                // The port still turns green although the log was dropped, so green alone does not
                // prove a load.
                Harness.Pump(() => PortColor(h) == Color.Green);
                Assert.False(h.Get<bool>("Ereignisspeicher_Loaded"));
                Assert.Empty(h.Get<ListBox>("listBox1").Items);
            }
        }
    }
}
