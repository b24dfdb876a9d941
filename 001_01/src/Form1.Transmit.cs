/*
 * Builds command frames from the form's controls and writes them to a unit over serialPort1, and
 * also runs the screens that feed those frames. Each sender fills the shared tx_buf in the same
 * order: two header bytes 0x54 0x58, a big-endian item number, a length byte, the payload and a
 * closing 0x0d. It then clears ack_rx_flg_1, writes the frame and starts timer TM_02.
 * write_all_main keeps its step in si_write_all, sends one frame per call and waits until
 * ack_rx_flg_1 reads "OK" before going on; button_Click chooses the step it starts from. The file
 * also holds the serialPort2 receive ring, list-box previews, tab switching between stored check
 * layers, owner-drawn tabs and Win32 profile-file imports.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;




namespace ボリュームコントロールユニット_01{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on the SerialPort DataReceived event, which the library raises on a worker thread,
        /// so rx_buf_2 and in_ix_2 are written outside the UI thread. Each received byte becomes
        /// one hex text entry in the ring rx_buf_2.
        /// </summary>
        private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try{
                // Only the bytes present at this moment are read; bytes that arrive later wait for
                // the next event. A fresh array of ReadBufferSize bytes is allocated on every
                // event.
                nReadsize_2 = serialPort2.BytesToRead;
                rcvData_2 = new byte[serialPort2.ReadBufferSize];
                serialPort2.Read(rcvData_2, 0, nReadsize_2);
                for (int ix = 0; ix < nReadsize_2; ix++){
                    // Each byte becomes base-16 text with "00" in front, is passed with width 2 to
                    // cright and is upper-cased. rx_buf_2 therefore holds strings, not raw bytes.
                    string s = "00" + System.Convert.ToString(rcvData_2[ix], 16);
                    s = cright(s, 2);

                    s = s.ToUpper();


                    // in_ix_2 goes back from 99 to 0, so rx_buf_2 works as a ring of 100 entries
                    // and the 101st byte overwrites the first. Nothing here counts how many
                    // entries are still unread.
                    rx_buf_2[in_ix_2] = s;
                    in_ix_2 = in_ix_2 + 1;

                    if (in_ix_2 > 99)
                    {
                        in_ix_2 = 0;
                    }
                }
            }
            catch
            {

                // Any failure while reading closes the port and tries once to reopen it. A failed
                // reopen is ignored, which leaves the port closed, and the bytes of that event are
                // dropped.
                serialPort2.Close();
                try { serialPort2.Open(); } catch { }
            }

        }



        /// <summary>
        /// Each call performs one step of the write run held in si_write_all, where 0 means idle.
        /// Odd states send a frame; even states wait, and stay put until ack_rx_flg_1 equals "OK",
        /// which every sender clears before writing. The full order is: 1 the item 1 frame, 3
        /// Intellimix_300_TX, 5 Wr_Sd20_TX, 7 Rs_232c_1_TX, 9 Kido_TX, then states 11 to 13 for 8 ×
        /// 128 block frames. When tandoku_settei is 1, an ack in states 4, 6, 8 or 10 ends the run
        /// after that one frame.
        /// </summary>
        private void write_all_main()
        {
            switch (si_write_all)
            {
                case 1:
                    setsuzokukikisentaku_TX();
                    // Uses TM_04 with SETTEI_READ_GD_TM, the same timer and period that
                    // button4_Click_sub starts when it sends this frame to read settings back.
                    Keisoku_tm_start((int)Keisoku_Tm.TM_04, SETTEI_READ_GD_TM);
                    si_write_all = 2;
                    break;
                case 2:
                    if (ack_rx_flg_1 == "OK")
                    {
                        // button_OK_sub gets the same number as the button name that starts this
                        // step in button_Click: 1 here, then 3, 4, 0 and 2 for the later steps,
                        // and 5 when the block transfer ends.
                        button_OK_sub(1);
                        // For a single write of this step, bit 0x04 is set in Rx_jushin_kanryo_flg
                        // and the run moves to state 20 to wait for the readback instead of going
                        // on. button_Click clears the flags for this button, so the bits start
                        // from 0.
                        if (tandoku_settei == 1)
                        {

                            progressBar1_sub(true);
                            Rx_jushin_kanryo_flg = Rx_jushin_kanryo_flg | 0x04;
                            tandoku_settei = 0;
                            setteiyomidashi_flg = 1;
                            si_write_all = 20;


                        }
                        else
                        {
                            si_write_all = 3;
                        }
                    }
                    break;

                case 3:
                    Intellimix_300_TX();
                    si_write_all = 4;
                    break;
                case 4:
                    if (ack_rx_flg_1 == "OK")
                    {
                        button_OK_sub(3);
                        if (tandoku_settei == 1)
                        {
                            tandoku_settei = 0;
                            si_write_all = 0;
                        }
                        else
                        {
                            si_write_all = 5;
                        }
                    }
                    break;
                case 5:
                    Wr_Sd20_TX();
                    si_write_all = 6;
                    break;
                case 6:
                    if (ack_rx_flg_1 == "OK")
                    {
                        button_OK_sub(4);
                        if (tandoku_settei == 1)
                        {
                            tandoku_settei = 0;
                            si_write_all = 0;
                        }
                        else
                        {
                            si_write_all = 7;
                        }
                    }
                    break;
                case 7:
                    Rs_232c_1_TX();
                    si_write_all = 8;
                    break;
                case 8:
                    if (ack_rx_flg_1 == "OK")
                    {
                        button_OK_sub(0);
                        if (tandoku_settei == 1)
                        {
                            tandoku_settei = 0;
                            si_write_all = 0;
                        }
                        else
                        {
                            si_write_all = 9;
                        }
                    }
                    break;
                case 9:
                    Kido_TX();
                    si_write_all = 10;
                    break;
                case 10:
                    if (ack_rx_flg_1 == "OK")
                    {
                        button_OK_sub(2);
                        if (tandoku_settei == 1)
                        {
                            tandoku_settei = 0;
                            si_write_all = 0;
                        }
                        else
                        {

                            // The block transfer starts at item number 6 with both block indexes
                            // at 0. Button "5" in button_Click sets the same three values and then
                            // enters state 11 directly.
                            Tx_koban = 6;
                            tx_point_1 = 0;
                            tx_point_2 = 0;

                            si_write_all = 11;
                        }
                    }
                    break;
                case 11:
                    PC_setteikiki_dembun_TX();
                    si_write_all = 12;
                    break;

                case 12:
                    if (ack_rx_flg_1 == "OK")
                    {
                        // Each acknowledged block raises the item number and the block index.
                        // After the 128th block (tx_point_2 reaches 128), state 13 moves on to the
                        // next layer. Worked example: 8 layers × 128 blocks = 1024 frames numbered
                        // 6 to 1029, so Tx_koban ends at 1030.
                        Tx_koban = Tx_koban + 1;
                        tx_point_2 = tx_point_2 + 1;
                        if (tx_point_2 > 127)
                        {
                            si_write_all = 13;
                        }
                        else
                        {
                            si_write_all = 11;
                        }
                    }
                    break;

                case 13:

                    // tx_point_1 counts the 8 layers 0 to 7. Past 7 the run finishes: the progress
                    // display is switched off, button3_kekka runs, group 4 is enabled again and
                    // button 5 is marked.
                    tx_point_1 = tx_point_1 + 1;
                    if (tx_point_1 > 7)
                    {
                        progressBar1_sub(false);
                        button3_kekka();
                        GroupBox_Item_4_inh(true);
                        button_OK_sub(5);
                        si_write_all = 0;

                    }
                    else
                    {
                        tx_point_2 = 0;

                        si_write_all = 11;

                    }
                    break;
                case 20:    //本体設定を読みだして入力する
                    // Chooses which receive-complete bits must all be set: 60 needs bits 2 to 5,
                    // 61 adds bit 0, 62 adds bit 1, and the fallback 124 needs bits 2 to 6.
                    // Example: with 60 required, flags 0x3C finish the run, while 0x34 (bit 3
                    // missing) keeps it waiting.
                    if (ReaioButton_Item_3[0].Checked)
                    {
                        Rx_jushin_kanryo_ans = 60; //0b00111100;
                    }
                    else if (ReaioButton_Item_3[1].Checked)
                    {
                        Rx_jushin_kanryo_ans = 61; //0b00111101;
                    }
                    else if (ReaioButton_Item_3[2].Checked)
                    {
                        Rx_jushin_kanryo_ans = 62; //0b00111110;
                    }
                    else
                    {
                        Rx_jushin_kanryo_ans = 124; //0b01111100;
                    }

                    if ((Rx_jushin_kanryo_flg & Rx_jushin_kanryo_ans)  == Rx_jushin_kanryo_ans){
                        button3_kekka();
                        progressBar1_sub(false);
                        setteiyomidashi_flg = 0;
                        si_write_all = 0;
                    }
                        break;

                case 0:
                    break;

            }
            // progressBar1_cun is copied into the bar only while a run is active. This file only
            // ever sets it to 0.
            if (si_write_all > 0)
            {
                progressBar1.Value = progressBar1_cun;
            }
        }


        /// <summary>
        /// Acts on the sending button's Name. Names "0" to "4" enter write_all_main at the send
        /// state of one step. Name "5" copies the text boxes with Text_Box_Item_buf_set and starts
        /// the block transfer at state 11. Any other name leaves si_write_all unchanged.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            Text_pojishon_Name = ((Button)sender).Name; //送信ボタンが押されたとき

            switch (Text_pojishon_Name)
            {
                case "0"://本体
                    si_write_all = 7;
                    break;
                case "1"://接続機器
                    // Button "1" clears the completion bits so that state 20 counts only replies
                    // to this request, and it sets Tab3_kyosei_chenji.
                    Rx_jushin_kanryo_flg = 0;
                    Tab3_kyosei_chenji = 1;
                    si_write_all = 1;
                    break;
                case "2":
                    si_write_all = 9;
                    break;
                case "3"://オートミキサー
                    si_write_all = 3;
                    break;
                case "4"://IPb
                    si_write_all = 5;
                    break;
                case "5"://単独設定
                     // Gets the current page indexes peji_ix1 and peji_ix2. button3 and group 4
                     // are disabled here; state 13 enables group 4 again after the last block.
                     Text_Box_Item_buf_set(peji_ix1, peji_ix2);

                    Tx_koban = 6;
                    tx_point_1 = 0;
                    tx_point_2 = 0;
                    setteiyomidashi_flg = 0;
                    progressBar1_sub(true);
                    progressBar1_cun = 0;
                    progressBar1.Value = 0;
                    button3.Enabled = false;
                    GroupBox_Item_4_inh(false);

                    progressBar1_sub(true);
                    si_write_all = 11;

                    break;

            }

            // Set for every name, so steps 1 to 10 stop after their own ack. The progress counter
            // starts again from 0.
            tandoku_settei = 1;
            progressBar1_cun = 0;


        }




        /// <summary>
        /// Shows a preview of the page's settings in ListBox_Item_1[0], chosen by button name.
        /// Other names do nothing.
        /// </summary>
        private void button_Click_2(object sender, EventArgs e)
        {
            Text_pojishon_Name = ((Button)sender).Name; //送信ボタンが押されたとき

            switch (Text_pojishon_Name)
            {
                case "0"://オートミキサー
                    Intellimix_sub();
                    break;
                case "1"://Warheit
                    Wr_dx_sub();
                    break;
                case "2"://ボリューム発音機
                    ReaioButton_Item_4_sub();
                    break;
            }
            
        }

        /// <summary>
        /// Lists which of the 20 columns are set for the volume chosen in numericUpDown2[0].
        /// ReaioButton_Item_1 holds 8 buttons per column, one per volume, so column ix for volume n
        /// sits at (n-1)+ix*8. Example: VOL-3, column 2 reads index 2+16=18. A checked button shows
        /// ◯; an unchecked one shows －.
        /// </summary>
        private void Intellimix_sub(){
            ListBox_Item_1[0].Items.Clear();
            // The fixed-pitch font keeps the bracketed cells lined up under the header columns.
            ListBox_Item_1[0].Font = new Font("ＭＳ ゴシック", 12);
            ListBox_Item_1[0].Items.Add("*** VOL-" + System.Convert.ToString(numericUpDown2[0].Value) + " ***");
            ListBox_Item_1[0].Items.Add("[                                     Dante                                    ][    Analog    ][ USB  ][Mobile][     Dante    ][    Analog    ][ USB  ][Mobile]");
            ListBox_Item_1[0].Items.Add("[Inp-01][Inp-02][Inp-03][Inp-04][Inp-05][Inp-06][Inp-07][Inp-08][Inp-09][Inp-10][Inp-01][Inp-02][ Inp  ][ Inp  ][Out-01][Out-02][To Cod][To Spk][ Out  ][ Out  ]");
            string sy;
            int num;

            num = (int)(numericUpDown2[0].Value - 1);
            sy = "";

            for (int ix = 0; ix < 20; ix++)
            {

                if (ReaioButton_Item_1[(num + ix * 8)].Checked)
                {
                    sy = sy + "[  ◯  ]";
                }
                else
                {
                    sy = sy + "[  －  ]";
                }
            }
            ListBox_Item_1[0].Items.Add(sy);
            // Selecting the last item highlights the status row.
            ListBox_Item_1[0].SetSelected(ListBox_Item_1[0].Items.Count - 1, true);
        }

        /// <summary>
        /// Same listing for 12 columns of ReaioButton_Item_2, with the volume taken from
        /// numericUpDown2[1]. VOL-1 reads indices 0, 8, up to 88.
        /// </summary>
        private void Wr_dx_sub()
        {
            ListBox_Item_1[0].Items.Clear();
            ListBox_Item_1[0].Font = new Font("ＭＳ ゴシック", 12);
            ListBox_Item_1[0].Items.Add("*** VOL-" + System.Convert.ToString(numericUpDown2[1].Value) + " ***");
            ListBox_Item_1[0].Items.Add("[                         Analog Dante                         ][          Analog Dante        ]");
            ListBox_Item_1[0].Items.Add("[Inp-01][Inp-02][Inp-03][Inp-04][Inp-05][Inp-06][Inp-07][Inp-08][Out-01][Out-02][Out-03][Out-03]");
            string sy;
            int num;

            num = (int)(numericUpDown2[1].Value - 1);
            sy = "";

            for (int ix = 0; ix < 12; ix++)
            {

                if (ReaioButton_Item_2[num + ix * 8].Checked)
                {
                    sy = sy + "[  ◯  ]";
                }
                else
                {
                    sy = sy + "[  －  ]";
                }
            }
            ListBox_Item_1[0].Items.Add(sy);
            ListBox_Item_1[0].SetSelected(ListBox_Item_1[0].Items.Count - 1, true);
        }
        /// <summary>
        /// Shows the stored entry text for one volume layer. The first checked button of the eight
        /// in ReaioButton_Item_4 picks v; if none is checked, v falls to 7, "Volume 8".
        /// numericUpDown2[2] picks entry n, whose 128 slots start at (n-1)*128.
        /// </summary>
        private void ReaioButton_Item_4_sub()
        {
            int v;
            int ix;

            string filekey = "";
            string filekey2 = "";
            string rowData = "";
            string title = "";


            ListBox_Item_1[0].Items.Clear();
            ListBox_Item_1[0].Font = new Font("ＭＳ ゴシック", 9);
            if (ReaioButton_Item_4[0].Checked)
            {
                v = 0;
                title = "Volume 1";
            }
            else if (ReaioButton_Item_4[1].Checked)
            {
                v = 1;
                title = "Volume 2";
            }
            else if (ReaioButton_Item_4[2].Checked)
            {
                v = 2;
                title = "Volume 3";
            }
            else if (ReaioButton_Item_4[3].Checked)
            {
                v = 3;
                title = "Volume 4";
            }
            else if (ReaioButton_Item_4[4].Checked)
            {
                v = 4;
                title = "Volume 5";
            }
            else if (ReaioButton_Item_4[5].Checked)
            {
                v = 5;
                title = "Volume 6";
            }
            else if (ReaioButton_Item_4[6].Checked)
            {
                v = 6;
                title = "Volume 7";
            }
            else
            {
                v = 7;
                title = "Volume 8";
            }


            // Walks the first 64 slots of the entry. Each non-empty slot is added in brackets to
            // filekey, and its partner 64 slots later is added plain to filekey2. Example: entry 2
            // reads slots 128–191 and 192–255. Empty slots are skipped here, whereas
            // PC_setteikiki_dembun_TX stops at the first empty one.
            for (ix = 0; ix < 64; ix++)
            {
                if (moji_hairetsu_buf[v, ((int)numericUpDown2[2].Value - 1) * 128 + ix] != "")
                {
                    filekey = filekey + "[" + moji_hairetsu_buf[v, ((int)numericUpDown2[2].Value - 1) * 128 + ix] + "]";
                    filekey2 = filekey2 + moji_hairetsu_buf[v, ((int)numericUpDown2[2].Value - 1)  * 128 + 64 + ix];
                }
            }

            // The text from the second half of the entry is printed before the bracketed first
            // half, on one line.
            rowData = filekey2 + filekey;

            ListBox_Item_1[0].Items.Add("*** " + title + " 項番 " + System.Convert.ToString(numericUpDown2[2].Value) + " ***");
            ListBox_Item_1[0].Items.Add(rowData);
 
            ListBox_Item_1[0].SetSelected(ListBox_Item_1[0].Items.Count - 1, true);
        }

        /// <summary>
        /// Marks Button_Item1[0] red with "登録", the same look tabControl3_Selecting_sp gives an
        /// unregistered tab, and then calls button_All_Write.
        /// </summary>
        private void ComboBox1_Changed(object sender, EventArgs e)
        {
            Button_Item1[0].Text = "登録";
            Button_Item1[0].ForeColor = System.Drawing.Color.White;
            Button_Item1[0].BackColor = System.Drawing.Color.FromArgb(192, 0, 0);

            button_All_Write();
        }
        private void ComboBox2_Changed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same marking for Button_Item1[2], followed by button_All_Write.
        /// </summary>
        private void ComboBox3_Changed(object sender, EventArgs e)
        {
            Button_Item1[2].Text = "登録";
            Button_Item1[2].ForeColor = System.Drawing.Color.White;
            Button_Item1[2].BackColor = System.Drawing.Color.FromArgb(192, 0, 0);

            button_All_Write();
        }

        /// <summary>
        /// Sends the 7-byte item 1 frame: header, item 0x0001, length 1, payload 0x52, terminator.
        /// Before writing it sets ack_machi_flg_1 and clears ack_rx_flg_1, so write_all_main waits
        /// for a new "OK".
        /// </summary>
        private void setsuzokukikisentaku_TX()
        {
            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x01;
            tx_buf[4] = 0x01;
            tx_buf[5] = 0x52;
            tx_buf[6] = 0x0d;

            ack_machi_flg_1 = 1;
            ack_rx_flg_1 = "";

            string ss = "→";
            string s;

            string tt = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            // Logs the frame to listBox1 as a time stamp, an arrow and each byte as bracketed
            // two-digit hex text.
            for (int ix = 0; ix < 7; ix++)
            {


                s = System.Convert.ToString(tx_buf[ix], 16);
                s = "00" + s;
                s = cright(s, 2);
                ss = ss + "[" + s + "]";

            }

            ss = tt + " " + ss;

            listBox1.Items.Add(ss);

            // If the write fails, serialPort1 is closed but the method carries on: the timer still
            // starts, tx_out_flg_1 is still set, and write_all_main still moves to its waiting
            // state.
            try
            {
                serialPort1.Write(tx_buf, 0, 7);
            }
            catch
            {
                serialPort1.Close();

            }

            // TM_02 with SETTEI_GD_TM is started after every frame of the write run.
            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

            tx_out_flg_1 = 1;

        }




        /// <summary>
        /// Sends item 2: one mask byte for each group of eight ReaioButton_Item_1 buttons. Tab3_ix
        /// sets the length and module bytes: values 1 to 4 give length 28 and module Tab3_ix+1, and
        /// 0 gives length 27 and module 1. Any other value keeps the initial values, which are the
        /// same as case 0.
        /// </summary>
        private void Intellimix_300_TX()
        {

            int ix1, ix2, bs, mask_bit;
            int ch_num = 27, ch_num2 = 27, cr_base = 5, module_num = 1;
            

            switch (Tab3_ix)
            {
                case 0:
                    ch_num = 27;
                    ch_num2 = 27;
                    module_num = 1;
                    cr_base = 5;
                    break;
                case 1:
                    ch_num = 28;
                    ch_num2 = 27;
                    module_num = 2;
                    cr_base = 6;
                    break;
                case 2:
                    ch_num = 28;
                    ch_num2 = 27;
                    module_num = 3;
                    cr_base = 6;
                    break;
                case 3:
                    ch_num = 28;
                    ch_num2 = 27;
                    module_num = 4;
                    cr_base = 6;
                    break;
                case 4:
                    ch_num = 28;
                    ch_num2 = 27;
                    module_num = 5;
                    cr_base = 6;
                    break;
            }

            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x02;
            tx_buf[4] = (byte)ch_num;
            tx_buf[5] = (byte)module_num;
  
            // Group 26 (indices 208–215) is rebuilt before encoding. Its first button copies
            // ReaioButton_Item_5[1] and the others are cleared, so that setting is sent as bit 0
            // of the last mask byte.
            ReaioButton_Item_1[208].Checked = ReaioButton_Item_5[1].Checked;
            ReaioButton_Item_1[209].Checked = false;
            ReaioButton_Item_1[210].Checked = false;
            ReaioButton_Item_1[211].Checked = false;
            ReaioButton_Item_1[212].Checked = false;
            ReaioButton_Item_1[213].Checked = false;
            ReaioButton_Item_1[214].Checked = false;
            ReaioButton_Item_1[215].Checked = false;

            bs = 0;

            // For each of the 27 groups, mask_bit is assigned, not ORed, so only the highest
            // checked position in the group is kept. Example: group 2 with index 19 checked gives
            // 1<<3 = 0x08; a group with nothing checked gives 0.
            for (ix1 = 0; ix1 < ch_num2; ix1++)
            {
                mask_bit = 0;
                for (ix2 = 0; ix2 < 8; ix2++ )
                {
                    if (ReaioButton_Item_1[ix1 * 8 + ix2].Checked){
                            mask_bit = 1 << ix2;
                    }
                }
                tx_buf[6 + bs] = (byte)mask_bit;
                bs = bs + 1;

            }

            // Traced for Tab3_ix 1 to 4: module byte at 5, masks at 6–32, 0x0d at 6+27=33, and 34
            // bytes written.
            tx_buf[cr_base + bs] = 0x0d;

            ack_machi_flg_1 = 1;
            ack_rx_flg_1 = "";




            try
            {
                // ch_num+6 covers the five header bytes, ch_num payload bytes (the module byte
                // included) and the terminator.
                serialPort1.Write(tx_buf, 0, (ch_num + 6));

            }
            catch
            {
                serialPort1.Close();

            }

            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

            tx_out_flg_1 = 1;




        }



        /// <summary>
        /// Sends item 3 with 12 mask bytes built from ReaioButton_Item_2 the same way as the item 2
        /// masks: masks in bytes 5–16, 0x0d at 17, 18 bytes in all. No log line is written for this
        /// frame.
        /// </summary>
        private void Wr_Sd20_TX()
        {

            int ix1, ix2, bs, mask_bit;

            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x03;
            tx_buf[4] = 12;
            bs = 0;
            for (ix1 = 0; ix1 < 12; ix1++)
            {
                mask_bit = 0;
                for (ix2 = 0; ix2 < 8; ix2++ )
                {
                    if (ReaioButton_Item_2[ix1 * 8 + ix2].Checked){
                            mask_bit = 1 << ix2;
                    }
                }
                tx_buf[5 + bs] = (byte)mask_bit;
                bs = bs + 1;

            }
            tx_buf[5 + bs] = 0x0d;

            ack_machi_flg_1 = 1;
            ack_rx_flg_1 = "";
            
            try
            {
                serialPort1.Write(tx_buf, 0, 18);

            }
            catch
            {
                serialPort1.Close();

            }

            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

            tx_out_flg_1 = 1;

        }

        /// <summary>
        /// Sends item 4 with three code bytes chosen from the ComboBox_Item_1 texts. Speed: "9600"
        /// gives 0x31, "19200" gives 0x32, anything else 0x33. Parity: "None" gives 0x31, "Odd"
        /// gives 0x32, anything else 0x33. Stop bits: "1bit" gives 0x31, otherwise 0x32. The texts
        /// are compared exactly, so an empty or unlisted entry falls to the last code.
        /// </summary>
        private void Rs_232c_1_TX()
        {

            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x04;
            tx_buf[4] = 3;

            if (ComboBox_Item_1[0].Text == "9600")
            {
                tx_buf[5] = 0x31; ;
            }
            else if (ComboBox_Item_1[0].Text == "19200")
            {
                tx_buf[5] = 0x32;
            }
            else
            {
                tx_buf[5] = 0x33;
            }

            if (ComboBox_Item_1[1].Text == "None")
            {
                tx_buf[6] = 0x31; ;
            }
            else if (ComboBox_Item_1[1].Text == "Odd")
            {
                tx_buf[6] = 0x32;
            }
            else
            {
                tx_buf[6] = 0x33;
            }

            if (ComboBox_Item_1[2].Text == "1bit")
            {
                tx_buf[7] = 0x31; ;
            }
            else
            {
                tx_buf[7] = 0x32;
            }

            tx_buf[8] = 0x0d;

            ack_machi_flg_1 = 1;
            ack_rx_flg_1 = "";

            string ss = "→";
            string s;

            string tt = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            for (int ix = 0; ix < 9; ix++)
            {
                s = System.Convert.ToString(tx_buf[ix], 16);
                s = "00" + s;
                s = cright(s, 2);
                ss = ss + "[" + s + "]";

            }

            ss = tt + " " + ss;

            listBox1.Items.Add(ss);

            try
            {
                serialPort1.Write(tx_buf, 0, 9);
            }
            catch
            {
                serialPort1.Close();

            }

            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

            tx_out_flg_1 = 1;

        }

        /// <summary>
        /// Sends item 5 with one code from the ComboBox_Item_3[0] text. "0%" gives 1 and each 5%
        /// step adds one, so the code is percent/5 + 1; for example "35%" gives 8 and "95%" gives
        /// 20. Any other text, "100%" included, gives 21.
        /// </summary>
        private void Kido_TX()
        {

            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x05;
            tx_buf[4] = 0x01;

            if (ComboBox_Item_3[0].Text == "0%")
            {
                tx_buf[5] = 1;
            }
            else if (ComboBox_Item_3[0].Text == "5%")
            {
                tx_buf[5] = 2;
            }
            else if (ComboBox_Item_3[0].Text == "10%")
            {
                tx_buf[5] = 3;
            }
            else if (ComboBox_Item_3[0].Text == "15%")
            {
                tx_buf[5] = 4;
            }
            else if (ComboBox_Item_3[0].Text == "20%")
            {
                tx_buf[5] = 5;
            }
            else if (ComboBox_Item_3[0].Text == "25%")
            {
                tx_buf[5] = 6;
            }
            else if (ComboBox_Item_3[0].Text == "30%")
            {
                tx_buf[5] = 7;
            }
            else if (ComboBox_Item_3[0].Text == "35%")
            {
                tx_buf[5] = 8;
            }
            else if (ComboBox_Item_3[0].Text == "40%")
            {
                tx_buf[5] = 9;
            }
            else if (ComboBox_Item_3[0].Text == "45%")
            {
                tx_buf[5] = 10;
            }
            else if (ComboBox_Item_3[0].Text == "50%")
            {
                tx_buf[5] = 11;
            }
            else if (ComboBox_Item_3[0].Text == "55%")
            {
                tx_buf[5] = 12;
            }
            else if (ComboBox_Item_3[0].Text == "60%")
            {
                tx_buf[5] = 13;
            }
            else if (ComboBox_Item_3[0].Text == "65%")
            {
                tx_buf[5] = 14;
            }
            else if (ComboBox_Item_3[0].Text == "70%")
            {
                tx_buf[5] = 15;
            }
            else if (ComboBox_Item_3[0].Text == "75%")
            {
                tx_buf[5] = 16;
            }
            else if (ComboBox_Item_3[0].Text == "80%")
            {
                tx_buf[5] = 17;
            }
            else if (ComboBox_Item_3[0].Text == "85%")
            {
                tx_buf[5] = 18;
            }
            else if (ComboBox_Item_3[0].Text == "90%")
            {
                tx_buf[5] = 19;
            }
            else if (ComboBox_Item_3[0].Text == "95%")
            {
                tx_buf[5] = 20;
            }
            else
            {
                tx_buf[5] = 21;
            }

            tx_buf[6] = 0x0d;

            ack_machi_flg_1 = 1;
            ack_rx_flg_1 = "";

            string ss = "→";
            string s;

            string tt = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            ss = "";
            for (int ix = 0; ix < 7; ix++)
            {


                s = System.Convert.ToString(tx_buf[ix], 16);
                s = "00" + s;
                s = cright(s, 2);
                ss = ss + "[" + s + "]";

            }

            ss = tt + " " + ss;

            listBox1.Items.Add(ss);

            try
            {
                serialPort1.Write(tx_buf, 0, 7);
            }
            catch
            {
                serialPort1.Close();

            }

            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

            tx_out_flg_1 = 1;

        }

        /// <summary>
        /// Sends one block of layer tx_point_1: slots tx_point_2*128 up to tx_point_2*128+63 of
        /// moji_hairetsu_buf, read as hex and stopping at the first empty slot. The item number is
        /// Tx_koban, high byte first; for example 1029 = 0x0405 gives bytes 0x04 0x05. The length
        /// byte is the count of slots read, from 0 to 64, and 6+count bytes are written.
        /// </summary>
        private void PC_setteikiki_dembun_TX()
        {
            int ix, bs, dat;

            bs = 0;
            for (ix = 0; ix < 64; ix++)
            {
                if (moji_hairetsu_buf[tx_point_1, ix + tx_point_2 * 128] == "")
                {
                    break;
                }
                // A slot that is not hex text makes Convert.ToInt16 throw before anything is
                // written. A value above 0xFF keeps only its low byte when cast.
                dat = Convert.ToInt16(moji_hairetsu_buf[tx_point_1, (ix + tx_point_2 * 128)], 16);
                tx_buf[5 + bs] = (byte)dat;
                bs = bs + 1;
            }
            // The header is filled after the loop because the length byte is known only once the
            // payload has been counted.
            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = (byte)((Tx_koban & 0xff00) >> 8);
            tx_buf[3] = (byte)(Tx_koban & 0xff);
            tx_buf[4] = (byte)bs;

            tx_buf[5 + bs] = 0x0d;


            ack_rx_flg_1 = "";
            ack_machi_flg_1 = 1;

            try
            {
                serialPort1.Write(tx_buf, 0, (6 + bs));
            }
            catch
            {
                serialPort1.Close();

            }

            Keisoku_tm_start((int)Keisoku_Tm.TM_02, SETTEI_GD_TM);

        }

        private void button4_Click(object sender, EventArgs e)
        {

            button4_Click_sub();
        }

        /// <summary>
        /// Starts reading settings back from the unit. It clears the received text, the completion
        /// flags and moji_hairetsu_buf, sets the six status buttons to "--", then sends the same
        /// 7-byte item 1 frame as setsuzokukikisentaku_TX. Completion here needs
        /// Rx_jushin_kanryo_ans 29, which is bits 0, 2, 3 and 4 (0b00011101). This path does not
        /// touch ack_rx_flg_1 or si_write_all.
        /// </summary>
        private void button4_Click_sub(){
            GroupBox_Item_4_inh(false);

            Rx_Data_buf_1 = "";
            progressBar1_sub(true);
            progressBar1.Value = 0;
            Rx_jushin_kanryo_flg = 0;
            Rx_jushin_kanryo_ans = 29;
            Button_Item1[0].Text = "--";
            Button_Item1[1].Text = "--";
            Button_Item1[2].Text = "--";
            Button_Item1[3].Text = "--";
            Button_Item1[4].Text = "--";
            Button_Item1[5].Text = "--";

            moji_hairetsu_buf_clr();
            label3.Text = "転送状況(読出し)";

            tx_buf[0] = 0x54;
            tx_buf[1] = 0x58;
            tx_buf[2] = 0x00;
            tx_buf[3] = 0x01;
            tx_buf[4] = 0x01;
            tx_buf[5] = 0x52;
            tx_buf[6] = 0x0d;

            string ss = "→";
            string s;

            string tt = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            for (int ix = 0; ix < 7; ix++)
            {


                s = System.Convert.ToString(tx_buf[ix], 16);
                s = "00" + s;
                s = cright(s, 2);
                ss = ss + "[" + s + "]";

            }

            ss = tt + " " + ss;

            listBox1.Items.Add(ss);

            try
            {
                // TM_04 and setteiyomidashi_flg are set before Write, so a read counts as running
                // even when the write throws and the port is closed.
                Keisoku_tm_start((int)Keisoku_Tm.TM_04, SETTEI_READ_GD_TM);
                setteiyomidashi_flg = 1;

                serialPort1.Write(tx_buf, 0, 7);
            }
            catch
            {
                serialPort1.Close();
            }


        }
        /// <summary>
        /// Closes serialPort1 and returns the controls to the unconnected state: the six status
        /// buttons and buttons 2 to 4 are disabled, and button1 and comboBox1 are enabled.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            serialPort1.Close();
            for (int ix = 0; ix < 6; ix++){
                Button_Item1[ix].Enabled = false;
            }
            button1.Enabled = true;
            button2.Enabled = false;
            button3.Enabled = false;
            button4.Enabled = false;
            comboBox1.Enabled = true;
        }


        /// <summary>
        /// Enables GroupBox_Item_5[0] when ReaioButton_Item_3[1] is checked, and never disables it.
        /// </summary>
        private void GroupBox_Item_5_inh()
        {
            if (ReaioButton_Item_3[1].Checked)
            {
                GroupBox_Item_5[0].Enabled = true;
            }


        }

        private void button5_Click(object sender, EventArgs e)//ログクリア
        {
            listBox1.Items.Clear();
        }

        private void tabControl3_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Tab page index 0 maps to Tab3_ix 1, so a selection here always gives a value of 1 or
            // more.
            Tab3_ix = e.TabPageIndex + 1;
            tabControl3_Selecting_sp();

        }

        /// <summary>
        /// Refreshes the check grid for the current Tab3_ix. Every case hides both
        /// ReaioButton_Item_5 buttons and calls ReaioButton_Item_1_inh(0). Indices 0–208 are then
        /// loaded from layer [ReaioButton_Item_23_mode, Tab3_ix] of ReaioButton_Item_1_all_buf into
        /// ReaioButton_Item_1_buf and the buttons; indices 209–215 keep their states.
        /// </summary>
        private void tabControl3_Selecting_sp()
        {

            int ix;

            switch ( Tab3_ix)
            {
                case 0:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;

                case 1:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;

                case 2:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;

                case 3:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;

                case 4:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;


                default:
                    ReaioButton_Item_5[0].Visible = false;
                    ReaioButton_Item_5[1].Visible = false;
                    ReaioButton_Item_1_inh(0);
                    break;
            }

            for (ix = 0; ix < 209; ix++)
            {
                ReaioButton_Item_1_buf[ix] = ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode , Tab3_ix , ix];
                ReaioButton_Item_1[ix].Checked = ReaioButton_Item_1_buf[ix];
 
            }

            ReaioButton_Item_23_sub();  //モード切替用


            // An empty Button_Item1_ok_cnt entry for this tab shows button 3 as red "登録"; any
            // other text shows a cyan "◯".
            if (Button_Item1_ok_cnt[Tab3_ix] == "" )
            {
                Button_Item1[3].Text = "登録";
                Button_Item1[3].ForeColor = System.Drawing.Color.White;
                Button_Item1[3].BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            }
            else
            {
                Button_Item1[3].BackColor = System.Drawing.Color.Cyan;
                Button_Item1[3].ForeColor = System.Drawing.Color.Black;
                Button_Item1[3].Text = "◯";
            }

            ReaioButton_Item_1_MouseClick_sub_sp();

        }

        /// <summary>
        /// Enables or disables only the first button of each group of eight (indices 0, 8, up to
        /// 208), and checks ReaioButton_Item_5[0] before [1] is tested. With mode 0 on a tab other
        /// than 0, and ReaioButton_Item_5[1] checked, the first button of any group set on any of
        /// tabs 1–4 is disabled. The groups set on the current tab are then enabled again.
        /// Otherwise all 27 first buttons are enabled with a white background.
        /// </summary>
        private void ReaioButton_Item_1_inh(int mode){
            int ix;

            ReaioButton_Item_5[0].Checked = true;
            if ((mode == 0) && (Tab3_ix != 0)){
                if (ReaioButton_Item_5[1].Checked){
                    for (int ix2 = 1 ; ix2 < 5 ; ix2++ ){
                        for (ix = 0; ix < 216; ix = ix + 8 ){
                            if (ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, ix2, ix]){
                                ReaioButton_Item_1[ix].Enabled = false;
                            }
                        }
                    }
                }

                // The outer loop runs four times, but only the pass where ix3 equals Tab3_ix can
                // enable a button.
                for (int ix3 = 1; ix3 < 5; ix3++ ){
                    for (ix = 0; ix < 216; ix = ix + 8 ){
                        if ((ix3 == Tab3_ix) && ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, ix3, ix] ){
                            ReaioButton_Item_1[ix].Enabled = true;
                        }
                    }
                }
            }
            else{
                for (ix = 0; ix < 216; ix = ix + 8)
                {
                    ReaioButton_Item_1[ix].Enabled = true;
                    ReaioButton_Item_1[ix].BackColor = System.Drawing.Color.White;
                }
            }
        }


        /// <summary>
        /// When ReaioButton_Item_5[1] is checked, clears slot dt in the current mode's layers for
        /// the tabs after the current one. Tab 1 clears tabs 2–4, tab 2 clears 3–4 and tab 3 clears
        /// 4; tabs 0 and 4 change nothing.
        /// </summary>
        private void ReaioButton_Item_1_reset(int dt){  //モードA                ソフトIPbon時

            if (ReaioButton_Item_5[1].Checked){
                switch (Tab3_ix){
                    case 0:
                        break;
                    case 1:
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 2, dt] = false;
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 3, dt] = false;
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 4, dt] = false;
                        break;
                    case 2:
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 3, dt] = false;
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 4, dt] = false;
                        break;
                    case 3:
                        ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, 4, dt] = false;
                        break;
                    case 4:
                        break;

                }
            }



        }

        

        /// <summary>
        /// Sets Tab3_ix to 1, hides GroupBox_Item_2[7] and Label_Item_10[9], shows
        /// Label_Item_10[11], then calls tabControl3_Selecting_sp, which loads layer 1 into the
        /// buttons.
        /// </summary>
        private void tabControl3_Selecting_sub()
        {
            int myix;
            int ix;

            myix = 0;
            Tab3_ix = 1;

            for (ix = 0; ix < 209; ix++)
            {

                ReaioButton_Item_1_buf[ix] = ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode , myix, ix];
                ReaioButton_Item_1[ix].Checked = ReaioButton_Item_1_buf[ix];
 
            }


            GroupBox_Item_2[7].Visible = false;
            Label_Item_10[9].Visible = false;
            Label_Item_10[11].Visible = true;
            tabControl3_Selecting_sp();

        }

        /// <summary>
        /// Loads layer sel of the current mode into the buttons without changing Tab3_ix. sel 0
        /// hides GroupBox_Item_2[7] and Label_Item_10[9], 1–4 show them, and other values leave
        /// them as they were.
        /// </summary>
        private void tabControl3_Selecting_sub(int sel)
        {
            int myix;
            int ix;

            myix = sel;

            for (ix = 0; ix < 209; ix++)
            {

                ReaioButton_Item_1_buf[ix] = ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, myix, ix];
                ReaioButton_Item_1[ix].Checked = ReaioButton_Item_1_buf[ix];
 
            }
            switch (myix)
            {
                case 0:
                    GroupBox_Item_2[7].Visible = false;
                    Label_Item_10[9].Visible = false;
                    break;
                case 1:
                    GroupBox_Item_2[7].Visible = true;
                    Label_Item_10[9].Visible = true;
                    break;
                case 2:
                    GroupBox_Item_2[7].Visible = true;
                    Label_Item_10[9].Visible = true;
                    break;
                case 3:
                    GroupBox_Item_2[7].Visible = true;
                    Label_Item_10[9].Visible = true;
                    break;
                case 4:
                    GroupBox_Item_2[7].Visible = true;
                    Label_Item_10[9].Visible = true;
                    break;
            }
        

        }

        /// <summary>
        /// Switches tabControl3 to fixed 70×25 owner-drawn tabs and hooks TabControl3_DrawItem.
        /// Each call adds the handler again, so calling this twice would draw every tab twice per
        /// paint.
        /// </summary>
        private void tabControl_ini()
        {
            tabControl3.Width = 450;
            tabControl3.Top = 68;
            tabControl3.SizeMode = TabSizeMode.Fixed;
            tabControl3.ItemSize = new Size(70, 25);
            tabControl3.DrawMode = TabDrawMode.OwnerDrawFixed;

            tabControl3.DrawItem += new DrawItemEventHandler(TabControl3_DrawItem);
        }

    

        /// <summary>
        /// Draws one tab: the selected tab gets black text on white, the others white text on gray,
        /// with the name centred in e.Bounds. The Brushes members are shared system brushes, so
        /// only the StringFormat is disposed.
        /// </summary>
        private void TabControl3_DrawItem(object sender, DrawItemEventArgs e)
        {


            TabControl myTabControl = (TabControl)sender;
    
            string sTabName = myTabControl.TabPages[e.Index].Text;
 
            Brush bsh, bsh_w;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {

                bsh = Brushes.Black;
                bsh_w = Brushes.White;

            }
            else
            {
                bsh = Brushes.White;
                bsh_w = Brushes.Gray;
            }

            StringFormat sfo = new StringFormat();
            sfo.Alignment = StringAlignment.Center;
            sfo.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(bsh_w, e.Bounds);
            e.Graphics.DrawString(sTabName, e.Font, bsh, e.Bounds, sfo);
            sfo.Dispose();

        }




        /// <summary>
        /// mod 0 gives the first set of nine label texts; any other value gives the second set.
        /// </summary>
        private void Label_Item_22_dsp_sub(int mod)
        {
            if (mod == 0)
            {
                Label_Item_22[0].Text = "ATDMシリーズ";
                Label_Item_22[1].Text = "オペレーターフェーダ-1";
                Label_Item_22[2].Text = "オペレーターフェーダ-2";
                Label_Item_22[3].Text = "オペレーターフェーダ-3";
                Label_Item_22[4].Text = "オペレーターフェーダ-4";
                Label_Item_22[5].Text = "オペレーターフェーダ-5";
                Label_Item_22[6].Text = "オペレーターフェーダ-6";
                Label_Item_22[7].Text = "オペレーターフェーダ-7";
                Label_Item_22[8].Text = "オペレーターフェーダ-8";

            }
            else
            {
                Label_Item_22[0].Text = "EXシリーズ";
                Label_Item_22[1].Text = "グループフェーダ-1";
                Label_Item_22[2].Text = "グループフェーダ-2";
                Label_Item_22[3].Text = "グループフェーダ-3";
                Label_Item_22[4].Text = "グループフェーダ-4";
                Label_Item_22[5].Text = "グループフェーダ-5";
                Label_Item_22[6].Text = "グループフェーダ-6";
                Label_Item_22[7].Text = "グループフェーダ-7";
                Label_Item_22[8].Text = "グループフェーダ-8";
            }
        }







        /// <summary>
        /// Imports the Win32 profile (.ini) functions from kernel32. With no CharSet given, strings
        /// are passed as ANSI. GetPrivateProfileString copies at most nSize characters into
        /// lpReturnedString, whose capacity must be at least nSize, and returns the number copied.
        /// </summary>
        private class IniFileHandler
        {

            [DllImport("KERNEL32.DLL")]
            public static extern uint WritePrivateProfileString(
                string lpAppName,
                string lpKeyName,
                string lpString,
                string lpFileName);

            [DllImport("KERNEL32.DLL")]
            public static extern uint GetPrivateProfileString(
                string lpAppName,
                string lpKeyName,
                string lpDefault,
                System.Text.StringBuilder lpReturnedString,
                uint nSize,
                string lpFileName);
        }
        /// <summary>
        /// Timer slot names that are passed as int to Keisoku_tm_start, TM_01 as 0 through TM_10 as
        /// 9. This file uses TM_02 after each written frame and TM_04 for reads.
        /// </summary>
        public enum Keisoku_Tm
        {
            TM_01,
            TM_02,
            TM_03,
            TM_04,
            TM_05,
            TM_06,
            TM_07,
            TM_08,
            TM_09,
            TM_10
        };


    }
}
