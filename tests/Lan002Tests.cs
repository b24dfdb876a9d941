using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Form1 = lANTRONIX_IP設定.Form1;

namespace Tests
{
    /// <summary>
    /// 002_lANTRONIXIP through its own Form1 and controls, against stubs/device_server.py, in the
    /// private network namespace of test.sh (the PC's address is 127.0.0.1).
    /// </summary>
    public class Lan002Tests : IDisposable
    {
        Form1 form;
        Process device;

        public void Dispose()
        {
            if (form != null) Ui.Run(() => form.Close());
            if (device != null) Ui.Stop(device);
        }

        Form1 Open()
        {
            form = Ui.Run(() => { var f = new Form1(); f.Show(); return f; });
            return form;
        }

        /// <summary>
        /// Reads a field of the open form by its declared name; a name the form lacks makes
        /// GetField return null, and the read throws.
        /// </summary>
        T F<T>(string name) { return Ui.Field<T>(form, name); }

        /// <summary>
        /// The status shown is the text of the first item of statusStrip1, and most waits on the
        /// form's state compare against it.
        /// </summary>
        string Status() { return Ui.Run(() => F<StatusStrip>("statusStrip1").Items[0].Text); }

        string Text(string box) { return Ui.Run(() => F<Control>(box).Text); }

        string Address(string boxes) { return string.Join(".", new[] { 1, 2, 3, 4 }.Select(i => Text(boxes + i))); }

