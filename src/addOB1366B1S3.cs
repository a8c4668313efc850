/*
 * Runs an operator window for a numbered call board. The operator marks numbers 1 to 1000 on
 * tab-page buttons and confirms them; the selected board form then shows the highest number of the
 * unbroken run from 1, plus up to three later confirmed numbers. Settings come from fixed-column
 * lines of a text file beside the executable, read once at load into main_subline, and they must
 * be parsed before set_initial and the screen placement run. Per-number state in bTN is edited by
 * Buttons_Click and committed by Button1001_Click, after which d_set_max and d_set_wait fill the
 * display slots, timer2 blinks the slots that changed and timer3 saves a JPEG capture of the
 * board's screen. Two memo windows can reopen from saved geometry, colors and text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KenKenTyuPLUS260G11;
using System.IO;
using KenKenTyuPLUS260E4;
using NAudio.Wave;

namespace KenKenTyuPLUS260E
{
    public partial class addOB1366B1S3 : Form
    {

        /// <summary>
        /// State per number at indexes 1..1000: 0 unmarked, 2 marked since the last confirm, 1
        /// confirmed. set_initial sets index 1001 to 0 so the downward scan in d_set_max always
        /// meets an unmarked entry.
        /// </summary>
        int[] bTN = new int[1002];
        /// <summary>
        /// Slots 1..10 hold memo 1's left, top, width, height, back RGB and fore RGB; slots 11..20
        /// hold the same for memo 2; index 0 is unused.
        /// </summary>
        int[] mdata = new int[21];
        /// <summary>
        /// Indexes 1 and 4 hold the open state ("opened"/"closed") of memos 1 and 2, indexes 2 and
        /// 5 the font names, and indexes 3 and 6 the memo texts.
        /// </summary>
        string[] mText = new string[7];
        /// <summary>
        /// Counted once when the form is constructed, so screens added or removed later are not
        /// seen.
        /// </summary>
        int iCount = Screen.AllScreens.Length;
        /// <summary>
        /// The four display strings: slot 0 is the end of the unbroken run, slots 1..3 are later
        /// confirmed numbers, and "" leaves a slot blank. Index 4 is unused.
        /// </summary>
        string[] d_Display_c = new string[5];
        /// <summary>
        /// Entry k holds line k of the settings file, counting from 1; main_subline holds the same
        /// line from its 12th character on. With 40 entries the file can hold at most 39 lines.
        /// </summary>
        string[] main_line = new string[40];
        string[] main_subline = new string[40];
        string[] ST_number = new string[3];
        /// <summary>
        /// Copy of d_Display_c taken before each recompute; FlashPlace compares against it to find
        /// the slots that changed.
        /// </summary>
        string[] BF_Display_c = new string[5];
        /// <summary>
        /// The four number boxes of whichever board form resolution selects, filled by
        /// ControlNameSet.
        /// </summary>
        Control[] ControlName = new Control[5];
        /// <summary>
        /// When resolution is 0, formDSP is used and shown; any other value uses formDSP1280.
        /// </summary>
        DSPboardM1 formDSP = new DSPboardM1();
        DSPboardM2 formDSP1280 = new DSPboardM2();
        /// <summary>
        /// A null or disposed memo makes button1015 or button1016 build a new window.
        /// </summary>
        public FormMemo1 fm1 = null;
        public FormMemo2 fm2 = null;


        public addOB1366B1S3()
        {
            InitializeComponent();
        }

        private void addOB1366B1S3_Load(object sender, EventArgs e)
        {

            // Order matters: main_readdataSet parses the lines main_textRead stores, and
            // set_initial uses resolution, ss_timing, mot_Comb3 and NumBlink set by it. A missing
            // file, or a line shorter than its fixed columns, throws here.
            main_textRead();
            main_readdataSet();
            set_initial();

            if (iCount == 1)
            {
            }
            else
            {
                if (mot_Comb9 == 0)
                {
                    Screen SecondaryScreen = Screen.AllScreens[1];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = SecondaryScreen.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = SecondaryScreen.Bounds.Location;
                }
                else
                {
                    Screen PrimaryScreen = Screen.AllScreens[0];
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = PrimaryScreen.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = PrimaryScreen.Bounds.Location;
                }
            }

            // Needs resolution, and must run before FlashPlace uses ControlName.
            ControlNameSet();
            // Every slot is still "" from set_initial, so the board opens with blank numbers.
            subDSP_suji();
            subDSP_moji();
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            textBox14.Visible = false;

            // Hides the pending-change indicator; Batch_finished then decides whether it is shown.
            button_display_off();
            // Pre-confirms numbers up to mot_Comb3. The slots are not recomputed here, so the
            // board stays blank until Button1001 is pressed.
            Batch_finished();

            operat_moji();
            operatNum_Back();

            // When the thousands digit is "9", button1000 is hidden.
            if (ST_number[2] == "9")
            {
                button1000.Visible = false;
            }

            // On a single screen mot_Comb10 is forced to 0, which turns off the extra image copy
            // to up_path and the folder check below.
            if (!(iCount == 1))
            {
                pictureBox2.SendToBack();
            }
            else
            {
                mot_Comb10 = 0;
            }

            if (resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }

            // If the folder is missing while the copy is on, a message is shown and up_path falls
            // back to the executable folder for this session.
            if (Directory.Exists(up_path))
            {
            }
            else
            {
                if (mot_Comb10 == 1)
                {

                    this.ActiveControl = Button1001;
                    CheckMessage cm = new CheckMessage();
                    cm.textBox1.Text =
                                "スマホで確認用の画像保存フォルダが存在しません。" + Environment.NewLine
                               + "設定でOneDrive内のフォルダーを指定してください。" + Environment.NewLine
                               + "または、スマホで確認の設定を「使用しない」にしてください。"
                               + Environment.NewLine
                               + "保存先への書き込み権限の可能性もあります。あわせて確認ください。"
                               ;
                    cm.ShowDialog(this);
                    up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }

            // Applies the Mask setting. The first capture comes ss_timing milliseconds after load.
            Mask_the_picture();
            timer3.Start();
            // Runs last because it may open memo windows through their buttons.
            Memo_set();
        }

        private void set_initial()
        {
            bTN[0] = 1;
            bTN[1001] = 0;
            // diff 2 means "just loaded, nothing confirmed yet" and is read by Batch_finished; 1
            // means unconfirmed changes are shown; 0 means confirmed.
            diff = 2;
            G_Plus_S = 0;
            origi_reso = resolution;
            update_time = "更新時間";
            textBox66.Text = update_time;
            timer3.Interval = ss_timing;
            befor_mot3 = mot_Comb3;
            label12.Text = mot_Comb10.ToString();
            label13.Text = "点滅回数： " + NumBlink.ToString();
            reStart_value =
                main_subline[1].Substring(0, 2)
                + "+" + main_subline[15].Substring(0, 1)
                + "+" + main_subline[16].Substring(0, 1)
                + "+" + main_subline[17].Substring(0, 3)
                + "+" + main_subline[18].Substring(0, 3)
                + "+" + main_subline[19].Substring(0, 1)
                + "+" + main_subline[21].Substring(0, 1)
                + "+" + main_subline[34].Substring(0, 1)
                ;
            for (int k1 = 0; k1 <= 3; k1++)
            {
                d_Display_c[k1] = "";
            }
        }

        private void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "0")
            {
                button2000.BackgroundImage = null;
                button2001.BackgroundImage = null;
                button2002.BackgroundImage = null;
                button2003.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Setting checkBox1.Checked raises checkBox1_CheckedChanged only when the value changes;
        /// that handler makes the same z-order change.
        /// </summary>
        private void Mask_the_picture()
        {
            if (Mask == 0)
            {
                pictureBox5.SendToBack();
                checkBox1.Checked = false;
            }
            else
            {
                pictureBox5.BringToFront();
                checkBox1.Checked = true;
            }
        }

        private void ControlNameSet()
        {
            if (resolution == 0)
            {
                ControlName[0] = formDSP.Controls["textBox0"];
                ControlName[1] = formDSP.Controls["textBox1"];
                ControlName[2] = formDSP.Controls["textBox2"];
                ControlName[3] = formDSP.Controls["textBox3"];
            }
            else
            {
                ControlName[0] = formDSP1280.Controls["textBox0"];
                ControlName[1] = formDSP1280.Controls["textBox1"];
                ControlName[2] = formDSP1280.Controls["textBox2"];
                ControlName[3] = formDSP1280.Controls["textBox3"];
            }
        }

        private void main_textRead()
        {
            string bp, strLinee;
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            bp = Path.Combine(exePath, "configPLUS260S.ini");
            int k1 = 1;
            // Each line shorter than 11 characters makes Substring(11) throw, and the reader is
            // left unclosed in that case.
            StreamReader sr1 = new StreamReader(bp);
            while ((strLinee = sr1.ReadLine()) != null)
            {
                main_line[k1] = strLinee;
                main_subline[k1] = main_line[k1].Substring(11);
                k1++;
            }
            sr1.Close();
        }

        private void main_readdataSet()
        {
            string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[15].Substring(0, 1);

            textBox11.Text = main_subline[8];
            textBox12.Text = main_subline[9];

            textBox13.Text = ST_number[1];

            mot_Comb3 = int.Parse(main_subline[17].Substring(0, 3));
            mot_Comb9 = int.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = int.Parse(main_subline[24].Substring(0, 1));
            mot_Comb28 = int.Parse(main_subline[35].Substring(0, 1));
            ss_timing = int.Parse(main_subline[36].Substring(0, 4));
            NumBlink = int.Parse(main_subline[14].Substring(0, 1));
            Mask = int.Parse(main_subline[27].Substring(0, 1));
            resolution = int.Parse(main_subline[19].Substring(0, 1));
            add_credit = main_subline[37].Substring(0);
            Form_Color = main_subline[7].Substring(0, 1);
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            sound_source = main_subline[4].Substring(0, 11);
            up_path = main_subline[25].Substring(0);
            // A bare C drive root becomes the executable folder; any other path is kept as written
            // and checked in the load handler.
            if (up_path == @"c:\" || up_path == @"C:\")
            {
                up_path = exePath;
            }
        }

        private void Memo_set()
        {
            mdata[1] = int.Parse(main_subline[28].Substring(12, 5));
            mdata[2] = int.Parse(main_subline[28].Substring(23, 5));
            mdata[3] = int.Parse(main_subline[28].Substring(34, 5));
            mdata[4] = int.Parse(main_subline[28].Substring(45, 5));
            mdata[5] = int.Parse(main_subline[28].Substring(56, 3));
            mdata[6] = int.Parse(main_subline[28].Substring(65, 3));
            mdata[7] = int.Parse(main_subline[28].Substring(74, 3));
            mdata[8] = int.Parse(main_subline[28].Substring(83, 3));
            mdata[9] = int.Parse(main_subline[28].Substring(92, 3));
            mdata[10] = int.Parse(main_subline[28].Substring(101, 3));
            fSize1 = float.Parse(main_subline[28].Substring(110, 6));
            // The first six characters hold the open state, and the font name runs from column 122
            // to the end of the line.
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);
            // In the stored memo text, "$|" marks a line break.
            mText[3] = mText[3].Replace("$|", "\r" + "\n");

            mdata[11] = int.Parse(main_subline[30].Substring(12, 5));
            mdata[12] = int.Parse(main_subline[30].Substring(23, 5));
            mdata[13] = int.Parse(main_subline[30].Substring(34, 5));
            mdata[14] = int.Parse(main_subline[30].Substring(45, 5));
            mdata[15] = int.Parse(main_subline[30].Substring(56, 3));
            mdata[16] = int.Parse(main_subline[30].Substring(65, 3));
            mdata[17] = int.Parse(main_subline[30].Substring(74, 3));
            mdata[18] = int.Parse(main_subline[30].Substring(83, 3));
            mdata[19] = int.Parse(main_subline[30].Substring(92, 3));
            mdata[20] = int.Parse(main_subline[30].Substring(101, 3));
            fSize2 = float.Parse(main_subline[30].Substring(110, 6));
            mText[4] = main_subline[30].Substring(0, 6);
            mText[5] = main_subline[30].Substring(122);
            mText[6] = main_subline[31].Substring(0);
            mText[6] = mText[6].Replace("$|", "\r" + "\n");
            // An "opened" memo is reopened through its button handler, which uses the values just
            // parsed.
            if (mText[1] == "opened")
            {
                button1015.PerformClick();
            }
            if (mText[4] == "opened")
            {
                button1016.PerformClick();
            }
        }

        private void Buttons_Click(object sender, EventArgs e)
        {
            // The button's text is its number and indexes bTN directly, so it must parse to an
            // integer from 0 to 1001.
            string ss = ((Button)sender).Text;
            int n1 = int.Parse(ss);
            // 0 becomes 2 (Salmon, pending). 1 and 2 both become 0 (AliceBlue), so one click
            // clears a confirmed number, and a pending mark can be undone.
            switch (bTN[n1])
            {
                case 0:
                    ((Control)sender).BackColor = System.Drawing.Color.Salmon;
                    bTN[n1] = 2;
                    break;
                case 1:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[n1] = 0;
                    break;
                case 2:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[n1] = 0;
                    break;
            }
            // Only the first change after a confirm shows the indicator.
            if (!(diff == 1))
            {
                button_display_on();
            }
            diff = 1;
            label8.Focus();
        }

        private void Button1001_Click(object sender, EventArgs e)
        {
            // Confirm and show: marks become called, the board and the operator's copies are
            // written, the chime plays, the changed places blink and the board is captured.
            decision_btn_Flag();
            // The update time is set before d_set_wait and operat_moji so that both write the new
            // time. decision_btn_Flag must come first because d_set_wait counts only state 1.
            koushinTIME();
            d_set_max();
            d_set_wait();
            operat_moji();
            button_display_off();
            diff = 0;
            PlaySound();
            // Two ticks per blink plus a final restore: NumBlink 3 gives 6, which means 7 ticks
            // and 3 flashes.
            BLKcounter = NumBlink * 2;
            timer2.Start();
            // A capture follows ss_timing milliseconds later.
            timer3.Start();
        }

        private void decision_btn_Flag()
        {
            // Only buttons placed directly on a tab page are checked. Color.Name reads "Salmon"
            // for colors assigned from Color.Salmon, so both newly marked and batch-preset buttons
            // turn Gold.
            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cc in tp.Controls)
                {
                    Color col = cc.BackColor;
                    string coname = col.Name;
                    if (cc is Button && coname == "Salmon")
                    {
                        cc.BackColor = System.Drawing.Color.Gold;
                    }
                }
            }
            for (int k1 = 1; k1 <= 1000; k1++)
            {
                if (bTN[k1] == 2)
                {
                    bTN[k1] = 1;
                }
            }
        }

        private void d_set_max()
        {
            BF_Display_c[0] = d_Display_c[0];
            Break_num = 1001;
            // The scan runs downward and the last assignment wins, so Break_num ends as the lowest
            // unmarked number minus 1. With bTN[1..3] = 1 and bTN[4] = 0 it is 3. The sentinel at
            // 1001 keeps it at 1000 or below.
            for (int k1 = 1001; k1 >= 1; k1--)
            {
                if (bTN[k1] == 0)
                {
                    Break_num = k1 - 1;
                }
            }
            // Thousands offset; a non-digit in ST_number[2] throws here.
            comb01 = int.Parse(ST_number[2]);
            int B_num, Tsar, Warare;
            B_num = Break_num;
            // Break_num 3 with comb01 2 gives "2003".
            B_num = B_num + comb01 * 1000;
            d_Display_c[0] = B_num.ToString().Trim();
            Tsar = Break_num % 1000;
            Warare = Break_num / 1000;
            // Slot 0 is blank only when Break_num is 0, that is, when number 1 is unmarked.
            // Break_num 1000 gives Tsar 0 but Warare 1, so it still shows.
            if (Tsar == 0 && Warare < 1)
            {
                d_Display_c[0] = "";
            }
        }

        private void d_set_wait()
        {
            int[] a_num = new int[5];
            string string_over;
            int B_num;

            // 10001 marks an empty slot; a_num[4] stays 0 unless a fourth confirmed number is
            // found.
            for (int k1 = 1; k1 <= 3; k1++)
            {
                a_num[k1] = 10001;
                BF_Display_c[k1] = d_Display_c[k1];
            }
            a_num[0] = 0;
            int k = Break_num + 1;    //ブレーク番の次の番号から

            // k2 counts hits; the scan stops after four confirmed numbers or once it passes 1000.
            int k2 = 1;
            while (k <= 1000 && k2 < 5)
            {
                if (bTN[k] == 1)
                {
                    a_num[k2] = k;
                }
                if (bTN[k] == 1)
                {
                    k2++;
                }
                k++;
            }
            // Built before a_num[4] may be replaced, and used only when a fourth hit exists.
            string_over = (a_num[4] + comb01 * 1000).ToString();
            if (a_num[4] == 0)
            {
                a_num[4] = 10001;
            }

            // a_num[0] = 0 sorts first, the hits are already ascending from the scan, and 10001
            // placeholders sort last, so indexes 1..3 stay the first three hits.
            Array.Sort(a_num);

            // A fourth hit means there are more confirmed numbers than slots. With comb01 0 and
            // hits 5, 8, 9 and 12, the message reads "12番以上は表示されていません".
            if (!(a_num[4] == 10001))
            {
                textBox14.Text = string_over + "番以上は表示されていません";
                textBox14.Visible = true;
            }
            else
            {
                textBox14.Visible = false;
            }

            // Break_num 3, hits 5 and 8, and comb01 0 give slots "5", "8" and "".
            for (int k1 = 1; k1 < 4; k1++)
            {
                B_num = a_num[k1];
                B_num = B_num + comb01 * 1000;
                d_Display_c[k1] = B_num.ToString().Trim();
                if (a_num[k1] == 10001)
                {
                    d_Display_c[k1] = "";
                }
            }
            subDSP_suji();
        }

        private void subDSP_moji()
        {
            if (resolution == 0)
            {
                formDSP.textBox11.Text = main_subline[8];
                formDSP.textBox12.Text = main_subline[9];
                formDSP.textBox69.Text = add_credit;
                formDSP.textBox77.Text = update_time;
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox11.Text = main_subline[8];
                formDSP1280.textBox12.Text = main_subline[9];
                formDSP1280.textBox69.Text = add_credit;
                formDSP1280.textBox77.Text = update_time;
                formDSP1280.Show();
            }
        }

        private void subDSP_suji()
        {
            if (resolution == 0)
            {
                formDSP.textBox0.Text = d_Display_c[0];
                formDSP.textBox1.Text = d_Display_c[1];
                formDSP.textBox2.Text = d_Display_c[2];
                formDSP.textBox3.Text = d_Display_c[3];
                formDSP.textBox77.Text = update_time;
                formDSP.textBox14.Focus();
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox0.Text = d_Display_c[0];
                formDSP1280.textBox1.Text = d_Display_c[1];
                formDSP1280.textBox2.Text = d_Display_c[2];
                formDSP1280.textBox3.Text = d_Display_c[3];
                formDSP1280.textBox77.Text = update_time;
                formDSP1280.textBox14.Focus();
                formDSP1280.Show();
            }
        }

        private void operat_moji()
        {
            // Mirrors the four slots and texts onto the operator's own copies.
            button2000.Text = d_Display_c[0];
            button2001.Text = d_Display_c[1];
            button2002.Text = d_Display_c[2];
            button2003.Text = d_Display_c[3];
            textBox66.Text = update_time;
            textBox69.Text = add_credit;
        }

        private void Batch_finished()
        {
            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cc in tp.Controls)
                {
                    if (cc is Button)
                    {
                        // Every Button on a tab page must have a name whose part after the first
                        // six characters is a number; "button50" gives 50, and anything else
                        // throws.
                        string number = cc.Name.Substring(6);
                        int key = int.Parse(number);
                        if (!(key > mot_Comb3))
                        {
                            cc.BackColor = System.Drawing.Color.Salmon;
                        }
                        else
                        {
                            cc.BackColor = System.Drawing.Color.AliceBlue;
                        }
                    }
                }
            }

            // Numbers 1..mot_Comb3 become confirmed and all others unmarked; mot_Comb3 0 leaves
            // every number unmarked.
            for (int k1 = 1; k1 <= 1000; k1++)
            {
                if (!(k1 > mot_Comb3))
                {
                    bTN[k1] = 1;
                }
                else
                {
                    bTN[k1] = 0;
                }
            }

            for (int k1 = 0; k1 <= 3; k1++)
            {
                d_Display_c[k1] = "";
            }

            // diff is 2 only at load, so an empty preset hides the indicator; any preset shows it,
            // asking for a confirm.
            if (mot_Comb3 == 0 && diff == 2)
            {
                button_display_off();
                diff = 0;
            }
            else
            {
                button_display_on();
                diff = 1;
            }
        }

        private void PlaySound()
        {
            try
            {
                // An unlisted value plays nothing. The key "sample .wav" plays the file
                // "sample.wav". File names are relative to the process's current directory.
                switch (sound_source)
                {
                    case "chime10.wav":
                        sound_Stop();
                        sound_Play("chime10.wav");
                        break;
                    case "chime20.wav":
                        sound_Stop();
                        sound_Play("chime20.wav");
                        break;
                    case "sample .wav":
                        sound_Stop();
                        sound_Play("sample.wav");
                        break;
                    case "chime30.mp3":
                        sound_Stop();
                        sound_Play("chime30.mp3");
                        break;
                    case "chime40.mp3":
                        sound_Stop();
                        sound_Play("chime40.mp3");
                        break;
                }
            }
            catch (Exception)
            {
                // A missing or unreadable sound file lands here and is reported in a dialog.
                Button1001.Focus();
                CheckMessage cm = new CheckMessage();
                cm.textBox1.Text = "チャイムを再生できません。" + Environment.NewLine
                                   + Environment.NewLine
                                   + "このチャイムの音源ファイルが壊れているか、ファイルが無い可能性があります。" + Environment.NewLine
                                   + "設定で別なチャイム音を指定するか、正常な音源ファイルをセットしてください。"
                                   ;
                cm.ShowDialog(this);
            }
        }

        public void sound_Play(string fileName)
        {
            // A new output device and reader are created on every play. sound_Stop releases the
            // previous ones only while they are still playing, so a finished play is released here.
            outputDevice?.Dispose();
            audioFile?.Dispose();
            outputDevice = new WaveOutEvent();

            audioFile = new AudioFileReader(fileName);
            outputDevice.Init(audioFile);
            outputDevice.Play();
        }

        public void sound_Stop()
        {
            // Acts only while playing or paused; errors are ignored. Setting the fields to null
            // makes the ?.Dispose calls in sound_Play skip them.
            if (!(outputDevice == null))
            {
                if (!(outputDevice.PlaybackState == PlaybackState.Stopped))
                {
                    try
                    {
                        outputDevice.Stop();
                        outputDevice.Dispose();
                        outputDevice = null;
                        audioFile.Dispose();
                        audioFile = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only the cover at runtime; Mask is not updated.
            if (checkBox1.Checked)
            {
                pictureBox5.BringToFront();
            }
            else
            {
                pictureBox5.SendToBack();
            }

        }

        private void button_display_off()
        {
            // textBox90 and pictureBox90..99 together form the indicator that unconfirmed changes
            // exist.
            textBox90.Visible = false;
            pictureBox90.Visible = false;
            pictureBox91.Visible = false;
            pictureBox92.Visible = false;
            pictureBox93.Visible = false;
            pictureBox94.Visible = false;
            pictureBox95.Visible = false;
            pictureBox96.Visible = false;
            pictureBox97.Visible = false;
            pictureBox98.Visible = false;
            pictureBox99.Visible = false;
        }

        private void button_display_on()
        {
            textBox90.Visible = true;
            pictureBox90.Visible = true;
            pictureBox91.Visible = true;
            pictureBox92.Visible = true;
            pictureBox93.Visible = true;
            pictureBox94.Visible = true;
            pictureBox95.Visible = true;
            pictureBox96.Visible = true;
            pictureBox97.Visible = true;
            pictureBox98.Visible = true;
            pictureBox99.Visible = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Odd counts flash the changed slots, even counts restore yellow and white. NumBlink 2
            // gives 4: restore, flash, restore, flash, restore and stop, so the board always ends
            // in normal colors.
            if (BLKcounter % 2 != 0)
            {
                FlashPlace();
            }
            else
            {
                if (resolution == 0)
                {
                    formDSP.textBox0.ForeColor = System.Drawing.Color.Yellow;
                    formDSP.textBox1.ForeColor = System.Drawing.Color.White;
                    formDSP.textBox2.ForeColor = System.Drawing.Color.White;
                    formDSP.textBox3.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    formDSP1280.textBox0.ForeColor = System.Drawing.Color.Yellow;
                    formDSP1280.textBox1.ForeColor = System.Drawing.Color.White;
                    formDSP1280.textBox2.ForeColor = System.Drawing.Color.White;
                    formDSP1280.textBox3.ForeColor = System.Drawing.Color.White;
                }
            }
            if (BLKcounter == 0)
            {
                timer2.Enabled = false;
            }
            else
            {
                BLKcounter--;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops itself and captures once.
            timer3.Stop();
            CaptureSelect();
        }

        private void FlashPlace()
        {
            // Slot 0 turns black only when its text changed. Slots 1..3 turn black unless their
            // new text equals any old slot 1..3 text. Old "5","8","" and new "8","12","" leave "8"
            // and "" white and flash "12".
            if (!(d_Display_c[0] == BF_Display_c[0]))
            {
                ControlName[0].ForeColor = System.Drawing.Color.Black;
            }
            for (int k1 = 1; k1 <= 3; k1++)
            {
                ControlName[k1].ForeColor = System.Drawing.Color.Black;
            }
            for (int k1 = 1; k1 <= 3; k1++)
            {
                for (int k2 = 1; k2 <= 3; k2++)
                {
                    if (d_Display_c[k1] == BF_Display_c[k2])
                    {
                        ControlName[k1].ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void koushinTIME()
        {
            // At 14:05, update_time becomes "14時05分 に更新". The "更新時間" placeholder hides textBox66
            // through its TextChanged handler.
            if (mot_Comb10 == 1 && mot_Comb28 == 1)
            {
                DateTime d = DateTime.Now;
                update_time = (d.ToString("HH時mm分") + " に更新");
            }
            else
            {
                update_time = "更新時間";
            }
        }

        private void CaptureSelect()
        {
            // Nothing is captured on a single screen; otherwise it captures the same screen the
            // board was placed on.
            if (!(iCount == 1))
            {
                if (mot_Comb9 == 0)
                {
                    Secondary_Num_Capture();
                }
                else
                {
                    Primary_Num_Capture();
                }
            }
        }

        private void Secondary_Num_Capture()
        {
            Screen SecondaryScreen = Screen.AllScreens[1];
            // The origin is used as the copy source, so a screen placed at negative coordinates is
            // still captured correctly.
            int screenLeft = SecondaryScreen.Bounds.X;
            int screenTop = SecondaryScreen.Bounds.Y;
            int screenWidth = SecondaryScreen.Bounds.Width;
            int screenHeight = SecondaryScreen.Bounds.Height;

            // The bitmap matches the screen bounds in pixels.
            using (Bitmap bmp = new Bitmap(screenWidth, screenHeight))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new System.Drawing.Point(screenLeft, screenTop), new System.Drawing.Point(0, 0), bmp.Size);
                    g.Dispose();

                    string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    // imgPS.jpg in the executable folder is overwritten on each capture and
                    // previewed in pictureBox1; 番号案内.jpg is the copy in up_path.
                    string bp = Path.Combine(exePath, "imgPS.jpg");
                    string bp2 = Path.Combine(up_path, "番号案内.jpg");
                    bmp.Save(bp, System.Drawing.Imaging.ImageFormat.Jpeg);
                    pictureBox1.ImageLocation = bp;
                    // Only a failure of the up_path copy is caught and reported; a failure of the
                    // local save is not.
                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(bp2, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            Button1001.Focus();
                            CheckMessage cm = new CheckMessage();
                            cm.textBox1.Text =
                                "スマホで確認用にキャプチャーした画像を保存できません。" + Environment.NewLine
                               + "設定でOneDrive内のフォルダーを指定してください。" + Environment.NewLine
                               + "または、スマホで確認の設定を「使用しない」にしてください。"
                               + Environment.NewLine
                               + "保存先への書き込み権限の可能性もあります。あわせて確認ください。"
                               ;
                            cm.ShowDialog(this);
                        }
                    }
                }
            }
        }

        private void Primary_Num_Capture()
        {
            // Same steps as Secondary_Num_Capture, applied to the first screen.
            Screen PrimaryScreen = Screen.AllScreens[0];
            int screenLeft = PrimaryScreen.Bounds.X;
            int screenTop = PrimaryScreen.Bounds.Y;
            int screenWidth = PrimaryScreen.Bounds.Width;
            int screenHeight = PrimaryScreen.Bounds.Height;
            using (Bitmap bmp = new Bitmap(screenWidth, screenHeight))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(new System.Drawing.Point(screenLeft, screenTop), new System.Drawing.Point(0, 0), bmp.Size);
                    g.Dispose();

                    string exePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                    string bp = Path.Combine(exePath, "imgPS.jpg");
                    string bp2 = Path.Combine(up_path, "番号案内.jpg");
                    bmp.Save(bp, System.Drawing.Imaging.ImageFormat.Jpeg);
                    pictureBox1.ImageLocation = bp;
                    if (mot_Comb10 == 1)
                    {
                        try
                        {
                            bmp.Save(bp2, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception)
                        {
                            Button1001.Focus();
                            CheckMessage cm = new CheckMessage();
                            cm.textBox1.Text =
                                "スマホで確認用にキャプチャーした画像を保存できません。" + Environment.NewLine
                               + "設定でOneDrive内のフォルダーを指定してください。" + Environment.NewLine
                               + "または、スマホで確認の設定を「使用しない」にしてください。"
                               + Environment.NewLine
                               + "保存先への書き込み権限の可能性もあります。あわせて確認ください。"
                               ;
                            cm.ShowDialog(this);
                        }
                    }
                }
            }
        }

        private void textBox66_TextChanged(object sender, EventArgs e)
        {
            if (textBox66.Text == "更新時間")
            {
                textBox66.Visible = false;
            }
            else
            {
                textBox66.Visible = true;
            }
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            // Reuses a live window. Color.FromArgb throws for components above 255, which the
            // three-digit fields allow.
            if (fm1 == null || fm1.IsDisposed)
            {
                fm1 = new KenKenTyuPLUS260E4.FormMemo1();
                fm1.Left = mdata[1];
                fm1.Top = mdata[2];
                fm1.StartPosition = FormStartPosition.Manual;
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];
                fm1.textBox1.BackColor = Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new System.Drawing.Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];
                fm1.Show();
                // The saved text stays only when the saved state was "opened".
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";
                }
                // After the first open, the saved values are replaced by defaults (460,0, 300x120,
                // back 255,255,128, black text, 16 pt Yu Gothic UI). A later reopen in this
                // session uses these defaults with empty text.
                mText[1] = "closed";
                mdata[1] = 460;
                mdata[2] = 0;
                mdata[3] = 300;
                mdata[4] = 120;
                mdata[5] = 255;
                mdata[6] = 255;
                mdata[7] = 128;
                mdata[8] = 0;
                mdata[9] = 0;
                mdata[10] = 0;
                fSize1 = 16;
                mText[2] = "Yu Gothic UI";

            }
        }

        private void button1016_Click(object sender, EventArgs e)
        {
            // Same scheme as memo 1, using slots 11..20; its defaults are 800,0 and back
            // 255,192,255.
            if (fm2 == null || fm2.IsDisposed)
            {
                fm2 = new KenKenTyuPLUS260E4.FormMemo2();
                fm2.Left = mdata[11];
                fm2.Top = mdata[12];
                fm2.StartPosition = FormStartPosition.Manual;
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];
                fm2.textBox1.BackColor = Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new System.Drawing.Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];
                fm2.Show();
                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";
                }
                mText[4] = "closed";
                mdata[11] = 800;
                mdata[12] = 0;
                mdata[13] = 300;
                mdata[14] = 120;
                mdata[15] = 255;
                mdata[16] = 192;
                mdata[17] = 255;
                mdata[18] = 0;
                mdata[19] = 0;
                mdata[20] = 0;
                fSize2 = 16;
                mText[5] = "Yu Gothic UI";

            }
        }
    }
}
