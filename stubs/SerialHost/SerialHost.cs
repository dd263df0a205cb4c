// Stand-in for the part of the Windows host that Mono lacks: Mono's SerialPort never raises
// DataReceived. This launcher runs the program's own Main (in a domain based in the program's
// folder, so that it finds its files and settings as when started directly) and, from one
// background thread, raises the event whenever an open SerialPort held by an open form has bytes
// to read, one call at a time as on Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SerialHost
{
    public class DataReceivedPump : MarshalByRefObject
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod(
            "OnDataReceived", Members, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        private static readonly object CharsReceived = Activator.CreateInstance(
            typeof(SerialDataReceivedEventArgs), Members, null, new object[] { SerialData.Chars }, null);

        public void Start()
        {
            new Thread(Run) { IsBackground = true, Name = "DataReceived" }.Start();
        }

        private static void Run()
        {
            while (true)
            {
                foreach (SerialPort port in OpenPorts())
                    OnDataReceived.Invoke(port, new[] { CharsReceived });
                Thread.Sleep(10);
            }
        }

        /// <summary>The open ports with bytes to read, held in fields of the open forms.</summary>
        private static List<SerialPort> OpenPorts()
        {
            List<SerialPort> ports = new List<SerialPort>();
            try
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    foreach (FieldInfo field in form.GetType().GetFields(Members))
                        if (field.FieldType == typeof(SerialPort) && field.GetValue(form) is SerialPort port
                            && port.IsOpen && port.BytesToRead > 0)
                            ports.Add(port);
            }
            catch (InvalidOperationException)
            {
                // A form opened or closed, or a port closed, while looking: look again next time.
            }
            return ports;
        }
    }

    public static class Launcher
    {
        /// <summary>SerialHost.exe PROGRAM.exe [ARGUMENTS]</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            string program = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup
            {
                // With the separator at the end, as the program's own domain has it.
                ApplicationBase = Path.GetDirectoryName(program) + Path.DirectorySeparatorChar,
                ConfigurationFile = program + ".config"
            };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(program), null, setup);
            DataReceivedPump pump = (DataReceivedPump)domain.CreateInstanceFromAndUnwrap(
                typeof(DataReceivedPump).Assembly.Location, typeof(DataReceivedPump).FullName);
            pump.Start();
            return domain.ExecuteAssembly(program, args.Skip(1).ToArray());
        }
    }
}
