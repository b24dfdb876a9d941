/*
 * Finds network modules on the LAN with a UDP broadcast and lists those whose reply carries a set
 * MAC prefix. It then opens a TCP session to the chosen module and drives its text setup menu to
 * read and rewrite its address, gateway, netmask and port settings. A 10 ms timer is the engine:
 * each tick steps the state machine in timer1_Tick_Rx_main, keyed by si_Telnet_rx, then
 * Telnet_Rx_Syori parses the text that the worker thread kuraianto_Thread has queued in the
 * rx_buf_lan ring. Handlers mostly set si_Telnet_rx to an entry state and leave the work to later
 * ticks. Edited fields turn red, and the save sequence reads those colours to decide what to send.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace lANTRONIX_IP設定
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Size of the character ring rx_buf_lan. Each slot holds one received character as a
        /// string, so the ring can hold up to 5000 characters that the timer has not drained yet.
        /// </summary>
        public const int MAX_RX_BUF = 5000;             //TCP受信データ領域
        public const int JUSHIN_GD_TM = 1000;           //TELNET受信待ちの為のガード時間ｍｓ

        /// <summary>
        /// Durations in milliseconds handed to Keisoku_tm_start and tested with Keisoku_tm_chk. The
        /// state machine only looks at them once per tick, so in practice each expires on the first
        /// tick after the time has passed.
        /// </summary>
        public const int TELNET_TX_WAIT_TM0 = 50;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM_1 = 100;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM1 = 1000;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM2 = 2000;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM3 = 3000;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM4 = 4000;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM5 = 5000;      //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM10 = 10000;    //送信更新待ち時間ｍｓ
        public const int TELNET_TX_WAIT_TM30 = 30000;    //送信更新待ち時間ｍｓ

        /// <summary>
        /// Number of timer slots. It sizes the three Keisoku arrays, and the Keisoku_Tm enum names
        /// one index for each slot.
        /// </summary>
        public const int TM_KEISOKU_MAX = 10;
        public const int MAX_BUF = 100;

        /// <summary>
        /// Retry limit for the search broadcast. State 5 gives up once ritorai_cnt exceeds it.
        /// Because the count starts at 0 and rises on each 4 s timeout, the request goes out four
        /// times and the search ends after about 16 s with no reply.
        /// </summary>
        public const int RITORAI_DAT = 3;                 //リトライ回数
        /// <summary>
        /// Texts looked for with IndexOf in each received piece. The first test in
        /// Telnet_Rx_Syori's else-if chain that matches decides what the piece means. The
        /// YOUR_CHOICE1 to YOUR_CHOICE5 fragments all set telnet_Rx_flg to YOUR_CHOICE, so a piece
        /// holding only part of the menu prompt, or its Save and exit line, still counts as the
        /// menu.
        /// </summary>
        public const string PRESS_ENTER_FOR_SETUP_MODE = "Press Enter for Setup Mode";
        public const string YOUR_CHOICE = " Your choice ?";
        public const string YOUR_CHOICE1 = "Your";
        public const string YOUR_CHOICE2 = "choice";
        public const string YOUR_CHOICE3 = "ce ?";
        public const string YOUR_CHOICE4 = "Save and exit";
        public const string YOUR_CHOICE5 = "exit";
        /// <summary>
        /// EXITING1 is tested together with YOUR_CHOICE5 ("exit"). It keeps the "exiting without
        /// save !" reply from being read as the menu prompt, so state 601 can see EXITING instead.
        /// </summary>
        public const string EXITING = "exiting without save !";
        public const string EXITING1 = "exiting without";
        public const string PARAMETERS = "Parameters stored";
        /// <summary>
        /// Keys that pick out the settings dump lines (address line, remote host line, baud rate,
        /// port). Telnet_Rx_Syori parses these into the S_ text boxes only while setteitoroku_flg
        /// is 0, before Save has been pressed.
        /// </summary>
        public const string IP_ADD = "IP addr";
        public const string REMOTE_IP_ADD = "Remote IP Adr";
        public const string SHOW_IP_ADDR_AFTER = "Show IP addr after";
        public const string BAUDRATE = "Baudrate";
        public const string PORT_DT = "Port";

        /// <summary>
        /// Prompts the save sequence waits for. A state passes one of them to rx_command_machi_2,
        /// then polls rx_command_ok until a received piece contains it.
        /// </summary>
        public const string IP_ADDRESS = "IP Address :";
        public const string CHANGE_SETUP = "Change Setup:";
        public const string PARAMETERS_STORED = "Parameters stored";
        public const string NETMASK = "Netmask:";
        public const string PORT_NO = "Port No";
        public const string REMOTE_IP_ADDRESS = "Remote IP Address :";
        public const string PEMOTE_PORT = "Remote Port";
        public const string SET_GATEWAY_IP_ADD = "Set Gateway IP Address";
        /// <summary>
        /// Seen in the module's output, this moves state 21 to the password entry states 200 to 203
        /// instead of the normal setup path.
        /// </summary>
        public const string PASSWORD = "Password";   //160117
        public const string SENDCHAR_1 = "SendChar 1";   //160117
        public const string SENDCHAR_2 = "SendChar 2";   //160117

        /// <summary>
        /// Send buffer for the search request. Only its first four bytes are set and sent.
        /// </summary>
        public byte[] data1 = new byte[500];
        public byte[] data2 = new byte[2];

        /// <summary>
        /// Socket for the search. It is closed and replaced on every search, so replies read in
        /// state 6 always belong to the request sent from that same socket.
        /// </summary>
        UdpClient udpClient;
        IPEndPoint serverEP;
        string serverIP;
        int serverPort;
        int localPort;

        /// <summary>
        /// Ring of received characters. The worker thread writes at in_ix_lan and only the UI
        /// thread advances tr_ix_lan. The ring is empty when the two indices are equal, and both
        /// wrap to 0 at MAX_RX_BUF.
        /// </summary>
        string[] rx_buf_lan = new string[MAX_RX_BUF]; //TCP受信データの分割保存用
        /// <summary>
        /// Flags set to "OK" as the settings dump is parsed: 0 IP address, 1 netmask, 2 gateway, 3
        /// local port, 4 remote IP, 5 remote port. State 23 waits for indices 0 to 4 only, and
        /// box_all_clr clears all six.
        /// </summary>
        public string[] telnet_rx_ok = new string[6];
        /// <summary>
        /// Source address of the last search reply, as text. Ip_add_shutoku resets it before each
        /// broadcast.
        /// </summary>
        static public string serverIPAddress_sp;
        static int cunt_wak = 0;
        /// <summary>
        /// Last UDP datagram received. Bytes 24 to 29 are read as a MAC address by
        /// timer1_Tick_sub_2.
        /// </summary>
        byte[] receivedData = new byte[500];
        /// <summary>
        /// The six MAC bytes as two-digit lowercase hex strings, for example "0a" for byte 10.
        /// </summary>
        public string[] mac_add_dat = new string[6];

        // 計測用の変数
        public DateTime[] Keisoku_startDt_buf = new DateTime[TM_KEISOKU_MAX];
        /// <summary>
        /// Per-slot timer state, indexed by Keisoku_Tm: start time, an elapsed field that is only
        /// zeroed, and the duration in milliseconds to compare against.
        /// </summary>
        public int[] Keisoku_tmkeika_buf = new int[TM_KEISOKU_MAX];
        public int[] Keisoku_time_dat_buf = new int[TM_KEISOKU_MAX];

        int udpClient_close_flg = 0;
        /// <summary>
        /// Current state of the main state machine. 0 is idle. States with no case (15, 25, 990)
        /// and the empty case 201 hold until a UI handler moves it to 16, 30, 600, 991 or 202.
        /// </summary>
        int si_Telnet_rx = 0;         //サブルーチンＩＤ番号
        int si_Telnet_tx = 0;         //サブルーチンＩＤ番号
        /// <summary>
        /// One-shot flag: the first timer tick moves focus to the hidden-size textBox1 and sets it
        /// to 1, and box_ini_set sets it back to 0.
        /// </summary>
        int text1_Focus = 0;
        int color_flg = 0;
        /// <summary>
        /// Name of the wired adapter found by Ip_Auto_Manual_chk. shudosettei and ip_auto_set
        /// compare it with each WMI adapter's NetConnectionID to pick the adapter to change.
        /// </summary>
        string nettowakuadaputa_name = "";

        /// <summary>
        /// Counts search timeouts in state 5. It is reset in state 2, in box_all_clr and when the
        /// first reply arrives.
        /// </summary>
        int ritorai_cnt = 0;          //リトライ回数
        /// <summary>
        /// Last prompt recognised in received text. Only box_all_clr resets it, to null, so a state
        /// that tests it sees the most recent prompt even if it arrived before that state began.
        /// </summary>
        string telnet_Rx_flg = "";
        /// <summary>
        /// Timer slot names. TM_01 is the search and reply window, TM_02 the setup step timeouts,
        /// TM_03 the 10 s connect window, TM_04 the status-bar dots and TM_05 the password check.
        /// </summary>
        public enum Keisoku_Tm { TM_01, TM_02, TM_03, TM_04, TM_05, TM_06, TM_07, TM_08, TM_09, TM_10 };

        /// <summary>
        /// Worker thread running kuraianto_Thread. kuraianto_connection replaces it with a new
        /// thread on each connection.
        /// </summary>
        System.Threading.Thread thread_1;
        int in_ix_lan = 0;
        int tr_ix_lan = 0;
        /// <summary>
        /// Set to 1 by the UI thread to make the worker close the socket and finish. box_all_clr
        /// sets it back to 0 before the next connection.
        /// </summary>
        public int kuraianto_Thread_stop = 0;

        /// <summary>
        /// Stream of the current TCP connection. The worker thread assigns it, and the UI thread
        /// writes to it through Telnet_cr_tx.
        /// </summary>
        System.Net.Sockets.NetworkStream ns;
        /// <summary>
        /// Set to 1 by the worker when the module closes the connection without a stop request.
        /// </summary>
        int lan_close_sub_flg = 0;                     //クライアントスレッド終了フラグ
        System.Net.Sockets.TcpClient tcp;              //MU IP

        /// <summary>
        /// Characters drained from the ring that have not been parsed yet. It grows across ticks
        /// until it holds a CR or "Your choice".
        /// </summary>
        string Lan_Data_Dat = "";                      //TCP受信データ

        /// <summary>
        /// Set when a Baudrate line is seen. A later Port line is parsed as the local port only
        /// while this is 1, and parsing it clears the flag again.
        /// </summary>
        int baudate_rx_flg = 0;
        /// <summary>
        /// rx_command is the prompt a save step is waiting for. rx_command_ok becomes "OK" when a
        /// piece contains it, or "--" when a piece without it arrives while no "OK" is pending.
        /// </summary>
        string rx_command = "";
        string rx_command_ok = "";
        /// <summary>
        /// 1 while fields are being filled from the module, so their TextChanged and CheckedChanged
        /// handlers do not mark them red or enable Save. State 24 sets it to 0 once the values are
        /// in place.
        /// </summary>
        int telnet_rx_chu = 0;
        /// <summary>
        /// Per-step choice in the save sequence: 1 sends the field's value, 0 sends a bare line end
        /// in its place.
        /// </summary>
        int settei_henko = 0;
        int return_ritorai = 0;
        /// <summary>
        /// 1 during the initial read, which is the only time a Port line is taken as the local TCP
        /// port. 2 during the save sequence, which turns that parsing off.
        /// </summary>
        int port_jushimmachi = 0;         //ポート番号受信待ち中
        /// <summary>
        /// Set to 1 by Save. While it is 1, settings lines echoed by the module during saving are
        /// not parsed back into the fields, so the user's edits are not overwritten before they are
        /// sent.
        /// </summary>
        int setteitoroku_flg = 0;         //設定登録中は他のオブジェクト操作禁止 
        int statusStrip_dsp_flg = 0;
        /// <summary>
        /// The status text last given to statusStrip_dsp. statusStrip_dsp_sub checks it to decide
        /// whether to add progress dots.
        /// </summary>
        string statusStrip1_dat = "";
        /// <summary>
        /// Remote port as read from the module. S_Setuzoku_Port_chk compares the field against it
        /// to colour the port red only when it really differs.
        /// </summary>
        string S_Setuzoku_Port_bak = "";
        /// <summary>
        /// 1 while listBox2_DoubleClick runs, so the radio-button Click handlers make no port
        /// changes during it.
        /// </summary>
        int listBox2_DoubleClick_inh = 0;

        public Form1()
        {
            InitializeComponent();
        }
        /******************/
        /* Form1_Load処理 */
        /******************/
        private void Form1_Load(object sender, EventArgs e)
        {
            // Binds and closes a UDP socket first, so udpClient is never null when udpClient_close
            // or Form1_FormClosed call Close before any search.
            Ip_add_shutoku_dymmy();

            ver_jyouhou_dsp();

            // Sets the initial control state and starts timer1, which drives all later work.
            box_ini_set();                      //ボックス初期化
            statusStrip_dsp("待機中");
        }
        /*************/
        /* ボックス初期化 */
        /*************/
        private void box_ini_set()
        {
            // Focus goes to textBox1 on the next tick through dummy_box_set, and Save and Quit
            // stay disabled until a module's menu has been reached.
            text1_Focus = 0;
            button6.Enabled = false;
            button3.Enabled = false;
            timer1.Enabled = true;
            // Centres the window horizontally on the primary screen and leaves its vertical
            // position as it is.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            statusStrip1.ForeColor = Color.Red;

            comboBox1.Items.Clear();
            comboBox1.Items.Add("255.255.255.255");
            comboBox1.Items.Add("255.255.255.254");
            comboBox1.Items.Add("255.255.255.252");
            comboBox1.Items.Add("255.255.255.248");
            comboBox1.Items.Add("255.255.255.240");
            comboBox1.Items.Add("255.255.255.224");
            comboBox1.Items.Add("255.255.255.192");
            comboBox1.Items.Add("255.255.255.128");
            comboBox1.Items.Add("255.255.255.0");
            comboBox1.Items.Add("255.255.254.0");
            comboBox1.Items.Add("255.255.252.0");
            comboBox1.Items.Add("255.255.248.0");
            comboBox1.Items.Add("255.255.240.0");
            comboBox1.Items.Add("255.255.224.0");
            comboBox1.Items.Add("255.255.192.0");
            comboBox1.Items.Add("255.255.128.0");
            comboBox1.Items.Add("255.255.0.0");
            comboBox1.Items.Add("255.254.0.0");
            comboBox1.Items.Add("255.252.0.0");
            comboBox1.Items.Add("255.248.0.0");
            comboBox1.Items.Add("255.240.0.0");
            comboBox1.Items.Add("255.224.0.0");
            comboBox1.Items.Add("255.192.0.0");
            comboBox1.Items.Add("255.128.0.0");
            comboBox1.Items.Add("255.0.0.0");
            comboBox1.Items.Add("254.0.0.0");
            comboBox1.Items.Add("252.0.0.0");
            comboBox1.Items.Add("248.0.0.0");
            comboBox1.Items.Add("240.0.0.0");
            comboBox1.Items.Add("224.0.0.0");
            comboBox1.Items.Add("192.0.0.0");
            comboBox1.Items.Add("128.0.0.0");
            // Placeholder that matches no item. If it is ever sent, comboBox1_no_henko falls back
            // to "8".
            comboBox1.Text = "---.---.---.---";
            label17.Text = comboBox1.Text;

            // Setting fields stay locked until state 24 has read the module's values. The remote
            // port box is handled on its own because its enabled state also depends on the chosen
            // radio button.
            box_kinshikyoka(false);             //テキストボックスを使用禁止とする
            S_Setuzoku_Port.Enabled = false;

            // Hides the subnet-mismatch panel and moves it into place. State 17 shows it when the
            // chosen module is on a different segment.
            groupBox1.Visible = false;
            groupBox1.Top = 138;
            groupBox1.Left = 23;
            ng_msg_dsp.Visible = false;

            // Centres the password box contents. groupBox2 stays hidden until state 200 asks for a
            // password.
            textBox2.Left = (groupBox2.Width - textBox2.Width) / 2;
            label19.Left = (groupBox2.Width - label19.Width) / 2;
            groupBox2.Visible = false;
        }
        /*************************/
        /* Ip_add_shutoku_dymmy処理 */
        /*************************/
        private void Ip_add_shutoku_dymmy()
        {
            serverIP = "255.255.255.255";
            serverPort = 43282;
            localPort = 43282;
            serverEP = new IPEndPoint(IPAddress.Any, localPort);
            udpClient = new UdpClient();
            udpClient.EnableBroadcast = false;
            udpClient.Client.Bind(serverEP);
            udpClient.Close();
        }
        /***************/
        /* Form1_FormClosed処理 */
        /***************/
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each object here may never have been created or may already be closed. ns and tcp
            // are null until a connection has been made, and any resulting exception is swallowed
            // so the form still closes.
            try
            {
                // Tells a running worker thread to close its socket and finish.
                kuraianto_Thread_stop = 1;

                udpClient.Close();
                ns.Close();                            //NetworkStreame閉じる
                ns.Dispose();
                tcp.Close();                           //telnetコネクター閉じる
            }
            catch
            {

            }
        }
        /****************/
        /* timer1_Tick処理  */
        /****************/
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer for the whole tick. MessageBox calls and DoEvents in the state
            // machine pump messages, and a running timer could start a second tick inside the
            // first.
            timer1.Enabled = false;               //タイマー停止

            // State step first, then parsing. Flags that Telnet_Rx_Syori sets in this tick are
            // therefore acted on by the state machine in the next tick, about 10 ms later.
            timer1_Tick_Rx_main();                //受信メイン処理

            dummy_box_set();

            Telnet_Rx_Syori();                    //TELNET受信処理

            statusStrip_dsp_sub();

            timer1.Enabled = true;                //タイマー再スタート
        }
        /*********************/
        /* statusStrip_dsp_sub処理 */
        /*********************/
        private void statusStrip_dsp_sub()
        {
            // Adds one "." item to the status bar about once a second while a busy status is
            // showing. statusStrip_dsp starts TM_04 at 100 ms, so the first dot shows soon after
            // the status is set.
            if (Keisoku_tm_chk((int)Keisoku_Tm.TM_04) == 0)
            {
                if ((statusStrip1_dat == "データ取得中") ||
                (statusStrip1_dat == "LANゲット 検索中") ||
                (statusStrip1_dat == "TELNET 保存中") ||
                (statusStrip1_dat == "TELNET 切断中"))
                {

                    // Restarts TM_04 at 1 s for the next dot.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_04, TELNET_TX_WAIT_TM1);
                    statusStrip1.Items.Add(".");
                }
            }
        }
        /*************/
        /* dummy_box_set処理 */
        /*************/
        private void dummy_box_set()
        {
            // Only the first tick after box_ini_set moves focus, because text1_Focus is then 1.
            if (text1_Focus == 0) { text1_Focus = 1; textBox1.Focus(); }  //TextBox1にフォーカス            
        }
        /*********************/
        /* udpClient_close処理 */
        /*********************/
        private void udpClient_close()
        {
            // Close on a socket that is already closed, or a failing Close, is ignored, so a new
            // search can always start.
            try
            {
                udpClient.Close();
            }
            catch
            {

            }
        }
        /*******************/
        /* Ip_add_shutoku処理 */
        /*******************/
        private int Ip_add_shutoku()
        {
            // Sends the search request from a new, unbound UdpClient, so the system picks the
            // source port. Replies come back to that port and state 6 reads them from the same
            // udpClient. Returns 0 on a completed send and -1 on any exception, and state 3 then
            // tries again on the next tick.
            try
            {
                serverIP = "255.255.255.255";
                serverPort = 43282;
                localPort = 43282;
                serverEP = new IPEndPoint(IPAddress.Any, localPort);
                // Closes the previous search's socket, so replies left from an earlier search are
                // never read.
                udpClient_close();                         //前回の検索のソケットを閉じる
                udpClient = new UdpClient();
                udpClient.EnableBroadcast = false;
                // Clears the last reply address before the new request goes out.
                serverIPAddress_sp = "";
                serverPort = 30718;
                localPort = 28672;
                data1[0] = 0x00;
                data1[1] = 0x01;
                data1[2] = 0x00;
                data1[3] = 0xF6;
                // Sends four bytes of data1 to the broadcast address serverIP on port 30718.
                udpClient.Send(data1, 4, serverIP, serverPort);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
        /************************/
        /* timer1_Tick_Rx_main処理   */
        /************************/
        private void timer1_Tick_Rx_main()
        {
            // Holds timer1_Tick_sub_1's result in state 5: 0 still waiting, 1 timed out, 2 a reply
            // is waiting.
            int ret_code = 0;
            // One step per tick. Search runs in states 1 to 10, connecting and reading settings in
            // 16 to 24, saving in 30 to 133 and 500 to 503, password entry in 200 to 203, quitting
            // in 600 to 601 and 700 to 701, and disconnecting in 1000 to 1003.
            switch (si_Telnet_rx)
            {
                case 0:
                    break;
                case 1:
                    // Clears every field and flag from the previous session and shows the
                    // searching status.
                    box_all_clr();
                    si_Telnet_rx = 2;

                    break;
                case 2:
                    ritorai_cnt = 0;
                    si_Telnet_rx = 3;
                    break;
                case 3:
                    //受信FIFOクリア
                    //IP情報取得準備
                    if (Ip_add_shutoku() != 0) break;
                    si_Telnet_rx = 4;
                    break;
                case 4:
                    // Gives each broadcast 4 s for a first reply.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_01, TELNET_TX_WAIT_TM4);
                    si_Telnet_rx = 5;
                    break;
                case 5:
                    // The first reply opens a collection phase in state 6. Each timeout sends the
                    // request again through state 3, and the fourth timeout reports that no device
                    // was found.
                    if ((ret_code = timer1_Tick_sub_1()) == 2)
                    {
                        // Collection window. timer1_Tick_sub_2 restarts TM_01 at 3 s for each
                        // reply it accepts, so collecting ends 3 s after the last accepted reply,
                        // or 2 s after the first if it was rejected.
                        Keisoku_tm_start((int)Keisoku_Tm.TM_01, TELNET_TX_WAIT_TM2);
                        ritorai_cnt = 0;
                        si_Telnet_rx = 6;
                    }
                    else if (ret_code == 1)
                    {
                        ritorai_cnt++;
                        if (ritorai_cnt > RITORAI_DAT)
                        {
                            listBox2.Items.Add("No Devices Were Found!");
                            si_Telnet_rx = 1000;    //表示する
                        }
                        else si_Telnet_rx = 3;
                    }
                    break;
                case 6:
                    // Keeps reading replies until TM_01 runs out. A non-zero result, because
                    // nothing is waiting or the reply was rejected, keeps the state at 6 for the
                    // next tick.
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_01) == 0)
                    {
                        si_Telnet_rx = 8;

                    }
                    else
                    {
                        if (timer1_Tick_sub_2() != 0) break;
                        si_Telnet_rx = 7;
                    }
                    break;
                case 7:
                    // Returns to 6 after one accepted reply, so at most one datagram is read per
                    // two ticks.
                    si_Telnet_rx = 6;
                    break;
                case 8:
                    // Reads the PC's own settings. my_ip_add_get_1 must run before
                    // my_sub_net_msk_get, because the mask is looked up for the address it puts
                    // into IP_add_b1 to b4.
                    my_ip_add_get_1();                                                      //IP_Add(下　の段)
                    my_get_add_get();                                                       //GatewayIPアドレスの取得処理
                    my_sub_net_msk_get();                                                   //subnetmask取得処理
                    Ip_Auto_Manual_chk();
                    // Proposes a PC address on the module's segment. See my_Ip_henkou.
                    my_Ip_henkou();
                    my_ip_add_get_2();
                    
                    // State 10 shows the result list. It then parks in state 15, which has no
                    // case, until a list entry is double-clicked.
                    si_Telnet_rx = 10;
                    break;
                case 10:
                    statusStrip_dsp("LANゲット選択下さい。");
                    listBox2.Enabled = true;
                    button2.Enabled = true;
                    button2.BackColor = Color.Cyan;
                    si_Telnet_rx = 15;
                    break;
                case 16:
                    if (IP_add_a1.Text == IP_add_b11.Text && IP_add_a2.Text == IP_add_b22.Text && IP_add_a3.Text == IP_add_b33.Text)
                    {
                        si_Telnet_rx = 20;
                    }
                    else
                    {
                        statusStrip_dsp("待機中");
                        si_Telnet_rx = 17;
                    }
                    break;
                case 17:
                    // Shows the module's first three octets on the mismatch panel. IP_add4_dsp
                    // keeps the designer text "xxx". State 990 has no case, so the machine holds
                    // until button1 sets 991.
                    IP_add1_dsp.Text = IP_add_a1.Text;
                    IP_add2_dsp.Text = IP_add_a2.Text;
                    IP_add3_dsp.Text = IP_add_a3.Text;
                    groupBox1.Visible = true;
                    button1.Focus();
                    si_Telnet_rx = 990;
                    break;
                case 20:
                    //ＴＣＰコネクション
                    kuraianto_connection();
                    Keisoku_tm_start((int)Keisoku_Tm.TM_03, TELNET_TX_WAIT_TM10);
                    si_Telnet_rx = 21;
                    break;
                case 21:
                    // When TM_03 runs out before either prompt arrives, the user is told and the
                    // session is closed through state 1000.
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_03) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ取得に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        listBox2.Enabled = true;
                        statusStrip_dsp("待機中");
 
                        si_Telnet_rx = 1000;
                    }
                    else
                    {
                        if (telnet_Rx_flg == PASSWORD)
                        {
                            si_Telnet_rx = 200;
                        }
                        else if (telnet_Rx_flg == PRESS_ENTER_FOR_SETUP_MODE)
                        {
                            // Waits 100 ms before answering the banner with a line end.
                            Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);
                            si_Telnet_rx = 22;
                        }
                    }
                    break;
                case 22:
                    // Sends only once TM_02 has expired. If the write fails, for example because
                    // the stream is not open yet, the state stays at 22 and the next tick tries
                    // again.
                    if ((Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0) && (Telnet_cr_tx("\r\n") == 0))
                    {
                        // Turns on parsing of the local port for the settings dump the module
                        // prints next, and gives the dump 3 s.
                        port_jushimmachi = 1;
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM3);
                        si_Telnet_rx = 23;
                    }
                    break;
                case 23:
                    // Needs the address, mask, gateway, local port and remote IP parsed. Both
                    // tests run in the same tick, so if the values arrive on the tick the timer
                    // expires, the error path wins and the state becomes 1000.
                    if (telnet_rx_ok[0] == "OK" && telnet_rx_ok[1] == "OK" && telnet_rx_ok[2] == "OK" && telnet_rx_ok[3] == "OK" && telnet_rx_ok[4] == "OK")
                    {
                        port_jushimmachi = 0;
                        si_Telnet_rx = 24;
                    }
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ取得に失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        si_Telnet_rx = 1000;
                    }
                    break;
                case 24:
                    // Waits for the main menu. Only after it is telnet_rx_chu set to 0, so values
                    // filled in before this point stay black.
                    if (telnet_Rx_flg == YOUR_CHOICE)
                    {
                        button6.Enabled = false;
                        button3.Enabled = true;
                        telnet_rx_chu = 0;
                        statusStrip_dsp("TELNET 接続中");

                        // Editing is now allowed. State 25 has no case, so the machine holds until
                        // Save (30) or Quit (600).
                        box_kinshikyoka(true);           //テキストボックスを使用可能とする

                        si_Telnet_rx = 25;
                    }
                    break;
                case 30:
                    // Enters the server settings menu with "0" when the device address, gateway or
                    // mask is red. Otherwise it goes straight to the channel settings at 80.
                    if (S_IP_add_a1.ForeColor == System.Drawing.Color.Red || S_IP_add_a2.ForeColor == System.Drawing.Color.Red || S_IP_add_a3.ForeColor == System.Drawing.Color.Red || S_IP_add_a4.ForeColor == System.Drawing.Color.Red
                        || S_Gt_Add_a1.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a2.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a3.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a4.ForeColor == System.Drawing.Color.Red
                        || comboBox1.ForeColor == System.Drawing.Color.Red)
                    {
                        Telnet_cr_tx("0" + "\r\n");
                        si_Telnet_rx = 31;
                    }
                    else
                    {
                        si_Telnet_rx = 80;
                    }
                    break;
                case 31:
                    // A red device address means waiting for the IP Address prompt and then
                    // sending the four new octets. Otherwise four bare line ends are sent in their
                    // place.
                    if (S_IP_add_a1.ForeColor == System.Drawing.Color.Red || S_IP_add_a2.ForeColor == System.Drawing.Color.Red || S_IP_add_a3.ForeColor == System.Drawing.Color.Red || S_IP_add_a4.ForeColor == System.Drawing.Color.Red)
                    {
                        rx_command_machi_2(IP_ADDRESS);
                        si_Telnet_rx = 33;
                        settei_henko = 1;
                    }
                    else
                    {
                        si_Telnet_rx = 34;
                        settei_henko = 0;
                    }

                    break;
                case 33:
                    // Moves on once a piece containing the IP Address prompt has arrived. Without
                    // it the state stays here.
                    if (rx_command_ok == "OK") si_Telnet_rx = 34;
                    break;

                case 34:
                    // States 34, 42, 43 and 44 each send one octet or a bare line end per tick,
                    // without waiting for a prompt between octets.
                    if (settei_henko == 1) Telnet_cr_tx(S_IP_add_a1.Text + "\r\n"); else Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 42;
                    break;
                case 42:
                    if (settei_henko == 1) Telnet_cr_tx(S_IP_add_a2.Text + "\r\n"); else Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 43;
                    break;
                case 43:
                    if (settei_henko == 1) Telnet_cr_tx(S_IP_add_a3.Text + "\r\n"); else Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 44;
                    break;
                case 44:
                    if (settei_henko == 1) Telnet_cr_tx(S_IP_add_a4.Text + "\r\n"); else Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 50;
                    break;
                case 50:
                    if (S_Gt_Add_a1.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a2.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a3.ForeColor == System.Drawing.Color.Red || S_Gt_Add_a4.ForeColor == System.Drawing.Color.Red)
                    {
                        settei_henko = 1;
                    }
                    else
                    {
                        settei_henko = 1;
                    }

                    // Gives the gateway prompt 5 s.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM5);
                    rx_command_machi_2(SET_GATEWAY_IP_ADD);
                    si_Telnet_rx = 51;
                    break;
                case 51:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ書込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        si_Telnet_rx = 1000;
                    }
                    else if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 52;
                    }
                    break;
                case 52:
                    // Answers the gateway question with "Y" or "N" and no line end. The four
                    // gateway octets follow in states 53 to 56.
                    if (settei_henko == 1)
                    {
                        Telnet_cr_tx("Y");
                        si_Telnet_rx = 53;
                    }
                    else
                    {
                        Telnet_cr_tx("N");
                        si_Telnet_rx = 60;
                    }
                    break;
                case 53:
                    Telnet_cr_tx(S_Gt_Add_a1.Text + "\r\n"); si_Telnet_rx = 54;
                    break;
                case 54:
                    Telnet_cr_tx(S_Gt_Add_a2.Text + "\r\n"); si_Telnet_rx = 55;
                    break;
                case 55:
                    Telnet_cr_tx(S_Gt_Add_a3.Text + "\r\n"); si_Telnet_rx = 56;
                    break;
                case 56:
                    // Clears rx_command_ok so the earlier "OK" cannot satisfy the netmask wait
                    // that follows.
                    Telnet_cr_tx(S_Gt_Add_a4.Text + "\r\n"); rx_command_machi_1(); si_Telnet_rx = 60;
                    break;
                case 60:
                    // Gives the netmask prompt 5 s.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM5);

                    rx_command_machi_2(NETMASK);
                    si_Telnet_rx = 61;
                    break;
                case 61:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ書込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        si_Telnet_rx = 1000;
                    }
                    else if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 62;
                    }
                    break;
                case 62:
                    Telnet_cr_tx(comboBox1_no_henko()); rx_command_machi_1(); si_Telnet_rx = 70;
                    break;
                case 70:
                    si_Telnet_rx = 71;
                    break;
                case 71:
                    // Sends a line end and allows 100 ms for the Change Setup prompt. State 72
                    // returns here on timeout or on "--", so line ends keep going out until the
                    // prompt appears.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);

                    rx_command_machi_2(CHANGE_SETUP);
                    Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 72;
                    break;
                case 72:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        si_Telnet_rx = 71;
                    }
                    else if (rx_command_ok == "OK")
                    {
                        // Once Change Setup is seen, allows 2 s for the menu prompt.
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM2);
                        si_Telnet_rx = 73;
                    }
                    else if (rx_command_ok == "--")
                    {
                        si_Telnet_rx = 71;
                    }
                    break;
                case 73:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ書込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        si_Telnet_rx = 1000;
                    }
                    else if (telnet_Rx_flg == YOUR_CHOICE)
                    {
                        si_Telnet_rx = 80;
                    }
                    break;
                case 80:
                    // Enters channel menu "1" when a channel field is red or any of the four radio
                    // buttons is checked. Otherwise it goes straight to saving at 500.
                    if ((S_Tcp_Port.ForeColor == System.Drawing.Color.Red || S_Setuzoku_IP_add_a1.ForeColor == System.Drawing.Color.Red || S_Setuzoku_IP_add_a2.ForeColor == System.Drawing.Color.Red || S_Setuzoku_IP_add_a3.ForeColor == System.Drawing.Color.Red || S_Setuzoku_IP_add_a4.ForeColor == System.Drawing.Color.Red || S_Setuzoku_Port.ForeColor == System.Drawing.Color.Red) ||
                        (Manual_radioButton.Checked == true) || (ATDM_radioButton.Checked == true) || (P_300_radioButton.Checked == true)  || (EX_radioButton.Checked == true))
                    {
                        Telnet_cr_tx("1" + "\r\n");
                        // Setting 2 keeps Port lines printed during saving from being taken as the
                        // local port.
                        port_jushimmachi = 2;
                        rx_command_machi_1();
                        si_Telnet_rx = 90;
                    }
                    else
                    {
                        si_Telnet_rx = 500;
                    }
                    break;
                case 90://Port No
                    // Sends line ends until the Port No prompt is seen. State 91 comes back here
                    // on "--".
                    rx_command_machi_2(PORT_NO);
                    Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 91;
                    break;
                case 91:
                    if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 100;
                    }
                    else if (rx_command_ok == "--")
                    {
                        si_Telnet_rx = 90;
                    }
                    break;
                case 100:
                    // Only a red local port is sent. An unchanged one is answered with a bare line
                    // end.
                    if (S_Tcp_Port.ForeColor == System.Drawing.Color.Red)
                    {
                        settei_henko = 1;
                    }
                    else
                    {
                        settei_henko = 0;
                    }
                    si_Telnet_rx = 101;
                    break;
                case 101:
                    if (settei_henko == 1)
                    {
                        Telnet_cr_tx(S_Tcp_Port.Text + "\r\n");
                        rx_command_machi_1();
                        si_Telnet_rx = 110;
                    }
                    else
                    {
                        Telnet_cr_tx("\r\n");
                        rx_command_machi_1();
                        si_Telnet_rx = 110;
                    }
                    break;
                case 110://RemoteIP
                    // Same wait pattern as the port prompt, for the Remote IP Address prompt.
                    rx_command_machi_2(REMOTE_IP_ADDRESS);
                    Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 111;
                    break;
                case 111:
                    if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 112;
                    }
                    else if (rx_command_ok == "--")
                    {
                        si_Telnet_rx = 110;
                    }
                    break;
                case 112:
                    // The remote IP octets are always sent from the fields, whether red or not,
                    // one per tick.
                    Telnet_cr_tx(S_Setuzoku_IP_add_a1.Text + "\r\n"); si_Telnet_rx = 113;
                    break;
                case 113:
                    Telnet_cr_tx(S_Setuzoku_IP_add_a2.Text + "\r\n"); si_Telnet_rx = 114;
                    break;
                case 114:
                    Telnet_cr_tx(S_Setuzoku_IP_add_a3.Text + "\r\n"); si_Telnet_rx = 115;
                    break;
                case 115:
                    // Clears the old result and sets the Remote Port prompt as the next awaited
                    // text in a single tick.
                    Telnet_cr_tx(S_Setuzoku_IP_add_a4.Text + "\r\n"); rx_command_machi_1(); rx_command_machi_2(PEMOTE_PORT); si_Telnet_rx = 120;
                    break;
                case 120://Remote Vcom Port 
                    si_Telnet_rx = 121;
                    break;
                case 121:
                    if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 122;
                    }
                    else if (rx_command_ok == "--")
                    {
                        // On "--" a line end is sent and the wait goes on.
                        si_Telnet_rx = 120;
                        Telnet_cr_tx("\r\n");
                    }
                    break;
                case 122:
                    // Sends the remote port only when it is red, which the radio-button handlers
                    // also set when they change it.
                    if (S_Setuzoku_Port.ForeColor == System.Drawing.Color.Red)
                    {
                        settei_henko = 1;
                    }
                    else
                    {
                        settei_henko = 0;
                    }
                    si_Telnet_rx = 123;
                    break;
                case 123:
                    if (settei_henko == 1)
                    {
                        Telnet_cr_tx(S_Setuzoku_Port.Text + "\r\n");
                        rx_command_machi_1();
                        si_Telnet_rx = 130;
                    }
                    else
                    {
                        Telnet_cr_tx("\r\n");
                        rx_command_machi_1();
                        si_Telnet_rx = 130;
                    }
                    break;
                case 130://SendChar 1
                    // Allows 100 ms for the SendChar 1 prompt and, on timeout, sends a line end
                    // again through state 130.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);
                    rx_command_machi_2(SENDCHAR_1);
                    Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 131;
                    break;
                case 131:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        si_Telnet_rx = 130; break;
                    }
                    if (rx_command_ok == "OK")
                    {
                        // The hex value answered depends on the radio button: P_300 sends 3E, ATDM
                        // and EX send 0D, and Manual sends 00. The same choice is repeated for
                        // SendChar 2 in state 133.
                        if (P_300_radioButton.Checked == true)
                        {
                            Telnet_cr_tx("3E" + "\r\n");
                        }
                        else if ((ATDM_radioButton.Checked == true)|| (EX_radioButton.Checked == true))
                        {
                            Telnet_cr_tx("0D" + "\r\n");
                        }
                        else
                        {
                            Telnet_cr_tx("00" + "\r\n");
                        }
                        si_Telnet_rx = 132;
                    }
                    break;
                case 132://SendChar 2
                    rx_command_machi_2(SENDCHAR_2);
                    // Allows 3 s for the SendChar 2 prompt. On success the sequence goes on to
                    // saving at 500.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM3);
                    si_Telnet_rx = 133;
                    break;
                case 133:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("TELNETデータ書込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        si_Telnet_rx = 1000;
                    }
                    else if (rx_command_ok == "OK")
                    {
                        if (P_300_radioButton.Checked == true)
                        {
                            Telnet_cr_tx("3E" + "\r\n");
                        }
                        else if ((ATDM_radioButton.Checked == true)|| (EX_radioButton.Checked == true))
                        {
                            Telnet_cr_tx("0D" + "\r\n");
                        }
                        else
                        {
                            Telnet_cr_tx("00" + "\r\n");
                        }
                     
                        si_Telnet_rx = 500;
                    }
                    break;

                /*---------------------------------------------------------*/
                case 200://160117
                    // Shows the password box and empties it. State 201 does nothing until Enter in
                    // textBox2 moves the machine to 202.
                    groupBox2.Visible = true;
                    textBox2.Text = "";
                    textBox2.Focus();
                    si_Telnet_rx = 201;
                    break;
                case 201:

                    break;
                case 202://160117
                    // Sends the typed text with no line end added, then allows 1 s for the banner.
                    Telnet_cr_tx(textBox2.Text);
                    Keisoku_tm_start((int)Keisoku_Tm.TM_05, TELNET_TX_WAIT_TM1);
                    si_Telnet_rx = 203;
                    break;
                case 203:
                    // No banner within 1 s is taken as a wrong password, and the session is
                    // closed.
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_05) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("パスワードが違っています");
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM2);
                        si_Telnet_rx = 1000;
                    }
                    else if (telnet_Rx_flg == PRESS_ENTER_FOR_SETUP_MODE)
                    {
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);
                        si_Telnet_rx = 22;   
                    }
                    break;
                /*---------------------------------------------------------*/
                case 500:
                    // Sends line ends until the Change Setup prompt is seen, allowing 100 ms for
                    // each try.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);

                    rx_command_machi_2(CHANGE_SETUP);
                    Telnet_cr_tx("\r\n");
                    si_Telnet_rx = 501;
                    break;
                case 501:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        si_Telnet_rx = 500;
                    }
                    else if (rx_command_ok == "OK")
                    {
                        si_Telnet_rx = 503;
                    }
                    else if (rx_command_ok == "--" || telnet_Rx_flg == "?")
                    {
                        si_Telnet_rx = 502;
                    }
                    break;
                case 502:
                    si_Telnet_rx = 500;
                    break;
                case 503:
                    // At the menu, goes on to save with "9".
                    if (telnet_Rx_flg == YOUR_CHOICE)
                    {
                        si_Telnet_rx = 700;
                    }
                    break;
                case 600:
                    // Menu item "8" leaves without saving. The state then waits only for the
                    // EXITING text before disconnecting.
                    Telnet_cr_tx("8" + "\r\n");
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM3);

                    si_Telnet_rx = 601;
                    break;
                case 601:
                    if (telnet_Rx_flg == EXITING)
                    {
                        return_ritorai = 0;

                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM_1);
                        si_Telnet_rx = 1000;
                    }
                    break;
                case 700:
                    //保存して終了
                    Telnet_cr_tx("9" + "\r\n");
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM3);

                    si_Telnet_rx = 701;
                    break;
                case 701:
                    if (telnet_Rx_flg == PARAMETERS_STORED)
                    {
                        si_Telnet_rx = 1000;
                    }
                    break;

                case 991:
                    // Reached from button1 on the mismatch panel. It hides the panel and closes
                    // the session the same way as a normal end.
                    groupBox1.Visible = false;
                    si_Telnet_rx = 1000;
                    break;

                case 1000:
                    // Leaves 2 s for the module's last output before the worker is told to stop.
                    statusStrip_dsp("TELNET 切断中");
                    Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM2);

                    si_Telnet_rx = 1001;
                    break;

                case 1001:
                    //TCPコネクター閉じる	

                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM2);
                        kuraianto_Thread_stop = 1;
                        si_Telnet_rx = 1003;
                    }
                    else if (label1.BackColor == Color.Yellow)
                    {
                        kuraianto_Thread_stop = 1;
                        si_Telnet_rx = 1002;
                    }
                    break;
                case 1002:
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        Keisoku_tm_start((int)Keisoku_Tm.TM_02, TELNET_TX_WAIT_TM2);
                        si_Telnet_rx = 1003;
                    }
                    break;

                case 1003:
                    //データ受信待ち状態へ
                    if (Keisoku_tm_chk((int)Keisoku_Tm.TM_02) == 0)
                    {
                        statusStrip_dsp("TELNET 待機中");
                        listBox2.Items.Clear();
                        button2.BackColor = Color.Cyan;
                        text_box_color_Black();
                        button2.Enabled = true;
                        listBox2.Enabled = true;
                        si_Telnet_rx = 0;
                    }
                    break;
                default:
                    break;

            }
        }
        /************************/
        /* comboBox1_no_henko処理 */
        /************************/
        private string comboBox1_no_henko()
        {
            string dt = "";

            if (comboBox1.Text == "255.255.255.255") dt = "0" + "\r\n";
            else if (comboBox1.Text == "255.255.255.254") dt = "1" + "\r\n";
            else if (comboBox1.Text == "255.255.255.252") dt = "2" + "\r\n";
            else if (comboBox1.Text == "255.255.255.248") dt = "3" + "\r\n";
            else if (comboBox1.Text == "255.255.255.240") dt = "4" + "\r\n";
            else if (comboBox1.Text == "255.255.255.224") dt = "5" + "\r\n";
            else if (comboBox1.Text == "255.255.255.192") dt = "6" + "\r\n";
            else if (comboBox1.Text == "255.255.255.128") dt = "7" + "\r\n";
            else if (comboBox1.Text == "255.255.255.0") dt = "8" + "\r\n";
            else if (comboBox1.Text == "255.255.254.0") dt = "9" + "\r\n";
            else if (comboBox1.Text == "255.255.252.0") dt = "10" + "\r\n";
            else if (comboBox1.Text == "255.255.248.0") dt = "11" + "\r\n";
            else if (comboBox1.Text == "255.255.240.0") dt = "12" + "\r\n";
            else if (comboBox1.Text == "255.255.224.0") dt = "13" + "\r\n";
            else if (comboBox1.Text == "255.255.192.0") dt = "14" + "\r\n";
            else if (comboBox1.Text == "255.255.128.0") dt = "15" + "\r\n";
            else if (comboBox1.Text == "255.255.0.0") dt = "16" + "\r\n";
            else if (comboBox1.Text == "255.254.0.0") dt = "17" + "\r\n";
            else if (comboBox1.Text == "255.252.0.0") dt = "18" + "\r\n";
            else if (comboBox1.Text == "255.248.0.0") dt = "19" + "\r\n";
            else if (comboBox1.Text == "255.240.0.0") dt = "20" + "\r\n";
            else if (comboBox1.Text == "255.224.0.0") dt = "21" + "\r\n";
            else if (comboBox1.Text == "255.192.0.0") dt = "22" + "\r\n";
            else if (comboBox1.Text == "255.128.0.0") dt = "23" + "\r\n";
            else if (comboBox1.Text == "255.0.0.0") dt = "24" + "\r\n";
            else if (comboBox1.Text == "254.0.0.0") dt = "25" + "\r\n";
            else if (comboBox1.Text == "252.0.0.0") dt = "26" + "\r\n";
            else if (comboBox1.Text == "248.0.0.0") dt = "27" + "\r\n";
            else if (comboBox1.Text == "240.0.0.0") dt = "28" + "\r\n";
            else if (comboBox1.Text == "224.0.0.0") dt = "29" + "\r\n";
            else if (comboBox1.Text == "192.0.0.0") dt = "30" + "\r\n";
            else if (comboBox1.Text == "128.0.0.0") dt = "31" + "\r\n";
            else
            {
                dt = "8" + "\r\n";  //初期値は１サブネットＣ
            }
            return dt;
        }
        /*******************/
        /* rx_command_machi_1処理 */
        /*******************/
        private void rx_command_machi_1()
        {
            // Clears the result before a new wait, so an "OK" left from an earlier prompt cannot
            // satisfy it.
            rx_command_ok = "";
        }
        /*******************/
        /* rx_command_machi_2処理 */
        /*******************/
        private void rx_command_machi_2(string dt)
        {
            // Sets the prompt to wait for. A pending "--" is cleared but an "OK" is kept, so
            // states that need a fresh result call rx_command_machi_1 first.
            rx_command = dt;
            if (rx_command_ok == "--") rx_command_ok = "";
        }
        /**********************/
        /* statusStrip_dsp処理 */
        /**********************/
        private void statusStrip_dsp(string dsp)
        {
            // Red text is used only while saving. Every call replaces all status items, which also
            // removes the progress dots.
            if (dsp == "TELNET 保存中")
            {
                statusStrip1.ForeColor = Color.Red;
            }
            else statusStrip1.ForeColor = Color.Black;

            statusStrip1_dat = dsp;
            statusStrip1.Items.Clear();
            statusStrip1.Items.Add(dsp);

            if ((statusStrip1_dat == "データ取得中") ||
                (statusStrip1_dat == "LANゲット 検索中") ||
                (statusStrip1_dat == "TELNET 切断中"))
            {

                // Starts the dot timer at 100 ms for these busy texts. "TELNET 保存中" gets dots only
                // from an already running TM_04.
                Keisoku_tm_start((int)Keisoku_Tm.TM_04, TELNET_TX_WAIT_TM_1);
            }
        }
        /************************/
        /* timer1_Tick_Tx_main処理 */
        /************************/
        private void timer1_Tick_Tx_main()
        {
            switch (si_Telnet_tx)
            {
                case 0:
                    break;
                case 1:
                    break;
            }
        }
        /***********************/
        /* Telnet_cr_tx処理 */
        /***********************/
        //データ送信のみ
        private int Telnet_cr_tx(string dt)
        {
            // Encodes the text as Shift_JIS and writes it in one call. The stream's 1 ms
            // WriteTimeout applies. Any exception, including a null ns before the connection
            // exists, returns -1, and only state 22 checks the result.
            Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");

            byte[] data = enc.GetBytes(dt);
            int ret_code = 0;

            try
            {
                ns.Write(data, 0, data.Length);

                ret_code = 0;
            }
            catch
            {
                ret_code = -1;
            }

            return ret_code;
        }
        /*****************/
        /* TELNET受信処理  */
        /*****************/
        private void Telnet_Rx_Syori()
        {
            string cr_rt = "\r\n";
            string cr = "\r";

            string syori = "";
            string[] buf0;
            string[] buf1;
            string[] buf2;
            string[] buf3;
            string[] buf4;
            string[] buf5;
            char[] delimiter; //区切り文字を要素とする配列
            int port_no;

            syori = syori.Replace(cr_rt, "");
            delimiter = new char[1] { ',' };
            buf0 = syori.Split(delimiter);


            syori = syori.Replace(cr_rt, "");
            delimiter = new char[1] { ',' };
            buf1 = syori.Split(delimiter);

            syori = syori.Replace(cr_rt, "");
            delimiter = new char[1] { ',' };
            buf2 = syori.Split(delimiter);

            syori = syori.Replace(cr_rt, "");
            delimiter = new char[1] { ',' };
            buf3 = syori.Split(delimiter);


            syori = syori.Replace(cr_rt, "");             //2017.06.28
            delimiter = new char[1] { ',' };
            buf4 = syori.Split(delimiter);                //2017.06.28

            syori = syori.Replace(cr_rt, "");             //2017.06.28
            delimiter = new char[1] { ',' };
            buf5 = syori.Split(delimiter);                //2017.06.28

            // Moves all queued characters from the ring into Lan_Data_Dat and restarts TM_01 for
            // each character.
            while (in_ix_lan != tr_ix_lan)
            {
                Lan_Data_Dat = Lan_Data_Dat + rx_buf_lan[tr_ix_lan];

                torikomi_ix_next_lan();                          //MU データー取得元ポインタ更新
                Keisoku_tm_start((int)Keisoku_Tm.TM_01, TELNET_TX_WAIT_TM1);

            }

            try
            {
                // Parses only once the text holds a CR, or the menu prompt, which may arrive
                // without one. Otherwise the text waits for the next tick.
                if (Lan_Data_Dat.IndexOf(cr) >= 0 || Lan_Data_Dat.IndexOf("Your choice") >= 0)
                {
                    delimiter = new char[1] { '\0' };
                    // Splits on NUL, not on line ends, so one piece can hold several CR-separated
                    // lines, and the first test in the chain that matches decides what the whole
                    // piece is.
                    buf0 = Lan_Data_Dat.Split(delimiter);

                    for (int k = 0; k < buf0.Length; k++)
                    {
                        //データ解析
                        if (buf0[k].IndexOf(PRESS_ENTER_FOR_SETUP_MODE) >= 0)
                        {
                            telnet_Rx_flg = PRESS_ENTER_FOR_SETUP_MODE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE) >= 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE1) >= 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE2) >= 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE3) >= 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE4) >= 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(YOUR_CHOICE5) >= 0 && buf0[k].IndexOf(EXITING1) < 0)
                        {
                            telnet_Rx_flg = YOUR_CHOICE;
                        }
                        else if (buf0[k].IndexOf(BAUDRATE) >= 0)
                        {

                            baudate_rx_flg = 1;
                        }
                        else if (buf0[k].IndexOf(PORT_DT) >= 0 && baudate_rx_flg == 1 && port_jushimmachi == 1 && setteitoroku_flg == 0)                  //IP+PORT
                        {
                            delimiter = new char[1] { ' ' };
                            buf1 = buf0[k].Split(delimiter);

                            delimiter = new char[1] { '\r' };
                            buf2 = buf1[1].Split(delimiter);
                            port_no = System.Convert.ToInt32(buf2[0]);
                            S_Tcp_Port.Text = System.Convert.ToString(port_no);
                            telnet_rx_ok[3] = "OK";
                            baudate_rx_flg = 0;

                        }
                        else if (buf0[k].IndexOf(SHOW_IP_ADDR_AFTER) >= 0)
                        {

                        }
                        else if (buf0[k].IndexOf(REMOTE_IP_ADD) >= 0 && setteitoroku_flg == 0)
                        {
                            delimiter = new char[1] { ',' };
                            buf1 = buf0[k].Split(delimiter);

                            if (buf1[0].IndexOf("--- none ---") >= 0)
                            {

                                S_Setuzoku_IP_add_a1.Text = "0";
                                S_Setuzoku_IP_add_a2.Text = "0";
                                S_Setuzoku_IP_add_a3.Text = "0";
                                S_Setuzoku_IP_add_a4.Text = "0";
                                telnet_rx_ok[4] = "OK";

                            }
                            else
                            {
                                delimiter = new char[1] { ' ' };
                                buf2 = buf1[0].Split(delimiter);
                                delimiter = new char[1] { '.' };
                                buf4 = buf2[3].Split(delimiter);                        //2017.06.28
                                S_Setuzoku_IP_add_a1.Text = buf4[0];
                                S_Setuzoku_IP_add_a2.Text = buf4[1];
                                S_Setuzoku_IP_add_a3.Text = buf4[2];
                                S_Setuzoku_IP_add_a4.Text = buf4[3];
                                telnet_rx_ok[4] = "OK";
                            }

                            delimiter = new char[1] { ' ' };
                            buf3 = buf1[1].Split(delimiter);

                            delimiter = new char[1] { '\r' };
                            buf4 = buf3[2].Split(delimiter);
                            port_no = System.Convert.ToInt32(buf4[0]);
                            S_Setuzoku_Port.Text = System.Convert.ToString(port_no);

                            S_Setuzoku_Port_bak = S_Setuzoku_Port.Text;

                            // The port read selects the radio button: 17300 ATDM, 2202 P_300,
                            // 10055 EX. These set Checked from code, not by a click, so the Click
                            // handlers do not run, and telnet_rx_chu is still 1, so Save stays
                            // disabled.
                            if (S_Setuzoku_Port.Text == "17300")
                            {
                                ATDM_radioButton.Checked = true;
                                S_Setuzoku_Port.Enabled = false;
                                Application.DoEvents();

                            }
                            else if (S_Setuzoku_Port.Text == "2202")
                            {
                                Application.DoEvents();
                                P_300_radioButton.Checked = true;
                                S_Setuzoku_Port.Enabled = false;

                            }
                            else if (S_Setuzoku_Port.Text == "10055")
                            {
                                Application.DoEvents();
                                EX_radioButton.Checked = true;
                                S_Setuzoku_Port.Enabled = false;

                            }
                            else
                            {
                                // Any other port leaves the remote port box open for manual
                                // editing.
                                S_Setuzoku_Port.Enabled = true;
                            }


                            telnet_rx_ok[5] = "OK";
                        }
                        else if (buf0[k].IndexOf(IP_ADD) >= 0 && rx_command == "" && setteitoroku_flg == 0)
                        {
                            delimiter = new char[1] { ',' };
                            buf1 = buf0[k].Split(delimiter);

                            // Three comma parts carry address, gateway and mask. The gateway is
                            // the third word of the second part and the mask the second word of
                            // the third, each cut at CR.
                            if (buf1.Length == 3)
                            {

                                delimiter = new char[1] { ' ' };
                                buf2 = buf1[0].Split(delimiter);

                                delimiter = new char[1] { ' ' };            //2017.06.28
                                buf3 = buf2[2].Split(delimiter);        //2017.06.28

                                delimiter = new char[1] { '.' };
                                buf4 = buf3[0].Split(delimiter);
                                S_IP_add_a1.Text = buf4[0];
                                S_IP_add_a2.Text = buf4[1];
                                S_IP_add_a3.Text = buf4[2];
                                S_IP_add_a4.Text = buf4[3];
                                telnet_rx_ok[0] = "OK";
                                // The text "no gateway" puts 0 in all four gateway boxes.
                                if (buf1[1].IndexOf("no gateway") >= 0)
                                {
                                    S_Gt_Add_a1.Text = "0";
                                    S_Gt_Add_a2.Text = "0";
                                    S_Gt_Add_a3.Text = "0";
                                    S_Gt_Add_a4.Text = "0";
                                    telnet_rx_ok[2] = "OK";
                                }
                                else
                                {
                                    delimiter = new char[1] { ' ' };
                                    buf2 = buf1[1].Split(delimiter);

                                    delimiter = new char[1] { ' ' };            //2017.06.28
                                    buf3 = buf2[2].Split(delimiter);        //2017.06.28

                                    delimiter = new char[1] { '\r' };
                                    buf4 = buf3[0].Split(delimiter);        //2017.06.28

                                    delimiter = new char[1] { '.' };
                                    buf5 = buf4[0].Split(delimiter);

                                    S_Gt_Add_a1.Text = buf5[0];
                                    S_Gt_Add_a2.Text = buf5[1];
                                    S_Gt_Add_a3.Text = buf5[2];
                                    S_Gt_Add_a4.Text = buf5[3];
                                    telnet_rx_ok[2] = "OK";
                                }


                                // buf1[2]
                                delimiter = new char[1] { ' ' };
                                buf2 = buf1[2].Split(delimiter);

                                delimiter = new char[1] { ' ' };            //2017.06.28
                                buf3 = buf2[1].Split(delimiter);        //2017.06.28

                                delimiter = new char[1] { '\r' };
                                buf4 = buf3[0].Split(delimiter);        //2017.06.28

                                delimiter = new char[1] { '.' };
                                buf5 = buf4[0].Split(delimiter);

                                S_Sb_Msc_a1.Text = buf5[0];
                                S_Sb_Msc_a2.Text = buf5[1];
                                S_Sb_Msc_a3.Text = buf5[2];
                                S_Sb_Msc_a4.Text = buf5[3];
                                // Copies the four mask octets into comboBox1 and label17 as dotted
                                // text.
                                comboBox1_set();
                                telnet_rx_ok[1] = "OK";
                            }
                            else
                            {
                                // With only two parts there is no mask, so the mask boxes are set
                                // to 255.255.255.255.
                                delimiter = new char[1] { ' ' };
                                buf2 = buf1[0].Split(delimiter);

                                delimiter = new char[1] { ' ' };            //2017.06.28
                                buf3 = buf2[2].Split(delimiter);        //2017.06.28

                                delimiter = new char[1] { '.' };
                                buf4 = buf3[0].Split(delimiter);        //2017.06.28
                                S_IP_add_a1.Text = buf4[0];
                                S_IP_add_a2.Text = buf4[1];
                                S_IP_add_a3.Text = buf4[2];
                                S_IP_add_a4.Text = buf4[3];
                                telnet_rx_ok[0] = "OK";

                                if (buf1[1].IndexOf("no gateway") >= 0)
                                {
                                    S_Gt_Add_a1.Text = "0";
                                    S_Gt_Add_a2.Text = "0";
                                    S_Gt_Add_a3.Text = "0";
                                    S_Gt_Add_a4.Text = "0";
                                    telnet_rx_ok[2] = "OK";
                                }
                                else
                                {
                                    delimiter = new char[1] { ' ' };
                                    buf2 = buf1[1].Split(delimiter);

                                    delimiter = new char[1] { ' ' };            //2017.06.28
                                    buf3 = buf2[2].Split(delimiter);        //2017.06.28

                                    delimiter = new char[1] { '\r' };
                                    buf4 = buf3[0].Split(delimiter);        //2017.06.28

                                    delimiter = new char[1] { '.' };
                                    buf5 = buf4[0].Split(delimiter);

                                    S_Gt_Add_a1.Text = buf5[0];
                                    S_Gt_Add_a2.Text = buf5[1];
                                    S_Gt_Add_a3.Text = buf5[2];
                                    S_Gt_Add_a4.Text = buf5[3];
                                    telnet_rx_ok[2] = "OK";
                                }

                                S_Sb_Msc_a1.Text = "255";
                                S_Sb_Msc_a2.Text = "255";
                                S_Sb_Msc_a3.Text = "255";
                                S_Sb_Msc_a4.Text = "255";
                                comboBox1_set();
                                telnet_rx_ok[1] = "OK";
                            }

                        }
                        else if (buf0[k].IndexOf(rx_command) >= 0 && rx_command != "")
                        {
                            rx_command_ok = "OK";
                        }
                        else if (rx_command != "" && rx_command_ok != "OK")
                        {
                            rx_command_ok = "--";
                        }
                        else if (buf0[k].IndexOf("?") >= 0)
                        {
                            telnet_Rx_flg = "?";
                        }
                        else if (buf0[k].IndexOf(")") >= 0)
                        {
                            telnet_Rx_flg = ")";
                        }
                        else if (buf0[k].IndexOf("(") >= 0)
                        {
                            telnet_Rx_flg = "(";
                        }
                        else if (buf0[k].IndexOf(PASSWORD) >= 0)
                        {
                            telnet_Rx_flg = PASSWORD;
                        }
                        else if (buf0[k].IndexOf(":") >= 0)
                        {
                            telnet_Rx_flg = ":";
                        }
                        else if (buf0[k].IndexOf(EXITING) >= 0)
                        {
                            telnet_Rx_flg = EXITING;
                        }
                        else if (buf0[k].IndexOf(PARAMETERS_STORED) >= 0)
                        {
                            telnet_Rx_flg = PARAMETERS_STORED;
                        }

                        // Every piece is echoed to listBox1, and selecting the last item keeps the
                        // newest text in view.
                        listBox1.Items.Add(buf0[k]);
                        listBox1.SetSelected(listBox1.Items.Count - 1, true);
                    }
                    // Parsed text is discarded. Only the catch below keeps a tail.
                    Lan_Data_Dat = "";
                }
            }
            catch
            {
                // A line that cannot be parsed is dropped with the lines before it; only the
                // text after the last NUL, a line still arriving, is kept for the next pass.
                Lan_Data_Dat = Lan_Data_Dat.Substring(Lan_Data_Dat.LastIndexOf('\0') + 1);
            }
        }

        /*****************/
        /* comboBox1_set処理 */
        /*****************/
        private void comboBox1_set()
        {
            // Builds dotted text from the four mask boxes. label17 shows the same text as
            // comboBox1.
            comboBox1.Text = S_Sb_Msc_a1.Text + "." + S_Sb_Msc_a2.Text + "." + S_Sb_Msc_a3.Text + "." + S_Sb_Msc_a4.Text;
            label17.Text = comboBox1.Text;
        }
        /***************************/
        /* torikomi_ix_next_lan処理 */
        /***************************/
        private void torikomi_ix_next_lan()                               //次取り込みインデックスセット
        {

            // Advances the read index with wrap-around. Only the UI thread calls this.
            tr_ix_lan++;           //次取り込みIXＮｏ＋＋
            if (tr_ix_lan >= MAX_RX_BUF) tr_ix_lan = 0;
        }
        /*******************/
        /* kuraianto_Thread処理 */
        /*******************/
        private void kuraianto_Thread()
        {
            string telnet_ip = "";
            int telnet_port;
            int dsp_ix;
            int recv_dt;
            char s;
            string sss;
            Color setsuzoku_color = Color.White;        //このスレッドの接続状態（label1の色はUIスレッドで表示）

            try
            {
                // Control text must be read on the UI thread, so the address is taken through
                // Invoke. If that fails, telnet_ip stays empty and each connect attempt fails into
                // the outer catch.
                telnet_ip = (string)this.Invoke((Func<string>)delegate { return IP_add_a1.Text + "." + IP_add_a2.Text + "." + IP_add_a3.Text + "." + IP_add_a4.Text; });
            }
            catch { }

            // The module's setup console is reached on TCP port 9999 at the address taken from
            // IP_add_a1..a4, read on the UI thread when the thread starts.
            telnet_port = 9999;
            while (kuraianto_Thread_stop == 0)
            {
                // setsuzoku_color is this thread's connection state, and label1 shows it through
                // BeginInvoke on the UI thread. Green means connected, and yellow means closed
                // after a stop request, which state 1001 watches. While it is not green, the loop
                // keeps trying to connect, until a stop request.
                if (setsuzoku_color != Color.Green)
                {
                    try
                    {
                        // Connects synchronously. A refused or failed connection throws into the
                        // outer catch, and the while loop tries again at once until a stop
                        // request.
                        tcp = new TcpClient(telnet_ip, telnet_port);  //アドレス、ポート指定してエラー内容：リモート コンピューターが接続を拒否したため、接続できませんでした。

                        ns = tcp.GetStream();                        //GetStream()メソッドでNetworkStreamを取得する
                        // The 1 ms timeouts make Read return quickly when nothing arrives, by
                        // throwing into the inner catch, so the loop keeps checking the stop flag.
                        ns.ReadTimeout = 1;
                        ns.WriteTimeout = 1;
                        setsuzoku_color = Color.Green;
                        this.BeginInvoke((MethodInvoker)delegate { label1.BackColor = Color.Green; });   //確認用

                        Encoding enc = System.Text.Encoding.UTF8;
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        byte[] resBytes = new byte[256];
                        dsp_ix = 0;
                        int resSize = 0;
                        while (true)
                        {
                            // Setting kuraianto_Thread_stop to 1 from the UI thread ends this loop:
                            // the thread closes the stream and the socket, marks label1 yellow,
                            // then aborts itself. The module closing the connection ends it too.
                            if (kuraianto_Thread_stop == 1)
                            {
                                ns.Close();                              //NetworkStreame閉じる
                                ns.Dispose();
                                tcp.Close();
                                this.BeginInvoke((MethodInvoker)delegate { label1.BackColor = Color.Yellow; });  //確認用
                                thread_1.Abort();

                                break;
                            }

                            Application.DoEvents();
                            try
                            {
                                resSize = 0;
                                resSize = ns.Read(resBytes, 0, resBytes.Length);
                                // Read returns 0 when the module has closed the connection, and
                                // the loop ends.
                                if (resSize == 0) break;                 //相手から切断された
                            }
                            catch { }

                            //受信があれば
                            if (resSize > 0)
                            {
                                // Each byte becomes one character with the same code, through a
                                // hex round trip. For example 0x0D gives "00d", then "0d", then
                                // 13, then '\r'. Bytes are therefore not decoded as text in any
                                // encoding before parsing.
                                for (dsp_ix = 0; dsp_ix < resSize; dsp_ix++)
                                {
                                    sss = "00" + Convert.ToString(resBytes[dsp_ix], 16);         //１６進変換,判断データ＋"00"
                                    sss = cright(sss, 2);                                       //右から２文字目
                                    recv_dt = Convert.ToInt32(sss, 16);
                                    s = Convert.ToChar(recv_dt);
                                    sss = s.ToString();
                                    // Stores the character, then advances the write index and
                                    // wraps it at MAX_RX_BUF.
                                    rx_buf_lan[in_ix_lan] = sss;

                                    in_ix_lan++;                                                       //次取り込みＩＸｎｏ＋＋
                                    if (in_ix_lan >= MAX_RX_BUF)
                                    {
                                        in_ix_lan = 0;
                                    }
                                }
                            }
                        }
                        ns.Close();
                        ns.Dispose();
                        // Without a stop request the module closed first, so the flag is set and
                        // the thread is aborted. With one, the flag is cleared for the next
                        // session.
                        if (kuraianto_Thread_stop == 0)
                        {
                            lan_close_sub_flg = 1;
                            thread_1.Abort();

                        }
                        else
                        {
                            kuraianto_Thread_stop = 0;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }
        /**********************/
        /* kuraianto_connection処理 */
        /**********************/
        private void kuraianto_connection()
        {
            // Creates a new thread for each connection. It is a foreground thread by default, so
            // it has to end through kuraianto_Thread_stop before the process can exit.
            thread_1 = new System.Threading.Thread(new System.Threading.ThreadStart(kuraianto_Thread));
            thread_1.Start();
        }
        /********************/
        /* box_all_clr処理 */
        /********************/
        private void box_all_clr()
        {
            // Set first, so clearing the fields below does not mark them red or enable Save.
            telnet_rx_chu = 1;
            IP_add_a1.Text = ""; IP_add_a2.Text = ""; IP_add_a3.Text = ""; IP_add_a4.Text = "";

            IP_add_a1.Text = ""; IP_add_a2.Text = ""; IP_add_a3.Text = ""; IP_add_a4.Text = "";

            IP_add_b1.Text = ""; IP_add_b2.Text = ""; IP_add_b3.Text = ""; IP_add_b4.Text = "";
            IP_add_c1.Text = ""; IP_add_c2.Text = ""; IP_add_c3.Text = ""; IP_add_c4.Text = "";
            IP_add_d1.Text = ""; IP_add_d2.Text = ""; IP_add_d3.Text = ""; IP_add_d4.Text = "";
            IP_add_e1.Text = ""; IP_add_e2.Text = ""; IP_add_e3.Text = ""; IP_add_e4.Text = "";
            // text_box_color_Black also resets every edit marker to black.
            S_IP_add_a1.Text = ""; S_IP_add_a2.Text = ""; S_IP_add_a3.Text = ""; S_IP_add_a4.Text = ""; text_box_color_Black();
            S_Sb_Msc_a1.Text = ""; S_Sb_Msc_a2.Text = ""; S_Sb_Msc_a3.Text = ""; S_Sb_Msc_a4.Text = "";
            S_Gt_Add_a1.Text = ""; S_Gt_Add_a2.Text = ""; S_Gt_Add_a3.Text = ""; S_Gt_Add_a4.Text = "";
            S_Tcp_Port.Text = "";
            S_Setuzoku_IP_add_a1.Text = ""; S_Setuzoku_IP_add_a2.Text = "";
            S_Setuzoku_IP_add_a3.Text = ""; S_Setuzoku_IP_add_a4.Text = "";
            S_Setuzoku_Port.Text = "";
            Ip_Auto_Manual.Text = "---";

            comboBox1.Text = "";
            label17.Text = comboBox1.Text;
            listBox1.Items.Clear();

            // No prompt is awaited, so the next settings dump can be parsed into the fields again.
            rx_command = "";

            ritorai_cnt = 0;                            //リトライ回数設定
            baudate_rx_flg = 0;
            port_jushimmachi = 0;
            // Clears the parse flags that state 23 waits for.
            telnet_rx_ok[0] = ""; telnet_rx_ok[1] = "";
            telnet_rx_ok[2] = ""; telnet_rx_ok[3] = "";
            telnet_rx_ok[4] = ""; telnet_rx_ok[5] = "";
            statusStrip_dsp_flg = 1;
            statusStrip_dsp("LANゲット 検索中");
            button2.Enabled = false;
            button2.BackColor = Color.Gray;
            telnet_Rx_flg = null;

            // Lets the next worker thread loop. A leftover 1 would make it close at once after
            // connecting.
            kuraianto_Thread_stop = 0;

            // Allows settings lines to be parsed again after a previous save.
            setteitoroku_flg = 0;

            //IPアドレス検索
            listBox2.Items.Clear();
            listBox2.Enabled = false;

        }
        private void text_box_color_Black()
        {
            // Black marks a field as unchanged. The save states send a new value only for red
            // fields, except where the sequence always sends the field.
            S_IP_add_a1.ForeColor = System.Drawing.Color.Black;
            S_IP_add_a2.ForeColor = System.Drawing.Color.Black;
            S_IP_add_a3.ForeColor = System.Drawing.Color.Black;
            S_IP_add_a4.ForeColor = System.Drawing.Color.Black;

            S_Sb_Msc_a1.ForeColor = System.Drawing.Color.Black;
            S_Sb_Msc_a2.ForeColor = System.Drawing.Color.Black;
            S_Sb_Msc_a3.ForeColor = System.Drawing.Color.Black;
            S_Sb_Msc_a4.ForeColor = System.Drawing.Color.Black;

            S_Gt_Add_a1.ForeColor = System.Drawing.Color.Black;
            S_Gt_Add_a2.ForeColor = System.Drawing.Color.Black;
            S_Gt_Add_a3.ForeColor = System.Drawing.Color.Black;
            S_Gt_Add_a4.ForeColor = System.Drawing.Color.Black;

            S_Tcp_Port.ForeColor = System.Drawing.Color.Black;

            S_Setuzoku_IP_add_a1.ForeColor = System.Drawing.Color.Black;
            S_Setuzoku_IP_add_a2.ForeColor = System.Drawing.Color.Black;
            S_Setuzoku_IP_add_a3.ForeColor = System.Drawing.Color.Black;
            S_Setuzoku_IP_add_a4.ForeColor = System.Drawing.Color.Black;

            S_Setuzoku_Port.ForeColor = System.Drawing.Color.Black;
            comboBox1.ForeColor = System.Drawing.Color.Black;
            label17.ForeColor = comboBox1.ForeColor;

        }
        /************************/
        /* Ip_Auto_Manual_set処理 */
        /************************/
        private void Ip_Auto_Manual_set()
        {
            if (Ip_Auto_Manual.Text == "自動")         //#自動：0   #手動：1
            {
                shudosettei(0);
            }
            else
            {
                shudosettei(0);
            }
        }
        /***********************/
        /* my_Ip_henkou処理  */
        /***********************/
        private void my_Ip_henkou()
        {
            IP_add_e1.Text = IP_add_a1.Text;
            IP_add_e2.Text = IP_add_a2.Text;
            IP_add_e3.Text = IP_add_a3.Text;
            IP_add_e4.Text = "254";
        }
        /************************/
        /* my_ip_add_get_1処理  */
        /************************/
        private void my_ip_add_get_1()
        {
            string syori = "";
            string[] buf0;

            char[] delimiter; //区切り文字を要素とする配列
            string tmp_data;

            //自身のIP
            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf0 = syori.Split(delimiter);

            // Takes the first IPv4 address from the DNS host entry. GetLocalIPAddress throws when
            // the host has none.
            tmp_data = GetLocalIPAddress();                     
            delimiter = new char[1] { '.' };
            buf0 = tmp_data.Split(delimiter);

            // Puts the four octets into IP_add_b1 to b4. my_sub_net_msk_get uses this row to find
            // the matching adapter's mask, and ip_motonimodosu uses it to restore a static
            // address.
            IP_add_b1.Text = buf0[0];
            IP_add_b2.Text = buf0[1];
            IP_add_b3.Text = buf0[2];
            IP_add_b4.Text = buf0[3];
        }
        /************************/
        /* my_ip_add_get_2処理  */
        /************************/
        private void my_ip_add_get_2()
        {
            string syori = "";
            string[] buf0;

            char[] delimiter; //区切り文字を要素とする配列
            string tmp_data;

            //自身のIP
            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf0 = syori.Split(delimiter);

            // Same source as my_ip_add_get_1. The second row and the My_Ip_Add labels feed
            // my_ipadd_chk_1 and state 16's segment comparison.
            tmp_data = GetLocalIPAddress();
            delimiter = new char[1] { '.' };
            buf0 = tmp_data.Split(delimiter);

            IP_add_b11.Text = buf0[0];
            IP_add_b22.Text = buf0[1];
            IP_add_b33.Text = buf0[2];
            IP_add_b44.Text = buf0[3];
            My_Ip_Add_1.Text = IP_add_b11.Text;
            My_Ip_Add_2.Text = IP_add_b22.Text;
            My_Ip_Add_3.Text = IP_add_b33.Text;
            My_Ip_Add_4.Text = IP_add_b44.Text;

        }
        /*****************/
        /* my_get_add_get処理 */
        /*****************/
        //指定LANアダプタを取得
        private void my_get_add_get()
        {
            string syori = "";
            string[] buf0;

            char[] delimiter; //区切り文字を要素とする配列

            //自身のIP
            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf0 = syori.Split(delimiter);

            // Visits every interface that is up and every IPv4 gateway on it. Each one overwrites
            // the d row, so the last gateway enumerated is kept, whichever adapter it belongs to.
            var Interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            foreach (var I in Interfaces)
            {
                if (I.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    System.Net.NetworkInformation.GatewayIPAddressInformationCollection Gateways
                        = I.GetIPProperties().GatewayAddresses;
                    foreach (var G in Gateways)
                    {
                        if (G.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            string ip = G.Address.ToString();
                            delimiter = new char[1] { '.' };
                            buf0 = ip.Split(delimiter);
                            IP_add_d1.Text = buf0[0];
                            IP_add_d2.Text = buf0[1];
                            IP_add_d3.Text = buf0[2];
                            IP_add_d4.Text = buf0[3];
                        }

                    }
                }
            }
        }
        /***********************/
        /* my_sub_net_msk_get処理 */
        /***********************/
        //指定LANアダプタを取得
        private void my_sub_net_msk_get()
        {
            string syori = "";
            string[] buf0, buf1;

            char[] delimiter; //区切り文字を要素とする配列

            //自身のIP
            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf0 = syori.Split(delimiter);

            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf1 = syori.Split(delimiter);

            // Copies the mask of the IPv4 address equal to the b row. If no interface holds that
            // address, the c row stays as box_all_clr left it, empty.
            var Interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            foreach (var I in Interfaces)
            {
                if (I.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    foreach (var ip in I.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            string ip1 = ip.Address.ToString();
                            delimiter = new char[1] { '.' };
                            buf1 = ip1.Split(delimiter);

                            if (IP_add_b1.Text == buf1[0] && IP_add_b2.Text == buf1[1] && IP_add_b3.Text == buf1[2] && IP_add_b4.Text == buf1[3])
                            {
                                string sm = ip.IPv4Mask.ToString();
                                delimiter = new char[1] { '.' };
                                buf0 = sm.Split(delimiter);
                                IP_add_c1.Text = buf0[0];
                                IP_add_c2.Text = buf0[1];
                                IP_add_c3.Text = buf0[2];
                                IP_add_c4.Text = buf0[3];
                            }
                        }
                    }
                }
            }
        }
        /************************/
        /* timer1_Tick_sub_1処理 */
        /************************/
        private int timer1_Tick_sub_1()
        {
            // Checks the timeout before the socket, so a reply that arrives in the tick the window
            // closes counts as a timeout.
            int ret_code = 0;

            if (Keisoku_tm_chk((int)Keisoku_Tm.TM_01) == 0)
            {
                ret_code = 1;                                               //タイムアウト
            }
            else if (udpClient.Available > 0)
            {
                ret_code = 2;
            }
            return ret_code;
        }
        /************************/
        /* timer1_Tick_sub_2処理 */
        /************************/
        private int timer1_Tick_sub_2()
        {
            string syori = "";
            string[] buf0;
            int ret_code = 0;
            char[] delimiter; //区切り文字を要素とする配列

            delimiter = new char[1] { ',' };
            syori = syori.Replace("\r", "");
            buf0 = syori.Split(delimiter);

            IPEndPoint remoteEP = null;

            // Receives only when a datagram is waiting, so the UI thread never blocks. With none
            // waiting remoteEP stays null, the next line throws, and the result is -1.
            if (udpClient.Available > 0)
            {
                receivedData = udpClient.Receive(ref remoteEP);
            }

            try
            {
                serverIPAddress_sp = remoteEP.Address.ToString();

                if (serverIPAddress_sp != "")
                {
                    delimiter = new char[1] { '.' };
                    buf0 = serverIPAddress_sp.Split(delimiter);
                    // Reads bytes 24 to 29 as the MAC address. A datagram shorter than 30 bytes
                    // throws and is rejected with -1.
                    for (int k = 0; k < 6; k++)
                    {
                        mac_add_dat[k] = System.Convert.ToString(receivedData[24 + k], 16);    //１６進変換
                        mac_add_dat[k] = "00" + mac_add_dat[k];
                        mac_add_dat[k] = cright(mac_add_dat[k], 2);                //右から２文字目
                    }

                    // Keeps only replies whose first two MAC bytes are 00 and 80. Any other reply
                    // is dropped and does not extend the window.
                    if (mac_add_dat[0] == "00" && mac_add_dat[1] == "80")
                    {
                        IP_add_a1.Text = buf0[0];
                        IP_add_a2.Text = buf0[1];
                        IP_add_a3.Text = buf0[2];
                        IP_add_a4.Text = buf0[3];
                        for (int k = 0; k < 6; k++)
                        {
                            mac_add_dat[k] = System.Convert.ToString(receivedData[24 + k], 16);    //１６進変換
                            mac_add_dat[k] = "00" + mac_add_dat[k];
                            mac_add_dat[k] = cright(mac_add_dat[k], 2);                //右から２文字目
                        }

                        string mac_addr_read;
                        mac_addr_read = mac_add_dat[0] + "-"
                                         + mac_add_dat[1] + "-"
                                         + mac_add_dat[2] + "-"
                                         + mac_add_dat[3] + "-"
                                         + mac_add_dat[4] + "-"
                                         + mac_add_dat[5];

                        // The list entry is the address, two spaces, then the dashed MAC.
                        // listBox2_DoubleClick relies on the address coming before the first
                        // space. A module that answers twice is listed twice.
                        listBox2.Items.Add(serverIPAddress_sp + "  " + mac_addr_read);
                        color_flg = 0;
                        // Each accepted reply gives later replies another 3 s.
                        Keisoku_tm_start((int)Keisoku_Tm.TM_01, TELNET_TX_WAIT_TM3);

                        ret_code = 0;
                    }
                    else ret_code = -1;
                }
                else ret_code = -1;
            }
            catch
            {
                ret_code = -1;
            }

            return ret_code;
        }
        /****************/
        /* Keisoku_tm_start処理  */
        /****************/
        public void Keisoku_tm_start(int tm_ix, int tm_dt)
        {
            // Restarts a slot: stores now as its start and the duration to compare with.
            Keisoku_startDt_buf[tm_ix] = DateTime.Now;
            Keisoku_tmkeika_buf[tm_ix] = 0;
            Keisoku_time_dat_buf[tm_ix] = tm_dt;
        }
        /*****************/
        /* Keisoku_tm_chk処理  */
        /*****************/
        //現在時間と初期時間差計算
        public int Keisoku_tm_chk(int tm_ix)
        {
            DateTime dtNow;
            TimeSpan ts;
            string keika_dt;
            int elapsedTimeMillSec;

            // Returns 0 once the elapsed time reaches the stored duration, otherwise -1. The
            // elapsed time is rounded to whole milliseconds, so 2999.6 ms counts as 3000.
            try
            {
                dtNow = DateTime.Now;
                ts = dtNow - Keisoku_startDt_buf[tm_ix];

                keika_dt = ts.TotalMilliseconds.ToString("###.");               //小数点以下省略

                // A slot never started has start DateTime.MinValue, so the value overflows Int32.
                // Convert then throws and the slot reads as still running, never expired.
                elapsedTimeMillSec = Convert.ToInt32(keika_dt);

                if (elapsedTimeMillSec >= Keisoku_time_dat_buf[tm_ix])
                {
                    return 0;
                }
            }
            catch { }
            return (-1);
        }
        /**************/
        /* button2_Click処理  */
        /**************/
        private void button2_Click(object sender, EventArgs e)
        {

            // Starts a new search on the next tick at state 1. While the search runs, state 1
            // disables button2.
            color_flg = 1;
            si_Telnet_rx = 1;
        }
        /*********************/
        /* IP_add_a1_KeyUp処理 */
        /*********************/
        private void IP_add_a1_KeyUp(object sender, KeyEventArgs e)
        {
            if (IP_add_a1.Text.Length >= 3)
            {
                IP_add_a2.Text = "";
                IP_add_a2.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Right)
                {
                    IP_add_a2.Text = "";
                    IP_add_a2.Focus();
                }
            }
        }
        /*********************/
        /* IP_add_a2_KeyUp処理 */
        /*********************/
        private void IP_add_a2_KeyUp(object sender, KeyEventArgs e)
        {
            if (IP_add_a2.Text.Length >= 3)
            {
                IP_add_a3.Text = "";
                IP_add_a3.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Right)
                {
                    IP_add_a3.Text = "";
                    IP_add_a3.Focus();
                }
            }

            if (e.KeyCode == Keys.Left)
            {
                IP_add_a1.Text = "";
                IP_add_a1.Focus();
            }

        }
        /*********************/
        /* IP_add_a3_KeyUp処理 */
        /*********************/
        private void IP_add_a3_KeyUp(object sender, KeyEventArgs e)
        {
            if (IP_add_a3.Text.Length >= 3)
            {
                IP_add_a4.Text = "";
                IP_add_a4.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Right)
                {
                    IP_add_a4.Text = "";
                    IP_add_a4.Focus();
                }
            }

            if (e.KeyCode == Keys.Left)
            {
                IP_add_a2.Text = "";
                IP_add_a2.Focus();
            }

        }
        /*********************/
        /* IP_port_KeyUp処理 */
        /*********************/
        private void IP_port_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                IP_add_a4.Text = "";
                IP_add_a4.Focus();
            }
        }

        /*******************/
        /* cleft文字列処理    */
        /*******************/
        //指定した文字列の左から指定した長さの文字列を返します。
        //【書式】cleft(文字列, 取り出し文字数)
        //戻り値：cleft：文字列（型：String型）
        public static string cleft(string stTarget, int iLength)
        {
            try
            {
                if (iLength <= stTarget.Length)
                {
                    return stTarget.Substring(0, iLength);
                }
                else
                {
                    return stTarget;
                }
            }
            catch
            {
                return stTarget;
            }
        }
        /*******************/
        /* cmid文字列処理    */
        /*******************/
        //指定した文字列の指定した位置から指定しただけの文字列を返します。
        //【書式】cmid(文字列, 開始位置※1文字目は1を指定, 取出し文字数)
        //戻り値：cstr：文字列（型：String型）
        public static string cmid(string stTarget, int iStart, int iLength)
        {
            try
            {
                if (iStart <= stTarget.Length)
                {
                    if ((iStart + iLength - 1) <= stTarget.Length)
                    {
                        return stTarget.Substring(iStart - 1, iLength);
                    }
                    else
                    {
                        return stTarget.Substring(iStart - 1);
                    }
                }
                else
                {
                    return String.Empty;
                }
            }
            catch
            {
                return String.Empty;
            }
        }
        //指定した文字列の右から指定した長さの文字列を返します。
        //【書式】cright(文字列, 取り出し文字数)
        //戻り値：cstr  文字列（型：String型）
        public static string cright(string stTarget, int iLength)
        {
            try
            {
                // Takes the last iLength characters, used to turn "00"-prefixed hex into two
                // digits. For example "00ff" gives "ff", and "0" is returned unchanged because it
                // is shorter than 2.
                if (iLength <= stTarget.Length)
                {
                    return stTarget.Substring(stTarget.Length - iLength);
                }
                else
                {
                    return stTarget;
                }
            }
            catch
            {
                return stTarget;
            }
        }
        /********************/
        /* GetLocalIPAddress処理 */
        /********************/
        public static string GetLocalIPAddress()
        {
            // Returns the first IPv4 entry in the order the resolver gives. With several adapters
            // it may belong to any of them.
            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // Thrown to the caller when the host has no IPv4 address at all.
            throw new System.Exception("No network adapters with an IPv4 address in the system!");
        }
        /***************/
        /* shudosettei処理 */
        /***************/
        private void shudosettei(int mode)
        {
            string adapterName = nettowakuadaputa_name; // 対象のネットワークアダプタ名
            string newIpAddress = ""; // 新しいIPアドレス
            string subnetMask = ""; // サブネットマスク
            string gateway = ""; // ゲートウェイ

            // Mode 0 applies the proposed e row with a fixed /24 mask. Mode 1 restores the PC's
            // address, mask and gateway as they were read at search time from the b, c and d rows.
            if (mode == 0)
            {
                // 通常設定のテキストボックスから値取得 
                // グローバル
                newIpAddress = IP_add_e1.Text + "." + IP_add_e2.Text + "." + IP_add_e3.Text + "." + IP_add_e4.Text;
                subnetMask = "255.255.255.0";
                gateway = ".....";
            }
            else
            {
                // 自動取得終了。終了直前の手動設定値に戻す
                // グローバル
                newIpAddress = IP_add_b1.Text + "." + IP_add_b2.Text + "." + IP_add_b3.Text + "." + IP_add_b4.Text;
                subnetMask = IP_add_c1.Text + "." + IP_add_c2.Text + "." + IP_add_c3.Text + "." + IP_add_c4.Text;
                gateway = IP_add_d1.Text + "." + IP_add_d2.Text + "." + IP_add_d3.Text + "." + IP_add_d4.Text;
            }


            // Goes through the adapters that have a connection name and changes only the one named
            // as in nettowakuadaputa_name, if it has IP enabled.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionID != NULL");
            foreach (ManagementObject item in searcher.Get())
            {
                if (item["NetConnectionID"].ToString() == adapterName)
                {
                    ManagementObject adapterConfig = new ManagementObject("Win32_NetworkAdapterConfiguration.Index=" + item["Index"]);
                    if ((bool)adapterConfig["IPEnabled"])
                    {
                        // IPアドレスの設定を更新
                        ManagementBaseObject setIP = adapterConfig.GetMethodParameters("EnableStatic");
                        setIP["IPAddress"] = new string[] { newIpAddress };
                        setIP["SubnetMask"] = new string[] { subnetMask };
                        // Sets the static address and mask through EnableStatic, then the gateway
                        // through SetGateways with metric 1. The methods' return values are not
                        // checked.
                        adapterConfig.InvokeMethod("EnableStatic", setIP, null);

                        // ゲートウェイの設定を更新
                        ManagementBaseObject setGateway = adapterConfig.GetMethodParameters("SetGateways");
                        setGateway["DefaultIPGateway"] = new string[] { gateway };
                        setGateway["GatewayCostMetric"] = new int[] { 1 };
                        adapterConfig.InvokeMethod("SetGateways", setGateway, null);

                        Console.WriteLine("IPアドレスが手動で設定されました。");
                    }
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Puts the PC adapter back to how it was found at search time.
            ip_motonimodosu();
        }

        /**************/
        /* ip_auto_set処理 */
        /**************/
        private void ip_auto_set()
        {
            // Switches the adapter named by nettowakuadaputa_name back to DHCP through WMI's
            // EnableDHCP.
            string adapterName = nettowakuadaputa_name; // 対象のネットワークアダプタ名

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionID != NULL");
            foreach (ManagementObject item in searcher.Get())
            {
                if (item["NetConnectionID"].ToString() == adapterName)
                {
                    ManagementObject adapterConfig = new ManagementObject("Win32_NetworkAdapterConfiguration.Index=" + item["Index"]);
                    if ((bool)adapterConfig["IPEnabled"])
                    {
                        // IPアドレスの設定を'自動取得'に更新
                        ManagementBaseObject setIP = adapterConfig.GetMethodParameters("EnableDHCP");
                        adapterConfig.InvokeMethod("EnableDHCP", setIP, null);

                        Console.WriteLine("IPアドレスの自動取得が有効になりました。");
                    }
                    else
                    {
                        Console.WriteLine("このネットワークアダプタはIPプロトコルを使用できません。");
                    }
                }
            }
        }
        /*******************/
        /* ip_motonimodosu処理 */
        /*******************/
        private void ip_motonimodosu()
        {
            // Uses the 自動/手動 label recorded by Ip_Auto_Manual_chk during the last search. DHCP is
            // turned back on, or the static values read then are written back.
            if (Ip_Auto_Manual.Text == "自動")         //#自動：0   #手動：1
            {
                ip_auto_set();
            }
            else
            {
                shudosettei(1);
            }
        }
        /*****************/
        /* Ip_Auto_Manual処理 */
        /*****************/
        private void Ip_Auto_Manual_chk()
        {
            NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface n in adapters)
            {
                // Only adapters whose name contains "イーサネット" count. The last one enumerated
                // decides the 自動/手動 label and the adapter name used by the WMI calls. An
                // adapter without IPv4 (a tunnel, say) has no IPv4 properties and is skipped.
                if (!n.Supports(NetworkInterfaceComponent.IPv4)) continue;
                if (n.GetIPProperties().GetIPv4Properties().IsDhcpEnabled)
                {
                    if (n.Name.IndexOf("イーサネット") >= 0)
                    {
                        Ip_Auto_Manual.Text = "自動";
                        nettowakuadaputa_name = n.Name;
                    }
                }
                else
                {
                    if (n.Name.IndexOf("イーサネット") >= 0)
                    {
                        Ip_Auto_Manual.Text = "手動";
                        nettowakuadaputa_name = n.Name;
                    }
                }

            }

        }
        /**************/
        /* button3_Click処理  */
        /**************/
        private void button3_Click(object sender, EventArgs e)
        {
            // Quit without saving: locks the fields and sends menu item "8" through state 600.
            button6.Enabled = false;
            button3.Enabled = false;
            box_kinshikyoka(false);
            S_Setuzoku_Port.Enabled = false;

            statusStrip_dsp("TELNET 終了中");

            si_Telnet_rx = 600;
        }
        /**************/
        /* button6_Click処理  */
        /**************/
        private void button6_Click(object sender, EventArgs e)
        {
            // Save: clears any pending prompt result, blocks parsing of settings lines while
            // saving, and starts the write sequence at state 30.
            statusStrip_dsp("TELNET 保存中");
            button3.Enabled = false;
            button6.Enabled = false;
            box_kinshikyoka(false);
            S_Setuzoku_Port.Enabled = false;
            rx_command_machi_1();
            setteitoroku_flg = 1;
            si_Telnet_rx = 30;
        }
        /***********************/
        /* S_IP_add_a1_TextChanged処理 */
        /***********************/
        private void S_IP_add_a1_TextChanged(object sender, EventArgs e)
        {
            // Marks the field red, meaning changed and to be sent, and enables Save. This also
            // happens when code changes the text, for example the clamp to 255 in KeyUp, but not
            // while telnet_rx_chu is 1.
            if (telnet_rx_chu == 0)
            {
                S_IP_add_a1.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_IP_add_a2_TextChanged処理 */
        /***********************/
        private void S_IP_add_a2_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_IP_add_a2.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_IP_add_a3_TextChanged処理 */
        /***********************/
        private void S_IP_add_a3_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_IP_add_a3.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_IP_add_a4_TextChanged処理 */
        /***********************/
        private void S_IP_add_a4_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_IP_add_a4.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Gt_Add_a1_TextChanged処理 */
        /***********************/
        private void S_Gt_Add_a1_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                // Gateway fields use the same red marker. Note that the save sequence always
                // enters the gateway octets once it reaches the gateway prompt.
                S_Gt_Add_a1.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Gt_Add_a2_TextChanged処理 */
        /***********************/
        private void S_Gt_Add_a2_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Gt_Add_a2.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Gt_Add_a3_TextChanged処理 */
        /***********************/
        private void S_Gt_Add_a3_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Gt_Add_a3.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Gt_Add_a4_TextChanged処理 */
        /***********************/
        private void S_Gt_Add_a4_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Gt_Add_a4.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* comboBox1_SelectedIndexChanged処理 */
        /***********************/
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                // The mask is marked red on the combo box itself. label17 mirrors its text and
                // colour, because that label is what is shown over the combo box.
                comboBox1.ForeColor = System.Drawing.Color.Red;
                label17.ForeColor = comboBox1.ForeColor;
                label17.Text = comboBox1.Text;
                button6.Enabled = true;
            }
        }
        /********************/
        /* box_kinshikyoka処理  */
        /********************/
        private void box_kinshikyoka(bool dt)
        {
            // Locks or unlocks every setting field and radio button together. The remote port box
            // is left out, because its state depends on the chosen radio button and callers set it
            // separately.
            S_IP_add_a1.Enabled = dt;
            S_IP_add_a2.Enabled = dt;
            S_IP_add_a3.Enabled = dt;
            S_IP_add_a4.Enabled = dt;

            S_Sb_Msc_a1.Enabled = dt;
            S_Sb_Msc_a2.Enabled = dt;
            S_Sb_Msc_a3.Enabled = dt;
            S_Sb_Msc_a4.Enabled = dt;

            S_Gt_Add_a1.Enabled = dt;
            S_Gt_Add_a2.Enabled = dt;
            S_Gt_Add_a3.Enabled = dt;
            S_Gt_Add_a4.Enabled = dt;

            S_Tcp_Port.Enabled = dt;

            S_Setuzoku_IP_add_a1.Enabled = dt;
            S_Setuzoku_IP_add_a2.Enabled = dt;
            S_Setuzoku_IP_add_a3.Enabled = dt;
            S_Setuzoku_IP_add_a4.Enabled = dt;

            comboBox1.Enabled = dt;
            label17.Enabled = dt;

            Manual_radioButton.Enabled = dt;
            ATDM_radioButton.Enabled = dt;
            P_300_radioButton.Enabled = dt;
            EX_radioButton.Enabled = dt;
        }
        /*******************................**/
        /* S_Setuzoku_IP_add_a1_TextChanged処理 */
        /*******************................**/
        private void S_Setuzoku_IP_add_a1_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                // The remote IP fields turn red the same way. The save sequence sends their
                // current text in any case once it reaches the Remote IP prompt.
                S_Setuzoku_IP_add_a1.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /*******************................**/
        /* S_Setuzoku_IP_add_a2_TextChanged処理 */
        /*******************................**/
        private void S_Setuzoku_IP_add_a2_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Setuzoku_IP_add_a2.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /*******************................**/
        /* S_Setuzoku_IP_add_a3_TextChanged処理 */
        /*******************************/
        private void S_Setuzoku_IP_add_a3_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Setuzoku_IP_add_a3.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /*******************/
        /* S_Setuzoku_IP_add_a4_TextChanged処理 */
        /*******************/
        private void S_Setuzoku_IP_add_a4_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                S_Setuzoku_IP_add_a4.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Setuzoku_Port_TextChanged処理 */
        /***********************/
        private void S_Setuzoku_Port_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                // A red remote port is sent in state 123. Otherwise a bare line end goes out
                // there.
                S_Setuzoku_Port.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /***********************/
        /* S_Tcp_Port_TextChanged処理 */
        /***********************/
        private void S_Tcp_Port_TextChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                // A red local port is sent in state 101.
                S_Tcp_Port.ForeColor = System.Drawing.Color.Red;
                button6.Enabled = true;
            }
        }
        /*********************/
        /* S_IP_add_a1_KeyUp処理 */
        /*********************/
        private void S_IP_add_a1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Values above 255 are clamped to "255". MaxLength 3 keeps the number inside
                // Int16. Empty or non-numeric text throws and is ignored. Only a value that did
                // not need clamping is checked against the PC's own address.
                if (System.Convert.ToInt16(S_IP_add_a1.Text) > 255)
                {
                    S_IP_add_a1.Text = "255";
                    Application.DoEvents();
                }
                else
                {
                    my_ipadd_chk_1();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_IP_add_a2_KeyUp処理 */
        /*********************/
        private void S_IP_add_a2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_IP_add_a2.Text) > 255)
                {
                    S_IP_add_a2.Text = "255";
                    Application.DoEvents();
                }
                else
                {
                    my_ipadd_chk_1();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_IP_add_a3_KeyUp処理 */
        /*********************/
        private void S_IP_add_a3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_IP_add_a3.Text) > 255)
                {
                    S_IP_add_a3.Text = "255";
                    Application.DoEvents();
                }
                else
                {
                    my_ipadd_chk_1();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_IP_add_a4_KeyUp処理 */
        /*********************/
        private void S_IP_add_a4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_IP_add_a4.Text) > 255)
                {
                    S_IP_add_a4.Text = "255";
                    Application.DoEvents();
                }
                else
                {
                    my_ipadd_chk_1();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_Gt_Add_a1_KeyUp処理 */
        /*********************/
        private void S_Gt_Add_a1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Gateway octets are only clamped. They are not compared with the PC's address.
                if (System.Convert.ToInt16(S_Gt_Add_a1.Text) > 255)
                {
                    S_Gt_Add_a1.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_Gt_Add_a2_KeyUp処理 */
        /*********************/
        private void S_Gt_Add_a2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Gt_Add_a2.Text) > 255)
                {
                    S_Gt_Add_a2.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_Gt_Add_a3_KeyUp処理 */
        /*********************/
        private void S_Gt_Add_a3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Gt_Add_a3.Text) > 255)
                {
                    S_Gt_Add_a3.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_Gt_Add_a4_KeyUp処理 */
        /*********************/
        private void S_Gt_Add_a4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Gt_Add_a4.Text) > 255)
                {
                    S_Gt_Add_a4.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /*********************/
        /* S_Tcp_Port_KeyUp処理 */
        /*********************/
        private void S_Tcp_Port_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Port values above 65535 become "65535". MaxLength 5 allows up to 99999, which
                // fits Int32.
                if (System.Convert.ToInt32(S_Tcp_Port.Text) > 65535)
                {
                    S_Tcp_Port.Text = "65535";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /************************/
        /* S_Setuzoku_IP_add_a1_KeyUp処理 */
        /************************/
        private void S_Setuzoku_IP_add_a1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Remote IP octets are clamped to 255 the same way as the device address, with no
                // comparison.
                if (System.Convert.ToInt16(S_Setuzoku_IP_add_a1.Text) > 255)
                {
                    S_Setuzoku_IP_add_a1.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /************************/
        /* S_Setuzoku_IP_add_a2_KeyUp処理 */
        /************************/
        private void S_Setuzoku_IP_add_a2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Setuzoku_IP_add_a2.Text) > 255)
                {
                    S_Setuzoku_IP_add_a2.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /************************/
        /* S_Setuzoku_IP_add_a3_KeyUp処理 */
        /************************/
        private void S_Setuzoku_IP_add_a3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Setuzoku_IP_add_a3.Text) > 255)
                {
                    S_Setuzoku_IP_add_a3.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /************************/
        /* S_Setuzoku_IP_add_a4_KeyUp処理 */
        /************************/
        private void S_Setuzoku_IP_add_a4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (System.Convert.ToInt16(S_Setuzoku_IP_add_a4.Text) > 255)
                {
                    S_Setuzoku_IP_add_a4.Text = "255";
                    Application.DoEvents();
                }
            }
            catch
            {

            }

        }
        /************************/
        /* S_Setuzoku_Port_KeyUp処理 */
        /************************/
        private void S_Setuzoku_Port_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same 65535 clamp as the local port. Empty or non-numeric text is ignored.
                if (System.Convert.ToInt32(S_Setuzoku_Port.Text) > 65535)
                {
                    S_Setuzoku_Port.Text = "65535";
                    Application.DoEvents();
                }
            }
            catch
            {

            }
        }
        /*******************/
        /* listBox2_DoubleClick処理 */
        /*******************/
        private void listBox2_DoubleClick(object sender, EventArgs e)
        {
            // Set for the whole handler, so radio Click handlers make no port changes while the
            // chosen module is taken over.
            listBox2_DoubleClick_inh = 1;
            string syori;
            string[] buf0, buf1;
            char[] delimiter; //区切り文字を要素とする配列

            syori = "";

            syori = syori.Replace("\r", "");
            delimiter = new char[1] { ',' };
            buf0 = syori.Split(delimiter);

            syori = "";
            syori = syori.Replace("\r", "");
            delimiter = new char[1] { ',' };
            buf1 = syori.Split(delimiter);

            // listBox2.Text is the selected entry, such as the address, two spaces and the MAC.
            syori = listBox2.Text;
            delimiter = new char[1] { ' ' };
            buf0 = syori.Split(delimiter);

            delimiter = new char[1] { '.' };
            // The list entry is "IP  MAC". The part before the first space is split into the four
            // target octets. Double-clicking an entry without a dotted address, such as the
            // not-found message or no entry at all, changes nothing.
            buf1 = buf0[0].Split(delimiter);
            if (buf1.Length < 4) { listBox2_DoubleClick_inh = 0; return; }

            IP_add_a1.Text = buf1[0];
            IP_add_a2.Text = buf1[1];
            IP_add_a3.Text = buf1[2];
            IP_add_a4.Text = buf1[3];

            // Locks the list and the search button, clears the echo list, and hands over to state
            // 16, which checks the segment and then connects.
            listBox2.Enabled = false;
            button2.Enabled = false;
            button2.BackColor = Color.Gray;
            listBox1.Items.Clear();
            si_Telnet_rx = 16;
            listBox2_DoubleClick_inh = 0;
        }
        /**************/
        /* button1_Click処理  */
        /**************/
        private void button1_Click(object sender, EventArgs e)
        {
            // OK on the mismatch panel: hides it through state 991 and closes the session.
            si_Telnet_rx = 991;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the Windows Network Connections panel so the user can change the PC's
                // address by hand. A failure is shown in a message box.
                System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo("ncpa.cpl");
                psInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(psInfo);

            }
            catch (Exception ex)
            {
                MessageBox.Show("エラーが発生しました: " + ex.Message);

            }

        }
        /*******************/
        /* my_ipadd_chk_1処理 */
        /*******************/
        private void my_ipadd_chk_1()
        {
            //２つのIPがＷＡＮ送信を認識しないので、はじく

            if (My_Ip_Add_1.Text == S_IP_add_a1.Text && My_Ip_Add_2.Text == S_IP_add_a2.Text && My_Ip_Add_3.Text == S_IP_add_a3.Text && My_Ip_Add_4.Text == S_IP_add_a4.Text)
            {
                // The address typed equals the PC's own address: Save is disabled and the red
                // message shows the four octets as typed.
                ng_msg_dsp.Visible = true;
                button6.Enabled = false;
                ng_msg_dsp.Text = "[" + S_IP_add_a1.Text + "] [" + S_IP_add_a2.Text + "] [" + S_IP_add_a3.Text + "] [" + S_IP_add_a4.Text + "]" + "\r\n" + "設定出来ません。";
            }
            else
            {
                // Any other address hides the message and enables Save again.
                ng_msg_dsp.Visible = false;
                button6.Enabled = true;
            }
        }
        /*******************/
        /* Manual_radioButton_Click処理 */
        /*******************/
        private void Manual_radioButton_Click(object sender, EventArgs e)
        {
            // Manual mode unlocks the remote port box. Its colour is red only if its text differs
            // from the port read from the module.
            if (listBox2_DoubleClick_inh == 0)
            {
                S_Setuzoku_Port.Enabled = true;
                S_Setuzoku_Port.ForeColor = S_Setuzoku_Port_chk();
            }
        }
        /************************/
        /* S_Setuzoku_Port_chk処理 */
        /************************/
        private Color S_Setuzoku_Port_chk()
        {
            Color color;
            // Black when the port equals the value read from the module, red otherwise. For
            // example, read 2202 and ATDM chosen gives 17300, which is red.
            if (S_Setuzoku_Port_bak == S_Setuzoku_Port.Text)
            {
                color = System.Drawing.Color.Black;
            }
            else
            {
                color = System.Drawing.Color.Red;
            }
            return color;
        }

        /*******************/
        /* ATDM_radioButton_Click処理 */
        /*******************/
        private void ATDM_radioButton_Click(object sender, EventArgs e)
        {
            if (listBox2_DoubleClick_inh == 0)
            {
                // Setting the text raises TextChanged, which may turn the box red. The colour is
                // then set again from S_Setuzoku_Port_chk, so choosing the port the module already
                // had leaves it black.
                S_Setuzoku_Port.Text = "17300";
                S_Setuzoku_Port.Enabled = false;
                S_Setuzoku_Port.ForeColor = S_Setuzoku_Port_chk();
            }
        }
        /*******************/
        /* P_300_radioButton_Click処理 */
        /*******************/
        private void P_300_radioButton_Click(object sender, EventArgs e)
        {
            if (listBox2_DoubleClick_inh == 0)
            {
                // Same as ATDM, with port 2202 and the box locked.
                S_Setuzoku_Port.Text = "2202";
                S_Setuzoku_Port.Enabled = false;
                S_Setuzoku_Port.ForeColor = S_Setuzoku_Port_chk();
            }
        }
        /*******************/
        /* textBox2_KeyDown処理 */
        /*******************/
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Enter, with no modifier keys, counts. It hides the box and sends the
            // password in state 202.
            if (e.KeyData == Keys.Return)
            {
                groupBox2.Visible = false;
                si_Telnet_rx = 202;
            }
        }
        /***********************/
        /* Ver_jyouhou_dsp処理  */
        /***********************/
        private void ver_jyouhou_dsp()
        {
            // Puts the assembly's file version into the window title.
            System.Diagnostics.FileVersionInfo Ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            this.Text = "ボリュームコントロールユニットLAN設定アプリ" + " Ver" + Ver.FileVersion;
        }
        /**************************************/
        /* Manual_radioButton_CheckedChanged処理 */
        /**************************************/
        private void Manual_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both for the button that gains the check and for the one that loses it. In
            // either case Save is enabled once editing is allowed.
            if (telnet_rx_chu == 0)
            {
                button6.Enabled = true;
            }
            
        }
        /**************************************/
        /* ATDM_radioButton_CheckedChanged処理 */
        /**************************************/
        private void ATDM_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                button6.Enabled = true;
            }

        }
        /**************************************/
        /* P_300_radioButton_CheckedChanged処理 */
        /**************************************/
        private void P_300_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                button6.Enabled = true;
            }

        }
        /**************************************/
        /* EX_radioButton_CheckedChanged処理 */
        /**************************************/
        private void EX_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (telnet_rx_chu == 0)
            {
                button6.Enabled = true;
            }

        }
        /*******************/
        /* EX_radioButton_Click処理 */
        /*******************/
        private void EX_radioButton_Click(object sender, EventArgs e)
        {
            if (listBox2_DoubleClick_inh == 0)
            {
                // Same as ATDM, with port 10055 and the box locked.
                S_Setuzoku_Port.Text = "10055";
                S_Setuzoku_Port.Enabled = false;
                S_Setuzoku_Port.ForeColor = S_Setuzoku_Port_chk();
            }
        }
    }
}
