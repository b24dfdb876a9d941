/*
 * Turns received frames into screen state, runs a serial receive handler, and handles tab paging,
 * row copy and paste, and settings files. Received frames are hex text in Rx_Data_Dat_1, cut with
 * the 1-based helpers cleft, cmid and cright; most parsers pick their offset from a mode argument.
 * Raw serial bytes go into the 100-entry ring rx_buf_1 as two-letter hex text. One block of text
 * boxes is shared by every channel page. Each page switch first saves the visible boxes into
 * moji_hairetsu_buf under the old peji_ix1/peji_ix2, then changes the index, then reloads from the
 * buffer. Settings are saved and loaded as a single comma-separated Shift_JIS line.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using System.IO;

namespace ボリュームコントロールユニット_01
{
    public partial class Form1 : Form
    {
        //----------- ﾃﾞｰﾀ値反映 -----------------------
        private void wr_ds_200_set()
        {
            // Fills 96 radio buttons from twelve two-character fields at positions 11, 13, ... 33
            // of Rx_Data_Dat_1, eight buttons per field, with running index i. Each field is
            // parsed as a decimal number. A field that is not numeric throws out of this method,
            // because nothing here catches it.
            int kd;
            string dk1,dk2,dk3;
            int ix,ix1;
            int i =0;
//---------12ワードループ 16bit分ループ 
            for(ix =0;ix<12;ix++){
                // Worked example: field "18" gives kd 18 and dk2 "18". The first digit "1" maps to
                // "1000" and the second digit "8" to "0001". dk3 becomes "0001"+"1000" =
                // "00011000", so only the 4th and 5th of the eight buttons are checked. The second
                // digit drives the first four buttons and the first digit the last four.
                kd = Convert.ToInt16(cmid(Rx_Data_Dat_1,11+(ix*2),2));
              dk2 =  Convert.ToString(kd,10);
              dk2 = dk2.ToUpper();       // 大文字
              // Padding with "00" and keeping the right two characters makes a one-digit value
              // such as 7 read as "07", so both digits always exist.
              dk2 = "00" + dk2;          // 2桁目固定
              dk2 = cright(dk2,2);       // 右２文字切り出し
              dk1 = cmid(dk2,1,1);
              dk3 = dcm_hex_cov(dk1);           
              dk1 = cmid(dk2,2,1);
              dk3 = dcm_hex_cov(dk1) + dk3;
              
//------16bit ビット反映
              for(ix1=0;ix1<8;ix1++){
                  // If a digit had no mapping, dk3 is shorter than eight characters. cmid then
                  // returns an empty string for the missing positions, and those buttons are
                  // unchecked.
                  if(cmid(dk3,ix1+1,1) == "1"){
                      ReaioButton_Item_2[i].Checked = true;
                  }else{
                      ReaioButton_Item_2[i].Checked = false;
                  }
                  i++;
              }
            }
        }
//--------16進数⇒4桁バイナリ⇒10進数変換
        private string dcm_hex_cov(string dt)
        {
            // Maps one digit to a four-character pattern with a single "1": 1 → first position, 2
            // → second, 4 → third, 8 → fourth; 0 gives all zeros. Any other text, including "3" or
            // "", returns an empty string.
            string ds = "";
            if(dt == "0"){ds = "0000";}
            if(dt == "1"){ds = "1000";}
            if(dt == "2"){ds = "0100";}
            if(dt == "4"){ds = "0010";}
            if(dt == "8"){ds = "0001";}
            return ds;
        }


//------ RS232C ---------------
        private void Rs232c_bps_set(int dt)
        {
            // The baud-rate field moves by two characters with the frame type: dt 0 reads at 21,
            // dt 1 at 19. Any other dt leaves ix at 0, for which cmid always returns an empty
            // string.
            int ix = 0;
            if (dt == 0) { ix = 21; }
            if (dt == 1) { ix = 19; }
            // Only "31" and "32" are matched; every other pair, including an empty read, selects
            // 38400.
            if (cmid(Rx_Data_Dat_1, ix, 2) == "31"){
                ComboBox_Item_1[0].Text = "9600";
            }
            else if (cmid(Rx_Data_Dat_1, ix, 2) == "32")
            {
                ComboBox_Item_1[0].Text = "19200";
            }
            else
            {
                ComboBox_Item_1[0].Text = "38400";
            }
        }

        /// <summary>
        /// Same layout as the baud-rate field, two characters further on: 23 for dt 0, 21 for dt 1.
        /// "31" is None, "32" Odd, and any other value Even.
        /// </summary>
        private void Rs232c_prt_set(int dt)
        {
            int ix = 0;
            if (dt == 0) { ix = 23; }
            if (dt == 1) { ix = 21; }
            if (cmid(Rx_Data_Dat_1, ix, 2) == "31")
            { ComboBox_Item_1[1].Text = "None";}
            else if (cmid(Rx_Data_Dat_1, ix, 2) == "32")
            { ComboBox_Item_1[1].Text = "Odd"; }
            else
            { ComboBox_Item_1[1].Text = "Even"; }
        }

        /// <summary>
        /// Stop bits follow parity: 25 for dt 0, 23 for dt 1. Only "31" gives 1bit; everything
        /// else, including an empty read, gives 2bit.
        /// </summary>
        private void Rs232c_stop_set(int dt)
        {
            int ix = 0;
            if (dt == 0) { ix = 25; }
            if (dt == 1) { ix = 23; }
            if (cmid(Rx_Data_Dat_1, ix, 2) == "31") { ComboBox_Item_1[2].Text = "1bit"; }
            else { ComboBox_Item_1[2].Text = "2bit"; }
        }
 //-------------	hyouji KIDOU REBERU	-----------
        private void kido_reberu_set(int dt)
        {
            // Modes 1, 2 and 4 read the level at 19 and mode 3 reads it at 21. Any other mode
            // gives an empty read that matches no branch, so the combo text stays as it was.
            int ix =0;
            if(dt == 1){ix =19;}
            if(dt == 2){ix =19;}
            if(dt == 3){ix =21;}
            if(dt == 4){ix =19;}

            // The pair is a hex code from 01 to 15, and the percentage equals (code − 1) × 5. For
            // example, 0x0A = 10 gives 45% and 0x15 = 21 gives 100%. Codes outside the list, such
            // as "00" or "16", leave the text unchanged.
            if(cmid(Rx_Data_Dat_1,ix,2) == "15")
            {ComboBox_Item_3[0].Text = "100%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "14")
            {ComboBox_Item_3[0].Text = "95%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "13")
            {ComboBox_Item_3[0].Text = "90%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "12")
            { ComboBox_Item_3[0].Text = "85%"; }
            else if(cmid(Rx_Data_Dat_1, ix, 2) == "11")
            {ComboBox_Item_3[0].Text = "80%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "10")
            {ComboBox_Item_3[0].Text = "75%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0F")
            { ComboBox_Item_3[0].Text = "70%"; }
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0E")
            {ComboBox_Item_3[0].Text = "65%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0D")
            {ComboBox_Item_3[0].Text = "60%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0C")
            {ComboBox_Item_3[0].Text = "55%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0B")
            {ComboBox_Item_3[0].Text = "50%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "0A")
            {ComboBox_Item_3[0].Text = "45%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "09")
            {ComboBox_Item_3[0].Text = "40%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "08")
            {ComboBox_Item_3[0].Text = "35%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "07")
            {ComboBox_Item_3[0].Text = "30%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "06")
            {ComboBox_Item_3[0].Text = "25%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "05")
            {ComboBox_Item_3[0].Text = "20%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "04")
            {ComboBox_Item_3[0].Text = "15%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "03")
            {ComboBox_Item_3[0].Text = "10%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "02")
            {ComboBox_Item_3[0].Text = "5%";}
            else if(cmid(Rx_Data_Dat_1,ix,2) == "01")
            {ComboBox_Item_3[0].Text = "0%";}
        }


//-------------	hyouji version	-----------

        private void ver_resd_set()
        {
            // The version digits are two hex pairs at positions 11 and 15, each turned into the
            // character with that code. For example, "31" and "32" would display "Ver 1.2".
            try{
            char dt1 =Convert.ToChar(Convert.ToInt16(cmid(Rx_Data_Dat_1,11,2),16));
            char dt2 =Convert.ToChar(Convert.ToInt16(cmid(Rx_Data_Dat_1,15,2),16));
            label182.Text = "ファームウエア Ver "  + dt1 + "." + dt2;
            label182.ForeColor =Color.Black;
            //---１度通信したかのフラグ代用
            label182.BackColor =Color.FromArgb(0xe0,0xe0,0xe0);
            }
            catch{
              // On any parse failure only the text changes. The colours set in the try block are
              // left as they were before this call.
              label182.Text = "ファームウエア Ver x.x";
            }
        }
//------------------------
        private void torikomi_ix_next_1()
        { 
           // Read index with the same 0–99 wrap as in_ix_1 in serialPort1_DataReceived, so it
           // steps through the same 100 positions.
           tr_ix_1++;
          if(tr_ix_1 > 99){tr_ix_1 = 0;}
        }
//------------------------
   
        private void torikomi_ix_next_2()
        {
            // Separate 0–99 wrap counter for the second input path.
            tr_ix_2++;
            if (tr_ix_2 > 99) { tr_ix_2 = 0; }
        }
    
        private void torikomi_ix_next_lan()
        {
            // Same 0–99 wrap for the network index.
            tr_ix_lan++;
            if (tr_ix_lan > 99) { tr_ix_lan = 0; }
        }
        
//------------ tab2 OK  OK flg ｱﾘ表示 -----------
        private void button_OK_sub(int dt)
        {
            // Records "OK" for the current module slot Tab3_ix, then shows button dt as done with
            // a cyan ◯.
            Button_Item1_ok_cnt[Tab3_ix] = "OK";
            Button_Item1[dt].BackColor = Color.Cyan;
            Button_Item1[dt].ForeColor = Color.Black;
            Button_Item1[dt].Text = "◯";
            for(int i=0;i<5;i++)
            //------- OKフラグ 確認 ----------
            {if(Button_Item1[i].Text != "◯"){return;}}
        }
//--------------------- 設定結果 OK ---------------

        private void button3_kekka()
        {
            // The done mark is shown only while tandoku_settei is 0; button3_Click sets it to 0
            // before an all-settings write.
            if(tandoku_settei == 0)
            {
                button3.BackColor = Color.Cyan;
                button3.ForeColor = Color.Black;
                button3.Text = "◯";
            }
        }
//--- 個別登録ボタンの文字を 登録に 
        private void Button_Item1_5_Write()
        {
            // Puts the individual register button (index 5) back to its white-on-dark-red label.
            Button_Item1[5].Text = "登録";
            Button_Item1[5].ForeColor = Color.White;
            Button_Item1[5].BackColor = Color.FromArgb(0xc0,0x00,0x00);           
        }
//--- ALL登録ボタンの文字を 登録に 
        private void button_All_Write()
        {
            // Puts the all-settings button back to its white-on-dark-red label, the same colours
            // used for button 5.
            button3.Text = "全設定登録";
            button3.ForeColor = Color.White;
            button3.BackColor = Color.FromArgb(0xc0,0x00,0x00);          
        }

//---------- 経過時間計測 開始  開始時 TIME と 設定時間を保存 -----------------
        public void Keisoku_tm_start(int tm_ix,int tm_dt)
        {
            // Each timer slot tm_ix keeps three values that Keisoku_tm_chk reads together: the
            // start time, a zeroed elapsed count and the limit in milliseconds.
            Keisoku_startDt_buf[tm_ix] = DateTime.Now;
            Keisoku_tmkeika_buf[tm_ix] = 0;
            Keisoku_time_dat_buf[tm_ix] = tm_dt;
        }

        //---------- 経過時間計測 -----------------
        public int Keisoku_tm_chk(int  tm_ix)
        {
    	    // Returns 0 once the slot's limit is reached, otherwise -1. For example, with a limit
    	    // of 500, a call 520.6 ms after Keisoku_tm_start formats "521", and 521 ≥ 500 returns
    	    // 0.
    	    DateTime keikaDt;
            TimeSpan span;
            string dt1;
            try{
                keikaDt = DateTime.Now;
                span = keikaDt - Keisoku_startDt_buf[tm_ix];
                // The "###." format leaves no fraction digits, so the value is rounded to whole
                // milliseconds before conversion.
                dt1 = span.TotalMilliseconds.ToString("###.");
                if(Convert.ToInt32(dt1) >= Keisoku_time_dat_buf[tm_ix]){
                    return 0;
                }
            }
            catch{}
            // Also reached when the formatted text fails to convert or tm_ix is out of range,
            // since the catch swallows the error. The caller sees "not yet" in those cases.
            return -1;
        }

//--------------------- 文字列取り出し  関数群 (TxeBoxを少文字毎に分解)　--------------

//----------文字切り出し LEFT
        public static string cleft(string stTarget, int iLength)
        {
            // A length longer than the text returns the whole string. A negative length throws
            // inside and also returns the input unchanged.
            try
            {
              if (iLength <= stTarget.Length)
                return stTarget.Substring(0, iLength);
              else
                return stTarget;
            }
            catch{ return stTarget; }
        }

 //----------文字切り出し MID
       public static string cmid(string stTarget, int iStart, int iLength)
        {
            // Start is 1-based, as in cmid("ABCDEF",3,2) = "CD". A start past the end gives "". A
            // length running past the end returns the rest from the start, so cmid("ABCDEF",5,4) =
            // "EF".
            try
            {
              if (iStart <= stTarget.Length)
              {
                // A start of 0 or less makes Substring throw, and the catch turns that into an
                // empty string. The other parsers rely on this when their mode argument is not
                // recognised.
                if ((iStart + iLength - 1) <= stTarget.Length)
                    return stTarget.Substring(iStart - 1, iLength);
                else
                    return stTarget.Substring(iStart - 1);
              }
              else
                return string.Empty;
            }
            catch
            { return string.Empty; }
        }
//----------文字切り出し RIGHT
        public static string cright(string stTarget, int iLength)
        {
            // Takes the last iLength characters. A length larger than the text returns it whole,
            // so cright("007",2) = "07" and cright("7",2) = "7".
            try
            {
                if (iLength <= stTarget.Length)
                  return stTarget.Substring(stTarget.Length - iLength);
                else
                  return stTarget;
            }
            catch
            { return stTarget; }
        }
//-------------------------------------------------------------------------------------


   //============================================================================
   // シリアル通信制御プログラム
   //
   // 受信方式：『サービス・ルーチン方式』(EVENT)
   //============================================================================
   


//-------------- 受信ｲﾍﾞﾝﾄ ------
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread, so this handler only fills the byte
            // ring and touches no controls.
            try
            {              
                nReadsize_1 = serialPort1.BytesToRead;      //-- 読み込みﾊﾞｲﾄ数 -- 
                // The array is sized to the whole driver buffer, but only the first nReadsize_1
                // bytes are requested and converted.
                rcvData_1 = new byte[serialPort1.ReadBufferSize];
                serialPort1.Read(rcvData_1, 0, nReadsize_1);     //-- FIFO読み込み --
                // Each byte is stored as two upper-case hex characters; for example, byte 10 gives
                // "a", then "00a", then "0a", then "0A". A burst longer than 100 bytes laps the
                // ring and overwrites its own earlier entries.
                for (int i = 0; i < nReadsize_1; i++)
                {
                    // 文字コード数値を16進数に変換し
                    string s16in2Char = "00" + System.Convert.ToString(rcvData_1[i], 16);
                    // ２文字目を取り出します。
                    s16in2Char = cright(s16in2Char, 2);

                    // 文字列を大文字に変換
                    s16in2Char = s16in2Char.ToUpper();
                    rx_buf_1[in_ix_1] = s16in2Char;
                    in_ix_1++;
                    // The ring has 100 entries, 0–99, matching the wrap used by
                    // torikomi_ix_next_1.
                    if (in_ix_1 > 99) { in_ix_1 = 0; }
                }

            }
            catch
            {
                // Portが閉じているにも関わらず、イベントハンドラが呼ばれることがあるので
                // その場合はPortをもう一度閉じて開く
                serialPort1.Close();
                // Open can throw here as well (the port is gone); the port then stays closed.
                try { serialPort1.Open(); } catch { }
            }
        }

 //--------------------- 終了時 ---------------------------------------
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed before the settings hook runs, so no receive event fires during
            // shutdown.
            serialPort1.Close();
            setteihozon();
        }
//---------------------------------
        private void setteihozon()
        {
        }
        
//------------- ﾀﾌﾞｺﾝﾄﾛｰﾙ 初期化   1行 ------------------
 
       private void tabControl_ini_1()
       {
            // Fixed-size, owner-drawn tabs; the text is painted by TabControl1_DrawItem_1.
            tabControl1.Width = 904;
            tabControl1.Top =35;
            tabControl1.Left = 10;

            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.ItemSize = new Size(75,35);
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            // Each call adds another subscription, so a second call would make every tab draw
            // twice.
            tabControl1.DrawItem += TabControl1_DrawItem_1;       
        }
//------------- ﾀﾌﾞｺﾝﾄﾛｰﾙ draw event(描画制御)----------
        void TabControl1_DrawItem_1(object sender, DrawItemEventArgs e)
        {
            // The caption comes from the page at e.Index, which is the tab being painted and not
            // necessarily the selected one.
            TabControl tab = (TabControl)sender;
            string tabName = tab.TabPages[e.Index].Text;
            Brush fc;
            Brush bc;

            // The selected tab is drawn black on white and the others white on gray.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                fc = Brushes.Black;
                bc = Brushes.White;
            }
            else
            {
                fc = Brushes.White;
                bc = Brushes.Gray;
            }

            // StringFormat is disposable; it is created per paint and disposed after DrawString.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(bc, e.Bounds);
            e.Graphics.DrawString(tabName, e.Font, fc, e.Bounds, sf);
            sf.Dispose();
        }
//------------- ﾀﾌﾞｺﾝﾄﾛｰﾙ 初期化   1行 ------------------

       private void tabControl_ini_2()
       {
            // Second-level page tabs, narrower and shorter than tabControl1's, drawn by
            // TabControl1_DrawItem_2.
            tabControl2.Width = 385;
            tabControl2.Top = 65;
            tabControl2.Left = 75;

            tabControl2.SizeMode = TabSizeMode.Fixed;
            tabControl2.ItemSize = new Size(95,30);
            tabControl2.DrawMode = TabDrawMode.OwnerDrawFixed;
            // As with tabControl1, one call is expected; repeated calls add duplicate handlers.
            tabControl2.DrawItem += TabControl1_DrawItem_2;       
        }
//------------- ﾀﾌﾞｺﾝﾄﾛｰﾙ draw event(描画制御)----------
        void TabControl1_DrawItem_2(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            string tabName = tab.TabPages[e.Index].Text;
            Brush fc;
            Brush bc;

            // The only difference from TabControl1_DrawItem_1 is the green background on the
            // selected tab.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                fc = Brushes.Black;
                bc = Brushes.Green;
            }
            else
            {
                fc = Brushes.White;
                bc = Brushes.Gray;
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(bc, e.Bounds);
            e.Graphics.DrawString(tabName, e.Font, fc, e.Bounds, sf);
            sf.Dispose();
        }
//------------ 個別のＲＡＭｅｒｒｏｒ・ＲＯＭｅｒｒｏｒ・警報発生表示　初期化 ------
        private void GroupBox_Item_4_inh_sub(int dt)
        {
            // Shows one set of the four status group boxes per first-level page 0, 1 or 2. Any
            // other dt matches no case and leaves visibility unchanged.
            switch(dt){
                case 0:
                     GroupBox_Item_4[0].Visible = false;
                     GroupBox_Item_4[1].Visible = true;
                     GroupBox_Item_4[2].Visible = true;
                     GroupBox_Item_4[3].Visible = false;
                     break;
                case 1:
                     GroupBox_Item_4[0].Visible = true;
                     GroupBox_Item_4[1].Visible = false;
                     GroupBox_Item_4[2].Visible = false;
                     GroupBox_Item_4[3].Visible = false;
                     break;
                case 2:
                     GroupBox_Item_4[0].Visible = false;
                     GroupBox_Item_4[1].Visible = false;
                     GroupBox_Item_4[2].Visible = false;
                     GroupBox_Item_4[3].Visible = false;
                     break;
            } 
        }
//------------ チャンネル別の表示１ ------
        private void GroupBox_Item_1_inh_sub(int dt)
        {
            // All three channel group boxes are hidden first. Only on page 0 is one of them shown
            // again, chosen by the first checked ReaioButton_Item_3; on other pages all three stay
            // hidden.
            GroupBox_Item_1[0].Visible = false;
            GroupBox_Item_1[1].Visible = false;
            GroupBox_Item_1[2].Visible = false;
            if(dt == 0)
            {
                if(ReaioButton_Item_3[0].Checked)
                {
                    GroupBox_Item_1[0].Visible = true;
                }else if(ReaioButton_Item_3[1].Checked){
                    GroupBox_Item_1[1].Visible = true;
                }else if(ReaioButton_Item_3[2].Checked){
                    GroupBox_Item_1[2].Visible = true;
                }
            }
        }

//------- page1 タブ切り替えイベント --------------
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // tabPageManager_inh selects between two tab layouts. At 0 the full page set is used,
            // and pages 3–10 are per-channel pages sharing one text-box block.
            if(tabPageManager_inh == 0){

                //----- １チャンネルなら 共有エリア書換え　-------
                if(e.TabPageIndex > 2 && e.TabPageIndex < 11)
                {
                // The save must use the old peji_ix1 before it is changed, or the visible edits
                // would be written under the new channel. For example, moving to page 5 saves
                // under the old index, sets peji_ix1 to 2 and loads channel 2.
                Text_Box_Item_buf_set(peji_ix1,peji_ix2);
                peji_ix1 = e.TabPageIndex - 1 -2;
                Item_buf_Text_Box_set(peji_ix1,peji_ix2);
                }
                switch (e.TabPageIndex)
                {
                    case 0:
                        GroupBox_Item_0[0].Visible = true;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = false;
                        Button_Item1[5].Visible = false;
                        GroupBox_Item_4_inh_sub(e.TabPageIndex);
                        com_sel_button_inh(true);
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    case 1:
                        GroupBox_Item_0[0].Visible = true;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = false;
                        Button_Item1[5].Visible = false;
                        GroupBox_Item_4_inh_sub(e.TabPageIndex);
                        com_sel_button_inh(true);
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    case 2:
                        GroupBox_Item_0[0].Visible = true;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = false;
                        Button_Item1[5].Visible = false;
                        GroupBox_Item_4_inh_sub(e.TabPageIndex);
                        com_sel_button_inh(true);
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    // The page after the channel pages saves the visible boxes but does not reload
                    // them, and shows the second group box instead.
                    case 11:
                        Text_Box_Item_buf_set(peji_ix1,peji_ix2);
                        GroupBox_Item_0[0].Visible = false;
                        GroupBox_Item_0[1].Visible = true;
                        tabControl2.Visible = false;
                        Button_Item1[5].Visible = false;
                        com_sel_button_inh(false);
                        GroupBox_Item_5_inh();
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    // Channel pages 3–10 land here and show the second-level tabs and register
                    // button 5. Any index above 11 does the same.
                    default:
                        GroupBox_Item_0[0].Visible = false;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = true;
                        Button_Item1[5].Visible = true;
                        com_sel_button_inh(true);
                        break;
                }
            }else{            
                // In the reduced layout only pages 0–2 exist, and page 2 takes the role that page
                // 11 has in the full layout. Its boxes are not saved on switching.
                switch (e.TabPageIndex)
                {
                    case 0:
                        GroupBox_Item_0[0].Visible = true;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = false;
                        GroupBox_Item_4_inh_sub(e.TabPageIndex);
                        com_sel_button_inh(true);
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    case 1:
                        GroupBox_Item_0[0].Visible = true;
                        GroupBox_Item_0[1].Visible = false;
                        tabControl2.Visible = false;
                        com_sel_button_inh(true);
                        GroupBox_Item_4_inh_sub(e.TabPageIndex);
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                    case 2:
                        GroupBox_Item_0[0].Visible = false;
                        GroupBox_Item_0[1].Visible = true;
                        tabControl2.Visible = false;
                        com_sel_button_inh(false);
                        GroupBox_Item_5_inh();
                        GroupBox_Item_1_inh_sub(e.TabPageIndex);
                        break;
                }
            }
        }

 //------------ 個別COMセレクトボタン表示・非表示 ------
        private void com_sel_button_inh(bool dt)
        {
            // Shows or hides the port selector group (label, combo and three buttons) together.
            label42.Visible = dt;
            comboBox1.Visible = dt;
            button1.Visible = dt;
            button2.Visible = dt;
            button4.Visible = dt;
        }

//------ page2 タブ切り替えイベント -------------
        private void tabControl2_Selecting(object sender, TabControlCancelEventArgs e)
        {
        int start_ix;
        int end_ix;
        int ix;
//------行番追随の計算更新 -------------
            start_ix = 1 + (e.TabPageIndex*10);
            end_ix = start_ix + 10;
            for(ix=start_ix;ix<end_ix;ix++){
              Label_Item_7[ix-start_ix].Text = Convert.ToString(ix);
            }
            
            // Same save, switch, reload order as in tabControl1_Selecting, here for the
            // second-level index peji_ix2.
            Text_Box_Item_buf_set(peji_ix1,peji_ix2);
            peji_ix2 = e.TabPageIndex;
            Item_buf_Text_Box_set(peji_ix1,peji_ix2);
        }
    //----- 画面表示文字列の保存 ---------
        private void Text_Box_Item_buf_set(int ix1,int ix2)
        {
            // In the reduced layout nothing is saved. Item_buf_Text_Box_set has no such check, so
            // loading still happens.
            if(tabPageManager_inh == 1)
            {return;}
            int ix;
            // Each second-level page takes 128*10 slots in the buffer; slot = page
            // offset + box index, so the buffer row must be at least that offset plus
            // Text_Box_Item_1.Length long.
            ix = ix2 * (64*10)*2;
            // For example, with peji_ix2 = 1 the offset is 1280 and box i is stored at [peji_ix1,
            // 1280+i].
            for(int i=0;i< Text_Box_Item_1.Length;i++){
                moji_hairetsu_buf[ix1,i+ix] = Text_Box_Item_1[i].Text;
            }
        }

    //----------- 共有領域のデータ埋め込み --------------
        private void Item_buf_Text_Box_set(int ix1,int ix2)
        {
            int ix;
            // Must use the same offset formula as Text_Box_Item_buf_set, or pages would load
            // another page's text.
            ix = ix2 * (64*10)*2;
            for(int i=0;i< Text_Box_Item_1.Length;i++){
                Text_Box_Item_1[i].Text = moji_hairetsu_buf[ix1,i+ix];
            }
        }


//---------- 計測設定更新ボタン ---------
        private void button3_Click(object sender, EventArgs e)
        {
            // Collects the visible boxes first so the buffer holds the latest edits. The method
            // then resets the transmit pointers and raises the all-write flag; it sends nothing
            // itself.
            Text_Box_Item_buf_set(peji_ix1,peji_ix2);
            tandoku_settei = 0;
            tx_point_1 = 0;
            tx_point_2 = 0;
            si_write_all = 1;
            setteiyomidashi_flg = 0;
            progressBar1_sub(true);
            // Disables all editing while the write sequence runs. A later call with true is needed
            // to re-enable the controls.
            GroupBox_Item_4_inh(false);//----- 操作禁止 -----
        }

//--------- プログレスバー1 表示・非表示　＋　初期化 ------
        private void progressBar1_sub(bool dt)
        {
            // Both showing and hiding reset the counter and the bar to 0, so every run starts from
            // empty.
            progressBar1.Visible = dt;
            label3.Visible = dt;
            progressBar1_cun =0;
            progressBar1.Value = 0;
        }

//---------通信中、操作禁止 i=false 操作可 i=true------
        private void GroupBox_Item_4_inh(bool dt)
        {
            // The loop bounds are fixed: 3 status groups, 6 item buttons and 1280 text boxes. The
            // arrays must be at least that long.
            int i =0;
            for(;i<3;i++){   
                GroupBox_Item_4[i].Enabled = dt;
            }
            button2.Enabled = dt;
            button3.Enabled = dt;
            button4.Enabled = dt;
            comboBox1.Enabled = dt;
            GroupBox_Item_1[0].Enabled = dt;
            GroupBox_Item_1[1].Enabled = dt;
            GroupBox_Item_1[2].Enabled = dt;
            i =0;
            for(;i<6;i++){   
                Button_Item1[i].Enabled = dt;
            }

            i =0;
            for(;i<1280;i++){
                Text_Box_Item_1[i].Enabled = dt;
            }

            tabControl1.Enabled = dt;
            tabControl2.Enabled = dt;
            // The file menu items are locked too, so loading cannot replace settings during
            // communication.
            ファイル読込ToolStripMenuItem.Enabled = dt;
            ファイル書込みToolStripMenuItem.Enabled = dt;
        }
    

//------------ タブ２ 条件コピー class-文字 マウス右クリック --------
        private void Label_Item_6_MouseClick(object sender, MouseEventArgs e)
        {
            // The label's Name must be a number; it is used both as the row position and as the
            // index into Label_Item_6. A non-numeric name throws.
            if(e.Button == MouseButtons.Right){
                Text_pojishon_Name = ((Label)sender).Name;
                moji_kodo_RX_DSP(Label_Item_6[Convert.ToInt16(Text_pojishon_Name)].Top);
           }
        }

//------------- 条件複写メニュー ACTボタン 表示制御 --------
        private void moji_kodo_RX_DSP(int top_x)
        {
            // Opens the copy menu with paste greyed out, then enables it if any of the 64
            // clipboard entries in either copy array holds text.
            groupBox3.Visible = true;
            label54.BackColor = Color.White;
            label2.BackColor = Color.White;
            label53.Enabled = false;
            label53.BackColor = Color.Gray;
            int ix =0;
            for(;ix<(64);ix++){
                // Paste is enabled once a copy has put text in the clipboard labels.
                if(Label_Item_COPY_1[ix].Text != "" || Label_Item_COPY_2[ix].Text != ""){
                    label53.Enabled = true;
                    label53.BackColor = Color.White;
                    label69.BackColor = Color.White;
                }
            }
            // A menu for a row below 596 pixels is moved up 100 pixels; for example, top 650
            // places the menu at 550.
            if(top_x > 596){top_x = top_x -100;}
            groupBox3.Top = top_x;
            groupBox3.Left = 200;
        }
//--------------------------
        private void label54_Click(object sender, EventArgs e)
        {
            int ix1;
            int ix2;
            // Rows are handled in pairs of 64 boxes each. An even row n pairs with n+1 and an odd
            // row pairs with n−1; for example, row 5 gives ix1 = 256 and ix2 = 320. Ten such pairs
            // cover the 1280 boxes of a page.
            if(Convert.ToInt16(Text_pojishon_Name) % 2 == 0)
                  {ix1 = Convert.ToInt16(Text_pojishon_Name)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name)+1)* 64;
            }else{ix1 = (Convert.ToInt16(Text_pojishon_Name)-1)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name))* 64;}

            for(int i =0;i<(64);i++){
                // The copy goes into the two 64-entry label arrays, which stay filled for later
                // pastes until another copy replaces them.
                Label_Item_COPY_1[i].Text = Text_Box_Item_1[i+ix1].Text;
                Label_Item_COPY_2[i].Text = Text_Box_Item_1[i+ix2].Text;
            }
            groupBox3.Visible = false;
        }
 //--------------------------
        private void label53_Click(object sender, EventArgs e)
        {
            int ix1;
            int ix2;
            // Same pair rule as label54_Click, so paste writes back to the pair that contains the
            // clicked row.
            if(Convert.ToInt16(Text_pojishon_Name) % 2 == 0)
            {ix1 = Convert.ToInt16(Text_pojishon_Name)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name)+1)* 64;
            }else{ix1 = (Convert.ToInt16(Text_pojishon_Name)-1)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name))* 64;}

            for(int i =0;i<(64);i++){
                Text_Box_Item_1[i+ix1].Text = Label_Item_COPY_1[i].Text;
                Text_Box_Item_1[i+ix2].Text = Label_Item_COPY_2[i].Text;
            }
            groupBox3.Visible = false;
            // Changing box text marks the settings as changed by putting button3 back to its
            // orange write state.
            all_tx_button_ini();
        }
 //--------------------------

        private void all_tx_button_ini()
        {
            // Orange write state of button3, the opposite of the cyan ◯ set by button3_kekka.
            Color col1 =  Color.FromArgb(0xff,0x80,0x00);
            button3.BackColor = col1;
            button3.Text = "設定書込み";
            button3.ForeColor = Color.Black;
        }
 //--------------------------
        private void label69_Click(object sender, EventArgs e)
        {
            int ix1;
            int ix2;
            // Clears both 64-box rows of the pair chosen by the same rule as copy and paste.
            if(Convert.ToInt16(Text_pojishon_Name) % 2 == 0)
            {ix1 = Convert.ToInt16(Text_pojishon_Name)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name)+1)* 64;
            }else{ix1 = (Convert.ToInt16(Text_pojishon_Name)-1)* 64;
                ix2 = (Convert.ToInt16(Text_pojishon_Name))* 64;}

            for(int i =0;i<(64);i++){
                Text_Box_Item_1[i+ix1].Text = "";
                Text_Box_Item_1[i+ix2].Text = "";
            }
            groupBox3.Visible = false;
            all_tx_button_ini();
        }
 //--------------------------
        private void label2_Click(object sender, EventArgs e)
        {
            // Closes the copy menu without changing anything.
            groupBox3.Visible = false;
        }
 //-------------- ファイル書き込み -----------------

        private void ファイル書込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "";
            // Runs before the dialog, so the buffer is updated even if saving is cancelled.
            Text_Box_Item_buf_set(peji_ix1,peji_ix2);//---- ア－ルの回ってないボックスから回収 ----

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                str = "";
                // Field order must match ファイル読込ToolStripMenuItem_Click exactly. The order is: the
                // slot, 2×5×27×8 = 2160 flags, the ComboBox_Item_1 texts, the ReaioButton_Item_3
                // states, the level text and five text boxes.
                str = str + Convert.ToString(Tab3_ix) + ",";
                for(int ix1=0;ix1<2;ix1++){
                    for(int ix2=0;ix2<5;ix2++){
                        for(int ix3=0;ix3<27;ix3++){
                            for(int ix4=0;ix4<8;ix4++){
                                // Flags are written in the same nested order the loader uses: the
                                // flag index is ix3*8+ix4, so 27 groups of 8 give 216 flags per
                                // inner row.
                                if(ReaioButton_Item_1_all_buf[ix1,ix2,(ix3*8)+ix4]){
                                    str = str + "1" + ",";
                                }else{
                                    str = str + "0" + ",";
                                }
                            }
                        }
                    }
                }
                // Values are joined with commas and not quoted. A comma inside any text adds a
                // field, and the loader then rejects the line because of its length.
                for(int ix =0;ix<ComboBox_Item_1.Length;ix++){
                    str = str +ComboBox_Item_1[ix].Text + ",";
                }
                for(int ix =0;ix<ReaioButton_Item_3.Length;ix++){
                    if(ReaioButton_Item_3[ix].Checked){
                        str = str + "1" + ",";
                    }else{
                        str = str + "0" + ",";
                    }
                }
                str = str + ComboBox_Item_3[0].Text + ",";

                str = str +Text_Box_Item_2[0].Text + ",";
                str = str +Text_Box_Item_2[1].Text + ",";
                str = str +Text_Box_Item_2[2].Text + ",";
                str = str +Text_Box_Item_2[3].Text + ",";
                str = str +Text_Box_Item_2[4].Text;

                // The writer is closed in the finally block as well, so the file handle is
                // released even if the write throws.
                System.IO.StreamWriter SW = null;
                // Written in Shift_JIS, as the loader reads it.
                SW = new System.IO.StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.GetEncoding("Shift_JIS")); //--- 指定ファイルに書き出し ---
                try
                {
                    SW.WriteLine(str);//--- 改行して書き出す ---
                    SW.Close();
                    //--- 開いたストリームを閉じる ---
                }
                finally
                {
                    if (SW != null)
                    {
                        SW.Close();
                        SW.Dispose();
                        SW = null;
                    }
                }
            }
        }

        private void ファイル読込ToolStripMenuItem_Click(object sender,EventArgs e)
{
            // ix1 is the running field cursor through the split line; every read advances it by
            // one.
            int ix1 =0,ix2,ix3,ix4;
            string nm1 = "";
            string nm2 = nm1.Replace("\r", "");
            string[] splitdata = new string[1] { nm2 };
            splitdata = nm2.Split(',');

            openFileDialog1.Filter = "テキスト(*.txt)|*.txt|All files(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.StreamReader bw = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                try
                {

                    // Every line with the right field count is applied in turn, so the last valid
                    // line wins. A line with the wrong count shows the error and stops reading,
                    // but lines applied before it stay in effect.
                    while ((nm1 = bw.ReadLine()) != null)
                    {
                        splitdata = nm1.Split(',');
                        // 2174 = 1 slot + 2160 flags + 13 trailing fields. ComboBox_Item_1.Length
                        // plus ReaioButton_Item_3.Length must therefore total 7 for a file written
                        // by this form to be accepted.
                        if (splitdata.Length == 2174)
                        {
                            ix1 = 0;
                            // A non-number first field throws and is reported by the catch below.
                            // The saved Tab3_ix is the module slot; its tab is one lower.
                            Tab3_ix = Convert.ToInt16(splitdata[ix1++]);
                            tabControl3.SelectedIndex = Tab3_ix - 1;
                            // Same loop order and index formula as the writer, so flag k of the
                            // file returns to the same buffer position.
                            for (int ix =0;ix<2;ix++){
                                for (ix2 = 0; ix2 < 5; ix2++)
                                {
                                    for (ix3 = 0; ix3 < 27; ix3++)
                                    {
                                        for (ix4 = 0; ix4 < 8; ix4++)
                                        {
                                            if (splitdata[ix1] == "1")
                                            {
                                            ReaioButton_Item_1_all_buf[ix,ix2,(ix3*8)+ix4] = true;
                                            }
                                            else
                                            {
                                            ReaioButton_Item_1_all_buf[ix,ix2,(ix3*8)+ix4] = false;
                                            }
                                            ix1++;
                                        }
                                    }
                                }
                            }
                            // Runs only after all 2160 flags are in the buffer.
                            tabControl3_Selecting_sub(Tab3_ix);

                            for (int i = 0; i < ComboBox_Item_1.Length; i++)
                            {
                                ComboBox_Item_1[i].Text = splitdata[ix1];
                                ix1++;
                            }
                            for (int i = 0; i < ReaioButton_Item_3.Length; i++)
                            {
                                if (splitdata[ix1] == "1"){
                                    ReaioButton_Item_3[i].Checked = true;
                                }else{
                                    ReaioButton_Item_3[i].Checked = false;
                                }
                                ix1++;
                            }

                            // The level text and the five text boxes are the last six fields; the
                            // last one is read without advancing ix1.
                            ComboBox_Item_3[0].Text = splitdata[ix1];ix1++;
                            Text_Box_Item_2[0].Text = splitdata[ix1];ix1++;
                            Text_Box_Item_2[1].Text = splitdata[ix1];ix1++;
                            Text_Box_Item_2[2].Text = splitdata[ix1];ix1++;
                            Text_Box_Item_2[3].Text = splitdata[ix1];ix1++;
                            Text_Box_Item_2[4].Text = splitdata[ix1];
                        }else{
                            string str = "読出しに失敗しました。";
                            MessageBox.Show(str,"エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                            break;
                        }
                    }
                    // Setting SelectedIndex raises the Selecting handlers above when the index
                    // actually changes; the visible boxes are then reloaded from the buffer.
                    tabControl1.SelectedIndex = 0;
                    tabControl2.SelectedIndex = 0;
                    Item_buf_Text_Box_set(peji_ix1,peji_ix2);                                   
                }
                catch
                {
                    string str = "読出しに失敗しました。";
                    MessageBox.Show(str,"エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
                // Runs after both success and failure, so the layout is reset even when the file
                // was rejected.
                ReaioButton_Item_3_sub(1);
                GroupBox_Item_0[0].Visible = true;
                GroupBox_Item_0[1].Visible = false;
                tabControl2.Visible = false;
                ReaioButton_Item_1_MouseClick_sub_sp();
                }
            }
        }
//--------------ﾘｰﾄﾞボタン Clickｲﾍﾞﾝﾄ -------------------------
// tandoku_settei 変数write＝１　回収＝０
        private void ReaioButton_Item_3_sub(int mod)
        {
            // Chooses the layout from the first checked radio button and passes its index, the
            // mode and 1. Only the second choice shows tabControl3. With none checked, it passes
            // 0, the mode and 2.
            if(ReaioButton_Item_3[0].Checked){
                ReaioButton_Item_3_MouseClick_sub(0,mod,1);
                tabControl1.SelectedIndex =0;
                GroupBox_Item_0[0].Visible = true;
                GroupBox_Item_0[1].Visible = false;
                tabControl2.Visible = false;
                tabControl3.Visible = false;
            }else if(ReaioButton_Item_3[1].Checked){
                ReaioButton_Item_3_MouseClick_sub(1,mod,1);
                tabControl1.SelectedIndex =0;
                GroupBox_Item_0[0].Visible = true;
                GroupBox_Item_0[1].Visible = false;
                tabControl2.Visible = false;
                Button_Item1[5].Visible = false;
                tabControl3.Visible = true;

            }else if(ReaioButton_Item_3[2].Checked){
                ReaioButton_Item_3_MouseClick_sub(2,mod,1);
                tabControl3.Visible = false;
            }else{
                // No radio button is checked, so index 0 is used with the last argument 2 instead
                // of 1.
                ReaioButton_Item_3_MouseClick_sub(0,mod,2);
                tabControl3.Visible = false;
            }
        }




    }
}
