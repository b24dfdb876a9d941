/*
 * Builds the form's whole control layout in code. It sizes and centers the window, then creates
 * arrays of text boxes, labels, combo boxes, buttons, radio buttons and group boxes, places them
 * with formulas on the loop index, attaches handlers defined elsewhere in Form1, and nests them
 * into group boxes. The sections must run in order because later ones add controls into containers
 * made by earlier ones: GroupBox_Item_0 before GroupBox_Item_4, GroupBox_Item_4 before its combo
 * boxes, labels and buttons, and the row group boxes before the radio buttons that fill them. The
 * arrays are fields of the partial class, and many controls carry their array index as Name, so a
 * shared handler can map a sender back to its slot. Most containers start hidden or disabled, and
 * the method ends by moving the three GroupBox_Item_1 panels into GroupBox_Item_0[0] and adding
 * the large grids straight to the form.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using v_util;

namespace ボリュームコントロールユニット_01
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Allocates every control array field that the rest of Form1 indexes, so it has to finish
        /// before any of those arrays is read. Event handlers are attached as each control is
        /// created rather than in a later pass. Nothing here removes controls, so each run adds a
        /// new set of controls to the form and its containers.
        /// </summary>
        private void item_box_ini()
        {
            // Window size in pixels; the centering formula below reads this Width, so it must be
            // set first.
            this.Width = 1100;
            this.Height = 668;
            this.Top = 0;
            this.Left = 1;
            // Centers the window horizontally on the primary screen; on a 1920-pixel-wide screen
            // the result is (1920 - 1100) / 2 = 410. Top stays 0, pinning the window to the top
            // edge.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;

            // These designer controls start hidden, and the file-write menu item starts disabled.
            button4.Visible = false;
            button5.Visible = false;
            listBox1.Visible = false;
            ファイル書込みToolStripMenuItem.Enabled = false;

            // label1 becomes a full-width strip 30 pixels high; pictureBox1 and the progress bar
            // and label3 set at the end of the method are placed relative to its Top of 778.
            label1.Left = 0;
            label1.Width = 1543;
            label1.Height = 30;
            label1.Top = 778;
            // pictureBox1 sits 8 pixels below label1's top edge, inside the 30-pixel strip.
            pictureBox1.Top = 786;
            pictureBox1.Left = 940;
            pictureBox2.Left = 60;
            pictureBox2.Top = 320;


            // a counts boxes inside the current 128-box block and b counts finished blocks; the
            // same two variables are reset and reused later as a pair counter for Label_Item_6.
            int a = 0,b = 0;

            #region TextBoxの設定
            // A grid of 1280 boxes, which the modulo and division by 64 below lay out as 20 rows
            // of 64 columns.
            Text_Box_Item_1 = new TextBox[1280];

            for (int i = 0; i < Text_Box_Item_1.Length; i++)
            {

                Text_Box_Item_1[i] = new TextBox();
                // The array index becomes the Name, so a shared key handler can map a sender back
                // to its slot in Text_Box_Item_1.
                Text_Box_Item_1[i].Name = i.ToString();
                Text_Box_Item_1[i].Size = new System.Drawing.Size(23,23);
                Text_Box_Item_1[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Text_Box_Item_1[i].BackColor = System.Drawing.Color.White;
                Text_Box_Item_1[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Text_Box_Item_1[i].Font = new Font("HGゴシック", 10);
                // x = 5 + column * 23 and y = row * 23 + b * 8 + 66, so boxes touch within a pair
                // of rows and each pair is pushed 8 pixels further down. For i = 130: column 2
                // gives x = 51; row 2 with b = 1 gives y = 46 + 8 + 66 = 120, while row 1 (i = 64)
                // sits at 89.
                Text_Box_Item_1[i].Location = new Point(5 + i % 64 * 23, i / 64 * 23 + b * 8 + 48 - 6+24);
                a++;

                // 128 boxes are two rows of 64, so b goes up once per row pair; it changes after
                // the position is computed, so box 128 is the first to use the new b.
                if (a == 128)
                {
                    a = 0;b++;
                }

                // Even rows accept two characters and odd rows one, so each row pair is a
                // two-character row above a one-character row.
                if ((i / 64) % 2 == 0)
                    Text_Box_Item_1[i].MaxLength = 2;
                else
                    Text_Box_Item_1[i].MaxLength = 1;

                // Every box in the grid shares the same KeyDown and KeyUp handlers; the sender and
                // its Name tell them apart.
                Text_Box_Item_1[i].KeyDown += new KeyEventHandler(Text_Box_Item_1_KeyDown);
                Text_Box_Item_1[i].KeyUp += new KeyEventHandler(Text_Box_Item_1_KeyUp);
            }
            #endregion

            #region LabelのBOX設定
            // j runs one ahead of i so the labels read 1, 2, 3 and so on.
            int j = 1;
            // Five cyan labels with the numbers 1 to 5.
            Label_Item_1 = new Label[5];

            for (int i = 0; i < Label_Item_1.Length; i++)
            {

                Label_Item_1[i] = new Label();
                Label_Item_1[i].Text = j.ToString();
                Label_Item_1[i].Size = new System.Drawing.Size(23, 23);
                Label_Item_1[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_1[i].BackColor = System.Drawing.Color.Cyan;
                Label_Item_1[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_1[i].Font = new Font("HGゴシック", 9);

                if (i == 64)
                {
                    Label_Item_1[i].Location = new Point(1480 + i % 64 * 23, 100);
                    Label_Item_1[i].Size = new System.Drawing.Size(63,23);
                    Label_Item_1[i].Text = "項";

                }
                else
                {
                    // Each label sits 23 pixels to the right of the last one, starting at x = 5,
                    // all on y = 100.
                    Label_Item_1[i].Location = new Point(5 + i % 64 * 23, 100);
                }

                j++;
            }
            #endregion

            #region 各ラベルの名称設定

            // Resets the counters left over from the text-box grid; here a counts labels in a pair
            // and b counts finished pairs.
            a = 0;
            b = 0;
            // Twenty row captions, the same count as the 20 rows of the text-box grid.
            Label_Item_6 = new Label[20];

            for (int i = 0; i < Label_Item_6.Length; i++)
            {

                Label_Item_6[i] = new Label();
                Label_Item_6[i].Name = System.Convert.ToString(i);
                Label_Item_6[i].Text = "";
                Label_Item_6[i].Size = new System.Drawing.Size(33, 24);
                Label_Item_6[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_6[i].BackColor = System.Drawing.Color.White;

                // Even indexes read コード and odd ones 文字, the same even/odd split that gives the
                // grid rows a MaxLength of 2 or 1.
                if (i % 2 == 0) Label_Item_6[i].Text = "コード";
                else Label_Item_6[i].Text = "文字";

                Label_Item_6[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_6[i].Font = new Font("HGゴシック", 7);

                // Labels in a pair are 22 pixels apart and each pair is moved 64 pixels further
                // down: index 0 is at 122, index 1 at 144, and index 2 (b = 1) at 122 + 44 + 64 =
                // 230.
                Label_Item_6[i].Location = new Point(34, 122 + 22 * i + b * 64);
                // Every caption shares one click handler; Name holds the index for telling them
                // apart.
                Label_Item_6[i].MouseClick += new MouseEventHandler(Label_Item_6_MouseClick);

                a++;
                // Two labels make a pair, so b goes up after every second label.
                if (a == 2)
                {
                    a = 0;
                    b++;

                }
            }
            #endregion

            #region typeラベルの設定
            // Sixty-four labels numbered 1 to 64 in one column at x = 64, each 46 pixels high and
            // 54 pixels below the one before.
            Label_Item_7 = new Label[64];

            for (int i = 0; i < Label_Item_7.Length; i++)
            {

                Label_Item_7[i] = new Label();
                Label_Item_7[i].Text = "";
                Label_Item_7[i].Size = new System.Drawing.Size(23, 46);
                Label_Item_7[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_7[i].BackColor = System.Drawing.Color.White;
                Label_Item_7[i].TextAlign = ContentAlignment.MiddleCenter;

                Label_Item_7[i].Text = System.Convert.ToString(i + 1);
                Label_Item_7[i].Font = new Font("HGゴシック", 9);

                Label_Item_7[i].Location = new Point(64, 122 + 54 * i);
            }
            #endregion

            #region GroupBox設定メイン_0
            // Two large containers: index 0 receives the settings group boxes and the three
            // GroupBox_Item_1 panels, and index 1 receives the command list box.
            GroupBox_Item_0 = new GroupBox[2];
            for (int i = 0; i < GroupBox_Item_0.Length; i++)
            {
                GroupBox_Item_0[i] = new System.Windows.Forms.GroupBox();
                GroupBox_Item_0[i].Width = 1527;
                GroupBox_Item_0[i].Height = 690;
                // This Top is replaced by 0 at the end of the method.
                GroupBox_Item_0[i].Top = 72 + 22;
                GroupBox_Item_0[i].Left = 64;

                switch (i)
                {
                    case 0:
                        // Index 0 is see-through so the form shows behind it, and index 1 has a
                        // navy background, which is why the list-box caption later uses white
                        // text.
                        GroupBox_Item_0[i].BackColor = System.Drawing.Color.Transparent;
                        break;
                    case 1:
                        GroupBox_Item_0[i].BackColor = System.Drawing.Color.Navy;
                        break;
                }
                // Added to the form directly; the settings and command containers are children of
                // these two boxes.
                this.Controls.Add(GroupBox_Item_0[i]);
            }
            #endregion

            #region GroupBox設定メイン_1
            // Three 550×700 panels; index 0 sits 30 pixels left of the other two.
            GroupBox_Item_1 = new GroupBox[3];
            for (int i = 0; i < GroupBox_Item_1.Length; i++)
            {
                GroupBox_Item_1[i] = new System.Windows.Forms.GroupBox();
                GroupBox_Item_1[i].Width = 550;
                GroupBox_Item_1[i].Height = 700;
                if (i == 0) GroupBox_Item_1[i].Left = 520;
                else GroupBox_Item_1[i].Left = 550;
                GroupBox_Item_1[i].BackColor = System.Drawing.Color.Transparent;
                // Added to the form here, then added to GroupBox_Item_0[0] at the end of the
                // method; a control has one parent, so that later Add moves the panel.
                this.Controls.Add(GroupBox_Item_1[i]);
            }
            // All five large containers start hidden.
            GroupBox_Item_0[0].Visible = false;
            GroupBox_Item_0[1].Visible = false;
            GroupBox_Item_1[0].Visible = false;
            GroupBox_Item_1[1].Visible = false;
            GroupBox_Item_1[2].Visible = false;
            #endregion


            #region GroupBox設定サブ_0
            // Four settings group boxes; the switch gives each its caption, colour, size and
            // position.
            GroupBox_Item_4 = new GroupBox[4];
            for (int i = 0; i < GroupBox_Item_4.Length; i++)
            {
                GroupBox_Item_4[i] = new System.Windows.Forms.GroupBox();

                switch (i)
                {
                    case 0:
                        // The caption means RS-232C communication settings; the combo boxes,
                        // labels and button 0 below go into this box.
                        GroupBox_Item_4[i].Text = "RS-232C通信設定";
                        GroupBox_Item_4[i].BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                        GroupBox_Item_4[i].Width = 250;
                        GroupBox_Item_4[i].Height = 170;
                        GroupBox_Item_4[i].Top = 1;
                        GroupBox_Item_4[i].Left = 570;
                        break;
                    case 1:
                        GroupBox_Item_4[i].Text = "接続機器";
                        GroupBox_Item_4[i].BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
                        GroupBox_Item_4[i].Width = 250;
                        GroupBox_Item_4[i].Height = 170;
                        GroupBox_Item_4[i].Top = 1;
                        GroupBox_Item_4[i].Left = 20;
                        break;
                    case 2:
                        GroupBox_Item_4[i].Text = "LED輝度調整";
                        GroupBox_Item_4[i].BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                        GroupBox_Item_4[i].Width = 280;
                        GroupBox_Item_4[i].Height = 170;
                        GroupBox_Item_4[i].Top = 1;
                        GroupBox_Item_4[i].Left = 295;
                        break;
                    case 3:
                        GroupBox_Item_4[i].Text = "LAN設定";
                        GroupBox_Item_4[i].BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                        GroupBox_Item_4[i].Width = 280;
                        GroupBox_Item_4[i].Height = 170;
                        GroupBox_Item_4[i].Top = 250;
                        GroupBox_Item_4[i].Left = 295;
                        break;
                }
                // Children of GroupBox_Item_0[0], so they can be seen only while that hidden
                // container is visible.
                GroupBox_Item_0[0].Controls.Add(GroupBox_Item_4[i]);
            }
            #endregion

            #region RS232C_COMBOBOXの設定
            // Three combo boxes for the serial settings, in the order baud rate, parity, stop
            // bits.
            ComboBox_Item_1 = ComboBox_Item_1 = new ComboBox[3];
            for (int i = 0; i < ComboBox_Item_1.Length; i++)
            {
                ComboBox_Item_1[i] = new ComboBox();
                ComboBox_Item_1[i].Width = 100;
                ComboBox_Item_1[i].Height = 20;
                // Tops are 50, 80 and 110, the same formula as the captions in Label_Item_30, so
                // each combo box lines up with its caption.
                ComboBox_Item_1[i].Top = 20 + i * 30 + 30;
                ComboBox_Item_1[i].Left = 120;

                switch (i)
                {
                    case 0:
                        // Clears the list before filling it, so the list holds just the entries
                        // added below.
                        ComboBox_Item_1[i].Items.Clear();
                        ComboBox_Item_1[i].Items.Add("9600");
                        ComboBox_Item_1[i].Items.Add("19200");
                        ComboBox_Item_1[i].Items.Add("38400");
                        // The starting choice is set through Text.
                        ComboBox_Item_1[i].Text = "9600";
                        break;
                    case 1:
                        ComboBox_Item_1[i].Items.Clear();
                        ComboBox_Item_1[i].Items.Add("None");
                        ComboBox_Item_1[i].Items.Add("Odd");
                        ComboBox_Item_1[i].Items.Add("Even");
                        ComboBox_Item_1[i].Text = "None";
                        break;
                    case 2:
                        ComboBox_Item_1[i].Items.Clear();
                        ComboBox_Item_1[i].Items.Add("1bit");
                        ComboBox_Item_1[i].Items.Add("2bit");
                        ComboBox_Item_1[i].Text = "1bit";
                        break;
                }
                ComboBox_Item_1[i].Left = 120;
                GroupBox_Item_4[0].Controls.Add(ComboBox_Item_1[i]);
                // The handler is attached only after the starting Text is set, so these
                // assignments cannot reach ComboBox1_Changed.
                ComboBox_Item_1[i].SelectedIndexChanged += new EventHandler(ComboBox1_Changed);
            }
            #endregion

            #region RS232C_ラベルの設定
            // Four labels in the RS-232C box: three captions beside the combo boxes and one note.
            Label_Item_30 = new Label[4];
            for (int i = 0; i < Label_Item_30.Length; i++)
            {
                Label_Item_30[i] = new Label();
                Label_Item_30[i].Width = 100;
                Label_Item_30[i].Height = 20;
                Label_Item_30[i].Top = 20 + i * 30 + 30;
                Label_Item_30[i].Left = 30;

                switch (i)
                {
                    case 0:
                        Label_Item_30[i].Text = "ボーレート";
                        break;
                    case 1:
                        Label_Item_30[i].Text = "パリティ";
                        break;
                    case 2:
                        Label_Item_30[i].Text = "ストップビット";
                        break;
                    case 3:
                        // The fourth label is wider and placed below the settings at Top 150; its
                        // text asks the user to restart the power after changing settings.
                        Label_Item_30[i].Width = 230;
                        Label_Item_30[i].Left = 10;
                        Label_Item_30[i].Top = 150;
                        Label_Item_30[i].Text = "※設定後は、電源再起動を行って下さい。";
                        break;
                }
                GroupBox_Item_4[0].Controls.Add(Label_Item_30[i]);
            }
            #endregion

            #region 設定用ボタンの登録
            // Seven 登録 (register) buttons, dark red with white text.
            Button_Item1 = new Button[7];

            for (int i = 0; i < Button_Item1.Length; i++)
            {
                Button_Item1[i] = new Button();
                Button_Item1[i].Text = "登録";
                // Name holds the index, so the shared button_Click handler can tell which button
                // was pressed.
                Button_Item1[i].Name = i.ToString();
                Button_Item1[i].ForeColor = System.Drawing.Color.White;
                Button_Item1[i].BackColor = System.Drawing.Color.FromArgb(192, 0, 0);

                // Buttons other than index 1 are 25×25 squares; index 1 gets a wider 60×30 face.
                if (i != 1)
                {
                    Button_Item1[i].Width = 25;
                    Button_Item1[i].Height = 25;
                }
                else
                {
                    Button_Item1[i].Top = 10;
                    Button_Item1[i].Left = 180;
                    Button_Item1[i].Width = 60;
                    Button_Item1[i].Height = 30;
                    // Button 1 goes into GroupBox_Item_4[1], the connected-device box.
                    GroupBox_Item_4[i].Controls.Add(Button_Item1[i]);
                }

                // Buttons 0 and 2 also use their own index to pick their box (RS-232C and LED
                // brightness) and sit at the top-right corner, Left 225.
                if (i == 0 || i == 2)
                {
                    Button_Item1[i].Top = 10;
                    Button_Item1[i].Left = 225;
                    GroupBox_Item_4[i].Controls.Add(Button_Item1[i]);
                }
                else if (i == 3)
                {
                    // Buttons 3 to 6 are added to their parent first and positioned afterwards;
                    // the coordinates are relative to whichever parent they end up in.
                    GroupBox_Item_1[1].Controls.Add(Button_Item1[i]);
                    Button_Item1[i].Top = 20;
                    Button_Item1[i].Left = 52;
                }
                else if (i == 4)
                {
                    GroupBox_Item_1[2].Controls.Add(Button_Item1[i]);
                    Button_Item1[i].Top = 20;
                    Button_Item1[i].Left = 52;
                }
                else if (i == 5)
                {
                    // Button 5 sits directly on the form and is hidden at the end of the method.
                    this.Controls.Add(Button_Item1[i]);
                    Button_Item1[i].Top = 70;
                    Button_Item1[i].Left = 10;
                }
                else if (i == 6)
                {
                    // Button 6 goes into the LAN box at the same corner position as buttons 0 and
                    // 2.
                    GroupBox_Item_4[3].Controls.Add(Button_Item1[i]);
                    Button_Item1[i].Top = 10;
                    Button_Item1[i].Left = 225;
                }

                // Each button starts disabled and shares button_Click.
                Button_Item1[i].Enabled = false;
                Button_Item1[i].Click += new System.EventHandler(this.button_Click);
            }
            #endregion

            #region 輝度設定用コンボボックス登録
            // One-element arrays for the brightness combo box and its caption.
            ComboBox_Item_3 = new ComboBox[1];
            Label_Item_32 = new Label[1];
            for (int i = 0; i < ComboBox_Item_3.Length; i++)
            {
                ComboBox_Item_3[i] = new ComboBox();
                ComboBox_Item_3[i].Width = 100;
                ComboBox_Item_3[i].Height = 20;
                // Top works out to 90, and the caption below sits at 93 so its text lines up with
                // the combo box.
                ComboBox_Item_3[i].Top = 20 + i * 30 + 30 + 40;
                ComboBox_Item_3[i].Left = 120;
                GroupBox_Item_4[2].Controls.Add(ComboBox_Item_3[i]);

                Label_Item_32[i] = new Label();
                Label_Item_32[i].Width = 150;
                Label_Item_32[i].Height = 20;
                // The caption text reads as a 0 to 100% range in 5 steps.
                Label_Item_32[i].Text = "0 ～100% (5 STEP)";
                Label_Item_32[i].Top = 20 + i * 30 + 30 + 40 + 3;
                Label_Item_32[i].Left = 10;
                GroupBox_Item_4[2].Controls.Add(Label_Item_32[i]);

                // Nineteen entries from 100% down to 0%: 100, 90, 80, and then steps of 5 points.
                ComboBox_Item_3[i].Items.Clear();
                ComboBox_Item_3[i].Items.Add("100%");
                ComboBox_Item_3[i].Items.Add("90%");
                ComboBox_Item_3[i].Items.Add("80%");
                ComboBox_Item_3[i].Items.Add("75%");
                ComboBox_Item_3[i].Items.Add("70%");
                ComboBox_Item_3[i].Items.Add("65%");
                ComboBox_Item_3[i].Items.Add("60%");
                ComboBox_Item_3[i].Items.Add("55%");
                ComboBox_Item_3[i].Items.Add("50%");
                ComboBox_Item_3[i].Items.Add("45%");
                ComboBox_Item_3[i].Items.Add("40%");
                ComboBox_Item_3[i].Items.Add("35%");
                ComboBox_Item_3[i].Items.Add("30%");
                ComboBox_Item_3[i].Items.Add("25%");
                ComboBox_Item_3[i].Items.Add("20%");
                ComboBox_Item_3[i].Items.Add("15%");
                ComboBox_Item_3[i].Items.Add("10%");
                ComboBox_Item_3[i].Items.Add("5%");
                ComboBox_Item_3[i].Items.Add("0%");
                ComboBox_Item_3[i].Text = "85%";
                // The selection handler is attached after the list is filled, so filling it cannot
                // call ComboBox3_Changed.
                ComboBox_Item_3[i].SelectedIndexChanged += new EventHandler(ComboBox3_Changed);
            }
            #endregion

            #region 通信文字列リストボックスの登録
            // One list box and its caption, placed in the navy GroupBox_Item_0[1].
            ListBox_Item_1 = new ListBox[1];
            Label_Item_33 = new Label[1];
            for (int i = 0; i < ListBox_Item_1.Length; i++)
            {
                ListBox_Item_1[i] = new ListBox();
                ListBox_Item_1[i].Font = new Font("ＭＳ ゴシック", 9);
                // The horizontal scrollbar lets lines wider than the 1425-pixel box be scrolled
                // into view.
                ListBox_Item_1[i].HorizontalScrollbar = true;
                ListBox_Item_1[i].Width = 1425;
                ListBox_Item_1[i].Height = 300;
                ListBox_Item_1[i].Top = 60;
                ListBox_Item_1[i].Left = 1;
                GroupBox_Item_0[1].Controls.Add(ListBox_Item_1[i]);

                // The caption, 14-point white text, sits at Top 30 above the list box at Top 60;
                // its text means command confirmation box.
                Label_Item_33[i] = new Label();
                Label_Item_33[i].Text = "コマンド確認BOX";
                Label_Item_33[i].Font = new Font("HGゴシック", 14);
                Label_Item_33[i].ForeColor = System.Drawing.Color.White;
                Label_Item_33[i].Width = 170;
                Label_Item_33[i].Height = 25;
                Label_Item_33[i].Top = 30;
                Label_Item_33[i].Left = 1;

                GroupBox_Item_0[1].Controls.Add(Label_Item_33[i]);

            }
            #endregion

            #region PC設定機器接続選択用GROUPBOX登録
            GroupBox_Item_5 = new GroupBox[0];
            for (int i = 0; i < GroupBox_Item_5.Length; i++)
            {
                GroupBox_Item_5[i] = new System.Windows.Forms.GroupBox();

                switch (i)
                {
                    case 0:
                        GroupBox_Item_5[i].Text = "INTELLIMIX P300";
                        GroupBox_Item_5[i].Height = 60;
                        GroupBox_Item_5[i].Top = 30 + 350;
                        break;
                    case 1:
                        GroupBox_Item_5[i].Text = "WR-DX200";
                        GroupBox_Item_5[i].Height = 60;
                        GroupBox_Item_5[i].Top = 30 + 420;
                        break;
                    case 2:
                        GroupBox_Item_5[i].Text = "PC設定機器";
                        GroupBox_Item_5[i].Height = 100;
                        GroupBox_Item_5[i].Top = 30 + 490;
                        break;
                }
                GroupBox_Item_5[i].Font = new Font("HGゴシック", 13);
                GroupBox_Item_5[i].ForeColor = System.Drawing.Color.White;
                GroupBox_Item_5[i].Width = 1070;
                GroupBox_Item_5[i].Left = (Screen.PrimaryScreen.Bounds.Width - GroupBox_Item_5[i].Width) / 2;
                GroupBox_Item_5[i].BackColor = Color.Transparent;
                this.Controls.Add(GroupBox_Item_5[i]);
                GroupBox_Item_0[1].Controls.Add(GroupBox_Item_5[i]);

            }
            #endregion

            #region ラジオボタンの登録
            // Eight radio buttons labeled Volume 1 to Volume 8; only the first starts checked.
            ReaioButton_Item_4 = new RadioButton[8];
            for (int i = 0; i < ReaioButton_Item_4.Length; i++)
            {
                ReaioButton_Item_4[i] = new RadioButton();
                ReaioButton_Item_4[i].Name = i.ToString();
                switch (i)
                {
                    case 0:
                        ReaioButton_Item_4[i].Text = "Volume 1";
                        ReaioButton_Item_4[i].Checked = true;
                        break;
                    case 1:
                        ReaioButton_Item_4[i].Text = "Volume 2";
                        break;
                    case 2:
                        ReaioButton_Item_4[i].Text = "Volume 3";
                        break;
                    case 3:
                        ReaioButton_Item_4[i].Text = "Volume 4";
                        break;
                    case 4:
                        ReaioButton_Item_4[i].Text = "Volume 5";
                        break;
                    case 5:
                        ReaioButton_Item_4[i].Text = "Volume 6";
                        break;
                    case 6:
                        ReaioButton_Item_4[i].Text = "Volume 7";
                        break;
                    case 7:
                        ReaioButton_Item_4[i].Text = "Volume 8";
                        break;
                }
                ReaioButton_Item_4[i].Size = new System.Drawing.Size(110, 30);
                ReaioButton_Item_4[i].Font = new Font("HGゴシック", 13);
                ReaioButton_Item_4[i].Name = i.ToString();
                ReaioButton_Item_4[i].Top = 20;
                // Each button starts 130 pixels after the one before: i = 7 gives 30 + 910 = 940,
                // and with a width of 110 it ends at 1050.
                ReaioButton_Item_4[i].Left = 30 + 130 * i;
                ReaioButton_Item_4[i].ForeColor = System.Drawing.Color.White;
                ReaioButton_Item_4[i].BackColor = Color.Transparent;
            }

            #endregion

            #region VOL-項番号選択NumericUpDonw A000用に登録
            // Three spin boxes, each with a caption and a 確認 (confirm) button, built together so
            // index i of each array belongs to the same row.
            numericUpDown2 = new NumericUpDown[3];
            Label_Item_34 = new Label[3];
            Button_Item2 = new Button[3];
            for (int i = 0; i < numericUpDown2.Length; i++)
            {
                numericUpDown2[i] = new NumericUpDown();
                numericUpDown2[i].Font = new System.Drawing.Font("ＭＳ ゴシック", 14);
                // Value 1 lies inside the default 0 to 100 range and inside each Maximum set
                // below, so assigning it before the bounds does not throw.
                numericUpDown2[i].Value = 1;
                numericUpDown2[i].Minimum = 1;
                numericUpDown2[i].Width = 50;
                numericUpDown2[i].Height = 30;
                numericUpDown2[i].Left = 110;

                Label_Item_34[i] = new Label();
                Button_Item2[i] = new Button();

                switch (i)
                {
                    case 0:
                        // Indexes 0 and 1 choose a volume number from 1 to 8 on the same row.
                        numericUpDown2[i].Maximum = 8;
                        Label_Item_34[i].Text = "VOL-番号";
                        numericUpDown2[i].Top = 25;
                        Button_Item2[i].Top = 24;
                        Label_Item_34[i].Top = 25;
                        break;
                    case 1:
                        numericUpDown2[i].Maximum = 8;
                        Label_Item_34[i].Text = "VOL-番号";
                        numericUpDown2[i].Top = 25;
                        Button_Item2[i].Top = 24;
                        Label_Item_34[i].Top = 25;
                        break;
                    case 2:
                        // Index 2 picks an item number from 1 to 40, one row (33 pixels) below the
                        // others.
                        numericUpDown2[i].Maximum = 40;
                        Label_Item_34[i].Text = "項番";
                        numericUpDown2[i].Top = 25 + 33;
                        Button_Item2[i].Top = 24 + 33;
                        Label_Item_34[i].Top = 25 + 33;
                        break;
                }
                Label_Item_34[i].Font = new Font("HGゴシック", 14);
                Label_Item_34[i].ForeColor = System.Drawing.Color.White;
                Label_Item_34[i].Width = 170;
                Label_Item_34[i].Height = 25;
                Label_Item_34[i].Left = 10;

                Button_Item2[i].Text = "確認";
                // Name holds the index so button_Click_2 can tell which spin box its button
                // belongs to.
                Button_Item2[i].Name = i.ToString();
                Button_Item2[i].Font = new Font("HGゴシック", 12);
                Button_Item2[i].ForeColor = System.Drawing.Color.Black;
                Button_Item2[i].BackColor = System.Drawing.Color.White;
                Button_Item2[i].Width = 50;
                Button_Item2[i].Height = 30;
                Button_Item2[i].Left = 210;

                Button_Item2[i].Click += new System.EventHandler(button_Click_2);
            }

            #endregion

            #region IPアドレス設定用のテキストボックス
            // Five boxes in the LAN box: four for an IP address and one for a port number.
            Text_Box_Item_2 = new TextBox[5];
            for (int i = 0; i < Text_Box_Item_2.Length; i++)
            {
                Text_Box_Item_2[i] = new TextBox();
                Text_Box_Item_2[i].ForeColor = System.Drawing.Color.Black;

                if (i < 4)
                {
                    Text_Box_Item_2[i].Width = 30;
                    // The four address boxes are 30 wide at Left 20, 60, 100 and 140, and each
                    // takes up to 3 typed characters.
                    Text_Box_Item_2[i].Left = 20 + i * 40;
                    Text_Box_Item_2[i].MaxLength = 3;
                }
                else
                {
                    Text_Box_Item_2[i].Width = 60;
                    // The port box takes up to 5 characters and starts at 20 + 160 + 20 = 200,
                    // leaving a gap after the fourth address box.
                    Text_Box_Item_2[i].Left = 20 + i * 40 + 20;
                    Text_Box_Item_2[i].MaxLength = 5;
                }
                Text_Box_Item_2[i].Height = 30;
                // MaxLength limits only what the user types, not Text set in code, so the
                // five-character placeholder also fits the three-character address boxes.
                Text_Box_Item_2[i].Text = "-----";
                Text_Box_Item_2[i].Font = new Font("HGゴシック", 10);
                Text_Box_Item_2[i].Top = 60 + 45;
                Text_Box_Item_2[i].TextAlign = HorizontalAlignment.Center;
                // Name holds the index so the shared KeyUp and Click handlers can tell which field
                // raised the event.
                Text_Box_Item_2[i].Name = i.ToString();
                GroupBox_Item_4[3].Controls.Add(Text_Box_Item_2[i]);
                Text_Box_Item_2[i].KeyUp += new KeyEventHandler(Text_Box_Item_2_KeyUp);
                Text_Box_Item_2[i].Click += new EventHandler(Text_Box_Item_2_Click);
            }

            #endregion

            #region IPアドレス設定用のテキストボックスタイトル
            // Two captions at Top 70, above the address boxes at Top 105.
            Label_Item_35 = new Label[2];
            for (int i = 0; i < Label_Item_35.Length; i++)
            {
                Label_Item_35[i] = new Label();
                Label_Item_35[i].Font = new Font("HGゴシック", 11);
                Label_Item_35[i].ForeColor = System.Drawing.Color.Black;
                Label_Item_35[i].Top = 70;
                Label_Item_35[i].Height = 25;

                if (i == 0)
                {
                    // The address caption starts over the first address box, and the port caption
                    // at 195 sits over the port box at 200.
                    Label_Item_35[i].Left = 25;
                    Label_Item_35[i].Text = "-------- IP ADD --------";
                    Label_Item_35[i].Width = 150;
                }
                else
                {
                    Label_Item_35[i].Left = 195;
                    Label_Item_35[i].Text = "PORT No";
                    Label_Item_35[i].Width = 50;
                }
                GroupBox_Item_4[3].Controls.Add(Label_Item_35[i]);
            }

            #endregion

            #region 機器選択用ラジオボタン設定

            // Four device-choice radio buttons in the connected-device box, GroupBox_Item_4[1].
            ReaioButton_Item_3 = new RadioButton[4];
            for (int i = 0; i < ReaioButton_Item_3.Length; i++)
            {
                ReaioButton_Item_3[i] = new RadioButton();
                ReaioButton_Item_3[i].Name = i.ToString();
                switch (i)
                {
                    case 0:
                        ReaioButton_Item_3[i].Text = "ATDMシリーズ";
                        break;
                    case 1:
                        ReaioButton_Item_3[i].Text = "INTELLIMIX P300";
                        break;
                    case 2:
                        ReaioButton_Item_3[i].Text = "WR-DX200";
                        break;
                    case 3:
                        ReaioButton_Item_3[i].Text = "EXシリーズ";
                        break;
                }
                ReaioButton_Item_3[i].Size = new System.Drawing.Size(150, 15);
                // Tops are 50, 80, 110 and 140, 30 pixels apart.
                ReaioButton_Item_3[i].Top = 20 + i * 30 + 30;
                ReaioButton_Item_3[i].Left = 30;
                ReaioButton_Item_3[i].BackColor = Color.Transparent;
                // The handler is on MouseClick rather than CheckedChanged, so setting Checked in
                // code, as at the end of this method, does not call it.
                ReaioButton_Item_3[i].MouseClick += new System.Windows.Forms.MouseEventHandler(ReaioButton_Item_3_MouseClick);
                // Sharing one parent makes these four radio buttons mutually exclusive.
                GroupBox_Item_4[1].Controls.Add(ReaioButton_Item_3[i]);
            }
            // All four choices start hidden.
            ReaioButton_Item_3[0].Visible = false;
            ReaioButton_Item_3[1].Visible = false;
            ReaioButton_Item_3[2].Visible = false;
            ReaioButton_Item_3[3].Visible = false;


            #endregion


            #region ダンテコントロールユニット設定用ラベルの設定
            // Header label over the volume-number columns in GroupBox_Item_1[1]; with i = 0 the
            // Left formula gives 260.
            Label_Item_5 = new Label[1];
            for (int i = 0; i < Label_Item_5.Length; i++)
            {
                Label_Item_5[i] = new Label();
                Label_Item_5[i].Size = new System.Drawing.Size(241, 20);
                Label_Item_5[i].Top = 18;
                Label_Item_5[i].Text = "ボリームコントロールユニット";
                Label_Item_5[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_5[i].BackColor = System.Drawing.Color.White;
                Label_Item_5[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_5[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[1].Controls.Add(Label_Item_5[i]);
            }

            #endregion

            #region Volユニット番号表示用ラベルの設定
            // Second header line, 19 pixels below the first and the same width.
            Label_Item_4 = new Label[1];
            for (int i = 0; i < Label_Item_4.Length; i++)
            {
                Label_Item_4[i] = new Label();
                Label_Item_4[i].Size = new System.Drawing.Size(241, 20);
                Label_Item_4[i].Top = 37;
                Label_Item_4[i].Text = "VOL-番号";
                Label_Item_4[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_4[i].BackColor = System.Drawing.Color.White;
                Label_Item_4[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_4[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[1].Controls.Add(Label_Item_4[i]);
            }

            #endregion

            #region Volユニット番号表示用ラベルの設定
            // Eight column labels numbered 1 to 8 under the headers.
            Label_Item_3 = new Label[8];
            for (int i = 0; i < Label_Item_3.Length; i++)
            {
                Label_Item_3[i] = new Label();
                Label_Item_3[i].Size = new System.Drawing.Size(31, 43);
                Label_Item_3[i].Top = 56;
                Label_Item_3[i].Text = System.Convert.ToString(i + 1);
                Label_Item_3[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_3[i].BackColor = System.Drawing.Color.White;
                Label_Item_3[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // Columns step by 30 while each label is 31 wide, so neighbouring borders overlap
                // by one pixel; the last label ends at 260 + 210 + 31 = 501, exactly under the
                // 241-pixel headers.
                Label_Item_3[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[1].Controls.Add(Label_Item_3[i]);
            }

            #endregion

            #region INPUT1-8用ラベルの設定
            // Twenty-six row captions down GroupBox_Item_1[1].
            Label_Item_8 = new Label[26];
            for (int i = 0; i < Label_Item_8.Length; i++)
            {
                Label_Item_8[i] = new Label();
                Label_Item_8[i].Size = new System.Drawing.Size(100, 24);
                Label_Item_8[i].Top = 7;
                Label_Item_8[i].BackColor = System.Drawing.Color.White;
                Label_Item_8[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // The second Top assignment replaces the first: Top = 98 + 23 × i, so row 0 is at
                // 98 and row 25 at 673.
                Label_Item_8[i].Top = 48 + 23 * i + 40 - 13 + 23;
                Label_Item_8[i].Left = 161;
                Label_Item_8[i].TextAlign = ContentAlignment.MiddleLeft;
                Label_Item_8[i].Font = new Font("HGゴシック", 9);

                // Indexes 0 to 13 carry input captions and 14 to 25 output captions.
                switch (i)
                {
                    case 0: Label_Item_8[i].Text = "INPUTS-1"; break;
                    case 1: Label_Item_8[i].Text = "INPUTS-2"; break;
                    case 2: Label_Item_8[i].Text = "INPUTS-3"; break;
                    case 3: Label_Item_8[i].Text = "INPUTS-4"; break;
                    case 4: Label_Item_8[i].Text = "INPUTS-5"; break;
                    case 5: Label_Item_8[i].Text = "INPUTS-6"; break;
                    case 6: Label_Item_8[i].Text = "INPUTS-7"; break;
                    case 7: Label_Item_8[i].Text = "INPUTS-8"; break;
                    case 8: Label_Item_8[i].Text = "INPUTS-9"; break;
                    case 9: Label_Item_8[i].Text = "INPUTS-10"; break;
                    case 10: Label_Item_8[i].Text = "INPUTS-1"; break;
                    case 11: Label_Item_8[i].Text = "INPUTS-2"; break;
                    case 12: Label_Item_8[i].Text = "INPUT"; break;
                    case 13: Label_Item_8[i].Text = "INPUT"; break;
                    case 14: Label_Item_8[i].Text = "OUTPUTS-1"; break;
                    case 15: Label_Item_8[i].Text = "OUTPUTS-2"; break;
                    case 16: Label_Item_8[i].Text = "OUTPUTS-3"; break;
                    case 17: Label_Item_8[i].Text = "OUTPUTS-4"; break;
                    case 18: Label_Item_8[i].Text = "OUTPUTS-5"; break;
                    case 19: Label_Item_8[i].Text = "OUTPUTS-6"; break;
                    case 20: Label_Item_8[i].Text = "OUTPUTS-7"; break;
                    case 21: Label_Item_8[i].Text = "OUTPUTS-8"; break;
                    case 22: Label_Item_8[i].Text = "To Codec"; break;
                    case 23: Label_Item_8[i].Text = "To Speaker"; break;
                    case 24: Label_Item_8[i].Text = "OUTPUT"; break;
                    case 25: Label_Item_8[i].Text = "OUTPUT"; break;
                }
                // The group-box Add that follows moves the label out of the form, so its final
                // parent is GroupBox_Item_1[1].
                this.Controls.Add(Label_Item_8[i]);
                GroupBox_Item_1[1].Controls.Add(Label_Item_8[i]);
            }

            #endregion

            #region 1-24用ラベルの設定
            // Row numbers at Left 135, just left of the captions at 161, using the same row tops.
            Label_Item_9 = new Label[26];
            for (int i = 0; i < Label_Item_9.Length; i++)
            {
                Label_Item_9[i] = new Label();
                Label_Item_9[i].Size = new System.Drawing.Size(27, 24);
                Label_Item_9[i].Top = 7;
                Label_Item_9[i].BackColor = System.Drawing.Color.White;
                Label_Item_9[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_9[i].Top = 48 + 23 * i + 40 - 13 + 23;
                Label_Item_9[i].Left = 135;
                Label_Item_9[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_9[i].Font = new Font("HGゴシック", 9);

                // Numbering restarts at 1 with the output rows at index 14.
                switch (i)
                {
                    case 0: Label_Item_9[i].Text = "1"; break;
                    case 1: Label_Item_9[i].Text = "2"; break;
                    case 2: Label_Item_9[i].Text = "3"; break;
                    case 3: Label_Item_9[i].Text = "4"; break;
                    case 4: Label_Item_9[i].Text = "5"; break;
                    case 5: Label_Item_9[i].Text = "6"; break;
                    case 6: Label_Item_9[i].Text = "7"; break;
                    case 7: Label_Item_9[i].Text = "8"; break;
                    case 8: Label_Item_9[i].Text = "9"; break;
                    case 9: Label_Item_9[i].Text = "10"; break;
                    case 10: Label_Item_9[i].Text = "11"; break;
                    case 11: Label_Item_9[i].Text = "12"; break;
                    case 12: Label_Item_9[i].Text = "13"; break;
                    case 13: Label_Item_9[i].Text = "14"; break;
                    case 14: Label_Item_9[i].Text = "1"; break;
                    case 15: Label_Item_9[i].Text = "2"; break;
                    case 16: Label_Item_9[i].Text = "3"; break;
                    case 17: Label_Item_9[i].Text = "4"; break;
                    case 18: Label_Item_9[i].Text = "5"; break;
                    case 19: Label_Item_9[i].Text = "6"; break;
                    case 20: Label_Item_9[i].Text = "7"; break;
                    case 21: Label_Item_9[i].Text = "8"; break;
                    case 22: Label_Item_9[i].Text = "9"; break;
                    case 23: Label_Item_9[i].Text = "10"; break;
                    case 24: Label_Item_9[i].Text = "11"; break;
                    case 25: Label_Item_9[i].Text = "12"; break;
                }
                this.Controls.Add(Label_Item_9[i]);
                GroupBox_Item_1[1].Controls.Add(Label_Item_9[i]);
            }

            #endregion

            #region Systenラベルの設定
            // Labels for the left-hand column and the header block of GroupBox_Item_1[1]; the
            // switch gives most of them their own size and position.
            Label_Item_10 = new Label[14];
            for (int i = 0; i < Label_Item_10.Length; i++)
            {
                Label_Item_10[i] = new Label();
                Label_Item_10[i].Size = new System.Drawing.Size(25, 20);
                Label_Item_10[i].Top = 7;
                Label_Item_10[i].BackColor = System.Drawing.Color.White;
                Label_Item_10[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_10[i].Top = 48 + 23 * i + 40 - 13 + 23;
                Label_Item_10[i].Left = 1;
                Label_Item_10[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_10[i].Font = new Font("HGゴシック", 9);

                // The tall labels span groups of the 23-pixel caption rows that start at 98.
                switch (i)
                {
                    case 0:
                        Label_Item_10[i].Size = new System.Drawing.Size(211, 81);
                        Label_Item_10[i].Top = 18;
                        Label_Item_10[i].Text = "  INTELLIMIX P300";
                        Label_Item_10[i].Font = new Font("HGゴシック", 9, FontStyle.Bold);
                        break;
                    case 1:
                        // Top 98 and height 231 end at 329, the bottom of row 9 (98 + 9 × 23 +
                        // 24), so this label covers rows 0 to 9.
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 231);
                        Label_Item_10[i].Top = 98;
                        Label_Item_10[i].Text = "Dante";
                        break;
                    case 2:
                        // Top 327 and height 48 end at 375, covering rows 10 and 11.
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 48);
                        Label_Item_10[i].Top = 327;
                        Label_Item_10[i].Text = "Analog";
                        break;
                    case 3:
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 24);
                        Label_Item_10[i].Top = 374;
                        Label_Item_10[i].Text = "USB";
                        break;
                    case 4:
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 24);
                        Label_Item_10[i].Top = 397;
                        Label_Item_10[i].Text = "Mobile";
                        break;
                    case 5:
                        // Top 420 and height 185 end at 605, covering output rows 14 to 21.
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 185);
                        Label_Item_10[i].Top = 420;
                        Label_Item_10[i].Text = "Dante";
                        break;
                    case 6:
                        // Top 604 and height 47 end at 651, covering rows 22 and 23.
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 47);
                        Label_Item_10[i].Top = 604;
                        Label_Item_10[i].Text = "Analog";
                        break;
                    case 7:
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 24);
                        Label_Item_10[i].Top = 650;
                        Label_Item_10[i].Text = "USB";
                        break;
                    case 8:
                        Label_Item_10[i].Size = new System.Drawing.Size(86, 24);
                        Label_Item_10[i].Top = 673;
                        Label_Item_10[i].Text = "Mobile";
                        break;
                    case 9:
                        Label_Item_10[i].Size = new System.Drawing.Size(211, 24);
                        Label_Item_10[i].Top = 125;
                        Label_Item_10[i].Text = "本体Preset";
                        Label_Item_10[i].Visible = false;
                        break;
                    case 10:
                        // A 450×1 label draws a one-pixel line at Top 98, where the header block
                        // meets the first row.
                        Label_Item_10[i].Size = new System.Drawing.Size(450, 1);
                        Label_Item_10[i].Top = 98;
                        break;
                    case 11:
                        Label_Item_10[i].Left = 260;
                        Label_Item_10[i].Size = new System.Drawing.Size(241, 81);
                        Label_Item_10[i].Top = 18;
                        Label_Item_10[i].BackColor = System.Drawing.Color.White;
                        Label_Item_10[i].Text = "音声ミュート";
                        Label_Item_10[i].Visible = false;
                        break;
                    case 12:
                        Label_Item_10[i].Left = 1;
                        Label_Item_10[i].Size = new System.Drawing.Size(211, 24);
                        Label_Item_10[i].Top = 75;
                        Label_Item_10[i].BackColor = System.Drawing.Color.White;
                        Label_Item_10[i].Visible = false;
                        break;
                    case 13:
                        Label_Item_10[i].Left = 260;
                        Label_Item_10[i].Size = new System.Drawing.Size(241, 25);
                        Label_Item_10[i].Top = 75;
                        Label_Item_10[i].BackColor = System.Drawing.Color.Red;
                        // The text says the mute positions exceed 10; it is built visible here.
                        Label_Item_10[i].Text = "ミュート箇所が10を超えています。";
                        Label_Item_10[i].Visible = true;
                        Label_Item_10[i].Font = new Font("HGゴシック", 10);
                        break;
                }
                this.Controls.Add(Label_Item_10[i]);
                GroupBox_Item_1[1].Controls.Add(Label_Item_10[i]);
            }
            // The warning label starts hidden, overriding the Visible = true set in the switch.
            Label_Item_10[13].Visible = false;
            #endregion

            
            #region INPUT_GROUPBOX用群コントロール登録(通常)
            // Twenty-eight group boxes: indexes 0 to 26 are row containers for the radio grid and
            // index 27 is a mode box.
            GroupBox_Item_2 = new GroupBox[28];
            for (int i = 0; i < GroupBox_Item_2.Length; i++)
            {
                GroupBox_Item_2[i] = new System.Windows.Forms.GroupBox();
                GroupBox_Item_2[i].Width = 261;
                GroupBox_Item_2[i].Height = 24;
                // Row boxes sit at 99 + 23 × i, one pixel below the matching caption row at 98 +
                // 23 × i.
                if (i < GroupBox_Item_2.Length - 1) GroupBox_Item_2[i].Top = 48 + 23 * i + 40 - 20 + 23 + 8;
                else
                {
                    GroupBox_Item_2[i].Top = 68;
                    GroupBox_Item_2[i].Height = 29;
                }
                // The last box leaves the grid area and moves to the top-left corner as a white
                // 211×35 box at Top 68.
                if (i == GroupBox_Item_2.Length - 1)
                {
                    GroupBox_Item_2[i].Left = 1;
                    GroupBox_Item_2[i].BackColor = Color.White;
                    GroupBox_Item_2[i].Width = 211;
                    GroupBox_Item_2[i].Height = 35;
                }
                else GroupBox_Item_2[i].Left = 240;
                GroupBox_Item_1[1].Controls.Add(GroupBox_Item_2[i]);
            }
            #endregion

            #region INPUT1-8用ラジオ群ボタンの生成(通常)
            // 216 radio buttons with a backing label each: indexes 0 to 207 form the 26×8 grid and
            // 208 to 215 form one extra row.
            ReaioButton_Item_1 = new RadioButton[224 - 8];
            Label_Item_2 = new Label[224 - 8];
            for (int i = 0; i < ReaioButton_Item_1.Length; i++)
            {
                ReaioButton_Item_1[i] = new RadioButton();
                Label_Item_2[i] = new Label();

                // 208 = 26 rows × 8 columns, one row per caption row.
                if (i < 208)
                {
                    ReaioButton_Item_1[i].Name = i.ToString();
                    ReaioButton_Item_1[i].Size = new System.Drawing.Size(15, 15);
                    ReaioButton_Item_1[i].Top = 4;
                    // Column i % 8 sets x. For i = 13 (row 1, column 5), the radio button is at
                    // 150 + 29 = 179, centred inside its label at 150 + 20 = 170, which is 31
                    // wide.
                    ReaioButton_Item_1[i].Left = 30 * (i % 8) + 20 + 3 + 1 + 5;
                    ReaioButton_Item_1[i].BackColor = System.Drawing.Color.White;

                    ReaioButton_Item_1[i].MouseClick += new MouseEventHandler(ReaioButton_Item_1_MouseClick);
                    Label_Item_2[i].Size = new System.Drawing.Size(31, 24);
                    Label_Item_2[i].Top = 0 - 1;
                    Label_Item_2[i].BackColor = System.Drawing.Color.White;
                    Label_Item_2[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    Label_Item_2[i].Left = 30 * (i % 8) + 20;

                    dx = i % 7;
                    // The group-box Add that follows moves each control out of the form, so its
                    // final parent is GroupBox_Item_2[i / 8].
                    this.Controls.Add(ReaioButton_Item_1[i]);
                    this.Controls.Add(Label_Item_2[i]);
                    
                    dx = i / 8;
                    // Each row's eight radio buttons share a group box, so checking one clears the
                    // others in that row but not in other rows. The button is added before its
                    // label, which puts it above the label in z-order and keeps it clickable.
                    GroupBox_Item_2[i / 8].Controls.Add(ReaioButton_Item_1[i]);
                    GroupBox_Item_2[i / 8].Controls.Add(Label_Item_2[i]);
                }
                else
                {
                    ReaioButton_Item_1[i].Name = i.ToString();
                    ReaioButton_Item_1[i].Size = new System.Drawing.Size(15, 15);
                    ReaioButton_Item_1[i].Top = 12;
                    // The extra row, indexes 208 to 215 with i / 8 = 26, lands in
                    // GroupBox_Item_2[26]; its buttons are shifted 105 pixels right and 8 pixels
                    // lower than the grid's.
                    ReaioButton_Item_1[i].Left = 30 * (i % 8) + 20 + 3 + 1 + 5 + 105;
                    ReaioButton_Item_1[i].BackColor = System.Drawing.Color.White;

                    ReaioButton_Item_1[i].MouseClick += new MouseEventHandler(ReaioButton_Item_1_MouseClick);
                    // These labels are 241 wide, so each one spans the whole extra row behind its
                    // button.
                    Label_Item_2[i].Size = new System.Drawing.Size(241, 24);
                    Label_Item_2[i].Top = 0 + 7;
                    Label_Item_2[i].BackColor = System.Drawing.Color.White;
                    Label_Item_2[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    Label_Item_2[i].Left = 30 * (i % 8) + 20;

                    dx = i % 7;
                    this.Controls.Add(ReaioButton_Item_1[i]);
                    this.Controls.Add(Label_Item_2[i]);

                    dx = i / 8;
                    GroupBox_Item_2[i / 8].Controls.Add(ReaioButton_Item_1[i]);
                    GroupBox_Item_2[i / 8].Controls.Add(Label_Item_2[i]);
                }
                // The CR LF pair splits the tab caption over two lines.
                tabControl1.TabPages[11].Text = "RS-232C\r\n設定";
            }
            #endregion
           
            #region 音声ミュート用ラジオ群ボタンの生成(通常)
            // Two mode radio buttons in the white mode box, GroupBox_Item_2[27].
            ReaioButton_Item_5 = new RadioButton[2];
            for (int i = 0; i < ReaioButton_Item_5.Length; i++)
            {
                ReaioButton_Item_5[i] = new RadioButton();

                ReaioButton_Item_5[i].Name = i.ToString();
                ReaioButton_Item_5[i].Size = new System.Drawing.Size(15, 15);
                ReaioButton_Item_5[i].Top = 12;
                ReaioButton_Item_5[i].Width = 90;

                if (i == 0)
                {
                    ReaioButton_Item_5[i].Left = 1;
                    ReaioButton_Item_5[i].Text = "フェ－ダアサイン";
                    // The first button starts checked and ReaioButton_Item_23_mode is set to 0 to
                    // match it.
                    ReaioButton_Item_5[i].Checked = true;
                    ReaioButton_Item_5[i].Enabled = false;
                    ReaioButton_Item_23_mode = 0;
                }
                else
                {
                    ReaioButton_Item_5[i].Left = 115;
                    ReaioButton_Item_5[i].Text = "音声ミュート";
                    // Both mode buttons start disabled.
                    ReaioButton_Item_5[i].Enabled = false;
                }
                ReaioButton_Item_5[i].BackColor = System.Drawing.Color.White;

                // Both buttons share one MouseClick handler, which can tell them apart by Name.
                ReaioButton_Item_5[i].MouseClick += new MouseEventHandler(ReaioButton_Item_23_MouseClick);
                this.Controls.Add(ReaioButton_Item_5[i]);
                GroupBox_Item_2[27].Controls.Add(ReaioButton_Item_5[i]);
            }

            // A white backdrop label added after the two buttons, so it sits behind them in
            // z-order.
            Label_Item_23 = new Label[1];
            Label_Item_23[0] = new Label();
            Label_Item_23[0].Size = new System.Drawing.Size(211, 24);
            Label_Item_23[0].Top = 0 + 7-2;
            Label_Item_23[0].BackColor = System.Drawing.Color.White;
            Label_Item_23[0].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Label_Item_23[0].Left = 0;
            GroupBox_Item_2[27].Controls.Add(Label_Item_23[0]);

            // The mode buttons also start hidden, so only the backdrop shows in that box.
            ReaioButton_Item_5[0].Visible = false;
            ReaioButton_Item_5[1].Visible = false;

            #endregion
            
            #region dante_controll_unit設定用ラベルの設定　2017/08/09
            // Same header block as in GroupBox_Item_1[1], built here for the third panel,
            // GroupBox_Item_1[2].
            Label_Item_15 = new Label[1];
            for (int i = 0; i < Label_Item_15.Length; i++)
            {
                Label_Item_15[i] = new Label();
                    Label_Item_15[i].Size = new System.Drawing.Size(241, 20);
                Label_Item_15[i].Top = 18;
                    Label_Item_15[i].Text = "ボリームコントロールユニット";
                    Label_Item_15[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Label_Item_15[i].BackColor = System.Drawing.Color.White;
                    Label_Item_15[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_15[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[2].Controls.Add(Label_Item_15[i]);
            }

            #endregion
            
            #region Volユニット番号表示用ラベルの設定
            // Second header line for the third panel, 19 pixels below the first.
            Label_Item_14 = new Label[1];
            for (int i = 0; i < Label_Item_14.Length; i++)
            {
                Label_Item_14[i] = new Label();
                Label_Item_14[i].Size = new System.Drawing.Size(241, 20);
                Label_Item_14[i].Top = 37;
                Label_Item_14[i].Text = "VOL-番号";
                Label_Item_14[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_14[i].BackColor = System.Drawing.Color.White;
                Label_Item_14[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_14[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[2].Controls.Add(Label_Item_14[i]);
            }

            #endregion
            
            #region Volユニット番号表示用ラベルの設定
            // Eight column numbers for the third panel, 20 pixels high instead of 43; they use the
            // same 30-pixel step with one-pixel overlap.
            Label_Item_13 = new Label[8];
            for (int i = 0; i < Label_Item_13.Length; i++)
            {
                Label_Item_13[i] = new Label();
                Label_Item_13[i].Size = new System.Drawing.Size(31, 20);
                Label_Item_13[i].Top = 56;
                Label_Item_13[i].Text = System.Convert.ToString(i + 1);
                Label_Item_13[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_13[i].BackColor = System.Drawing.Color.White;
                Label_Item_13[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_13[i].Left = 30 * (i % 8) + 120 + 100 + 40;
                GroupBox_Item_1[2].Controls.Add(Label_Item_13[i]);
            }

            #endregion
            
            #region INPUT_2用　INPUT1-8ラベルの設定

            // Twelve row captions for the third panel at Top 75 + 23 × i, so row 0 is at 75 and
            // row 11 at 328.
            Label_Item_18 = new Label[12];
            for (int i = 0; i < Label_Item_18.Length; i++)
            {
                Label_Item_18[i] = new Label();
                Label_Item_18[i].Size = new System.Drawing.Size(100, 24);
                Label_Item_18[i].Top = 7;
                Label_Item_18[i].BackColor = System.Drawing.Color.White;
                Label_Item_18[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_18[i].Top = 48 + 23 * i + 40 - 13;
                Label_Item_18[i].Left = 161;
                Label_Item_18[i].TextAlign = ContentAlignment.MiddleLeft;
                Label_Item_18[i].Font = new Font("HGゴシック", 9);

                // Indexes 0 to 7 are input captions and 8 to 11 output captions.
                switch (i)
                {
                    case 0: Label_Item_18[i].Text = "INPUT-1"; break;
                    case 1: Label_Item_18[i].Text = "INPUT-2"; break;
                    case 2: Label_Item_18[i].Text = "INPUT-3"; break;
                    case 3: Label_Item_18[i].Text = "INPUT-4"; break;
                    case 4: Label_Item_18[i].Text = "INPUT-5"; break;
                    case 5: Label_Item_18[i].Text = "INPUT-6"; break;
                    case 6: Label_Item_18[i].Text = "INPUT-7"; break;
                    case 7: Label_Item_18[i].Text = "INPUT-8"; break;
                    case 8: Label_Item_18[i].Text = "OUTPUT-1"; break;
                    case 9: Label_Item_18[i].Text = "OUTPUT-2"; break;
                    case 10: Label_Item_18[i].Text = "OUTPUT-3"; break;
                    case 11: Label_Item_18[i].Text = "OUTPUT-4"; break;
                }
                this.Controls.Add(Label_Item_18[i]);
                GroupBox_Item_1[2].Controls.Add(Label_Item_18[i]);
            }

            #endregion

            #region INPUT_2用 1-24ラベルの設定

            // Row numbers at Left 135 beside the captions, on the same tops.
            Label_Item_19 = new Label[12];
            for (int i = 0; i < Label_Item_19.Length; i++)
            {
                Label_Item_19[i] = new Label();
                Label_Item_19[i].Size = new System.Drawing.Size(27, 24);
                Label_Item_19[i].Top = 7;
                Label_Item_19[i].BackColor = System.Drawing.Color.White;
                Label_Item_19[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_19[i].Top = 48 + 23 * i + 40 - 13;
                Label_Item_19[i].Left = 135;
                Label_Item_19[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_19[i].Font = new Font("HGゴシック", 9);

                switch (i)
                {
                    case 0: Label_Item_19[i].Text = "1"; break;
                    case 1: Label_Item_19[i].Text = "2"; break;
                    case 2: Label_Item_19[i].Text = "3"; break;
                    case 3: Label_Item_19[i].Text = "4"; break;
                    case 4: Label_Item_19[i].Text = "5"; break;
                    case 5: Label_Item_19[i].Text = "6"; break;
                    case 6: Label_Item_19[i].Text = "7"; break;
                    case 7: Label_Item_19[i].Text = "8"; break;
                    case 8: Label_Item_19[i].Text = "9"; break;
                    case 9: Label_Item_19[i].Text = "10"; break;
                    case 10: Label_Item_19[i].Text = "11"; break;
                    case 11: Label_Item_19[i].Text = "12"; break;
                    case 12: Label_Item_19[i].Text = "13"; break;
                    case 13: Label_Item_19[i].Text = "14"; break;
                    case 14: Label_Item_19[i].Text = "15"; break;
                    case 15: Label_Item_19[i].Text = "16"; break;
                    case 16: Label_Item_19[i].Text = "1"; break;
                    case 17: Label_Item_19[i].Text = "2"; break;
                    case 18: Label_Item_19[i].Text = "3"; break;
                    case 19: Label_Item_19[i].Text = "4"; break;
                    case 20: Label_Item_19[i].Text = "5"; break;
                    case 21: Label_Item_19[i].Text = "6"; break;
                    case 22: Label_Item_19[i].Text = "7"; break;
                    case 23: Label_Item_19[i].Text = "8"; break;
                }
                this.Controls.Add(Label_Item_19[i]);
                GroupBox_Item_1[2].Controls.Add(Label_Item_19[i]);
            }

            #endregion
            
            #region 音声ト用　INPUT1-8ラベルの設定

            // Header and side-band labels for the third panel.
            Label_Item_20 = new Label[3];
            for (int i = 0; i < Label_Item_20.Length; i++)
            {
                Label_Item_20[i] = new Label();
                Label_Item_20[i].Size = new System.Drawing.Size(25, 20);
                Label_Item_20[i].Top = 7;
                Label_Item_20[i].BackColor = System.Drawing.Color.White;
                Label_Item_20[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_20[i].Top = 48 + 23 * i + 40 - 13;
                Label_Item_20[i].Left = 1;
                Label_Item_20[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_20[i].Font = new Font("HGゴシック", 9);

                switch (i)
                {
                    case 0:
                        // The header block is 220×58 at Top 18, above the first row at 75.
                        Label_Item_20[i].Size = new System.Drawing.Size(220, 58);
                        Label_Item_20[i].Top = 18;
                        Label_Item_20[i].Text = "WR-DX200";
                        Label_Item_20[i].Font = new Font("HGゴシック", 9, FontStyle.Bold);
                        break;
                    case 1:
                        // Top 75 and height 185 end at 260, the bottom of row 7 (75 + 7 × 23 +
                        // 24), so this label spans the eight input rows.
                        Label_Item_20[i].Size = new System.Drawing.Size(86, 185);
                        Label_Item_20[i].Top = 75;
                        Label_Item_20[i].Text = "Analog\rDante";
                        break;
                    case 2:
                        // Top 259 and height 93 end at 352, covering output rows 8 to 11.
                        Label_Item_20[i].Size = new System.Drawing.Size(86, 93);
                        Label_Item_20[i].Top = 259;
                        Label_Item_20[i].Text = "Analog\rDante";
                        break;
                }
                this.Controls.Add(Label_Item_20[i]);
                GroupBox_Item_1[2].Controls.Add(Label_Item_20[i]);
            }


            #endregion
            
            #region DX_200_to_各BOXのGROUPBOX追加
            // Row containers for the third panel at Top 68 + 23 × i, so row 0 is at 68.
            GroupBox_Item_3 = new GroupBox[24];
            for (int i = 0; i < GroupBox_Item_3.Length; i++)
            {
                GroupBox_Item_3[i] = new System.Windows.Forms.GroupBox();
                GroupBox_Item_3[i].Width = 262;
                GroupBox_Item_3[i].Height = 20 + 3;
                GroupBox_Item_3[i].Top = 48 + 23 * i + 40 - 20;
                GroupBox_Item_3[i].Left = 240;
                GroupBox_Item_1[2].Controls.Add(GroupBox_Item_3[i]);
            }

            #endregion

            #region DX_200_to_各BOXのラジオ群ボタンの生成
            // Ninety-six radio buttons: 96 / 8 = 12 rows of 8, one row per caption row of the
            // third panel.
            ReaioButton_Item_2 = new RadioButton[96];
            Label_Item_12 = new Label[96 * 2];
            for (int i = 0; i < ReaioButton_Item_2.Length; i++)
            {
                ReaioButton_Item_2[i] = new RadioButton();
                Label_Item_12[i] = new Label();

                ReaioButton_Item_2[i].Name = i.ToString();
                ReaioButton_Item_2[i].Size = new System.Drawing.Size(15, 15);
                // With the row box at Top 68 and the button at Top 12 inside it, row 0's button is
                // at 80 on the panel, next to the caption row that starts at 75.
                ReaioButton_Item_2[i].Top = 12;
                ReaioButton_Item_2[i].Left = 30 * (i % 8) + 20 + 3 + 1 + 5;
                ReaioButton_Item_2[i].BackColor = System.Drawing.Color.White;

                ReaioButton_Item_2[i].MouseClick += new MouseEventHandler(ReaioButton_Item_2_MouseClick);
                Label_Item_12[i].Size = new System.Drawing.Size(31, 24);
                Label_Item_12[i].Top = 7;
                Label_Item_12[i].BackColor = System.Drawing.Color.White;
                Label_Item_12[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_12[i].Left = 30 * (i % 8) + 20;

                dx = i % 7;
                this.Controls.Add(ReaioButton_Item_2[i]);
                this.Controls.Add(Label_Item_12[i]);

                dx = i / 8;
                // Row i / 8 goes into its own group box so each row's eight buttons are mutually
                // exclusive, and the button is added before its label so it stays on top.
                GroupBox_Item_3[i / 8].Controls.Add(ReaioButton_Item_2[i]);
                GroupBox_Item_3[i / 8].Controls.Add(Label_Item_12[i]);

            }
            #endregion
            
            #region Volユニット番号表示用ラベルの設定(フェーダアウトプット設定)
            // Nine labels in the first panel, GroupBox_Item_1[0], stepping down by 19 pixels from
            // Top 68.
            Label_Item_21 = new Label[9];
            for (int i = 0; i < Label_Item_21.Length; i++)
            {
                Label_Item_21[i] = new Label();
                Label_Item_21[i].Size = new System.Drawing.Size(265 -4, 20);
                Label_Item_21[i].Top = 48 + 19 * i + 40 - 20;
                Label_Item_21[i].Text = "ボリームコントロールユニット";
                Label_Item_21[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_21[i].BackColor = System.Drawing.Color.White;
                Label_Item_21[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Label_Item_21[i].Left = 240 + 20 + 19 - (265 - 4);   //フェーダ列(Label_Item_22)の左隣
                GroupBox_Item_1[0].Controls.Add(Label_Item_21[i]);
                // The switch keeps the header text on index 0 and sets VOL-1 to VOL-8 on indexes 1
                // to 8, pairing row by row with Label_Item_22.
                switch (i)
                {
                    case 0:
                        Label_Item_21[i].Text = "ボリームコントロールユニット";
                        break;
                    case 1:
                        Label_Item_21[i].Text = "VOL-1";
                        break;
                    case 2:
                        Label_Item_21[i].Text = "VOL-2";
                        break;
                    case 3:
                        Label_Item_21[i].Text = "VOL-3";
                        break;
                    case 4:
                        Label_Item_21[i].Text = "VOL-4";
                        break;
                    case 5:
                        Label_Item_21[i].Text = "VOL-5";
                        break;
                    case 6:
                        Label_Item_21[i].Text = "VOL-6";
                        break;
                    case 7:
                        Label_Item_21[i].Text = "VOL-7";
                        break;
                    case 8:
                        Label_Item_21[i].Text = "VOL-8";
                        break;
                }
            }

            #endregion

            #region タブ用BOXのマスター用ラベルの設定
            // Nine labels 265 wide beside Label_Item_21, on the same 19-pixel row tops.
            Label_Item_22 = new Label[9];
            for (int i = 0; i < Label_Item_22.Length; i++)
            {
                Label_Item_22[i] = new Label();
                Label_Item_22[i].Size = new System.Drawing.Size(265 - 0, 20);
                Label_Item_22[i].Top = 48 + 19 * i + 40 - 20;
                Label_Item_22[i].Text = "ボリームコントロールユニット";
                Label_Item_22[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Label_Item_22[i].BackColor = System.Drawing.Color.White;
                Label_Item_22[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // Left 279 puts these labels just right of Label_Item_21, which starts at 18 and
                // is 261 wide.
                Label_Item_22[i].Left = 240 + 20 + 19;
                GroupBox_Item_1[0].Controls.Add(Label_Item_22[i]);
                // Index 0 is the header and indexes 1 to 8 read operator fader 1 to 8, one per VOL
                // row beside it.
                switch (i)
                {
                    case 0:
                        Label_Item_22[i].Text = "ATDMシリーズ";
                        break;
                    case 1:
                        Label_Item_22[i].Text = "オペレーターフェーダ-1";
                        break;
                    case 2:
                        Label_Item_22[i].Text = "オペレーターフェーダ-2";
                        break;
                    case 3:
                        Label_Item_22[i].Text = "オペレーターフェーダ-3";
                        break;
                    case 4:
                        Label_Item_22[i].Text = "オペレーターフェーダ-4";
                        break;
                    case 5:
                        Label_Item_22[i].Text = "オペレーターフェーダ-5";
                        break;
                    case 6:
                        Label_Item_22[i].Text = "オペレーターフェーダ-6";
                        break;
                    case 7:
                        Label_Item_22[i].Text = "オペレーターフェーダ-7";
                        break;
                    case 8:
                        Label_Item_22[i].Text = "オペレーターフェーダ-8";
                        break;
                }
            }
            #endregion

            #region copy_1
            // Sixty-four labels with empty text; no size, position or parent is set for them here.
            Label_Item_COPY_1 = new Label[64];
            for (int i = 0; i < Label_Item_COPY_1.Length; i++)
            {
                Label_Item_COPY_1[i] = new Label();
                Label_Item_COPY_1[i].Text = "";
            }
            #endregion

            #region copy_2
            // A second set of 64 labels, built the same way as the first.
            Label_Item_COPY_2 = new Label[64];
            for (int i = 0; i < Label_Item_COPY_2.Length; i++)
            {
                Label_Item_COPY_2[i] = new Label();
                Label_Item_COPY_2[i].Text = "";
            }
            #endregion

            #region 接続機器型名
            // Caption label in the connected-device box, 240 wide from Left 5, with centred
            // 13-point text meaning connected device model name.
            Label_Item_36 = new Label[1];
            for (int i = 0; i < Label_Item_36.Length; i++)
            {
                Label_Item_36[i] = new Label();
                Label_Item_36[i].Text = "接続機器型名";
                Label_Item_36[i].Font = new Font("HGゴシック", 13);
                Label_Item_36[i].ForeColor = System.Drawing.Color.Black;
                Label_Item_36[i].Width = 240;
                Label_Item_36[i].Height = 25;
                Label_Item_36[i].Top = 70;
                Label_Item_36[i].Left = 005;
                Label_Item_36[i].TextAlign = ContentAlignment.MiddleCenter;
                GroupBox_Item_4[1].Controls.Add(Label_Item_36[i]);
            }
            #endregion

            // Final vertical offsets within GroupBox_Item_0[0]: the three panels end at Top -20,
            // -10 and 0, and both large containers move up to 0.
            GroupBox_Item_1[0].Top = -20;
            GroupBox_Item_1[1].Top = -10;
            GroupBox_Item_1[2].Top = 0;
            GroupBox_Item_0[0].Top = 0;
            GroupBox_Item_0[1].Top = 0;
            // Moves the three panels from the form into GroupBox_Item_0[0], so all three show only
            // while that container is visible.
            GroupBox_Item_0[0].Controls.Add(GroupBox_Item_1[0]);
            GroupBox_Item_0[0].Controls.Add(GroupBox_Item_1[1]);
            GroupBox_Item_0[0].Controls.Add(GroupBox_Item_1[2]);
            // Picks the first device choice. Because the device handler listens to MouseClick,
            // this does not call it.
            ReaioButton_Item_3[0].Checked = true;
            groupBox3.Visible = false;
            button3.Enabled = false; 
            button4.Enabled = false; 
            progressBar1.Visible = false; 
            // Centres the progress bar in the 1100-pixel window; a 300-pixel bar would get Left
            // (1100 - 300) / 2 = 400.
            progressBar1.Left = (this.Width - progressBar1.Width) / 2; 
            // The progress bar and label3 go inside label1's strip: 778 + 6 = 784 and 778 + 9 =
            // 787.
            progressBar1.Top = label1.Top + 6; 
            label3.Visible = false; 
            label3.Top = label1.Top + 9; 
            label3.Left = 300; 
            // Both page indexes start at 0.
            peji_ix1 = 0; 
            peji_ix2 = 0; 
            Button_Item1[5].Visible = false;
            button2.Enabled = false;

            // Called only after every control array above exists.
            moji_hairetsu_buf_clr();

            // The tab manager is created over tabControl1 after tab page 11's caption has been set
            // in the radio-grid loop.
            _tabPageManager = new TabPageManager(tabControl1);
            // Called with 0 once the settings boxes and their buttons exist.
            GroupBox_Item_4_inh_sub(0);
            button3.Visible = false; 
            button3.Enabled = false; 
            // button4 is moved to x = 1438 and stays disabled.
            button4.Left = 1438;
            tabControl3.Visible = false;
            // tabControl3 is hidden and its index starts at 0.
            Tab3_ix = 0;

            // The four grids go straight onto the form in one AddRange call each; the 1280 text
            // boxes are the largest set of controls in this method.
            this.Controls.AddRange(Text_Box_Item_1);
            this.Controls.AddRange(Label_Item_1);
            this.Controls.AddRange(Label_Item_6);
            this.Controls.AddRange(Label_Item_7);
        }
    }
}
