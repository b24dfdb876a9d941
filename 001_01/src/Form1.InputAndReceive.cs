/*
 * Drives a routing grid of radio buttons, the hex and character entry boxes, the tab and group
 * visibility, the opening of the serial port, and the decoding of the replies it receives. Clicks
 * update ReaioButton_Item_1_buf and ReaioButton_Item_2_buf, which mirror the Checked states. The
 * first of these is copied into ReaioButton_Item_1_all_buf, indexed by mode layer, Tab3_ix and
 * cell, so that switching mode or tab restores the grid. Each timer1 tick calls write_all_main and
 * then Rx_jushin_Main_1, which reads the received hex-byte strings one at a time through a state
 * machine. A complete frame goes to Data_Box_set, which decodes the device type, routing bits and
 * text, and sets bits in Rx_jushin_kanryo_flg. rx_end_syori then colours each status button by
 * comparing those bits with Rx_jushin_kanryo_ans.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;



namespace ボリュームコントロールユニット_01
{
    public partial class Form1 : Form
    {
        //サブルーチン分割(1D)
        private void moji_hairetsu_buf_clr()
        {
            // Clears all 8 × 5120 slots. 5120 is 40 × 128, which covers every index Data_Box_set
            // can form as ix2 % 40 * 128 plus an offset below 128: the highest is 39 * 128 + 127 =
            // 5119.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 5120; j++)
                {
                    moji_hairetsu_buf[i, j] = "";
                }
            }
        }

        //サブルーチン分割(1D)
        private void ReaioButton_Item_1_MouseClick(object sender, EventArgs e)
        {
            int dt;
            // The sender's Name holds the cell index. Convert.ToInt16 throws on a name that is not
            // numeric or that lies outside the Int16 range.
            dt = System.Convert.ToInt16(((RadioButton)sender).Name);
            ReaioButton_Item_1_MouseClick_sub(dt);
            // After the cell changes, register button 3 is shown as pending with a red "登録", and
            // the OK marker for the current tab is cleared.
            button_All_Write();
            Button_Item1[3].Text = "登録";
            Button_Item1[3].ForeColor = Color.White;
            Button_Item1[3].BackColor = Color.FromArgb(192, 0, 0);
            Button_Item1_ok_cnt[Tab3_ix] = "";

        }
        //サブルーチン分割(1D)
        private void ReaioButton_Item_23_MouseClick(object sender, EventArgs e)
        {
            int dt;
            int ix;
            // A mode change reloads the visible grid from the layer for the new mode and the
            // current tab. The checked cells of the other layer are kept in
            // ReaioButton_Item_1_all_buf and not lost.
            dt = System.Convert.ToInt16(((RadioButton)sender).Name);
            ReaioButton_Item_23_mode = dt;
            for (ix = 0; ix < ReaioButton_Item_1.Length; ix++)
            {
                ReaioButton_Item_1_buf[ix] = ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, Tab3_ix, ix];
                ReaioButton_Item_1[ix].Checked = ReaioButton_Item_1_buf[ix];
            }
            // Lays out the grid for the new mode before the register button is marked, so the
            // hidden columns match the layer that was just loaded.
            ReaioButton_Item_23_sub();

            Button_Item1[3].Text = "登録";
            Button_Item1[3].ForeColor = Color.White;
            Button_Item1[3].BackColor = Color.FromArgb(192, 0, 0);

            // After a mode change, only tab 0 keeps its OK marker. Tabs 1 to 4 must be registered
            // again.
            Button_Item1_ok_cnt[0] = "OK";
            Button_Item1_ok_cnt[1] = "";
            Button_Item1_ok_cnt[2] = "";
            Button_Item1_ok_cnt[3] = "";
            Button_Item1_ok_cnt[4] = "";
        }


        //サブルーチン(1D)
        private void ReaioButton_Item_23_sub()
        {
            int ix;
            // Mode 0, or tab 0, shows the full 8-column grid. Any other combination shows only the
            // first cell of each row, with a wide label beside it.
            if (ReaioButton_Item_23_mode == 0 || Tab3_ix == 0)
            {
                // Stepping by 8 touches only the first cell of each row, which the narrow layout
                // moves back to x = 29 after the wide layout moved it to 130.
                for (ix = 0; ix < ReaioButton_Item_1.Length; ix += 8)
                {
                    ReaioButton_Item_1[ix].Left = 29;
                }

                for (ix = 0; ix < ReaioButton_Item_1.Length; ix++)
                {
                    ReaioButton_Item_1[ix].Visible = true;
                    Label_Item_2[ix].Visible = true;
                    ReaioButton_Item_1[ix].Width = 15;
                    Label_Item_2[ix].Width = 31;
                    ReaioButton_Item_1[ix].Enabled = true;
                }
                Label_Item_5[0].Visible = true;
                Label_Item_4[0].Visible = true;
                for (ix = 0; ix < Label_Item_3.Length; ix++)
                {
                    Label_Item_3[ix].Visible = true;
                }
                Label_Item_10[11].Visible = false;
            }
            else
            {
                // Hides every cell first, then shows only every eighth one below. Without this,
                // cells left over from the full layout would stay visible.
                for (ix = 0; ix < ReaioButton_Item_1.Length; ix++)
                {
                    ReaioButton_Item_1[ix].Visible = false;
                    Label_Item_2[ix].Visible = false;
                }

                for (ix = 0; ix < ReaioButton_Item_1.Length; ix += 8)
                {
                    ReaioButton_Item_1[ix].Visible = true;
                    Label_Item_2[ix].Visible = true;
                    ReaioButton_Item_1[ix].Width = 15;
                    ReaioButton_Item_1[ix].Left = 130;
                    Label_Item_2[ix].Width = 240;
                }
                Label_Item_5[0].Visible = false;
                Label_Item_4[0].Visible = false;
                for (ix = 0; ix < Label_Item_3.Length; ix++)
                {
                    Label_Item_3[ix].Visible = false;
                }
                Label_Item_10[11].Visible = true;
                // The single-column layout also recounts the set cells, so warning label 13
                // matches the grid that is now shown.
                ReaioButton_Item_1_inh(0);
                ReaioButton_Item_1_MouseClick_sub_sp();
            }
        }


        //サブルーチン(1D)
        private void ReaioButton_Item_1_clr(int dt)
        {
            int ix;
            int max = 0;
            int min = 0;
            int ix_2 = 0;
            // Clears one whole row of 8 cells in the buffer only, not in the controls. For
            // example, dt = 19 gives row 2, min = 16 and max = 24, so cells 16 to 23 are cleared.
            ix_2 = dt / 8; //行番号
            min = ix_2 * 8; //行の先頭
            max = min + 8; //行の末尾の次
            for (ix = min; ix < max; ix++)
            {
                //8行分処理する
                ReaioButton_Item_1_buf[ix] = false;
            }
        }

        //サブルーチン分割(1D)
        private void ReaioButton_Item_1_MouseClick_sub(int dt)
        {
            // Chooses the column rule by layout. The full grid, used in mode 0 or on tab 0, keeps
            // one cell per row and per column. The single-column layout keeps one cell per row
            // only.
            if (ReaioButton_Item_23_mode == 0 || Tab3_ix == 0)
            {
                ReaioButton_Item_1_MouseClick_sub_1(dt);
            }
            else
            {
                ReaioButton_Item_1_MouseClick_sub_2(dt);
            }
            // The whole buffer is written back into the layer for the current mode and tab. A
            // later mode or tab switch reloads it from there.
            for (int ix = 0; ix < ReaioButton_Item_1.Length; ix++)
            {
                ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, Tab3_ix, ix] = ReaioButton_Item_1_buf[ix];
            }
            // Runs after the write-back, because the warning count reads
            // ReaioButton_Item_1_all_buf and not the working buffer.
            ReaioButton_Item_1_MouseClick_sub_sp();
        }

        //サブルーチン分割(1D) 音声のパルス設定
        private void ReaioButton_Item_1_MouseClick_sub_1(int dt)
        {
            int dt2 = 0;
            int ix = 0;
            // dt2 is the column. For example, dt = 19 gives column 3.
            dt2 = dt % 8;
            // Clicking a cell that is already set turns it off and leaves the other cells as they
            // are.
            if (ReaioButton_Item_1_buf[dt])
            {
                ReaioButton_Item_1[dt].Checked = false;
                ReaioButton_Item_1_buf[dt] = false;
            }
            else
            {
                // Audio mode allows only one cell per column as well as per row: every cell in
                // column dt % 8 across 26 rows is cleared before the new cell is set.
                for (int i = 0; i < 26; i++)
                {
                    // For dt = 19, this clears cells 3, 11, 19 and so on up to 203, which is row
                    // 25, column 3.
                    ix = (i * 8) + dt2;
                    ReaioButton_Item_1[ix].Checked = false;
                    ReaioButton_Item_1_buf[ix] = false;
                }
                // Then clears the rest of the clicked row (16 to 23 for dt = 19) before setting
                // the clicked cell, so the cell is the only one set in both its row and its
                // column.
                ReaioButton_Item_1_clr(dt);
                ReaioButton_Item_1[dt].Checked = true;
                ReaioButton_Item_1_buf[dt] = true;
            }
        }

        //サブルーチン分割(1D) AtoDのパルス設定
        private void ReaioButton_Item_1_MouseClick_sub_2(int dt)
        {
            // The single-column layout toggles the cell the same way, but only the row is made
            // exclusive before the cell is set.
            if (ReaioButton_Item_1_buf[dt])
            {
                ReaioButton_Item_1[dt].Checked = false;
                ReaioButton_Item_1_buf[dt] = false;
            }
            else
            {
                ReaioButton_Item_1_clr(dt);
                ReaioButton_Item_1[dt].Checked = true;
                ReaioButton_Item_1_buf[dt] = true;
                ReaioButton_Item_1_reset(dt);
            }
        }

        //サブルーチン分割(1D)
        private void ReaioButton_Item_1_MouseClick_sub_sp()
        {
            int cnt = 0;
            for (int ix1 = 1; ix1 < 5; ix1++)
            {
                // Counts set cells in the first column of each of rows 0-25 for modules 1-4 in
                // mode layer 1. A total above 10 shows the warning label.
                for (int dt = 0; dt < 208; dt += 8)
                {
                    if (ReaioButton_Item_1_all_buf[1, ix1, dt])
                    {
                        cnt += 1;
                    }
                }
            }
            // For example, if modules 1 to 3 each have four rows set in layer 1, cnt is 12 and
            // warning label 13 is shown. A total of exactly 10 keeps it hidden.
            if (cnt > 10)
            {
                Label_Item_10[13].Visible = true;
            }
            else
            {
                Label_Item_10[13].Visible = false;
            }
        }

        //サブルーチン分割(1D)
        private void ReaioButton_Item_2_MouseClick(object sender, EventArgs e)
        {
            int dt;
            // Same index rule as the first grid. A change here marks register button 4 as pending
            // instead of button 3.
            dt = System.Convert.ToInt16(((RadioButton)sender).Name);
            ReaioButton_Item_2_MouseClick_sub(dt);
            button_All_Write();
            Button_Item1[4].Text = "登録";
            Button_Item1[4].ForeColor = Color.White;
            Button_Item1[4].BackColor = Color.FromArgb(192, 0, 0);
        }

        //サブルーチン(1D)
        private void ReaioButton_Item_2_clr(int dt)
        {
            int ix;
            int max = 0;
            int min = 0;
            int ix_2 = 0;
            // Clears the 8 cells of the clicked row in ReaioButton_Item_2_buf only. For example,
            // dt = 70 gives row 8, so cells 64 to 71 are cleared.
            ix_2 = dt / 8; //行番号
            min = ix_2 * 8; //行の先頭
            max = min + 8; //行の末尾の次
            for (ix = min; ix < max; ix++)
            {
                //8行分処理する
                ReaioButton_Item_2_buf[ix] = false;
            }
        }
        //サブルーチン分割(1D)
        private void ReaioButton_Item_2_MouseClick_sub(int dt)
        {
            // dt2 is the column, and dt3 keeps the original index to decide which group of rows is
            // cleared below.
            int dt2 = dt % 8;
            int dt3 = dt;

            // Clicking a set cell clears it. Otherwise the row is cleared and the clicked cell is
            // set, as in the first grid.
            if (ReaioButton_Item_2_buf[dt])
            {
                ReaioButton_Item_2[dt].Checked = false;
                ReaioButton_Item_2_buf[dt] = false;
            }
            else
            {
                ReaioButton_Item_2_clr(dt);
                ReaioButton_Item_2[dt].Checked = true;
                ReaioButton_Item_2_buf[dt] = true;
            }
            // This runs even when the click turned the cell off. A cell in rows 0 to 7 clears the
            // same column in rows 8 to 11 (cells 64 to 95). A cell at 64 or above clears the same
            // column in rows 0 to 7. For example, dt = 66 clears cells 2, 10 and so on up to 58.
            if (dt3 < 64) //0 – 63
            {
                for (int ix = 8; ix < 12; ix++)
                {
                    int ix2 = (ix * 8) + dt2;
                    ReaioButton_Item_2[ix2].Checked = false;
                    ReaioButton_Item_2_buf[ix2] = false;
                }
            }
            else //64以上
            {
                for (int ix = 0; ix < 8; ix++)
                {
                    int ix2 = (ix * 8) + dt2;
                    ReaioButton_Item_2[ix2].Checked = false;
                    ReaioButton_Item_2_buf[ix2] = false;
                }
            }
        }

        //サブルーチン分割(1D)
        private void ReaioButton_Item_3_MouseClick(object sender, EventArgs e)
        {
            int dt;
            dt = System.Convert.ToInt16(((RadioButton)sender).Name);
            // A click always passes mod1 = 1, which marks both register buttons, and mod2 = 1,
            // which shows group dt.
            ReaioButton_Item_3_MouseClick_sub(dt, 1, 1);
        }
        //サブルーチン分割(1D)
        private void ReaioButton_Item_3_MouseClick_sub(int dt, int mod1, int mod2)
        {
            // Hides all three groups first, so at most group dt is visible afterwards.
            GroupBox_Item_1[0].Visible = false;
            GroupBox_Item_1[1].Visible = false;
            GroupBox_Item_1[2].Visible = false;
            // mod1 = 0 lets a caller switch the view without marking registers 3 and 4 as unsaved.
            if (mod1 != 0)
            {
                Button_Item1[3].Text = "登録";
                Button_Item1[3].ForeColor = Color.White;
                Button_Item1[3].BackColor = Color.FromArgb(192, 0, 0);
                Button_Item1[4].Text = "登録";
                Button_Item1[4].ForeColor = Color.White;
                Button_Item1[4].BackColor = Color.FromArgb(192, 0, 0);
            }
            // Runs before the tab pages change, whatever dt and the mods are.
            button_All_Write();
            // dt below 3 hides the detail tab pages 1-10, and sets
            // tabPageManager_inh while they are hidden. Other values show them again and go back
            // to tab 0. mod2 0 hides the main tab control, 1 and 2 show group dt.
            if (dt < 3)
            {
                tabPageManager_inh = 1;
                if (mod2 == 0)
                {
                    _tabPageManager.ChangeTabPageVisible(0, false);
                    _tabPageManager.ChangeTabPageVisible(11, false);
                    GroupBox_Item_4[2].Visible = false;
                    tabControl1.Visible = false;
                    GroupBox_Item_4[3].Visible = false;
                }
                else if (mod2 == 1)
                {
                    Label_Item_22_dsp_sub(0);
                    // dt is below 3 here, so it indexes one of the three groups hidden above.
                    GroupBox_Item_1[dt].Visible = true;
                    GroupBox_Item_4[2].Visible = true;
                    ファイル書込みToolStripMenuItem.Enabled = true;
                    // Only group 1 leaves GroupBox_Item_4[3] as it was. Groups 0 and 2 hide it.
                    if (dt != 1)
                    {
                        GroupBox_Item_4[3].Visible = false;
                    }
                }
                else if (mod2 == 2)
                {
                    Label_Item_22_dsp_sub(1);
                    GroupBox_Item_1[dt].Visible = true;
                    GroupBox_Item_4[2].Visible = true;
                }


                // These ten pages are hidden in every dt < 3 case, whatever mod2 is.
                _tabPageManager.ChangeTabPageVisible(1, false);
                _tabPageManager.ChangeTabPageVisible(2, false);
                _tabPageManager.ChangeTabPageVisible(3, false);
                _tabPageManager.ChangeTabPageVisible(4, false);
                _tabPageManager.ChangeTabPageVisible(5, false);
                _tabPageManager.ChangeTabPageVisible(6, false);
                _tabPageManager.ChangeTabPageVisible(7, false);
                _tabPageManager.ChangeTabPageVisible(8, false);
                _tabPageManager.ChangeTabPageVisible(9, false);
                _tabPageManager.ChangeTabPageVisible(10, false);
            }
            else
            {
                _tabPageManager.ChangeTabPageVisible(1, true);
                _tabPageManager.ChangeTabPageVisible(2, true);
                _tabPageManager.ChangeTabPageVisible(3, true);
                _tabPageManager.ChangeTabPageVisible(4, true);
                _tabPageManager.ChangeTabPageVisible(5, true);
                _tabPageManager.ChangeTabPageVisible(6, true);
                _tabPageManager.ChangeTabPageVisible(7, true);
                _tabPageManager.ChangeTabPageVisible(8, true);
                _tabPageManager.ChangeTabPageVisible(9, true);
                _tabPageManager.ChangeTabPageVisible(10, true);
                // The inhibit flag is cleared only after all ten pages are visible again.
                tabPageManager_inh = 0;
                tabControl1.SelectedIndex = 0;
            }
        }

        //サブルーチン分割(1D)
        private void Text_Box_Item_1_KeyUp(object sender, KeyEventArgs e)
        {
            int dt;
            int dt2;
            int ix_2 = 0;
            dt = System.Convert.ToInt16(((TextBox)sender).Name);
            string key_dt = ((TextBox)sender).Text;
            // Boxes come in blocks of 64. Even blocks, such as 0–63 and 128–191, take hex input
            // and mirror it as a character into box dt + 64. Odd blocks take a character and
            // mirror it as hex into box dt − 64. For example, dt = 5 writes box 69, and dt = 70
            // writes box 6.
            dt2 = dt / 64 % 2; //同じ列番号及び0～7行の間
            if (dt2 == 0)
            {
                Text_Box_Item_1[dt + 64].Text = Moji_Char_Henkan(key_dt);
                // Upper-cases the typed hex after the mirror box has been filled from the raw
                // text. Moji_Char_Henkan accepts either case.
                Text_Box_Item_1[dt].Text = Text_Box_Item_1[dt].Text.ToUpper(); //大文字に変換
                // Any exception from the focus step is swallowed, so the button refresh at the end
                // still runs.
                try
                {
                    // After two hex digits, focus moves on to the next box in the same block.
                    if (Text_Box_Item_1[dt].Text.Length == 2)
                    {
                        ix_2 = dt + 1;
                        // When the next index would start a new 64-block, for example dt = 63, the
                        // focus stays where it is.
                        if (ix_2 % 64 == 0)
                        {
                            ix_2 = ix_2 + 64;
                        }
                        else
                        {
                            Text_Box_Item_1[ix_2].Focus();
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // The character typed into the display box becomes hex text in its partner box,
                // upper-cased. Text other than a single character produces an empty partner.
                Text_Box_Item_1[dt - 64].Text = Char_Moji_Henkan(key_dt);
                Text_Box_Item_1[dt - 64].Text = Text_Box_Item_1[dt - 64].Text.ToUpper();
                try
                {
                    ix_2 = dt + 1;
                    // Character boxes advance on every key release, except when dt + 1 reaches a
                    // multiple of 128. For example, dt = 127 keeps its focus.
                    if (ix_2 % 128 == 0)
                    {
                        ix_2 = ix_2 + 64;
                    }
                    else
                    {
                        Text_Box_Item_1[ix_2].Focus();
                    }
                }
                catch
                {
                }
            }
            // Any edit in either box of a pair refreshes the button states.
            button_All_Write();
            Button_Item1_5_Write();
        }

        //サブルーチン分割(1D)
        private void Text_Box_Item_2_Click(object sender, EventArgs e)
        {
            int dt;
            dt = System.Convert.ToInt16(((TextBox)sender).Name);
            // Clicking one of these boxes empties it so a new value can be typed from scratch.
            Text_Box_Item_2[dt].Text = "";
        }

        //サブルーチン分割(1D)
        private void Text_Box_Item_2_KeyUp(object sender, KeyEventArgs e)
        {
            int dt;
            int dt2 = 0;
            dt = System.Convert.ToInt16(((TextBox)sender).Name);
            // The Right and Left arrows move between boxes 0 to 4 and empty the box they land in.
            // Presses at either end do nothing.
            if (e.KeyCode == Keys.Right)
            {
                if (dt < 4)
                {
                    dt2 = dt + 1;
                    Text_Box_Item_2[dt2].Focus();
                    Text_Box_Item_2[dt2].Text = "";
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (dt > 0)
                {
                    dt2 = dt - 1;
                    Text_Box_Item_2[dt2].Focus();
                    Text_Box_Item_2[dt2].Text = "";
                }
            }
            // Three or more characters move the focus on automatically, so values can be typed one
            // after another without arrow keys.
            if (Text_Box_Item_2[dt].Text.Length >= 3)
            {
                if (dt < 4)
                {
                    dt2 = dt + 1;
                    Text_Box_Item_2[dt2].Focus();
                    Text_Box_Item_2[dt2].Text = "";
                }
            }
        }


        //サブルーチン(1F)  16進数を文字列に変換
        private string Moji_Char_Henkan(string Dt)
        {
            string Returen_Dat;
            int Mon;
            char Wk_Mon;
            // Parses the text as hex and returns the character, for example "41" gives "A". Space,
            // CR, LF, 0x02 and 0x03 become the two-letter names instead. Empty or unparsable text
            // gives "".
            if (Dt != "")
            {
                try
                {
                    Mon = System.Convert.ToInt32(Dt, 16);
                    Wk_Mon = (char)Mon;
                    if (Wk_Mon == ' ')
                    {
                        Returen_Dat = "SP";
                    }
                    else if (Wk_Mon == '\r')
                    {
                        Returen_Dat = "CR";
                    }
                    else if (Wk_Mon == 0x02)
                    {
                        Returen_Dat = "SX";
                    }
                    else if (Wk_Mon == 0x03)
                    {
                        Returen_Dat = "EX";
                    }
                    else if (Wk_Mon == '\n')
                    {
                        Returen_Dat = "LF";
                    }
                    else
                    {
                        // Any other code point is returned as that single character.
                        Returen_Dat = System.Convert.ToString(Wk_Mon);
                    }
                }
                catch
                {
                    Returen_Dat = "";
                }
            }
            else
            {
                Returen_Dat = "";
            }
            return Returen_Dat;
        }

        //サブルーチン(1F)  文字を16進数に変換
        private string Char_Moji_Henkan(string Dt)
        {
            string Returen_Dat;
            int Mon;
            char Wk_Mon;
            try
            {
                // Convert.ToChar(string) needs exactly one character. So "", or a two-letter name
                // such as "SP", throws and gives "". This means the names from Moji_Char_Henkan do
                // not convert back.
                Wk_Mon = System.Convert.ToChar(Dt);
                Mon = System.Convert.ToInt16(Wk_Mon);
                // Gives lowercase hex with no padding. For example, "A" gives 65 and then "41",
                // and a newline gives "a". Callers upper-case the result.
                Returen_Dat = System.Convert.ToString(Mon, 16);
            }
            catch
            {
                Returen_Dat = "";
            }
            return Returen_Dat;
        }




        //サブルーチン分割
        private void button1_Click(object sender, EventArgs e)
        {
            int ix = 0;
            // A return of 0 means the port opened. On failure the controls are left as they were.
            ix = FG_QTEN_port_open_com1();
            if (ix == 0)
            {
                button1.Enabled = false; //接続ボタンを押せないようにする
                button4.Enabled = true;
                // Starting timer1 begins the send and receive polling in timer1_Tick.
                timer1.Enabled = true;
                comboBox1.Enabled = false;
                button2.Enabled = true;
                // Enables the six register and read buttons, Button_Item1[0] to [5], which
                // rx_end_syori colours later.
                for (ix = 0; ix < 6; ix++)
                {
                    Button_Item1[ix].Enabled = true;
                }
            }
        }

        //サブルーチン(1D)
        private int FG_QTEN_port_open_com1() //現在接続されていない機器へ接続開始します
        {
            int sel_com;
            int Result;
            try
            {
                // Closes the port first, so PortName and BaudRate can be changed. SerialPort does
                // not allow these to be changed on an open port.
                serialPort1.Close(); //強制的に通過ポートを切断
                sel_com = 1;

                // Takes the port name from the combo box at 9600 baud. Other line settings come
                // from serialPort1 as configured elsewhere.
                serialPort1.PortName = comboBox1.Text;
                serialPort1.BaudRate = 9600;

                serialPort1.Open();
                // The port name is written to inidata.ini only after Open succeeded, under the
                // section "通信ポート設定_com1".
                IniFileHandler.WritePrivateProfileString("通信ポート設定_" + "com" + Convert.ToString(sel_com), "TXT", comboBox1.Text, setDirectory + "\\inidata.ini");
                Result = 0;
            }
            catch
            {
                // Any exception from closing, setting up, opening or writing the ini file gives
                // −1.
                Result = -1;
            }
            return Result;
        }




        //サブルーチン分割(1D)
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer stays off while sending and receiving run, so ticks cannot pile up behind
            // a slow pass. It is switched back on at the end.
            timer1.Enabled = false;
            write_all_main();
            //受信処理
            Rx_jushin_Main_1();
            // A zero result from timer TM_05 is taken as the end of the wait started by
            // intellmix_P300_set. The tab reset then happens only in states 2 and 3.
            if (Keisoku_tm_chk((int)Keisoku_Tm.TM_05) == 0)
            {
                if (Tab3_kyosei_chenji == 2 || Tab3_kyosei_chenji == 3)
                {
                    tabControl3_Selecting_sub();
                    tabControl3.SelectedIndex = 0;
                    Tab3_kyosei_chenji = 0;
                }
            }
            timer1.Enabled = true;
        }


        //受信処理
        private void Rx_jushin_Main_1()
        {
            string wk_str = "";
            string wk_str2;
            // Reads rx_buf_1 entries, each a two-digit hex string, from tr_ix_1 until it reaches
            // in_ix_1. Bytes received later are left for the next tick.
            while (in_ix_1 != tr_ix_1)
            {
                // A frame it accepts is "52" "58" "00", then the error code "00" or "01", then a
                // length byte, that many data bytes, and finally "0D". Any other byte in the fixed
                // positions sends NAK and returns to state 0.
                switch (si_Rx_jushin_Main_1)
                {
                    case 0: //待機中
                        // In state 0, a lone "06" is logged and recorded in ack_rx_flg_1. Bytes
                        // that are neither "06" nor "52" are skipped silently.
                        if (rx_buf_1[tr_ix_1] == "06") //ACK
                        {
                            wk_str = "←";
                            wk_str2 = System.DateTime.Now.ToString("HH:mm:ss.ffff");
                            wk_str += "[06]";
                            wk_str = wk_str2 + " " + wk_str;
                            listBox1.Items.Add(wk_str);
                            ack_rx_flg_1 = "OK";
                        }
                        else if (rx_buf_1[tr_ix_1] == "52") //R
                        {
                            Rx_Data_buf_1 = rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 1;
                        }
                        break;
                    case 1: //[52] = R
                        if (rx_buf_1[tr_ix_1] == "58") //X
                        {
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 2;
                        }
                        else
                        {
                            nak_tx_flg = 1;
                            si_Rx_jushin_Main_1 = 0;
                        }
                        break;
                    case 2: //[5258] = RX
                        if (rx_buf_1[tr_ix_1] == "00") //Sum
                        {
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 3;
                        }
                        else
                        {
                            nak_tx_flg = 1;
                            si_Rx_jushin_Main_1 = 0;
                        }
                        break;
                    case 3: //[5258...Sum] error code
                        if (rx_buf_1[tr_ix_1] == "00" || rx_buf_1[tr_ix_1] == "01")//正常終了 or 不正コマンド
                        {
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 4;
                        }
                        else
                        {
                            nak_tx_flg = 1;
                            si_Rx_jushin_Main_1 = 0;
                        }
                        break;
                    case 4: //[5258...errorcode] data length
                        if (rx_buf_1[tr_ix_1] == "05" || rx_buf_1[tr_ix_1] == "19" || rx_buf_1[tr_ix_1] == "20" || rx_buf_1[tr_ix_1] == "21")//機種判定用通信 or 書出し or 装置システム情報読出し or パラメータ読出し
                        {
                            // The length byte is parsed as hex. For example, "19" gives 25 data
                            // bytes, and "05" gives 5.
                            rx_len_dt = System.Convert.ToInt16(rx_buf_1[tr_ix_1], 16); //機種判定用通信の時は、5byteが返ってくる
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 5;
                        }
                        else
                        {
                            nak_tx_flg = 1;
                            si_Rx_jushin_Main_1 = 0;
                        }
                        break;
                    case 5: //[5258...表示データ] 最終バイト
                        // With a length of 5, the next five bytes are appended whatever their
                        // value, and the byte after them must be "0D".
                        if (rx_len_dt > 0)
                        {
                            rx_len_dt = rx_len_dt - 1;
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                        }
                        else if (rx_buf_1[tr_ix_1] == "0D")
                        {
                            Rx_Data_buf_1 += rx_buf_1[tr_ix_1];
                            si_Rx_jushin_Main_1 = 6;
                        }
                        else
                        {
                            nak_tx_flg = 1;
                            si_Rx_jushin_Main_1 = 0;
                        }
                        break;
                    case 6: //Data_Boxへの振分け
                        // Reached without reading a new byte. Moving to state 6 left the index on
                        // the "0D", so the loop runs again, hands over the frame, and only then
                        // steps past the "0D".
                        Rx_Data_Dat_1 = Rx_Data_buf_1;
                        Data_Box_set();
                        ack_tx_main(); //正常受信したのでack送信
                        rx_end_syori(); //パラメータ設定機種判定完了時
                        si_Rx_jushin_Main_1 = 0;
                        break;


                    default:
                        break;
                }
                // NAK is sent once for each rejected byte. The rejected byte is then consumed, not
                // taken again as the start of a new frame.
                if (nak_tx_flg == 1)
                {
                    nak_tx_main();
                    nak_tx_flg = 0;
                }

                // State 6 holds the index so the frame is handled in the next pass of the loop.
                // See state 6 above.
                if (si_Rx_jushin_Main_1 < 6)
                {
                    torikomi_ix_next_1(); //受信ｲﾝﾃﾞﾝｽ更新
                }
                // Each processed byte restarts watchdog TM_01 for JUSHIN_GD_TM; if a frame is left part-way and
                // the watchdog expires, the check below sends NAK and resets to state 0.
                Keisoku_tm_start((int)Keisoku_Tm.TM_01, JUSHIN_GD_TM); //ack又はデータ受信監視開始処理
            }

            //受信時間オーバー処理
            if (si_Rx_jushin_Main_1 > 0)
            {
                if (Keisoku_tm_chk((int)Keisoku_Tm.TM_01) == 0)
                {
                    nak_tx_flg = 1;
                    si_Rx_jushin_Main_1 = 0;
                }
            }
        }

        //サブルーチン(1F)  パラメータ設定、機種判定完了時
        private void rx_end_syori()
        {
            int dt1;
            // dt1 holds the bits expected in Rx_jushin_kanryo_ans but not yet set in
            // Rx_jushin_kanryo_flg. For example, ans = 0x7B and flg = 0x39 give 0x42, so buttons 4
            // and 5 show ☓.
            dt1 = Rx_jushin_kanryo_ans & (Rx_jushin_kanryo_flg ^ 0xFFFF);

            // Bit to control mapping: 0x01 to button 3, 0x02 to button 4, 0x04 to button 0, 0x08
            // to button 2, 0x10 to label182, 0x20 to button 1, and 0x40 to button 5. Data_Box_set
            // sets the matching flag bits.
            if ((dt1 & 0x0001) != 0)
            {
                Button_Item1[3].Text = "☓";
                Button_Item1[3].ForeColor = System.Drawing.Color.Black;
                Button_Item1[3].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Button_Item1[3].Text = "◯";
                Button_Item1[3].ForeColor = System.Drawing.Color.Black;
                Button_Item1[3].BackColor = System.Drawing.Color.Cyan;
            }

            if ((dt1 & 0x0002) != 0)
            {
                Button_Item1[4].Text = "☓";
                Button_Item1[4].ForeColor = System.Drawing.Color.Black;
                Button_Item1[4].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Button_Item1[4].Text = "◯";
                Button_Item1[4].ForeColor = System.Drawing.Color.Black;
                Button_Item1[4].BackColor = System.Drawing.Color.Cyan;
            }

            if ((dt1 & 0x0004) != 0)
            {
                Button_Item1[0].Text = "☓";
                Button_Item1[0].ForeColor = System.Drawing.Color.Black;
                Button_Item1[0].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Button_Item1[0].Text = "◯";
                Button_Item1[0].ForeColor = System.Drawing.Color.Black;
                Button_Item1[0].BackColor = System.Drawing.Color.Cyan;
            }

            if ((dt1 & 0x0008) != 0)
            {
                Button_Item1[2].Text = "☓";
                Button_Item1[2].ForeColor = System.Drawing.Color.Black;
                Button_Item1[2].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Button_Item1[2].Text = "◯";
                Button_Item1[2].ForeColor = System.Drawing.Color.Black;
                Button_Item1[2].BackColor = System.Drawing.Color.Cyan;
            }

            // A missing 0x10 paints label182 red. Nothing here changes the label when the bit is
            // received.
            if ((dt1 & 0x0010) != 0)
            {
                label182.ForeColor = System.Drawing.Color.Black;
                label182.BackColor = System.Drawing.Color.Red;
            }

            if ((dt1 & 0x0020) != 0)
            {
                Button_Item1[1].Text = "☓";
                Button_Item1[1].ForeColor = System.Drawing.Color.Black;
                Button_Item1[1].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // On success button 1 is relabelled "読出し" and also resized and moved, unlike the
                // other buttons, which only change text and colour.
                Button_Item1[1].Text = "読出し";
                Button_Item1[1].Width = 60;
                Button_Item1[1].Height = 30;
                Button_Item1[1].Top = 10;
                Button_Item1[1].Left = 180;
                Button_Item1[1].ForeColor = System.Drawing.Color.Black;
                Button_Item1[1].BackColor = System.Drawing.Color.Cyan;
            }

            if ((dt1 & 0x0040) != 0)
            {
                Button_Item1[5].Text = "☓";
                Button_Item1[5].ForeColor = System.Drawing.Color.Black;
                Button_Item1[5].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                Button_Item1[5].Text = "◯";
                Button_Item1[5].ForeColor = System.Drawing.Color.Black;
                Button_Item1[5].BackColor = System.Drawing.Color.Cyan;
            }


            // Runs after every complete frame, so the buttons show partial results while other
            // frames are still due, and the send state is reset each time.
            tx_out_flg_1 = 0;
            progressBar1_sub(false);

            si_write_all = 0;

            setteiyomidashi_end(dt1);

            GroupBox_Item_4_inh(true);
        }

        //サブルーチン(1D)  ack送信
        private void ack_tx_main()
        {
            string dt;
            string wk_str;
            string wk_str2;
            int ix;
            // ACK is the single byte 0x06 from tx_buf[0], so any earlier contents of tx_buf are
            // overwritten.
            tx_buf[0] = 0x06; //ACK
            serialPort1.Write(tx_buf, 0, 1); //受信
            wk_str = "→";
            wk_str2 = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            // The loop runs once. The byte is formatted as two hex digits, so 6 becomes "06" and
            // the log line reads "time →[06]".
            for (ix = 0; ix < 1; ix++)
            {
                dt = System.Convert.ToString(tx_buf[ix], 16);
                dt = "00" + dt;
                dt = cright(dt, 2);
                wk_str += "[" + dt + "]";
                wk_str = wk_str2 + " " + wk_str;
            }
            listBox1.Items.Add(wk_str);
        }

        //サブルーチン(1D)  nak送信
        private void nak_tx_main()
        {
            string dt;
            string wk_str;
            string wk_str2;
            int ix;
            // Same as ack_tx_main, but sends 0x0F.
            tx_buf[0] = 0x0F; //NAK
            serialPort1.Write(tx_buf, 0, 1);
            wk_str = "→";
            wk_str2 = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            for (ix = 0; ix < 1; ix++)
            {
                dt = System.Convert.ToString(tx_buf[ix], 16);
                dt = "00" + dt;
                dt = cright(dt, 2);
                wk_str += "[" + dt + "]";
                wk_str = wk_str2 + " " + wk_str;
            }
            listBox1.Items.Add(wk_str);
        }


        //サブルーチン(1D)  受信データをTextBoxに振り分け
        private void Data_Box_set()
        {
            int ix, ix2, ix3;
            int sum_dt = 0;
            int kisyu_kanri = 0;
            int beMini_kisyukanri = 0;
            int cnt;
            string wk_dt = "";
            string wk_dt2;
            string wk_str2;

            ix = 0;
            // Looks for "5258" only at odd 1-based positions, which are byte boundaries, and drops
            // everything before it. If it is not found, wk_dt stays "", parsing fails, and sum_dt
            // is 0.
            for (cnt = 1; cnt < Rx_Data_Dat_1.Length; cnt += 2)
            {
                if (cmid(Rx_Data_Dat_1, cnt, 4) == "5258")
                {
                    wk_dt = cright(Rx_Data_Dat_1, Rx_Data_Dat_1.Length - (cnt - 1));
                    break;
                }
            }

            Rx_Data_Dat_1 = wk_dt;
            try
            {
                // Takes the frame layout at 1-based character positions. Positions 1–4 are "5258",
                // 5–8 are read as the four-digit hex sum_dt, 9–10 are the data length ix, and the
                // data starts at position 11.
                sum_dt = System.Convert.ToInt16(cmid(Rx_Data_Dat_1, 5, 4), 16);
                ix = System.Convert.ToInt16(cmid(Rx_Data_Dat_1, 9, 2), 16);
            }
            catch
            {
                sum_dt = 0; //0の時は何も返ってこなかったとき。
            }
            progressBar1_cun = sum_dt;
            // ix2 selects the text slot written below. It is meaningful only when sum_dt is
            // between 6 and 325.
            ix2 = sum_dt - 6;
            wk_dt = "←";
            wk_str2 = System.DateTime.Now.ToString("HH:mm:ss.ffff");
            // Logs the whole frame byte by byte, for example "time ←[52][58]…".
            for (int ix4 = 0; ix4 < Rx_Data_Dat_1.Length; ix4 += 2)
            {
                wk_dt2 = cmid(Rx_Data_Dat_1, ix4 + 1, 2);
                wk_dt += "[" + wk_dt2 + "]";
            }
            wk_dt = wk_str2 + " " + wk_dt;
            listBox1.Items.Add(wk_dt);

            // Positions 17–18, the fourth data byte, give the device kind. For kind "33",
            // positions 19–20 pick a sub-kind from 1 to 5, and unrecognised values fall back to 1.
            if (cmid(Rx_Data_Dat_1, 17, 2) == "31") //機械機種番号
            {
                kisyu_kanri = 1; //ATDM-060４
            }
            else if (cmid(Rx_Data_Dat_1, 17, 2) == "32")
            {
                kisyu_kanri = 2; //ATDM-1012
            }
            else if (cmid(Rx_Data_Dat_1, 17, 2) == "33")
            {
                kisyu_kanri = 3; //intellimix_p300
                if (cmid(Rx_Data_Dat_1, 19, 2) == "01") //Analog input モジュールNo
                {
                    beMini_kisyukanri = 1; //疑似エク
                }
                else if (cmid(Rx_Data_Dat_1, 19, 2) == "02")
                {
                    beMini_kisyukanri = 2; //疑似エク
                }
                else if (cmid(Rx_Data_Dat_1, 19, 2) == "03")
                {
                    beMini_kisyukanri = 3; //疑似エク
                }
                else if (cmid(Rx_Data_Dat_1, 19, 2) == "04")
                {
                    beMini_kisyukanri = 4; //疑似エク
                }
                else if (cmid(Rx_Data_Dat_1, 19, 2) == "05")
                {
                    beMini_kisyukanri = 5; //疑似エク
                }
                else
                {
                    beMini_kisyukanri = 1; //疑似エクストラ
                }
            }
            else
            {
                kisyu_kanri = 4; //無題
            }

            // kisyu_kanri is 1 to 4 on every path, so this block and the two like it below always
            // run. Each frame therefore sets bits 0x20, 0x08 and 0x10.
            if (kisyu_kanri == 1 || kisyu_kanri == 2 || kisyu_kanri == 3 || kisyu_kanri == 4)
            {
                setsuzokukiki_set(kisyu_kanri);
                button_OK_sub(1);
                Rx_jushin_kanryo_flg |= 0x0020;
            }

            // Only kind 3 decodes routing bits and sets 0x01. The warning is recounted after the
            // layers are filled.
            if (kisyu_kanri == 3)
            {
                intellmix_P300_set(kisyu_kanri, beMini_kisyukanri);
                Rx_jushin_kanryo_flg |= 0x0001;
                button_OK_sub(3);
                ReaioButton_Item_1_MouseClick_sub_sp();
            }

            if (kisyu_kanri == 1 || kisyu_kanri == 2 || kisyu_kanri == 3 || kisyu_kanri == 4)
            {
                kido_reberu_set(kisyu_kanri);
                Rx_jushin_kanryo_flg |= 0x0008;
                button_OK_sub(2);
            }

            if (kisyu_kanri == 1 || kisyu_kanri == 2 || kisyu_kanri == 3 || kisyu_kanri == 4)
            {
                ver_resd_set();
                Rx_jushin_kanryo_flg |= 0x0010;
            }

            // The slot is found from ix2 = sum_dt − 6. The first index is ix2 / 40, and the
            // 128-cell block starts at ix2 % 40 * 128. For example, sum_dt 52 gives ix2 46, which
            // is slot [1, 768].
            if (sum_dt >= 6 && sum_dt < 326)
            {
                if (sum_dt == 325) //エクストラのみ
                {
                    button_OK_sub(5);
                    Rx_jushin_kanryo_flg |= 0x0040;
                }
                //最初に全テキストボックスをクリアしておく
                for (ix3 = 0; ix3 < 64; ix3++)
                {
                    // Each 128-cell block holds 64 hex strings followed by their 64 character
                    // forms. Clearing the hex half also clears the character half, because
                    // Moji_Char_Henkan("") returns "".
                    moji_hairetsu_buf[ix2 / 40, (ix2 % 40 * 128) + ix3] = "";
                    Text_Box_Item_1_KeyUp_sub_sp(ix2 / 40, (ix2 % 40 * 128) + 64 + ix3, moji_hairetsu_buf[(ix2) / 40, (ix2 % 40 * 128) + ix3]);
                }
                //文字列を表示させるだけのテキストボックスに文字列を表示させる
                for (ix3 = 0; ix3 < ix; ix3++)
                {
                    // Data byte ix3 is stored as hex text at offset ix3, and its character form at
                    // offset 64 + ix3.
                    moji_hairetsu_buf[ix2 / 40, (ix2 % 40 * 128) + ix3] = cmid(Rx_Data_Dat_1, 11 + (ix3 * 2), 2);
                    Text_Box_Item_1_KeyUp_sub_sp(ix2 / 40, (ix2 % 40 * 128) + 64 + ix3, moji_hairetsu_buf[ix2 / 40, (ix2 % 40 * 128) + ix3]);
                }
            }
            try
            {
                // ProgressBar.Value throws if sum_dt lies outside Minimum to Maximum. The empty
                // catch makes that a no-op.
                progressBar1.Value = sum_dt;
            }
            catch { }

            ////機種判定、パラメータ読出しが終了した
            if (Rx_jushin_kanryo_flg == Rx_jushin_kanryo_ans)
            {
                setteiyomidashi_end(0);
                button3_kekka();
            }

        }

        //サブルーチン(1D)  読出し終了処理
        private void setteiyomidashi_end(int flg)
        {
            // Ends a read: the flag is cleared, the item boxes are refilled, and the buttons that
            // were disabled for the read are enabled again.
            setteiyomidashi_flg = 0;
            Item_buf_Text_Box_set(0, 0);
            progressBar1_sub(false);
            button2.Enabled = true;
            button4.Enabled = true;
            ReaioButton_Item_3_sub(0);
            GroupBox_Item_4_inh(true);
        }

        //サブルーチン分割(1D)
        private void Text_Box_Item_1_KeyDown(object sender, KeyEventArgs e)
        {
            int dt;
            int dt2;
            dt = System.Convert.ToInt16(((TextBox)sender).Name);
            // Runs before KeyUp. A hex box that already holds two digits is emptied so the new key
            // starts a fresh value. A character box is always emptied so it holds only the key
            // just typed.
            dt2 = dt / 64 % 2; //同じ列番号及び0～7行の間
            if (dt2 == 0)
            {
                if (Text_Box_Item_1[dt].Text.Length == 2)
                {
                    Text_Box_Item_1[dt].Text = "";
                }
            }
            else
            {
                Text_Box_Item_1[dt].Text = "";
            }
        }

        //サブルーチン(1D)  テキストボックスを積んどく
        private void Text_Box_Item_1_KeyUp_sub_sp(int ix1, int ix2, string key_dt)
        {
            // Stores the character form of key_dt, or "" when it is not hex, at [ix1, ix2].
            // Callers pass the character half of a block as ix2.
            moji_hairetsu_buf[ix1, ix2] = Moji_Char_Henkan(key_dt);
        }

        //サブルーチン(1D)  設装機種情報のセット
        private void setsuzokukiki_set(int dt)
        {
            // Kinds 1 and 2 share radio button 0, kind 3 uses button 1, and any other value
            // selects button 3.
            if (dt == 1) { ReaioButton_Item_3[0].Checked = true; Label_Item_36[0].Text = "ATDM-0604a"; }
            else if (dt == 2) { ReaioButton_Item_3[0].Checked = true; Label_Item_36[0].Text = "ATDM-1012"; }
            else if (dt == 3) { ReaioButton_Item_3[1].Checked = true; Label_Item_36[0].Text = "INTELLIMIX P300"; }
            else { ReaioButton_Item_3[3].Checked = true; Label_Item_36[0].Text = "EXシリーズ"; }
        }

        //サブルーチン(1D) intellimix_P300_set
        private void intellmix_P300_set(int dt, int dt2)
        {
            int ix1, ix2, ix3, ix14;
            int dt3;
            string str_wk, str_wk2, str_wk3;
            int module_ix = 0;

            //intellimix_P300_set
            if (dt2 == 1) //音声のパルス
            {
                ix14 = 26;
            }
            else //AtoDのパルス
            {
                ix14 = 27;
            }
            try
            {
                // The module number is read as decimal, not hex, and made zero-based. It then
                // moves Tab3_kyosei_chenji from 1 to 2 on module 0, and from 2 to 3 on module 4,
                // each time starting timer TM_05. timer1_Tick resets the tab when that timer runs
                // out.
                module_ix = System.Convert.ToInt16(cmid(Rx_Data_Dat_1, 19, 2)) - 1; //モジュールナンバー
                if (module_ix == 0)
                {
                    if (Tab3_kyosei_chenji == 1)
                    {
                        Tab3_kyosei_chenji = 2;
                        Keisoku_tm_start((int)Keisoku_Tm.TM_05, WAIT_TM1);
                    }
                }
                else if (module_ix == 4)
                {
                    if (Tab3_kyosei_chenji == 2)
                    {
                        Tab3_kyosei_chenji = 3;
                        Keisoku_tm_start((int)Keisoku_Tm.TM_05, WAIT_TM2);
                    }
                }
            }
            catch
            {
            }
            // Routing bytes start at position 23, the seventh data byte, and take two characters
            // each.
            dt3 = 23;
            ix3 = 0;
            // Each routing byte is parsed from its hex text, converted back to two hex digits, and
            // each digit is expanded by dcm_hex_cov. The low digit's bits come first, then the
            // high digit's, giving 8 grid cells per byte. ix14 bytes fill ix14*8 cells of
            // ReaioButton_Item_1_buf.
            for (ix1 = 0; ix1 < ix14; ix1++)
            {
                // Each byte is parsed, then turned back into upper-case two-digit hex, so "a3" and
                // "A3" are decoded the same way.
                ix2 = System.Convert.ToInt16(cmid(Rx_Data_Dat_1, dt3 + (ix1 * 2), 2), 16);
                str_wk = System.Convert.ToString(ix2, 16);
                str_wk = str_wk.ToUpper();
                str_wk = "00" + str_wk;
                str_wk = cright(str_wk, 2);
                str_wk2 = cmid(str_wk, 1, 1);
                str_wk3 = dcm_hex_cov(str_wk2);
                str_wk2 = cmid(str_wk, 2, 1);
                str_wk3 = dcm_hex_cov(str_wk2) + str_wk3;
                for (ix2 = 0; ix2 < 8; ix2++)
                {
                    // Only the character "1" sets a cell. Any other character clears it, and each
                    // byte advances ix3 by exactly 8.
                    if (cmid(str_wk3, ix2 + 1, 1) == "1")
                    {
                        ReaioButton_Item_1_buf[ix3] = true;
                    }
                    else
                    {
                        try
                        {
                            ReaioButton_Item_1_buf[ix3] = false;
                        }
                        catch { }
                    }
                    ix3 += 1;
                }
            }
            // Cell 208 exists only because dt2 = 2 read 27 bytes. It selects ReaioButton_Item_5[1]
            // when set and [0] otherwise, and both branches then use mode layer 0.
            if (dt2 == 2) //AtoDでの割当を特殊
            {
                ReaioButton_Item_5[1].Checked = ReaioButton_Item_1_buf[208];
                if (ReaioButton_Item_5[1].Checked == false)
                {
                    ReaioButton_Item_5[0].Checked = true; //アナログ入力選択
                }
                if (ReaioButton_Item_1_buf[208] == true) //疑似ｱﾅﾛｸﾞを選択時
                {
                    ReaioButton_Item_23_mode = 0; //この場合はAnalog Input1
                }
                else
                {
                    ReaioButton_Item_23_mode = 0; //この場合もAnalog Input1
                }
            }
            // Module 0 in mode 0 copies the buffer into both layers 0 and 1. Other cases fill only
            // the current layer. When only 26 bytes were read, cells 208–215 copy whatever the
            // buffer held before.
            if (ReaioButton_Item_23_mode == 0 && module_ix == 0) //疑似エクストラＡＩＮは　Analog Input1のみ設定する
            {
                for (ix3 = 0; ix3 < 216; ix3++)
                {
                    ReaioButton_Item_1_all_buf[0, module_ix, ix3] = ReaioButton_Item_1_buf[ix3];
                    ReaioButton_Item_1_all_buf[1, module_ix, ix3] = ReaioButton_Item_1_buf[ix3];
                }

            }
            else
            {
                //エクストラ
                for (ix3 = 0; ix3 < 216; ix3++)
                {
                    ReaioButton_Item_1_all_buf[ReaioButton_Item_23_mode, module_ix, ix3] = ReaioButton_Item_1_buf[ix3];
                }
            }
        }
    }

}
