/*
 * Startup setup for the settings window. ini_file_read takes the COM port name from inidata.ini in
 * the current working directory and sets fixed serial values, tab and panel visibility, and button
 * captions and colors. com_port_chk_1 fills comboBox1 with the serial ports present.
 * ver_jyouhou_dsp puts the assembly's file version in the window title.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace ボリュームコントロールユニット_01
{
    public partial class Form1 : Form
    {
        public void ini_file_read()
        {
            // The value read is capped at 1024 characters because Capacity is passed as the buffer
            // size. When the key is missing, the "default" fallback comes back and comboBox1 keeps
            // its current text.
            StringBuilder str = new StringBuilder(1024);
            //現在の作業ディレクトリ（今回はデバッグディレクトリ）の取得
            setDirectory = System.Environment.CurrentDirectory;
            //現在の作業ディレクトリ（今回はデバッグディレクトリ）のiniファイルのinidata.ini GetPrivateProfileStringにて取得
            IniFileHandler.GetPrivateProfileString("通信ポート設定_com1", "TXT", "default", str, (uint)str.Capacity, setDirectory + @"\inidata.ini");

            //Iniデータがdefaultの時とそれ以外で処理
            if (Convert.ToString(str) != "default")
            {
                //テキスト代入
                comboBox1.Text = Convert.ToString(str);

            }
            // These three entries always get 38400, None and 1bit, whatever the ini file holds;
            // only the port name comes from the file.
            ComboBox_Item_1[0].Text = "38400";
            ComboBox_Item_1[1].Text = "None";
            ComboBox_Item_1[2].Text = "1bit";

            ReaioButton_Item_3_MouseClick_sub(0, 1, 0);
            tabControl1.SelectedIndex = 0;
            GroupBox_Item_0[0].Visible = true;
            GroupBox_Item_0[1].Visible = false;
            tabControl2.Visible = false;
            ComboBox_Item_3[0].Text = "70%";

            // Button_Item1 entries 0 to 5 and button3 all get white text on dark red. Entry 1
            // reads 読出し and the rest read 登録.
            Button_Item1[0].Text = "登録";
            Button_Item1[0].ForeColor = Color.White;
            Button_Item1[0].BackColor = Color.FromArgb(192, 0, 0);
            Button_Item1[1].Text = "読出し";
            Button_Item1[1].ForeColor = Color.White;
            Button_Item1[1].BackColor = Color.FromArgb(192, 0, 0);

            Button_Item1[2].Text = "登録";
            Button_Item1[2].ForeColor = Color.White;
            Button_Item1[2].BackColor = Color.FromArgb(192, 0, 0);
            Button_Item1[3].Text = "登録";
            Button_Item1[3].ForeColor = Color.White;
            Button_Item1[3].BackColor = Color.FromArgb(192, 0, 0);
            Button_Item1[4].Text = "登録";
            Button_Item1[4].ForeColor = Color.White;
            Button_Item1[4].BackColor = Color.FromArgb(192, 0, 0);
            Button_Item1[5].Text = "登録";
            Button_Item1[5].ForeColor = Color.White;
            Button_Item1[5].BackColor = Color.FromArgb(192, 0, 0);
            button3.Text = "登録";
            button3.ForeColor = Color.White;
            button3.BackColor = Color.FromArgb(192, 0, 0);



            Item_buf_Text_Box_set(peji_ix1, peji_ix2);

        }
        //**************************************************************************
        //　COMポートの表示
        //**************************************************************************
        void com_port_chk_1()
        {
            comboBox1.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            //全てのPort名を取得しPortsへ格納
            foreach (string port in ports)
            {
                try
                {
                    comboBox1.Items.Add(port);
                    // A port is chosen only while the box is empty, so an existing name, such as
                    // one read from the ini file, is kept. For ports COM3 and COM5 with an empty
                    // box, COM3 is selected.
                    if (comboBox1.Text == "")
                    {                          
                        comboBox1.Text = port;
                    }
                }
                catch
                {

                }

            }
        }
        //***************************************************************
        void ver_jyouhou_dsp()//アプリケーションバージョン表示
        {
            System.Diagnostics.FileVersionInfo file_ver =
              System.Diagnostics.FileVersionInfo.GetVersionInfo(
              System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The title ends with " Ver" followed by the FileVersion string of the running
            // assembly's file.
            this.Text = "ボリュームコントロールユニット設定アプリ"
            + " Ver" + file_ver.FileVersion;
        }
    }
}
