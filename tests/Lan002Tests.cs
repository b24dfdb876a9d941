using System;
using System.Windows.Forms;
using Xunit;
using Form1 = lANTRONIX_IP設定.Form1;

namespace Tests
{
    /// <summary>002_lANTRONIXIP through its own Form1 and controls, against stubs/device_server.py.</summary>
    public class Lan002Tests : IDisposable
    {
        Form1 form;

        public void Dispose()
        {
            if (form != null) Ui.Run(() => form.Close());
        }

        Form1 Open()
        {
            form = Ui.Run(() => { var f = new Form1(); f.Show(); return f; });
            return form;
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }

        [Fact]
        public void Opens_waiting()
        {
            Open();
            Assert.Equal("待機中", Ui.Run(() => F<StatusStrip>("statusStrip1").Items[0].Text));
        }
    }
}