        /// <summary>A user's typing into a box: its text changes, then the key comes up.</summary>
        void Type(string box, string text)
        {
            // The text is set first and KeyUp follows, always with Keys.D0 whatever was typed, so
            // only handlers that read the box's Text see the value.
            var c = F<TextBox>(box);
            Ui.Run(() => c.Text = text);
            Ui.Raise(c, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        void Search()
        {
            // The wait for the status that follows a search is 30 s rather than Until's default of
            // 10 s.
            Ui.Run(() => F<Button>("button2").PerformClick());
            Ui.Until(() => Status() == "LANゲット選択下さい。", 30000);
        }

        /// <summary>Double-clicks the first device of the list.</summary>
        void Select()
        {
            var list = F<ListBox>("listBox2");
            // The selection is set before the double-click is raised, so the double-click acts on
            // item 0 as a user's would.
            Ui.Run(() => list.SelectedIndex = 0);
            Ui.Raise(list, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>Starts the device server, searches and double-clicks it.</summary>
        void Pick(string args)
        {
            device = Ui.StartStub("device_server.py", args);
            Open();
            Search();
            Select();
        }

        void Connect(string args)
        {
            Pick(args);
            Ui.Until(() => Status() == "TELNET 接続中");
        }

        /// <summary>Waits for the session's end, when a new search can start.</summary>
        void Closed() { Ui.Until(() => Status() == "TELNET 待機中" && F<Button>("button2").Enabled, 20000); }

        /// <summary>The settings the device server says it stored.</summary>
        string Stored() { return Ui.Said(device, "stored "); }

        [Fact]
        public void Opens_waiting()
        {
            Open();
            Assert.Equal("待機中", Status());
        }

        [Fact]
        public void Search_lists_the_device_as_ip_and_mac()
        {
            device = Ui.StartStub("device_server.py", "--ip 127.0.0.10");
            Open();
            Search();
            Assert.Equal(new object[] { "127.0.0.10  00-80-a3-5c-01-2d" }, Ui.Run(() => F<ListBox>("listBox2").Items.Cast<object>().ToArray()));
        }

        [Fact]
        public void Search_with_no_device_finds_none()
        {
            Open();
            Ui.Run(() => F<Button>("button2").PerformClick());
            Ui.Until(() => F<ListBox>("listBox2").Items.Contains("No Devices Were Found!"), 30000);
            Closed();
            // a double-click with no device to pick starts nothing
            Ui.Raise(F<ListBox>("listBox2"), "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("TELNET 待機中", Status());
        }

        [Fact]
        public void A_device_that_refuses_the_session_is_given_up_and_the_receive_thread_ends()
        {
            device = Ui.StartStub("device_server.py", "--ip 127.0.0.10");
            Open();
            Search();
            Ui.Stop(device);
            string message = null;
            // The message box is modal, so its answer is armed before the double-click that opens
            // it; the timer finds the box titled エラー, keeps its msgbox_text and presses its only
            // button.
            Ui.Answer("エラー", box => { message = Ui.Field<string>(box, "msgbox_text"); box.Controls.OfType<Button>().Single().PerformClick(); });
            Select();
            Ui.Until(() => message != null, 15000);
            Assert.Equal("TELNETデータ取得に失敗しました。", message);
            Closed();
            // After the session closes, the receive thread held in thread_1 must also end within 2
            // s.
            Ui.Until(() => !F<System.Threading.Thread>("thread_1").IsAlive, 2000);
        }

        [Fact]
        public void A_device_outside_the_segment_shows_the_segment_box_until_OK()
        {
            Pick("--ip 127.0.1.10");
            var box = F<GroupBox>("groupBox1");
            Ui.Until(() => box.Visible);
            Assert.Contains("IPアドレスのセグメントを合わせて下さい", Ui.Run(() => string.Join("\n", box.Controls.Cast<Control>().Select(c => c.Text))));
            Assert.Equal("127.0.1", Text("IP_add1_dsp") + "." + Text("IP_add2_dsp") + "." + Text("IP_add3_dsp"));
            Ui.Run(() => F<Button>("button1").PerformClick());
            Ui.Until(() => !box.Visible);
        }

        [Fact]
        public void Read_fills_the_settings_and_the_model_follows_the_remote_port()
        {
            Connect("--ip 127.0.0.10 --gateway 127.0.0.1 --remote-ip 127.0.0.20 --remote-port 2202");
            Assert.Equal("127.0.0.10", Address("S_IP_add_a"));
            Assert.Equal("127.0.0.1", Address("S_Gt_Add_a"));
            Assert.Equal("255.255.255.0", Text("comboBox1"));
            Assert.Equal("10001", Text("S_Tcp_Port"));
            Assert.Equal("127.0.0.20", Address("S_Setuzoku_IP_add_a"));
            Assert.Equal("2202", Text("S_Setuzoku_Port"));
            Assert.True(Ui.Run(() => F<RadioButton>("P_300_radioButton").Checked && F<Button>("button3").Enabled));
        }

        [Fact]
        public void With_a_password_the_password_box_asks_for_it()
        {
            Pick("--ip 127.0.0.10 --password secret");
            var box = F<GroupBox>("groupBox2");
            Ui.Until(() => box.Visible);
            Ui.Run(() => F<TextBox>("textBox2").Text = "secret");
            // Enter in textBox2 is raised as a KeyDown carrying Keys.Return, after the text is
            // set.
            Ui.Raise(F<TextBox>("textBox2"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Until(() => Status() == "TELNET 接続中");
            Assert.Equal("127.0.0.10", Address("S_IP_add_a"));
        }

        [Fact]
        public void A_wrong_password_is_refused()
        {
            Pick("--ip 127.0.0.10 --password secret");
            Ui.Until(() => F<GroupBox>("groupBox2").Visible);
            string message = null;
            // The refusal comes in a message box with an empty title; it is armed before Enter is
            // pressed, because the box holds the UI thread until it is answered.
            Ui.Answer("", box => { message = Ui.Field<string>(box, "msgbox_text"); box.Controls.OfType<Button>().Single().PerformClick(); });
            Ui.Run(() => F<TextBox>("textBox2").Text = "guess");
            Ui.Raise(F<TextBox>("textBox2"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Until(() => message != null);
            Assert.Equal("パスワードが違っています", message);
            Closed();
            Assert.NotEqual("TELNET 接続中", Status());
        }

        [Fact]
        public void Changed_settings_are_saved_and_a_new_search_reads_them()
        {
            Connect("--ip 127.0.0.10 --gateway 127.0.0.1");
            Type("S_IP_add_a4", "11");
            Type("S_Tcp_Port", "10002");
            Ui.Run(() => F<RadioButton>("ATDM_radioButton").PerformClick());
            Ui.Run(() => F<Button>("button6").PerformClick());
            Closed();
            Assert.Contains("Parameters stored", Ui.Run(() => string.Join("\n", F<ListBox>("listBox1").Items.Cast<object>())));
            Assert.Contains("port=10002 remote_ip=0.0.0.0 remote_port=17300 sendchar1=0D sendchar2=0D", Stored());
            Search();
            Assert.StartsWith("127.0.0.11  ", Ui.Run(() => (string)F<ListBox>("listBox2").Items[0]));
            Select();
            Ui.Until(() => Status() == "TELNET 接続中");
            Assert.Equal("127.0.0.11", Address("S_IP_add_a"));
            Assert.Equal("10002", Text("S_Tcp_Port"));
            Assert.Equal("17300", Text("S_Setuzoku_Port"));
            Assert.True(Ui.Run(() => F<RadioButton>("ATDM_radioButton").Checked));
        }

        [Fact]
        public void The_PC_own_address_cannot_be_set()
        {
            Connect("--ip 127.0.0.10");
            Type("S_IP_add_a4", "1");
            Assert.True(Ui.Run(() => F<Label>("ng_msg_dsp").Visible && !F<Button>("button6").Enabled));
            Assert.EndsWith("設定出来ません。", Text("ng_msg_dsp"));
        }

        [Fact]
        public void Exit_without_saving_keeps_the_settings()
        {
            Connect("--ip 127.0.0.10");
            Type("S_Tcp_Port", "10002");
            Ui.Run(() => F<Button>("button3").PerformClick());
            Closed();
            Assert.Contains("exiting without save !", Ui.Run(() => string.Join("\n", F<ListBox>("listBox1").Items.Cast<object>())));
            Search();
            Select();
            Ui.Until(() => Status() == "TELNET 接続中");
            Assert.Equal("10001", Text("S_Tcp_Port"));
        }
    }
}
