using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CDMR_NEU_Kommunikation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CDMR_NEU_Kommunikation.Tests
{
    /// <summary>
    /// A shown Form1, driven as a user would through its handlers. Modal dialogs are answered on
    /// the way: file dialogs take the next queued file name (none left: cancel), message boxes are
    /// closed and their texts kept.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> FileNames = new Queue<string>();
        private readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 50 };

        static Harness()
        {
            // Under Mono the test runner's domain has its base folder without the separator at the
            // end that Windows and Mono's first domain give it; the program appends file names to it.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", Members)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(TempFolder, true);
            // The host part that Mono lacks, as the launcher starts it for the program.
            new SerialHost.DataReceivedPump().Start();
        }

        public Harness()
        {
            Form = new Form1();
            Form.Show();
            dialogs.Tick += AnswerDialogs;
            dialogs.Start();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Members | BindingFlags.Static).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, Members | BindingFlags.Static).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(name, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Click(string menuItem)
        {
            Get<ToolStripMenuItem>(menuItem).PerformClick();
            Application.DoEvents();
        }

        public decimal Value(string numericUpDown)
        {
            return Get<NumericUpDown>(numericUpDown).Value;
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        /// <summary>Runs the message loop until done() holds; fails after the timeout.</summary>
        public static void Pump(Func<bool> done, int milliseconds = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Runs the message loop for the given time.</summary>
        public static void Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                FieldInfo owner = dialog.GetType().GetField("owner", Members);
                if (text != null)
                {
                    lock (Messages) Messages.Add((string)text.GetValue(dialog));
                    dialog.BeginInvoke(new MethodInvoker(dialog.Close));
                }
                else if (owner != null && owner.GetValue(dialog) is FileDialog fileDialog && dialog.Visible)
                {
                    Button button = FileDialogField<Button>(fileDialog, FileNames.Count > 0 ? "openSaveButton" : "cancelButton");
                    if (FileNames.Count > 0)
                        FileDialogField<ComboBox>(fileDialog, "fileNameComboBox").Text = FileNames.Dequeue();
                    button.PerformClick();
                }
            }
        }

        private static T FileDialogField<T>(FileDialog dialog, string name)
        {
            return (T)typeof(FileDialog).GetField(name, Members).GetValue(dialog);
        }

        /// <summary>The shipped standard parameters with the given fields (offsets of the new layout) changed.</summary>
        public static string[] Standard(params (int offset, string value)[] changes)
        {
            string[] fields = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Startup.par").Split(';');
            foreach ((int offset, string value) in changes)
                fields[2 + offset] = value;
            return fields;
        }

        private static readonly string TempFolder = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "cdmr-test-" + Guid.NewGuid().ToString("N"))).FullName;

        public static string TempFile(string extension)
        {
            return Path.Combine(TempFolder, Guid.NewGuid().ToString("N") + extension);
        }

        public void Dispose()
        {
            dialogs.Dispose();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
