/*
 * Prints the parameter page and the event log to PDF through the form's menu handlers, then
 * inspects the files with the poppler command-line tools. Print queues the target path so the save
 * dialog returns it. A saving error is tolerated as the only message. Text from pdftotext -layout
 * is matched line by line after folding runs of blanks, since column spacing varies. Other cases
 * print with a different current folder and check that nothing is written when nothing is loaded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using CDMR_NEU_Kommunikation.Properties;
using Xunit;

namespace CDMR_NEU_Kommunikation.Tests
{
    public class ReportTests
    {
        /// <summary>Runs one of poppler's tools on a PDF and returns what it prints.</summary>
        private static string Poppler(string tool, string arguments)
        {
            // Redirecting output requires UseShellExecute to be false. The output is read to the
            // end before WaitForExit, so a full pipe cannot stall the tool.
            ProcessStartInfo start = new ProcessStartInfo(tool, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Prints through the handler. Under Mono 6.8 the handler's Process.Start of the written PDF
        /// fails for any file that is not executable (a Mono regression), so its saving error may follow.
        /// </summary>
        private static string Print(Harness h, string menuItem)
        {
            string path = Harness.TempFile(".pdf");
            h.FileNames.Enqueue(path);
            h.Click(menuItem);
            return path;
        }

        /// <summary>The text line that holds the first value, with runs of blanks folded.</summary>
        private static string Line(string text, string first)
        {
            // First throws when no line holds the value, which fails the test. For example, "  Ein
            // 110,00%   2,00%" becomes "Ein 110,00% 2,00%".
            string line = text.Split('\n').First(l => l.Contains(first));
            return string.Join(" ", line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void PrintsTheParametersWithTheFormsValuesInTheirColumns()
        {
            using (Harness h = new Harness())
            {
                string path = Print(h, "druckenToolStripMenuItem");

                // Assert.All also passes when there are no messages, so either no message or only
                // saving errors are accepted.
                Assert.All(h.Messages, m => Assert.Equal(Resources.saveDocSavingError, m));
                string text = Poppler("pdftotext", "-enc UTF-8 -layout \"" + path + "\" -");
                Assert.Contains(Resources.docGeneral, text);
                Assert.EndsWith("[4-LEITER/3-LEITER] 4-LEITER", Line(text, Resources.docMain));
                // Values appear in German format with a decimal comma, in the order of the row's
                // columns.
                Assert.EndsWith(" Ein 110,00% 2,00% 0,10s 0,10s", Line(text, "110,00%"));
                Assert.EndsWith(" Aus 47,00Hz 0,10Hz 0,10s 0,10s", Line(text, "47,00Hz"));
                Assert.EndsWith(" Aus 10,00° 4 ms 0,50s 0,20s", Line(text, "10,00°"));
                // pdfimages -list must report an image in the document.
                Assert.Contains("image", Poppler("pdfimages", "-list \"" + path + "\""));
            }
        }

        [Fact]
        public void PrintsTheParametersWhenTheCurrentFolderIsAnother()
        {
            // The current folder is remembered so the finally block can restore it for later
            // tests.
            string folder = Environment.CurrentDirectory;
            using (Harness h = new Harness())
            {
                // A save dialog can leave the current folder elsewhere; the logo lies beside the program.
                Environment.CurrentDirectory = Path.GetDirectoryName(Harness.TempFile(""));
                try
                {
                    Assert.True(File.Exists(Print(h, "druckenToolStripMenuItem")));
                }
                finally
                {
                    Environment.CurrentDirectory = folder;
                }
            }
        }

        [Fact]
        public void PrintsTheEventLogOnTwoPagesOf50Rows()
        {
            using (Harness h = new Harness())
            {
                // 1800 bytes hold 100 records of 18 bytes, as in the first record below. That is
                // 100 events, which at 50 rows per page makes the 2 pages checked further down.
                byte[] records = new byte[1800];
                // Event 1: trip of U<< at 10:15:30 on 01.02.26 with 50.00 Hz and 230.0 V.
                byte[] first = { 0, 1, 0x8C, 0x9A, 0, 0, 0x27, 0xF2, 0, 9, 0x13, 0x88, 0x08, 0xFC, 0x08, 0xFC, 0x08, 0xFC };
                first.CopyTo(records, 0);
                // The handler prints only when the log is flagged as loaded, as the theory below
                // shows for the unset flag.
                h.Call("InsertHistory", records);
                h.Set("Ereignisspeicher_Loaded", true);

                string path = Print(h, "druckenEreignisspeicherToolStripMenuItem");

                Assert.All(h.Messages, m => Assert.Equal(Resources.saveEventLogSavingError, m));
                Assert.Equal("Pages: 2", Line(Poppler("pdfinfo", "\"" + path + "\""), "Pages:"));
                string page1 = Poppler("pdftotext", "-enc UTF-8 -layout -f 1 -l 1 \"" + path + "\" -");
                string page2 = Poppler("pdftotext", "-enc UTF-8 -layout -f 2 -l 2 \"" + path + "\" -");
                Assert.StartsWith("Event 001: 01.02.2026 10:15:30 ", Line(page1, "Event 001"));
                Assert.Equal("50,00Hz 230,0V 230,0V 230,0V", Line(page1, "50,00Hz"));
                // "Event 0" matches events 001 to 099, so this counts the event rows on page 1.
                Assert.Equal(50, page1.Split('\n').Count(l => l.Contains("Event 0")));
                Assert.Contains("Event 050", page1);
                Assert.Equal(50, page2.Split('\n').Count(l => l.Contains("Event ")));
                // Records left at zero print with date 00.00.2000 and the no-entry text.
                Assert.Contains("Event 100: 00.00.2000 00:00:00 " + Resources.msgNoEntry, Line(page2, "Event 100"));
            }
        }

        [Theory]
        [InlineData("Parameter_Loaded", "druckenToolStripMenuItem", "saveDocLoadError")]
        [InlineData("Ereignisspeicher_Loaded", "druckenEreignisspeicherToolStripMenuItem", "saveEventLogError")]
        public void WithNothingLoadedShowsTheLoadErrorAndWritesNothing(string loaded, string menuItem, string message)
        {
            using (Harness h = new Harness())
            {
                // With the flag cleared, the handler must show its load error instead of writing.
                h.Set(loaded, false);
                string path = Print(h, menuItem);
                // Waits before checking, so a file written after the click returns would still be
                // caught.
                Harness.Wait(300);

                // Exactly one message, the load error looked up by its resource name.
                Assert.Equal(new[] { Resources.ResourceManager.GetString(message) }, h.Messages);
                Assert.False(File.Exists(path));
            }
        }
    }
}
