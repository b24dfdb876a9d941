using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Form1 = ボリュームコントロールユニット_01.Form1;

namespace Tests
{
    /// <summary>001_01 through its own Form1 and controls, against stubs/volume_unit.py.</summary>
    public class Unit001Tests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "vcu-" + Guid.NewGuid().ToString("N"));
        readonly string port;
        Process unit;
        Form1 form;

        public Unit001Tests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            port = Path.Combine(dir, "ttyUNIT");
        }

        public void Dispose()
        {
            if (form != null) Ui.Run(() => form.Close());
            if (unit != null) Ui.Stop(unit);
        }

        Form1 Open()
        {
            form = Ui.Run(() => { var f = new Form1(); f.Show(); return f; });
            return form;
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }

        [Fact]
        public void Opens_with_title_restored_port_and_the_connected_device_box()
        {
            File.WriteAllText("inidata.ini", "[通信ポート設定_com1]\r\nTXT=" + port + "\r\n");
            Open();
            Assert.StartsWith("ボリュームコントロールユニット設定アプリ Ver", Ui.Run(() => form.Text));
            Assert.Equal(port, Ui.Run(() => F<ComboBox>("comboBox1").Text));
            Assert.True(Ui.Run(() => F<GroupBox[]>("GroupBox_Item_4")[1].Visible));
            Assert.False(Ui.Run(() => F<ToolStripMenuItem>("ファイル書込みToolStripMenuItem").Enabled));
        }
    }
}
