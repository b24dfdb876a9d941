/*
 * Holds the state of the main window of a volume control unit tool that can talk to a device over
 * two serial ports and a TCP connection. Fixed-size byte and string buffers for sending and
 * receiving, per-volume text storage, radio-button state tables and arrays of controls are all
 * fields of the one form. The form's other methods share these fields. On load, a fixed chain of
 * setup calls builds the tab pages and item boxes, reads the settings file, checks the COM ports
 * and shows version information. Dispose releases the designer's component container before the
 * base form's resources.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using v_util;

namespace ボリュームコントロールユニット_01
{
    public partial class Form1 : Form
    {
        // Windowsメッセージ定義
        private const int WM_SYSCOMMAND = 0x112; // ウィンドウ制御メッセージ
        private const long SC_MOVE      = 0xF010L;  // ウィンドウ移動操作

        /// <summary>
        /// Sets the slot count of the two string receive buffers, rx_buf_1 and rx_buf_2, at 100
        /// each. Any index into them must stay in 0..99 or the access throws
        /// IndexOutOfRangeException.
        /// </summary>
        public const int MAX_RX_BUF = 100;
        /// <summary>
        /// Sets the data part of tx_buf, which is allocated as MAX_TX_BUF + 6 = 70 bytes.
        /// </summary>
        public const int MAX_TX_BUF = 64;

        public const int TEXT_TOP = 80;
        public const int TEXT_TOP1 = 100;
        public const int TEXT_TOP_END = 1200;
        public const int TEXT_LEFT_1 = 65;
        public const int TEXT_LEFT_2 = 837;
        public const int TEXT_LEFT_3 = 85;
        public const int TEXT_LEFT_4 = 793;

        public const int TEXT_WIDTH = 23;
        public const int TEXT_WIDTH_1 = 39;
        public const int TEXT_HEIGHT = 26;
        public const int TEXT_TATE_KANKAKU_1 = 23;
        public const int TEXT_TATE_KANKAKU_2 = 8;
        public const int TEXT_TATE_KANKAKU_3 = 32;     // 40 - 8        
        public const int TEXT_YOKO_KANKAKU = 0;

        /// <summary>
        /// Sets the length of the three parallel measurement arrays below at 10. One index selects
        /// the matching start time, elapsed count and time value, so it must stay in 0..9.
        /// </summary>
        public const int TM_KEISOKU_MAX = 10;

        // 計測用の変数
        public DateTime[] Keisoku_startDt_buf = new DateTime[TM_KEISOKU_MAX];
        public int[] Keisoku_tmkeika_buf = new int[TM_KEISOKU_MAX];
        public int[] Keisoku_time_dat_buf = new int[TM_KEISOKU_MAX];

        public const int JUSHIN_GD_TM = 100;
        public const int WAIT_TM1 = 1000;
        public const int WAIT_TM2 = 50;
        public const int TEMMETSU_TM = 200;
        public const int SETTEI_GD_TM = 2000;
        public const int SETTEI_READ_GD_TM = 1000;

        public string setDirectory;

        public const int MAX_RETSU = 64;

        public int si_txshori;

        public int tx_point_1;
        public int tx_point_2;

        /// <summary>
        /// The size matches its comment: 64 data bytes + 5 header bytes + 1 terminator = 70 =
        /// MAX_TX_BUF + 6.
        /// </summary>
        public byte[] tx_buf = new byte[MAX_TX_BUF + 6];   //送信電文 (データ64byte + ヘッダ5byte + 0D)

        public int Tx_koban;

        public int tx_len_wak;

        public int progressBar1_cun;

        public int Rx_jushin_kanryo_flg;
        public int Rx_jushin_kanryo_ans;

        public const int ACK_RX_TIME = 1000;

        /// <summary>
        /// The TCP client and its network stream are a second link beside serialPort1 and
        /// serialPort2. Both stay null until a connection is made.
        /// </summary>
        private System.Net.Sockets.NetworkStream ns;
        private System.Net.Sockets.TcpClient tcp;

        private int kuraianto_Thread_flg;

        private int si_Rx_jushin_Main_1;
        private int rx_len_dt;

        private int nak_tx_flg;

        public string Rx_Data_Dat_1;
        public string Rx_Data_buf_1;

        /// <summary>
        /// Pairs by name with in_ix_1 and tr_ix_1. Both indexes must wrap before reaching
        /// MAX_RX_BUF (100), or writing or reading a slot fails.
        /// </summary>
        public string[] rx_buf_1 = new string[MAX_RX_BUF];   //受信リングバッファ
        public int in_ix_1;
        public int tr_ix_1;
        public int nReadsize_1;
        public byte[] rcvData_1;

        private int ack_machi_flg_1;
        private string ack_rx_flg_1;

        private int tx_out_flg_1;

        private int si_write_all;

        private int tandoku_settei;

        public string Rx_Data_Dat_2;

        /// <summary>
        /// Is a second receive buffer of the same 100-slot size as rx_buf_1, with its own index
        /// pair, in_ix_2 and tr_ix_2. Keeping the pairs apart stops one channel's data from
        /// overwriting the other's.
        /// </summary>
        public string[] rx_buf_2 = new string[MAX_RX_BUF];
        public int in_ix_2;
        public int tr_ix_2;
        public int nReadsize_2;
        public byte[] rcvData_2;

        private int in_ix_lan;
        private int tr_ix_lan;

        public string Lan_Data_Dat;

        private int kuraianto_Thread_stop;

        private int jotaiyokyu_ng;

        private System.Threading.Thread thread_1;
        private System.Threading.Thread thread_2;

        private int lan_close_sub_flg;

        private int peji_ix1;
        private int peji_ix2;

        /// <summary>
        /// The second dimension holds 40 items × 128 entries = 5120 strings for each of the 8
        /// volumes, so an index of 40 * item + entry must stay below 5120. Elements start as null,
        /// not empty strings.
        /// </summary>
        private string[,] moji_hairetsu_buf = new string[8, 5120];   //Volume 1-8 × 項番40 × 128

        private string Text_pojishon_Name;

        private int tabPageManager_inh;

        private int setteiyomidashi_flg;
        private int Tab3_ix;
        private int Tab3_kyosei_chenji;
        private int ReaioButton_Item_23_mode;
        /// <summary>
        /// Holds one flag per radio button, 216 in all. The all-buffer below keeps 2 × 5 × 216 =
        /// 2160 flags, one 216-flag set for each mode and module pair.
        /// </summary>
        private bool[] ReaioButton_Item_1_buf = new bool[216];
        private bool[,,] ReaioButton_Item_1_all_buf = new bool[2, 5, 216];   //モード × モジュール × 216
        private bool[] ReaioButton_Item_2_buf = new bool[96];
        /// <summary>
        /// Starts the five counters as empty strings rather than null, so string comparisons or
        /// concatenation on any element work before the first assignment.
        /// </summary>
        private string[] Button_Item1_ok_cnt = new string[5] { "", "", "", "", "" };
        private TabPageManager _tabPageManager;
        private int dx;

        /// <summary>
        /// InitializeComponent creates the designer controls. Every control field used in
        /// Form1_Load must exist by then, so the call must stay first here.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        //--------------------- 起動時 ---------------------------------------
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs once when the form first loads. The tab setup runs before the item boxes are
            // built, and the settings file is read before the COM port check and version display,
            // so later steps can use what earlier ones produced.
            tabControl_ini_1();
            tabControl_ini_2();
            tabControl_ini();
            item_box_ini();
            ini_file_read();
            com_port_chk_1();
            ver_jyouhou_dsp();
        }



        /// <summary>
        /// 使用するコンポーネントの宣言
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースを破棄する
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no container-owned components. The
            // check avoids a NullReferenceException, and the container is disposed only on an
            // explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                // コンポーネントオブジェクトが存在する場合、破棄する
                components.Dispose();
            }

            // Runs on both paths, so the form's own window handle and child controls are released
            // whether or not disposing is true.
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// serialPort1 and serialPort2 are separate ports. They match the separate receive buffers
        /// and indexes kept for channel 1 and channel 2.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイル読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ファイル書込みToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// These control arrays are only declared here, and each stays null until it is assigned.
        /// Indexing one before that throws a NullReferenceException, so code that uses them must
        /// run after the item setup on load.
        /// </summary>
        private System.Windows.Forms.Label[] Label_Item_1;
        private System.Windows.Forms.Label[] Label_Item_2;
        private System.Windows.Forms.Label[] Label_Item_3;

        private System.Windows.Forms.Label[] Label_Item_4;
        private System.Windows.Forms.Label[] Label_Item_5;
        private System.Windows.Forms.Label[] Label_Item_6;

        private System.Windows.Forms.Label[] Label_Item_7;
        private System.Windows.Forms.Label[] Label_Item_8;
        private System.Windows.Forms.Label[] Label_Item_9;

        private System.Windows.Forms.Label[] Label_Item_10;

        private System.Windows.Forms.Label[] Label_Item_12;
        private System.Windows.Forms.Label[] Label_Item_13;
        private System.Windows.Forms.Label[] Label_Item_14;

        private System.Windows.Forms.Label[] Label_Item_15;

        private System.Windows.Forms.Label[] Label_Item_18;
        private System.Windows.Forms.Label[] Label_Item_19;
        private System.Windows.Forms.Label[] Label_Item_20;

        private System.Windows.Forms.Label[] Label_Item_21;
        private System.Windows.Forms.Label[] Label_Item_22;
        private System.Windows.Forms.Label[] Label_Item_23;

        private System.Windows.Forms.TextBox[] Text_Box_Item_1;
        private System.Windows.Forms.TextBox[] Text_Box_Item_2;

        private System.Windows.Forms.RadioButton[] ReaioButton_Item_1;
        private System.Windows.Forms.RadioButton[] ReaioButton_Item_2;
        private System.Windows.Forms.RadioButton[] ReaioButton_Item_3;
        private System.Windows.Forms.RadioButton[] ReaioButton_Item_4;
        private System.Windows.Forms.RadioButton[] ReaioButton_Item_5;

        private System.Windows.Forms.GroupBox[] GroupBox_Item_0;
        private System.Windows.Forms.GroupBox[] GroupBox_Item_1;
        private System.Windows.Forms.GroupBox[] GroupBox_Item_2;
        private System.Windows.Forms.GroupBox[] GroupBox_Item_3;
        private System.Windows.Forms.GroupBox[] GroupBox_Item_4;
        private System.Windows.Forms.GroupBox[] GroupBox_Item_5;

        private System.Windows.Forms.ComboBox[] ComboBox_Item_1;

        private System.Windows.Forms.Label[] Label_Item_30;
        private System.Windows.Forms.Button[] Button_Item1;
        private System.Windows.Forms.ComboBox[] ComboBox_Item_3;

        private System.Windows.Forms.Label[] Label_Item_32;

        private System.Windows.Forms.ListBox[] ListBox_Item_1;

        private System.Windows.Forms.Label[] Label_Item_33;
        private System.Windows.Forms.Label[] Label_Item_COPY_1;
        private System.Windows.Forms.Label[] Label_Item_COPY_2;

        private System.Windows.Forms.NumericUpDown[] numericUpDown2;
        private System.Windows.Forms.Label[] Label_Item_34;
        private System.Windows.Forms.Button[] Button_Item2;
        private System.Windows.Forms.Label[] Label_Item_35;
        private System.Windows.Forms.Label[] Label_Item_36;

        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.TabPage tabPage21;
    }
}
