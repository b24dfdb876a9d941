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
        /// <summary>
        /// Each test instance gets its own directory; a Guid in N format is 32 hex digits without
        /// dashes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "vcu-" + Guid.NewGuid().ToString("N"));
        readonly string port;
        Process unit;
        Form1 form;

        public Unit001Tests()
        {
            Directory.CreateDirectory(dir);
            // The current directory is process-wide, and the program's inidata.ini is read and
            // written relative to it, as the opening and connecting tests check.
            Environment.CurrentDirectory = dir;
            port = Path.Combine(dir, "ttyUNIT");
        }

        public void Dispose()
        {
            if (form != null) Ui.Run(() => form.Close());
            if (unit != null) Ui.Stop(unit);
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }

        Form1 Open()
        {
            form = Ui.Run(() => { var f = new Form1(); f.Show(); return f; });
            return form;
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }

        /// <summary>
        /// Button_Item1 is a control array. The tests use index 1 as the read button and indexes 2,
        /// 3 and 4 as the register buttons for the LED, the P300 routing and the WR-DX200 routing.
        /// A register button's text turns to 登録 after a change and to ◯ once the value is
        /// registered.
        /// </summary>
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

        /// <summary>読出し, until the unit's answer has been taken in (and, for a P300, its module tabs reset).</summary>
        void Read()
        {
            Click(Item1(1));
            // Reading is done when bits 0x08, 0x10 and 0x20 of Rx_jushin_kanryo_flg are all set,
            // si_write_all is 0 and the button shows 読出し again; a flag of 0x18 still waits, while
            // 0x3C passes.
            Ui.Until(() => (F<int>("Rx_jushin_kanryo_flg") & 0x38) == 0x38 && F<int>("si_write_all") == 0 && Item1(1).Text == "読出し");
            // Only for a P300, read back as INTELLIMIX P300, does it also wait for
            // Tab3_kyosei_chenji to fall to 0.
            if (Ui.Run(() => F<Label[]>("Label_Item_36")[0].Text) == "INTELLIMIX P300") Ui.Until(() => F<int>("Tab3_kyosei_chenji") == 0);
        }

        /// <summary>A user's click on a radio button of a grid.</summary>
        void ClickCell(RadioButton cell)
        {
            // PerformClick alone raises only Click; raising OnMouseClick as well, with one left
            // click at (5, 5), also reaches handlers that a real click would call through
            // MouseClick.
            Ui.Run(() => cell.PerformClick());
            Ui.Raise(cell, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>What the unit says it stored, as hex bytes.</summary>
        string Stored(string what) { return Ui.Said(unit, "stored " + what + ": "); }

        /// <summary>Answers the file dialog titled title with the path, as a user types it and presses the button.</summary>
        static void AnswerFile(string title, string path)
        {
            // The dialog is modal, so the answer is armed before the menu item that opens it. It
            // fills the one DropDown combo box, then presses Open when the title is Open and Save
            // for any other title.
            Ui.Answer(title, dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == (title == "Open" ? "Open" : "Save")).PerformClick();
            });
        }

        /// <summary>
        /// PerformClick blocks inside Ui.Run until a dialog opened by the item has been answered,
        /// within Run's 30 s.
        /// </summary>
        void Menu(string item) { Ui.Run(() => F<ToolStripMenuItem>(item).PerformClick()); }

        /// <summary>A settings file as the program writes it: Tab3_ix, 2160 routing flags, RS-232C, model radios, brightness, LAN boxes.</summary>
        static string SettingsFile(string models)
        {
            // The field count is 1 + 2160 + 3 + the model fields + 6; with four model fields, as
            // in "0,0,1,0", that makes 2174, the count a saved file has.
            return "0," + string.Join(",", Enumerable.Repeat("0", 2160)) + ",9600,None,1bit," + models + ",70%,-----,-----,-----,-----,-----";
        }

        /// <summary>The P300 grid as rows of VOL numbers (0 when a row routes nowhere).</summary>
        int[] Grid()
        {
            var cells = F<RadioButton[]>("ReaioButton_Item_1");
            // Cells are row-major, 8 per row over 26 rows. A row's number is the sum of column+1
            // over its checked columns, so a row with only column 7 checked gives 8, and one with
            // none gives 0.
            return Ui.Run(() => Enumerable.Range(0, 26).Select(r => Enumerable.Range(0, 8).Where(c => cells[r * 8 + c].Checked).Sum(c => c + 1)).ToArray());
        }

        [Fact]
        public void Opens_with_title_restored_port_and_the_connected_device_box()
        {
            // The ini holds the section with its TXT key set to the port, as connecting writes it,
            // so opening must restore that path into comboBox1.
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
            var port = F<System.IO.Ports.SerialPort>("serialPort1");
            Assert.False(Ui.Run(() => port.IsOpen));
            Assert.True(Ui.Run(() => F<Button>("button1").Enabled && !Item1(1).Enabled && !F<Button>("button2").Enabled));
            // Windows' serial event thread may still raise DataReceived for the closed port
            var received = typeof(Form1).GetMethod("serialPort1_DataReceived", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The handler is called directly, off the UI thread as a serial event thread would
            // call it, with a null event argument. Wait rethrows anything it throws, so the
            // handler must return quietly for the closed port.
            System.Threading.Tasks.Task.Run(() => received.Invoke(form, new object[] { port, null })).Wait();
        }

        [Fact]
        public void Read_of_an_ATDM_unit_shows_model_version_brightness_and_operator_faders()
        {
            // Version 2.3 is passed so the version label can be told apart from Connect's default
            // of 1.2.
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
    

        [Fact]
        public void LED_brightness_is_registered_and_read_back()
        {
            Connect("ATDM-0604a");
            Read();
            var led = F<ComboBox[]>("ComboBox_Item_3")[0];
            // Changing the selection turns the LED register button to 登録. After the registration,
            // 100% is chosen without registering, so the next Read must bring back the unit's 45%.
            Ui.Run(() => led.SelectedItem = "45%");
            Assert.Equal("登録", Ui.Run(() => Item1(2).Text));
            Click(Item1(2));
            Ui.Until(() => Item1(2).Text == "◯");
            // Said skips other lines until the next one that begins with "stored LED: ", then
            // returns the hex that follows it.
            Assert.Equal("0a", Stored("LED"));
            Ui.Run(() => led.SelectedItem = "100%");
            Read();
            Assert.Equal("45%", Ui.Run(() => led.Text));
        }

        [Fact]
        public void P300_routing_is_registered_for_the_module_of_its_tab_and_read_back_there()
        {
            Connect("P300");
            Read();
            var cells = F<RadioButton[]>("ReaioButton_Item_1");
            var tabs = F<TabControl>("tabControl3");
            Ui.Run(() => tabs.SelectedIndex = 2);
            Assert.Equal(3, F<int>("Tab3_ix"));
            ClickCell(cells[0 * 8 + 7]);
            ClickCell(cells[5 * 8 + 4]);
            Click(Item1(3));
            Ui.Until(() => Item1(3).Text == "◯");
            // row 0 on VOL8, row 5 on VOL5; the other rows of those columns are cleared
            Assert.Equal("80 02 04 08 00 10 40 00 01 02 04 08 00 20 40 00 01 02 04 08 00 20 40 00 01 02 00", Stored("P300 module 4"));
            // Each stored row is one byte with bit VOL-1 set: 80 is VOL8 for row 0 and 10 is VOL5
            // for row 5. Rows 4 and 7, which held VOL5 and VOL8, become 00. Reading back shows tab
            // 0 untouched and tab 2 as registered.
            Read();
            Assert.Equal(Enumerable.Range(0, 26).Select(r => r % 8 + 1), Grid());
            Ui.Run(() => tabs.SelectedIndex = 2);
            Assert.Equal(new[] { 8, 2, 3, 4, 0, 5, 7, 0 }, Grid().Take(8));
        }

        [Fact]
        public void Settings_saved_to_a_file_load_back()
        {
            Connect("P300");
            Read();
            var cells = F<RadioButton[]>("ReaioButton_Item_1");
            var tabs = F<TabControl>("tabControl3");
            var led = F<ComboBox[]>("ComboBox_Item_3")[0];
            var baud = F<ComboBox[]>("ComboBox_Item_1")[0];
            var lan = F<TextBox[]>("Text_Box_Item_2")[0];
            // A routing change on tab index 3, the LED, the baud rate and a full-width LAN text
            // are saved. Each is then set back before loading, so every assertion after the load
            // shows what the file restored, tab index 3 included.
            Ui.Run(() => tabs.SelectedIndex = 3);
            ClickCell(cells[0 * 8 + 7]);
            Ui.Run(() => { led.SelectedItem = "45%"; baud.SelectedItem = "19200"; lan.Text = "１９２"; });
            var file = Path.Combine(dir, "settings.txt");
            AnswerFile("Save As", file);
            Menu("ファイル書込みToolStripMenuItem");
            // 2174 fields, the same count that SettingsFile builds.
            Assert.Equal(2174, File.ReadAllText(file).Split(',').Length);

            Ui.Run(() => { tabs.SelectedIndex = 0; led.SelectedItem = "100%"; baud.SelectedItem = "9600"; lan.Text = "-----"; });
            AnswerFile("Open", file);
            Menu("ファイル読込ToolStripMenuItem");
            Assert.Equal(3, Ui.Run(() => tabs.SelectedIndex));
            // Row 7 shows 0 because choosing VOL8 for row 0 cleared VOL8 from row 7; the other
            // rows keep the values that were read.
            Assert.Equal(new[] { 8, 2, 3, 4, 5, 6, 7, 0 }, Grid().Take(8));
            Assert.Equal("45%", Ui.Run(() => led.Text));
            Assert.Equal("19200", Ui.Run(() => baud.Text));
            Assert.Equal("１９２", Ui.Run(() => lan.Text));
            Assert.True(Ui.Run(() => F<RadioButton[]>("ReaioButton_Item_3")[1].Checked && F<GroupBox[]>("GroupBox_Item_1")[1].Visible && tabs.Visible));
        }

        [Fact]
        public void A_file_that_is_not_a_settings_file_is_refused_and_changes_nothing()
        {
            Connect("ATDM-0604a");
            Read();
            var file = Path.Combine(dir, "other.txt");
            // One field more, 2175 in all, must be refused with an error box, answered like the
            // others, and the model radio, its panel and the 70% LED must stay unchanged.
            File.WriteAllText(file, SettingsFile("0,0,1,0") + ",one field too many");
            string message = null;
            AnswerFile("Open", file);
            Ui.Answer("エラー", box => { message = Ui.Field<string>(box, "msgbox_text"); box.Controls.OfType<Button>().Single().PerformClick(); });
            Menu("ファイル読込ToolStripMenuItem");
            Assert.Equal("読出しに失敗しました。", message);
            Assert.True(Ui.Run(() => F<RadioButton[]>("ReaioButton_Item_3")[0].Checked && F<GroupBox[]>("GroupBox_Item_1")[0].Visible));
            Assert.Equal("70%", Ui.Run(() => F<ComboBox[]>("ComboBox_Item_3")[0].Text));
        }

        [Fact]
        public void A_WR_DX200_file_lays_out_its_panel_and_its_routing_is_registered()
        {
            Connect("ATDM-0604a");
            var file = Path.Combine(dir, "wr-dx200.txt");
            // With the third of the four model fields set, the panel shown is GroupBox_Item_1[2].
            File.WriteAllText(file, SettingsFile("0,0,1,0"));
            AnswerFile("Open", file);
            Menu("ファイル読込ToolStripMenuItem");
            Assert.True(Ui.Run(() => F<GroupBox[]>("GroupBox_Item_1")[2].Visible));
            var cells = F<RadioButton[]>("ReaioButton_Item_2");
            // Each row is one byte with bit column set. Row 0, column 2 gives 04 as the first
            // byte, and row 9, column 5 gives 20 as the tenth, over 12 rows.
            ClickCell(cells[0 * 8 + 2]);
            ClickCell(cells[9 * 8 + 5]);
            Click(Item1(4));
            Ui.Until(() => Item1(4).Text == "◯");
            Assert.Equal("04 00 00 00 00 00 00 00 00 20 00 00", Stored("WR-DX200"));
        }
    }
}
