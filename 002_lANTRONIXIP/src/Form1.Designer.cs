namespace lANTRONIX_IP設定
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.IP_add_b4 = new System.Windows.Forms.TextBox();
            this.IP_add_b3 = new System.Windows.Forms.TextBox();
            this.IP_add_b2 = new System.Windows.Forms.TextBox();
            this.IP_add_b1 = new System.Windows.Forms.TextBox();
            this.Ip_Auto_Manual = new System.Windows.Forms.Label();
            this.IP_add_e1 = new System.Windows.Forms.TextBox();
            this.IP_add_e2 = new System.Windows.Forms.TextBox();
            this.IP_add_e3 = new System.Windows.Forms.TextBox();
            this.IP_add_e4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.IP_add_d4 = new System.Windows.Forms.TextBox();
            this.IP_add_d3 = new System.Windows.Forms.TextBox();
            this.IP_add_d2 = new System.Windows.Forms.TextBox();
            this.IP_add_d1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IP_add_c4 = new System.Windows.Forms.TextBox();
            this.IP_add_c3 = new System.Windows.Forms.TextBox();
            this.IP_add_c2 = new System.Windows.Forms.TextBox();
            this.IP_add_c1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.S_IP_add_a4 = new System.Windows.Forms.TextBox();
            this.S_IP_add_a3 = new System.Windows.Forms.TextBox();
            this.S_IP_add_a2 = new System.Windows.Forms.TextBox();
            this.S_IP_add_a1 = new System.Windows.Forms.TextBox();
            this.S_Sb_Msc_a4 = new System.Windows.Forms.TextBox();
            this.S_Sb_Msc_a3 = new System.Windows.Forms.TextBox();
            this.S_Sb_Msc_a2 = new System.Windows.Forms.TextBox();
            this.S_Sb_Msc_a1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.S_Gt_Add_a4 = new System.Windows.Forms.TextBox();
            this.S_Gt_Add_a3 = new System.Windows.Forms.TextBox();
            this.S_Gt_Add_a2 = new System.Windows.Forms.TextBox();
            this.S_Gt_Add_a1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.S_Setuzoku_Port = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.S_Setuzoku_IP_add_a4 = new System.Windows.Forms.TextBox();
            this.S_Setuzoku_IP_add_a3 = new System.Windows.Forms.TextBox();
            this.S_Setuzoku_IP_add_a2 = new System.Windows.Forms.TextBox();
            this.S_Setuzoku_IP_add_a1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.button6 = new System.Windows.Forms.Button();
            this.IP_add_b44 = new System.Windows.Forms.TextBox();
            this.IP_add_b33 = new System.Windows.Forms.TextBox();
            this.IP_add_b22 = new System.Windows.Forms.TextBox();
            this.IP_add_b11 = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.IP_add_a4 = new System.Windows.Forms.TextBox();
            this.IP_add_a3 = new System.Windows.Forms.TextBox();
            this.IP_add_a2 = new System.Windows.Forms.TextBox();
            this.IP_add_a1 = new System.Windows.Forms.TextBox();
            this.S_Tcp_Port = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.IP_add4_dsp = new System.Windows.Forms.Label();
            this.IP_add3_dsp = new System.Windows.Forms.Label();
            this.IP_add2_dsp = new System.Windows.Forms.Label();
            this.IP_add1_dsp = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.My_Ip_Add_4 = new System.Windows.Forms.Label();
            this.My_Ip_Add_3 = new System.Windows.Forms.Label();
            this.My_Ip_Add_2 = new System.Windows.Forms.Label();
            this.My_Ip_Add_1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ng_msg_dsp = new System.Windows.Forms.Label();
            this.P_300_radioButton = new System.Windows.Forms.RadioButton();
            this.ATDM_radioButton = new System.Windows.Forms.RadioButton();
            this.Manual_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.EX_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 10);
            this.label1.TabIndex = 16;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Cyan;
            this.button2.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(138, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(337, 46);
            this.button2.TabIndex = 18;
            this.button2.Text = "LAN IP アドレス検索";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(1452, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(28, 22);
            this.textBox1.TabIndex = 30;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1452, 579);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(274, 44);
            this.button4.TabIndex = 34;
            this.button4.Text = "IPアドレスを下に戻す";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(643, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(341, 20);
            this.label3.TabIndex = 46;
            this.label3.Text = "----- IP ADD(現行IP) -----";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add_b4
            // 
            this.IP_add_b4.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b4.Location = new System.Drawing.Point(904, 122);
            this.IP_add_b4.MaxLength = 3;
            this.IP_add_b4.Name = "IP_add_b4";
            this.IP_add_b4.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b4.TabIndex = 45;
            this.IP_add_b4.Text = "---";
            this.IP_add_b4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b3
            // 
            this.IP_add_b3.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b3.Location = new System.Drawing.Point(818, 122);
            this.IP_add_b3.MaxLength = 3;
            this.IP_add_b3.Name = "IP_add_b3";
            this.IP_add_b3.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b3.TabIndex = 44;
            this.IP_add_b3.Text = "---";
            this.IP_add_b3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b2
            // 
            this.IP_add_b2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b2.Location = new System.Drawing.Point(732, 122);
            this.IP_add_b2.MaxLength = 3;
            this.IP_add_b2.Name = "IP_add_b2";
            this.IP_add_b2.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b2.TabIndex = 43;
            this.IP_add_b2.Text = "---";
            this.IP_add_b2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b1
            // 
            this.IP_add_b1.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b1.Location = new System.Drawing.Point(646, 122);
            this.IP_add_b1.MaxLength = 3;
            this.IP_add_b1.Name = "IP_add_b1";
            this.IP_add_b1.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b1.TabIndex = 42;
            this.IP_add_b1.Text = "---";
            this.IP_add_b1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Ip_Auto_Manual
            // 
            this.Ip_Auto_Manual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ip_Auto_Manual.Location = new System.Drawing.Point(761, 54);
            this.Ip_Auto_Manual.Name = "Ip_Auto_Manual";
            this.Ip_Auto_Manual.Size = new System.Drawing.Size(99, 27);
            this.Ip_Auto_Manual.TabIndex = 48;
            this.Ip_Auto_Manual.Text = "---";
            this.Ip_Auto_Manual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add_e1
            // 
            this.IP_add_e1.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_e1.Location = new System.Drawing.Point(646, 475);
            this.IP_add_e1.MaxLength = 3;
            this.IP_add_e1.Name = "IP_add_e1";
            this.IP_add_e1.Size = new System.Drawing.Size(80, 40);
            this.IP_add_e1.TabIndex = 42;
            this.IP_add_e1.Text = "---";
            this.IP_add_e1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_e2
            // 
            this.IP_add_e2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_e2.Location = new System.Drawing.Point(732, 475);
            this.IP_add_e2.MaxLength = 3;
            this.IP_add_e2.Name = "IP_add_e2";
            this.IP_add_e2.Size = new System.Drawing.Size(80, 40);
            this.IP_add_e2.TabIndex = 43;
            this.IP_add_e2.Text = "---";
            this.IP_add_e2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_e3
            // 
            this.IP_add_e3.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_e3.Location = new System.Drawing.Point(818, 475);
            this.IP_add_e3.MaxLength = 3;
            this.IP_add_e3.Name = "IP_add_e3";
            this.IP_add_e3.Size = new System.Drawing.Size(80, 40);
            this.IP_add_e3.TabIndex = 44;
            this.IP_add_e3.Text = "---";
            this.IP_add_e3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_e4
            // 
            this.IP_add_e4.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_e4.Location = new System.Drawing.Point(904, 475);
            this.IP_add_e4.MaxLength = 3;
            this.IP_add_e4.Name = "IP_add_e4";
            this.IP_add_e4.Size = new System.Drawing.Size(80, 40);
            this.IP_add_e4.TabIndex = 45;
            this.IP_add_e4.Text = "---";
            this.IP_add_e4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(643, 443);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(341, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "----- IP ADD(変更IP) -----";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(643, 351);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(341, 20);
            this.label5.TabIndex = 54;
            this.label5.Text = "----- ゲートウェイアドレス -----";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add_d4
            // 
            this.IP_add_d4.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_d4.Location = new System.Drawing.Point(904, 383);
            this.IP_add_d4.MaxLength = 3;
            this.IP_add_d4.Name = "IP_add_d4";
            this.IP_add_d4.Size = new System.Drawing.Size(80, 40);
            this.IP_add_d4.TabIndex = 53;
            this.IP_add_d4.Text = "---";
            this.IP_add_d4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_d3
            // 
            this.IP_add_d3.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_d3.Location = new System.Drawing.Point(818, 383);
            this.IP_add_d3.MaxLength = 3;
            this.IP_add_d3.Name = "IP_add_d3";
            this.IP_add_d3.Size = new System.Drawing.Size(80, 40);
            this.IP_add_d3.TabIndex = 52;
            this.IP_add_d3.Text = "---";
            this.IP_add_d3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_d2
            // 
            this.IP_add_d2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_d2.Location = new System.Drawing.Point(732, 383);
            this.IP_add_d2.MaxLength = 3;
            this.IP_add_d2.Name = "IP_add_d2";
            this.IP_add_d2.Size = new System.Drawing.Size(80, 40);
            this.IP_add_d2.TabIndex = 51;
            this.IP_add_d2.Text = "---";
            this.IP_add_d2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_d1
            // 
            this.IP_add_d1.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_d1.Location = new System.Drawing.Point(646, 383);
            this.IP_add_d1.MaxLength = 3;
            this.IP_add_d1.Name = "IP_add_d1";
            this.IP_add_d1.Size = new System.Drawing.Size(80, 40);
            this.IP_add_d1.TabIndex = 50;
            this.IP_add_d1.Text = "---";
            this.IP_add_d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(644, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(341, 20);
            this.label6.TabIndex = 59;
            this.label6.Text = "----- サブネットマスク -----";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add_c4
            // 
            this.IP_add_c4.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_c4.Location = new System.Drawing.Point(905, 281);
            this.IP_add_c4.MaxLength = 3;
            this.IP_add_c4.Name = "IP_add_c4";
            this.IP_add_c4.Size = new System.Drawing.Size(80, 40);
            this.IP_add_c4.TabIndex = 58;
            this.IP_add_c4.Text = "---";
            this.IP_add_c4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_c3
            // 
            this.IP_add_c3.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_c3.Location = new System.Drawing.Point(819, 281);
            this.IP_add_c3.MaxLength = 3;
            this.IP_add_c3.Name = "IP_add_c3";
            this.IP_add_c3.Size = new System.Drawing.Size(80, 40);
            this.IP_add_c3.TabIndex = 57;
            this.IP_add_c3.Text = "---";
            this.IP_add_c3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_c2
            // 
            this.IP_add_c2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_c2.Location = new System.Drawing.Point(733, 281);
            this.IP_add_c2.MaxLength = 3;
            this.IP_add_c2.Name = "IP_add_c2";
            this.IP_add_c2.Size = new System.Drawing.Size(80, 40);
            this.IP_add_c2.TabIndex = 56;
            this.IP_add_c2.Text = "---";
            this.IP_add_c2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_c1
            // 
            this.IP_add_c1.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_c1.Location = new System.Drawing.Point(647, 281);
            this.IP_add_c1.MaxLength = 3;
            this.IP_add_c1.Name = "IP_add_c1";
            this.IP_add_c1.Size = new System.Drawing.Size(80, 40);
            this.IP_add_c1.TabIndex = 55;
            this.IP_add_c1.Text = "---";
            this.IP_add_c1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(30, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(552, 200);
            this.label2.TabIndex = 61;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(47, 237);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 35);
            this.label7.TabIndex = 62;
            this.label7.Text = "IP アドレス";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // S_IP_add_a4
            // 
            this.S_IP_add_a4.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_IP_add_a4.Location = new System.Drawing.Point(491, 239);
            this.S_IP_add_a4.MaxLength = 3;
            this.S_IP_add_a4.Name = "S_IP_add_a4";
            this.S_IP_add_a4.Size = new System.Drawing.Size(70, 30);
            this.S_IP_add_a4.TabIndex = 66;
            this.S_IP_add_a4.Text = "---";
            this.S_IP_add_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_IP_add_a4.TextChanged += new System.EventHandler(this.S_IP_add_a4_TextChanged);
            this.S_IP_add_a4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_IP_add_a4_KeyUp);
            // 
            // S_IP_add_a3
            // 
            this.S_IP_add_a3.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_IP_add_a3.Location = new System.Drawing.Point(406, 239);
            this.S_IP_add_a3.MaxLength = 3;
            this.S_IP_add_a3.Name = "S_IP_add_a3";
            this.S_IP_add_a3.Size = new System.Drawing.Size(70, 30);
            this.S_IP_add_a3.TabIndex = 65;
            this.S_IP_add_a3.Text = "---";
            this.S_IP_add_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_IP_add_a3.TextChanged += new System.EventHandler(this.S_IP_add_a3_TextChanged);
            this.S_IP_add_a3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_IP_add_a3_KeyUp);
            // 
            // S_IP_add_a2
            // 
            this.S_IP_add_a2.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_IP_add_a2.Location = new System.Drawing.Point(320, 239);
            this.S_IP_add_a2.MaxLength = 3;
            this.S_IP_add_a2.Name = "S_IP_add_a2";
            this.S_IP_add_a2.Size = new System.Drawing.Size(70, 30);
            this.S_IP_add_a2.TabIndex = 64;
            this.S_IP_add_a2.Text = "---";
            this.S_IP_add_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_IP_add_a2.TextChanged += new System.EventHandler(this.S_IP_add_a2_TextChanged);
            this.S_IP_add_a2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_IP_add_a2_KeyUp);
            // 
            // S_IP_add_a1
            // 
            this.S_IP_add_a1.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_IP_add_a1.Location = new System.Drawing.Point(234, 239);
            this.S_IP_add_a1.MaxLength = 3;
            this.S_IP_add_a1.Name = "S_IP_add_a1";
            this.S_IP_add_a1.Size = new System.Drawing.Size(70, 30);
            this.S_IP_add_a1.TabIndex = 63;
            this.S_IP_add_a1.Text = "---";
            this.S_IP_add_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_IP_add_a1.TextChanged += new System.EventHandler(this.S_IP_add_a1_TextChanged);
            this.S_IP_add_a1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_IP_add_a1_KeyUp);
            // 
            // S_Sb_Msc_a4
            // 
            this.S_Sb_Msc_a4.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Sb_Msc_a4.Location = new System.Drawing.Point(491, 286);
            this.S_Sb_Msc_a4.MaxLength = 3;
            this.S_Sb_Msc_a4.Name = "S_Sb_Msc_a4";
            this.S_Sb_Msc_a4.Size = new System.Drawing.Size(70, 30);
            this.S_Sb_Msc_a4.TabIndex = 71;
            this.S_Sb_Msc_a4.Text = "---";
            this.S_Sb_Msc_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // S_Sb_Msc_a3
            // 
            this.S_Sb_Msc_a3.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Sb_Msc_a3.Location = new System.Drawing.Point(406, 286);
            this.S_Sb_Msc_a3.MaxLength = 3;
            this.S_Sb_Msc_a3.Name = "S_Sb_Msc_a3";
            this.S_Sb_Msc_a3.Size = new System.Drawing.Size(70, 30);
            this.S_Sb_Msc_a3.TabIndex = 70;
            this.S_Sb_Msc_a3.Text = "---";
            this.S_Sb_Msc_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // S_Sb_Msc_a2
            // 
            this.S_Sb_Msc_a2.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Sb_Msc_a2.Location = new System.Drawing.Point(320, 286);
            this.S_Sb_Msc_a2.MaxLength = 3;
            this.S_Sb_Msc_a2.Name = "S_Sb_Msc_a2";
            this.S_Sb_Msc_a2.Size = new System.Drawing.Size(70, 30);
            this.S_Sb_Msc_a2.TabIndex = 69;
            this.S_Sb_Msc_a2.Text = "---";
            this.S_Sb_Msc_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // S_Sb_Msc_a1
            // 
            this.S_Sb_Msc_a1.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Sb_Msc_a1.Location = new System.Drawing.Point(234, 286);
            this.S_Sb_Msc_a1.MaxLength = 3;
            this.S_Sb_Msc_a1.Name = "S_Sb_Msc_a1";
            this.S_Sb_Msc_a1.Size = new System.Drawing.Size(70, 30);
            this.S_Sb_Msc_a1.TabIndex = 68;
            this.S_Sb_Msc_a1.Text = "---";
            this.S_Sb_Msc_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(47, 284);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(175, 35);
            this.label8.TabIndex = 67;
            this.label8.Text = "サブネットマスク";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // S_Gt_Add_a4
            // 
            this.S_Gt_Add_a4.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Gt_Add_a4.Location = new System.Drawing.Point(491, 333);
            this.S_Gt_Add_a4.MaxLength = 3;
            this.S_Gt_Add_a4.Name = "S_Gt_Add_a4";
            this.S_Gt_Add_a4.Size = new System.Drawing.Size(70, 30);
            this.S_Gt_Add_a4.TabIndex = 76;
            this.S_Gt_Add_a4.Text = "---";
            this.S_Gt_Add_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Gt_Add_a4.TextChanged += new System.EventHandler(this.S_Gt_Add_a4_TextChanged);
            this.S_Gt_Add_a4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Gt_Add_a4_KeyUp);
            // 
            // S_Gt_Add_a3
            // 
            this.S_Gt_Add_a3.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Gt_Add_a3.Location = new System.Drawing.Point(406, 333);
            this.S_Gt_Add_a3.MaxLength = 3;
            this.S_Gt_Add_a3.Name = "S_Gt_Add_a3";
            this.S_Gt_Add_a3.Size = new System.Drawing.Size(70, 30);
            this.S_Gt_Add_a3.TabIndex = 75;
            this.S_Gt_Add_a3.Text = "---";
            this.S_Gt_Add_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Gt_Add_a3.TextChanged += new System.EventHandler(this.S_Gt_Add_a3_TextChanged);
            this.S_Gt_Add_a3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Gt_Add_a3_KeyUp);
            // 
            // S_Gt_Add_a2
            // 
            this.S_Gt_Add_a2.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Gt_Add_a2.Location = new System.Drawing.Point(320, 333);
            this.S_Gt_Add_a2.MaxLength = 3;
            this.S_Gt_Add_a2.Name = "S_Gt_Add_a2";
            this.S_Gt_Add_a2.Size = new System.Drawing.Size(70, 30);
            this.S_Gt_Add_a2.TabIndex = 74;
            this.S_Gt_Add_a2.Text = "---";
            this.S_Gt_Add_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Gt_Add_a2.TextChanged += new System.EventHandler(this.S_Gt_Add_a2_TextChanged);
            this.S_Gt_Add_a2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Gt_Add_a2_KeyUp);
            // 
            // S_Gt_Add_a1
            // 
            this.S_Gt_Add_a1.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Gt_Add_a1.Location = new System.Drawing.Point(234, 333);
            this.S_Gt_Add_a1.MaxLength = 3;
            this.S_Gt_Add_a1.Name = "S_Gt_Add_a1";
            this.S_Gt_Add_a1.Size = new System.Drawing.Size(70, 30);
            this.S_Gt_Add_a1.TabIndex = 73;
            this.S_Gt_Add_a1.Text = "---";
            this.S_Gt_Add_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Gt_Add_a1.TextChanged += new System.EventHandler(this.S_Gt_Add_a1_TextChanged);
            this.S_Gt_Add_a1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Gt_Add_a1_KeyUp);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gainsboro;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(47, 331);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(175, 35);
            this.label9.TabIndex = 72;
            this.label9.Text = "ゲートウェイアドレス";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(47, 378);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(175, 35);
            this.label10.TabIndex = 77;
            this.label10.Text = "TCPポート番号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label11.Location = new System.Drawing.Point(30, 433);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(552, 153);
            this.label11.TabIndex = 79;
            // 
            // S_Setuzoku_Port
            // 
            this.S_Setuzoku_Port.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Setuzoku_Port.Location = new System.Drawing.Point(233, 539);
            this.S_Setuzoku_Port.MaxLength = 5;
            this.S_Setuzoku_Port.Name = "S_Setuzoku_Port";
            this.S_Setuzoku_Port.Size = new System.Drawing.Size(328, 30);
            this.S_Setuzoku_Port.TabIndex = 86;
            this.S_Setuzoku_Port.Text = "-----";
            this.S_Setuzoku_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Setuzoku_Port.TextChanged += new System.EventHandler(this.S_Setuzoku_Port_TextChanged);
            this.S_Setuzoku_Port.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Setuzoku_Port_KeyUp);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gainsboro;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(47, 537);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(175, 32);
            this.label12.TabIndex = 85;
            this.label12.Text = "接続先TCPポート番号";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // S_Setuzoku_IP_add_a4
            // 
            this.S_Setuzoku_IP_add_a4.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Setuzoku_IP_add_a4.Location = new System.Drawing.Point(491, 455);
            this.S_Setuzoku_IP_add_a4.MaxLength = 3;
            this.S_Setuzoku_IP_add_a4.Name = "S_Setuzoku_IP_add_a4";
            this.S_Setuzoku_IP_add_a4.Size = new System.Drawing.Size(70, 30);
            this.S_Setuzoku_IP_add_a4.TabIndex = 84;
            this.S_Setuzoku_IP_add_a4.Text = "---";
            this.S_Setuzoku_IP_add_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Setuzoku_IP_add_a4.TextChanged += new System.EventHandler(this.S_Setuzoku_IP_add_a4_TextChanged);
            this.S_Setuzoku_IP_add_a4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Setuzoku_IP_add_a4_KeyUp);
            // 
            // S_Setuzoku_IP_add_a3
            // 
            this.S_Setuzoku_IP_add_a3.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Setuzoku_IP_add_a3.Location = new System.Drawing.Point(406, 455);
            this.S_Setuzoku_IP_add_a3.MaxLength = 3;
            this.S_Setuzoku_IP_add_a3.Name = "S_Setuzoku_IP_add_a3";
            this.S_Setuzoku_IP_add_a3.Size = new System.Drawing.Size(70, 30);
            this.S_Setuzoku_IP_add_a3.TabIndex = 83;
            this.S_Setuzoku_IP_add_a3.Text = "---";
            this.S_Setuzoku_IP_add_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Setuzoku_IP_add_a3.TextChanged += new System.EventHandler(this.S_Setuzoku_IP_add_a3_TextChanged);
            this.S_Setuzoku_IP_add_a3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Setuzoku_IP_add_a3_KeyUp);
            // 
            // S_Setuzoku_IP_add_a2
            // 
            this.S_Setuzoku_IP_add_a2.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Setuzoku_IP_add_a2.Location = new System.Drawing.Point(320, 455);
            this.S_Setuzoku_IP_add_a2.MaxLength = 3;
            this.S_Setuzoku_IP_add_a2.Name = "S_Setuzoku_IP_add_a2";
            this.S_Setuzoku_IP_add_a2.Size = new System.Drawing.Size(70, 30);
            this.S_Setuzoku_IP_add_a2.TabIndex = 82;
            this.S_Setuzoku_IP_add_a2.Text = "---";
            this.S_Setuzoku_IP_add_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Setuzoku_IP_add_a2.TextChanged += new System.EventHandler(this.S_Setuzoku_IP_add_a2_TextChanged);
            this.S_Setuzoku_IP_add_a2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Setuzoku_IP_add_a2_KeyUp);
            // 
            // S_Setuzoku_IP_add_a1
            // 
            this.S_Setuzoku_IP_add_a1.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Setuzoku_IP_add_a1.Location = new System.Drawing.Point(234, 455);
            this.S_Setuzoku_IP_add_a1.MaxLength = 3;
            this.S_Setuzoku_IP_add_a1.Name = "S_Setuzoku_IP_add_a1";
            this.S_Setuzoku_IP_add_a1.Size = new System.Drawing.Size(70, 30);
            this.S_Setuzoku_IP_add_a1.TabIndex = 81;
            this.S_Setuzoku_IP_add_a1.Text = "---";
            this.S_Setuzoku_IP_add_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Setuzoku_IP_add_a1.TextChanged += new System.EventHandler(this.S_Setuzoku_IP_add_a1_TextChanged);
            this.S_Setuzoku_IP_add_a1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Setuzoku_IP_add_a1_KeyUp);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gainsboro;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(47, 454);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(175, 32);
            this.label13.TabIndex = 80;
            this.label13.Text = "接続先IP アドレス";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button3.Location = new System.Drawing.Point(351, 612);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(176, 46);
            this.button3.TabIndex = 88;
            this.button3.Text = "変更無しで終了";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.statusStrip1.Location = new System.Drawing.Point(0, 693);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(612, 22);
            this.statusStrip1.TabIndex = 89;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.button6.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button6.Location = new System.Drawing.Point(96, 612);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(176, 46);
            this.button6.TabIndex = 91;
            this.button6.Text = "登録";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // IP_add_b44
            // 
            this.IP_add_b44.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b44.Location = new System.Drawing.Point(904, 168);
            this.IP_add_b44.MaxLength = 3;
            this.IP_add_b44.Name = "IP_add_b44";
            this.IP_add_b44.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b44.TabIndex = 97;
            this.IP_add_b44.Text = "---";
            this.IP_add_b44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b33
            // 
            this.IP_add_b33.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b33.Location = new System.Drawing.Point(818, 168);
            this.IP_add_b33.MaxLength = 3;
            this.IP_add_b33.Name = "IP_add_b33";
            this.IP_add_b33.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b33.TabIndex = 96;
            this.IP_add_b33.Text = "---";
            this.IP_add_b33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b22
            // 
            this.IP_add_b22.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b22.Location = new System.Drawing.Point(732, 168);
            this.IP_add_b22.MaxLength = 3;
            this.IP_add_b22.Name = "IP_add_b22";
            this.IP_add_b22.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b22.TabIndex = 95;
            this.IP_add_b22.Text = "---";
            this.IP_add_b22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_b11
            // 
            this.IP_add_b11.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_b11.Location = new System.Drawing.Point(646, 168);
            this.IP_add_b11.MaxLength = 3;
            this.IP_add_b11.Name = "IP_add_b11";
            this.IP_add_b11.Size = new System.Drawing.Size(80, 40);
            this.IP_add_b11.TabIndex = 94;
            this.IP_add_b11.Text = "---";
            this.IP_add_b11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(618, 42);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(410, 544);
            this.listBox1.TabIndex = 98;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(234, 282);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox1.Size = new System.Drawing.Size(330, 38);
            this.comboBox1.TabIndex = 99;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label15.Location = new System.Drawing.Point(30, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(552, 101);
            this.label15.TabIndex = 101;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Green;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(133, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(337, 20);
            this.label14.TabIndex = 106;
            this.label14.Text = "----- IP アドレス -----";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add_a4
            // 
            this.IP_add_a4.Enabled = false;
            this.IP_add_a4.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_a4.Location = new System.Drawing.Point(390, 153);
            this.IP_add_a4.MaxLength = 3;
            this.IP_add_a4.Name = "IP_add_a4";
            this.IP_add_a4.Size = new System.Drawing.Size(80, 40);
            this.IP_add_a4.TabIndex = 105;
            this.IP_add_a4.Text = "---";
            this.IP_add_a4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_a3
            // 
            this.IP_add_a3.Enabled = false;
            this.IP_add_a3.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_a3.Location = new System.Drawing.Point(304, 153);
            this.IP_add_a3.MaxLength = 3;
            this.IP_add_a3.Name = "IP_add_a3";
            this.IP_add_a3.Size = new System.Drawing.Size(80, 40);
            this.IP_add_a3.TabIndex = 104;
            this.IP_add_a3.Text = "---";
            this.IP_add_a3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_a2
            // 
            this.IP_add_a2.Enabled = false;
            this.IP_add_a2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_a2.Location = new System.Drawing.Point(218, 153);
            this.IP_add_a2.MaxLength = 3;
            this.IP_add_a2.Name = "IP_add_a2";
            this.IP_add_a2.Size = new System.Drawing.Size(80, 40);
            this.IP_add_a2.TabIndex = 103;
            this.IP_add_a2.Text = "---";
            this.IP_add_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IP_add_a1
            // 
            this.IP_add_a1.Enabled = false;
            this.IP_add_a1.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add_a1.Location = new System.Drawing.Point(132, 153);
            this.IP_add_a1.MaxLength = 3;
            this.IP_add_a1.Name = "IP_add_a1";
            this.IP_add_a1.Size = new System.Drawing.Size(80, 40);
            this.IP_add_a1.TabIndex = 102;
            this.IP_add_a1.Text = "---";
            this.IP_add_a1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // S_Tcp_Port
            // 
            this.S_Tcp_Port.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.S_Tcp_Port.Location = new System.Drawing.Point(234, 379);
            this.S_Tcp_Port.MaxLength = 5;
            this.S_Tcp_Port.Name = "S_Tcp_Port";
            this.S_Tcp_Port.Size = new System.Drawing.Size(327, 30);
            this.S_Tcp_Port.TabIndex = 108;
            this.S_Tcp_Port.Text = "-----";
            this.S_Tcp_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.S_Tcp_Port.TextChanged += new System.EventHandler(this.S_Tcp_Port_TextChanged);
            this.S_Tcp_Port.KeyUp += new System.Windows.Forms.KeyEventHandler(this.S_Tcp_Port_KeyUp);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(235, 285);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(304, 35);
            this.label17.TabIndex = 110;
            this.label17.Text = "255.255.255.255";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox2
            // 
            this.listBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 18;
            this.listBox2.Location = new System.Drawing.Point(30, 106);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(551, 112);
            this.listBox2.TabIndex = 111;
            this.listBox2.DoubleClick += new System.EventHandler(this.listBox2_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.IP_add4_dsp);
            this.groupBox1.Controls.Add(this.IP_add3_dsp);
            this.groupBox1.Controls.Add(this.IP_add2_dsp);
            this.groupBox1.Controls.Add(this.IP_add1_dsp);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(31, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 198);
            this.groupBox1.TabIndex = 112;
            this.groupBox1.TabStop = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button5.Location = new System.Drawing.Point(178, 144);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(312, 39);
            this.button5.TabIndex = 6;
            this.button5.Text = "インターネット プロトコル 画面";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(63, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 39);
            this.button1.TabIndex = 5;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // IP_add4_dsp
            // 
            this.IP_add4_dsp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IP_add4_dsp.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add4_dsp.ForeColor = System.Drawing.Color.White;
            this.IP_add4_dsp.Location = new System.Drawing.Point(408, 75);
            this.IP_add4_dsp.Name = "IP_add4_dsp";
            this.IP_add4_dsp.Size = new System.Drawing.Size(82, 51);
            this.IP_add4_dsp.TabIndex = 4;
            this.IP_add4_dsp.Text = "xxx";
            this.IP_add4_dsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add3_dsp
            // 
            this.IP_add3_dsp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IP_add3_dsp.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add3_dsp.ForeColor = System.Drawing.Color.White;
            this.IP_add3_dsp.Location = new System.Drawing.Point(293, 75);
            this.IP_add3_dsp.Name = "IP_add3_dsp";
            this.IP_add3_dsp.Size = new System.Drawing.Size(82, 51);
            this.IP_add3_dsp.TabIndex = 3;
            this.IP_add3_dsp.Text = "---";
            this.IP_add3_dsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add2_dsp
            // 
            this.IP_add2_dsp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IP_add2_dsp.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add2_dsp.ForeColor = System.Drawing.Color.White;
            this.IP_add2_dsp.Location = new System.Drawing.Point(178, 75);
            this.IP_add2_dsp.Name = "IP_add2_dsp";
            this.IP_add2_dsp.Size = new System.Drawing.Size(82, 51);
            this.IP_add2_dsp.TabIndex = 2;
            this.IP_add2_dsp.Text = "---";
            this.IP_add2_dsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IP_add1_dsp
            // 
            this.IP_add1_dsp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IP_add1_dsp.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IP_add1_dsp.ForeColor = System.Drawing.Color.White;
            this.IP_add1_dsp.Location = new System.Drawing.Point(63, 75);
            this.IP_add1_dsp.Name = "IP_add1_dsp";
            this.IP_add1_dsp.Size = new System.Drawing.Size(82, 51);
            this.IP_add1_dsp.TabIndex = 1;
            this.IP_add1_dsp.Text = "---";
            this.IP_add1_dsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(74, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(394, 24);
            this.label16.TabIndex = 0;
            this.label16.Text = "IPアドレスのセグメントを合わせて下さい";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // My_Ip_Add_4
            // 
            this.My_Ip_Add_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.My_Ip_Add_4.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.My_Ip_Add_4.ForeColor = System.Drawing.Color.White;
            this.My_Ip_Add_4.Location = new System.Drawing.Point(458, 63);
            this.My_Ip_Add_4.Name = "My_Ip_Add_4";
            this.My_Ip_Add_4.Size = new System.Drawing.Size(70, 40);
            this.My_Ip_Add_4.TabIndex = 116;
            this.My_Ip_Add_4.Text = "---";
            this.My_Ip_Add_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // My_Ip_Add_3
            // 
            this.My_Ip_Add_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.My_Ip_Add_3.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.My_Ip_Add_3.ForeColor = System.Drawing.Color.White;
            this.My_Ip_Add_3.Location = new System.Drawing.Point(368, 63);
            this.My_Ip_Add_3.Name = "My_Ip_Add_3";
            this.My_Ip_Add_3.Size = new System.Drawing.Size(70, 40);
            this.My_Ip_Add_3.TabIndex = 115;
            this.My_Ip_Add_3.Text = "---";
            this.My_Ip_Add_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // My_Ip_Add_2
            // 
            this.My_Ip_Add_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.My_Ip_Add_2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.My_Ip_Add_2.ForeColor = System.Drawing.Color.White;
            this.My_Ip_Add_2.Location = new System.Drawing.Point(278, 63);
            this.My_Ip_Add_2.Name = "My_Ip_Add_2";
            this.My_Ip_Add_2.Size = new System.Drawing.Size(70, 40);
            this.My_Ip_Add_2.TabIndex = 114;
            this.My_Ip_Add_2.Text = "---";
            this.My_Ip_Add_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // My_Ip_Add_1
            // 
            this.My_Ip_Add_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.My_Ip_Add_1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.My_Ip_Add_1.ForeColor = System.Drawing.Color.White;
            this.My_Ip_Add_1.Location = new System.Drawing.Point(188, 63);
            this.My_Ip_Add_1.Name = "My_Ip_Add_1";
            this.My_Ip_Add_1.Size = new System.Drawing.Size(70, 40);
            this.My_Ip_Add_1.TabIndex = 113;
            this.My_Ip_Add_1.Text = "---";
            this.My_Ip_Add_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(64, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 26);
            this.label18.TabIndex = 117;
            this.label18.Text = "My_Ip_Add";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ng_msg_dsp
            // 
            this.ng_msg_dsp.BackColor = System.Drawing.Color.Red;
            this.ng_msg_dsp.Font = new System.Drawing.Font("MS UI Gothic", 22.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ng_msg_dsp.Location = new System.Drawing.Point(30, 187);
            this.ng_msg_dsp.Name = "ng_msg_dsp";
            this.ng_msg_dsp.Size = new System.Drawing.Size(552, 116);
            this.ng_msg_dsp.TabIndex = 118;
            this.ng_msg_dsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P_300_radioButton
            // 
            this.P_300_radioButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.P_300_radioButton.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.P_300_radioButton.Location = new System.Drawing.Point(408, 508);
            this.P_300_radioButton.Name = "P_300_radioButton";
            this.P_300_radioButton.Size = new System.Drawing.Size(90, 25);
            this.P_300_radioButton.TabIndex = 121;
            this.P_300_radioButton.Text = "P-300";
            this.P_300_radioButton.UseVisualStyleBackColor = false;
            this.P_300_radioButton.CheckedChanged += new System.EventHandler(this.P_300_radioButton_CheckedChanged);
            this.P_300_radioButton.Click += new System.EventHandler(this.P_300_radioButton_Click);
            // 
            // ATDM_radioButton
            // 
            this.ATDM_radioButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.ATDM_radioButton.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ATDM_radioButton.Location = new System.Drawing.Point(323, 508);
            this.ATDM_radioButton.Name = "ATDM_radioButton";
            this.ATDM_radioButton.Size = new System.Drawing.Size(90, 25);
            this.ATDM_radioButton.TabIndex = 120;
            this.ATDM_radioButton.Text = "ATDM";
            this.ATDM_radioButton.UseVisualStyleBackColor = false;
            this.ATDM_radioButton.CheckedChanged += new System.EventHandler(this.ATDM_radioButton_CheckedChanged);
            this.ATDM_radioButton.Click += new System.EventHandler(this.ATDM_radioButton_Click);
            // 
            // Manual_radioButton
            // 
            this.Manual_radioButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.Manual_radioButton.Checked = true;
            this.Manual_radioButton.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Manual_radioButton.Location = new System.Drawing.Point(238, 508);
            this.Manual_radioButton.Name = "Manual_radioButton";
            this.Manual_radioButton.Size = new System.Drawing.Size(90, 25);
            this.Manual_radioButton.TabIndex = 119;
            this.Manual_radioButton.TabStop = true;
            this.Manual_radioButton.Text = "手動";
            this.Manual_radioButton.UseVisualStyleBackColor = false;
            this.Manual_radioButton.CheckedChanged += new System.EventHandler(this.Manual_radioButton_CheckedChanged);
            this.Manual_radioButton.Click += new System.EventHandler(this.Manual_radioButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Location = new System.Drawing.Point(30, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(552, 121);
            this.groupBox2.TabIndex = 122;
            this.groupBox2.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textBox2.Font = new System.Drawing.Font("MS UI Gothic", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox2.Location = new System.Drawing.Point(93, 64);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(353, 40);
            this.textBox2.TabIndex = 1;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(121, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(286, 37);
            this.label19.TabIndex = 0;
            this.label19.Text = "パスワード入力下さい";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EX_radioButton
            // 
            this.EX_radioButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.EX_radioButton.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EX_radioButton.Location = new System.Drawing.Point(493, 508);
            this.EX_radioButton.Name = "EX_radioButton";
            this.EX_radioButton.Size = new System.Drawing.Size(80, 25);
            this.EX_radioButton.TabIndex = 123;
            this.EX_radioButton.Text = "EX";
            this.EX_radioButton.UseVisualStyleBackColor = false;
            this.EX_radioButton.CheckedChanged += new System.EventHandler(this.EX_radioButton_CheckedChanged);
            this.EX_radioButton.Click += new System.EventHandler(this.EX_radioButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(612, 715);
            this.Controls.Add(this.EX_radioButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.P_300_radioButton);
            this.Controls.Add(this.ATDM_radioButton);
            this.Controls.Add(this.Manual_radioButton);
            this.Controls.Add(this.ng_msg_dsp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.My_Ip_Add_4);
            this.Controls.Add(this.My_Ip_Add_3);
            this.Controls.Add(this.My_Ip_Add_2);
            this.Controls.Add(this.My_Ip_Add_1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.S_Tcp_Port);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.IP_add_a4);
            this.Controls.Add(this.IP_add_a3);
            this.Controls.Add(this.IP_add_a2);
            this.Controls.Add(this.IP_add_a1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.IP_add_b44);
            this.Controls.Add(this.IP_add_b33);
            this.Controls.Add(this.IP_add_b22);
            this.Controls.Add(this.IP_add_b11);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.S_Setuzoku_Port);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.S_Setuzoku_IP_add_a4);
            this.Controls.Add(this.S_Setuzoku_IP_add_a3);
            this.Controls.Add(this.S_Setuzoku_IP_add_a2);
            this.Controls.Add(this.S_Setuzoku_IP_add_a1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.S_Gt_Add_a4);
            this.Controls.Add(this.S_Gt_Add_a3);
            this.Controls.Add(this.S_Gt_Add_a2);
            this.Controls.Add(this.S_Gt_Add_a1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.S_Sb_Msc_a4);
            this.Controls.Add(this.S_Sb_Msc_a3);
            this.Controls.Add(this.S_Sb_Msc_a2);
            this.Controls.Add(this.S_Sb_Msc_a1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.S_IP_add_a4);
            this.Controls.Add(this.S_IP_add_a3);
            this.Controls.Add(this.S_IP_add_a2);
            this.Controls.Add(this.S_IP_add_a1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.IP_add_c4);
            this.Controls.Add(this.IP_add_c3);
            this.Controls.Add(this.IP_add_c2);
            this.Controls.Add(this.IP_add_c1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.IP_add_d4);
            this.Controls.Add(this.IP_add_d3);
            this.Controls.Add(this.IP_add_d2);
            this.Controls.Add(this.IP_add_d1);
            this.Controls.Add(this.Ip_Auto_Manual);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.IP_add_e4);
            this.Controls.Add(this.IP_add_b4);
            this.Controls.Add(this.IP_add_e3);
            this.Controls.Add(this.IP_add_e2);
            this.Controls.Add(this.IP_add_b3);
            this.Controls.Add(this.IP_add_e1);
            this.Controls.Add(this.IP_add_b2);
            this.Controls.Add(this.IP_add_b1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox IP_add_b4;
        private System.Windows.Forms.TextBox IP_add_b3;
        private System.Windows.Forms.TextBox IP_add_b2;
        private System.Windows.Forms.TextBox IP_add_b1;
        private System.Windows.Forms.Label Ip_Auto_Manual;
        private System.Windows.Forms.TextBox IP_add_e1;
        private System.Windows.Forms.TextBox IP_add_e2;
        private System.Windows.Forms.TextBox IP_add_e3;
        private System.Windows.Forms.TextBox IP_add_e4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox IP_add_d4;
        private System.Windows.Forms.TextBox IP_add_d3;
        private System.Windows.Forms.TextBox IP_add_d2;
        private System.Windows.Forms.TextBox IP_add_d1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox IP_add_c4;
        private System.Windows.Forms.TextBox IP_add_c3;
        private System.Windows.Forms.TextBox IP_add_c2;
        private System.Windows.Forms.TextBox IP_add_c1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox S_IP_add_a4;
        private System.Windows.Forms.TextBox S_IP_add_a3;
        private System.Windows.Forms.TextBox S_IP_add_a2;
        private System.Windows.Forms.TextBox S_IP_add_a1;
        private System.Windows.Forms.TextBox S_Sb_Msc_a4;
        private System.Windows.Forms.TextBox S_Sb_Msc_a3;
        private System.Windows.Forms.TextBox S_Sb_Msc_a2;
        private System.Windows.Forms.TextBox S_Sb_Msc_a1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox S_Gt_Add_a4;
        private System.Windows.Forms.TextBox S_Gt_Add_a3;
        private System.Windows.Forms.TextBox S_Gt_Add_a2;
        private System.Windows.Forms.TextBox S_Gt_Add_a1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox S_Setuzoku_Port;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox S_Setuzoku_IP_add_a4;
        private System.Windows.Forms.TextBox S_Setuzoku_IP_add_a3;
        private System.Windows.Forms.TextBox S_Setuzoku_IP_add_a2;
        private System.Windows.Forms.TextBox S_Setuzoku_IP_add_a1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox IP_add_b44;
        private System.Windows.Forms.TextBox IP_add_b33;
        private System.Windows.Forms.TextBox IP_add_b22;
        private System.Windows.Forms.TextBox IP_add_b11;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox IP_add_a4;
        private System.Windows.Forms.TextBox IP_add_a3;
        private System.Windows.Forms.TextBox IP_add_a2;
        private System.Windows.Forms.TextBox IP_add_a1;
        private System.Windows.Forms.TextBox S_Tcp_Port;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label IP_add4_dsp;
        private System.Windows.Forms.Label IP_add3_dsp;
        private System.Windows.Forms.Label IP_add2_dsp;
        private System.Windows.Forms.Label IP_add1_dsp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label My_Ip_Add_4;
        private System.Windows.Forms.Label My_Ip_Add_3;
        private System.Windows.Forms.Label My_Ip_Add_2;
        private System.Windows.Forms.Label My_Ip_Add_1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label ng_msg_dsp;
        private System.Windows.Forms.RadioButton P_300_radioButton;
        private System.Windows.Forms.RadioButton ATDM_radioButton;
        private System.Windows.Forms.RadioButton Manual_radioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton EX_radioButton;
    }
}
