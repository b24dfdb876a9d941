// Launcher of a Windows Forms program under Mono, with the stand-ins for what Mono lacks:
// DataReceivedPump (serial DataReceived events) and ZOrder (stacking of child windows).
// Usage: mono Launcher.exe Program.exe [arguments]
using System;
using System.Linq;
using System.Reflection;

namespace Launcher
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Assembly program = Assembly.LoadFrom(args[0]);
            DataReceivedPump.Start();
            ZOrder.Start();
            MethodInfo main = program.EntryPoint;
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args.Skip(1).ToArray() });
        }
    }
}
