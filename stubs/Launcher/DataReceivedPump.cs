// Stand-in for the event thread of the Windows serial driver. Mono 6.8's SerialPort never
// raises DataReceived (its internal OnDataReceived is never called), so a program that reads
// in its DataReceived handler gets nothing. As Windows does, this raises DataReceived on a
// worker thread for each open SerialPort held in a field of an open form, whenever bytes are
// waiting. The launcher starts it, and the tests use it too.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    public static class DataReceivedPump
    {
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod(
            "OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null,
            new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo NewArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);
        static readonly Dictionary<Type, FieldInfo[]> portFields = new Dictionary<Type, FieldInfo[]>();
        static Thread thread;

        public static void Start()
        {
            if (thread != null) return;
            thread = new Thread(Run) { IsBackground = true, Name = "DataReceivedPump" };
            thread.Start();
        }

        static void Run()
        {
            while (true)
            {
                Thread.Sleep(1);
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            OnDataReceived.Invoke(port, new[] { NewArgs.Invoke(new object[] { SerialData.Chars }) });
                    }
                    catch (Exception) { } // the port was closed meanwhile
                }
            }
        }

        static SerialPort[] OpenPorts()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray()
                    .SelectMany(f => PortFields(f.GetType()).Select(x => (SerialPort)x.GetValue(f)))
                    .Where(p => p != null).ToArray();
            }
            catch (InvalidOperationException) { return new SerialPort[0]; } // forms changed meanwhile
        }

        /// <summary>The SerialPort fields of a form's type, looked up once.</summary>
        static FieldInfo[] PortFields(Type form)
        {
            FieldInfo[] fields;
            if (!portFields.TryGetValue(form, out fields))
            {
                fields = form.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(SerialPort)).ToArray();
                portFields[form] = fields;
            }
            return fields;
        }
    }
}
