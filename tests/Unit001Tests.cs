using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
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

        Button Item1(int i) { return F<Button[]>("Button_Item1")[i]; }

        void Click(Button b) { Ui.Run(() => b.PerformClick()); }

        /// <summary>Starts the stand-in unit, opens the program and connects to the unit's port typed in comboBox1.</summary>
        void Connect(string model, string version = "1.2")
        {
            unit = Ui.StartStub("volume_unit.py", "--port " + port + " --model " + model + " --version " + version);
            Open();
            Ui.Run(() => F<ComboBox>("comboBox1").Text = port);
            Click(F<Button>("button1"));
        }

        /// <summary>読出し, until the unit's answer has been taken in.</summary>
        void Read()
        {
            Click(Item1(1));
            Ui.Until(() => Item1(1).Text == "読出し" && Item1(1).BackColor == Color.Cyan && Item1(1).Enabled);
        }

        /// <summary>The P300 grid as rows of VOL numbers (0 when a row routes nowhere).</summary>
        int[] Grid()
        {
            var cells = F<RadioButton[]>("ReaioButton_Item_1");
            return Ui.Run(() => Enumerable.Range(0, 26).Select(r => Enumerable.Range(0, 8).Where(c => cells[r * 8 + c].Checked).Sum(c => c + 1)).ToArray());
        }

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
    

        [Fact]
        public void Connect_enables_the_write_buttons_and_saves_the_port()
        {
            Connect("ATDM-0604a");
            Assert.True(Ui.Run(() => F<Button>("button2").Enabled && !F<Button>("button1").Enabled));
            Assert.True(Ui.Run(() => Enumerable.Range(0, 6).All(i => Item1(i).Enabled)));
            Assert.Contains("TXT=" + port, File.ReadAllText("inidata.ini"));
        }

        [Fact]
        public void Connect_to_a_port_that_does_not_exist_stays_unconnected()
        {
            Open();
            Ui.Run(() => F<ComboBox>("comboBox1").Text = port);
            Click(F<Button>("button1"));
            Assert.True(Ui.Run(() => F<Button>("button1").Enabled && !F<Button>("button2").Enabled && !Item1(1).Enabled));
            Assert.False(File.Exists("inidata.ini"));
        }

        [Fact]
        public void Disconnect_closes_the_port_and_disables_the_write_buttons()
        {
            Connect("ATDM-0604a");
            Click(F<Button>("button2"));
            Assert.False(Ui.Run(() => F<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
            Assert.True(Ui.Run(() => F<Button>("button1").Enabled && !Item1(1).Enabled && !F<Button>("button2").Enabled));
        }

        [Fact]
        public void Read_of_an_ATDM_unit_shows_model_version_brightness_and_operator_faders()
        {
            Connect("ATDM-1012", "2.3");
            Read();
            Assert.Equal("ATDM-1012", Ui.Run(() => F<Label[]>("Label_Item_36")[0].Text));
            Assert.Equal("ファームウエア Ver 2.3", Ui.Run(() => F<Label>("label182").Text));
            Assert.Equal("70%", Ui.Run(() => F<ComboBox[]>("ComboBox_Item_3")[0].Text));
            Assert.Equal("オペレーターフェーダ-1", Ui.Run(() => F<Label[]>("Label_Item_22")[1].Text));
            Assert.True(Ui.Run(() => F<GroupBox[]>("GroupBox_Item_1")[0].Visible && F<GroupBox[]>("GroupBox_Item_4")[2].Visible));
            Assert.Equal("◯", Ui.Run(() => Item1(2).Text));
            Assert.True(Ui.Run(() => F<ToolStripMenuItem>("ファイル書込みToolStripMenuItem").Enabled));
        }

        [Fact]
        public void Read_of_an_EX_unit_shows_group_faders()
        {
            Connect("EX");
            Read();
            Assert.Equal("EXシリーズ", Ui.Run(() => F<Label[]>("Label_Item_36")[0].Text));
            Assert.Equal("グループフェーダ-1", Ui.Run(() => F<Label[]>("Label_Item_22")[1].Text));
            Assert.True(Ui.Run(() => F<GroupBox[]>("GroupBox_Item_1")[0].Visible));
        }

        [Fact]
        public void Read_of_a_P300_unit_shows_its_routing_on_the_module_tabs()
        {
            Connect("P300");
            Read();
            Assert.Equal("INTELLIMIX P300", Ui.Run(() => F<Label[]>("Label_Item_36")[0].Text));
            Assert.True(Ui.Run(() => F<TabControl>("tabControl3").Visible && F<GroupBox[]>("GroupBox_Item_1")[1].Visible));
            // as from the factory, row r of each module goes to VOL (r mod 8)+1: bytes 01..80
            Ui.Until(() => Grid().SequenceEqual(Enumerable.Range(0, 26).Select(r => r % 8 + 1)));
        }
    }
}
