namespace KenKenTyuPLUS260E
{
    partial class addOB1366B1S3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.Button1001 = new System.Windows.Forms.Button();
            this.button1015 = new System.Windows.Forms.Button();
            this.button1016 = new System.Windows.Forms.Button();
            this.button2000 = new System.Windows.Forms.Button();
            this.button2001 = new System.Windows.Forms.Button();
            this.button2002 = new System.Windows.Forms.Button();
            this.button2003 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox90 = new System.Windows.Forms.PictureBox();
            this.pictureBox91 = new System.Windows.Forms.PictureBox();
            this.pictureBox92 = new System.Windows.Forms.PictureBox();
            this.pictureBox93 = new System.Windows.Forms.PictureBox();
            this.pictureBox94 = new System.Windows.Forms.PictureBox();
            this.pictureBox95 = new System.Windows.Forms.PictureBox();
            this.pictureBox96 = new System.Windows.Forms.PictureBox();
            this.pictureBox97 = new System.Windows.Forms.PictureBox();
            this.pictureBox98 = new System.Windows.Forms.PictureBox();
            this.pictureBox99 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TabControl1: ten pages of one hundred number buttons. Each button is named
            // "button" + its number and shows the number, the only buttons on the pages.
            // 
            this.TabControl1.Location = new System.Drawing.Point(8, 8);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(900, 600);
            for (int page = 0; page < 10; page++)
            {
                System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage((page * 100 + 1) + "-" + (page * 100 + 100));
                for (int k1 = 0; k1 < 100; k1++)
                {
                    int n = page * 100 + k1 + 1;
                    System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                    button.Location = new System.Drawing.Point(4 + k1 % 10 * 88, 4 + k1 / 10 * 55);
                    button.Name = "button" + n;
                    button.Size = new System.Drawing.Size(86, 53);
                    button.Text = n.ToString();
                    button.Click += new System.EventHandler(this.Buttons_Click);
                    tabPage.Controls.Add(button);
                    if (n == 1000)
                    {
                        this.button1000 = button;
                    }
                }
                this.TabControl1.TabPages.Add(tabPage);
            }
            // 
            // textBox11, textBox12: the board's header lines
            // 
            this.textBox11.Location = new System.Drawing.Point(920, 8);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(436, 20);
            this.textBox12.Location = new System.Drawing.Point(920, 34);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(436, 20);
            // 
            // button2000 to button2003: the operator's copy of the board
            // 
            this.button2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.button2000.Location = new System.Drawing.Point(920, 62);
            this.button2000.Name = "button2000";
            this.button2000.Size = new System.Drawing.Size(210, 150);
            this.button2001.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.button2001.Location = new System.Drawing.Point(1140, 62);
            this.button2001.Name = "button2001";
            this.button2001.Size = new System.Drawing.Size(216, 48);
            this.button2002.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.button2002.Location = new System.Drawing.Point(1140, 113);
            this.button2002.Name = "button2002";
            this.button2002.Size = new System.Drawing.Size(216, 48);
            this.button2003.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.button2003.Location = new System.Drawing.Point(1140, 164);
            this.button2003.Name = "button2003";
            this.button2003.Size = new System.Drawing.Size(216, 48);
            // 
            // textBox13: start number; textBox14: overflow notice
            // 
            this.textBox13.Location = new System.Drawing.Point(920, 220);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(100, 20);
            this.textBox14.ForeColor = System.Drawing.Color.Red;
            this.textBox14.Location = new System.Drawing.Point(1030, 220);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(326, 20);
            // 
            // Button1001: confirm and show
            // 
            this.Button1001.BackColor = System.Drawing.Color.LightGreen;
            this.Button1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.Button1001.Location = new System.Drawing.Point(920, 250);
            this.Button1001.Name = "Button1001";
            this.Button1001.Size = new System.Drawing.Size(210, 80);
            this.Button1001.Text = "決定";
            this.Button1001.UseVisualStyleBackColor = false;
            this.Button1001.Click += new System.EventHandler(this.Button1001_Click);
            // 
            // button1015, button1016: memo 1 and memo 2
            // 
            this.button1015.Location = new System.Drawing.Point(1140, 250);
            this.button1015.Name = "button1015";
            this.button1015.Size = new System.Drawing.Size(105, 36);
            this.button1015.Text = "メモ1";
            this.button1015.Click += new System.EventHandler(this.button1015_Click);
            this.button1016.Location = new System.Drawing.Point(1251, 250);
            this.button1016.Name = "button1016";
            this.button1016.Size = new System.Drawing.Size(105, 36);
            this.button1016.Text = "メモ2";
            this.button1016.Click += new System.EventHandler(this.button1016_Click);
            // 
            // checkBox1: mask over the preview
            // 
            this.checkBox1.Location = new System.Drawing.Point(1140, 294);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 36);
            this.checkBox1.Text = "マスク";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label12: phone-saving flag; label13: blink count; label8: takes the focus
            // 
            this.label12.Location = new System.Drawing.Point(1251, 294);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 18);
            this.label13.Location = new System.Drawing.Point(1251, 312);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 18);
            this.label8.Location = new System.Drawing.Point(8, 616);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 18);
            // 
            // textBox66: update time; textBox69: credit line
            // 
            this.textBox66.Location = new System.Drawing.Point(920, 338);
            this.textBox66.Name = "textBox66";
            this.textBox66.ReadOnly = true;
            this.textBox66.Size = new System.Drawing.Size(210, 20);
            this.textBox66.TextChanged += new System.EventHandler(this.textBox66_TextChanged);
            this.textBox69.Location = new System.Drawing.Point(1140, 338);
            this.textBox69.Name = "textBox69";
            this.textBox69.ReadOnly = true;
            this.textBox69.Size = new System.Drawing.Size(216, 20);
            // 
            // textBox90, pictureBox90 to pictureBox99: changes not yet shown
            // 
            this.textBox90.BackColor = System.Drawing.Color.Orange;
            this.textBox90.Location = new System.Drawing.Point(920, 366);
            this.textBox90.Name = "textBox90";
            this.textBox90.ReadOnly = true;
            this.textBox90.Size = new System.Drawing.Size(436, 20);
            this.textBox90.Text = "表示されていない変更があります。決定を押してください。";
            System.Windows.Forms.PictureBox[] marks = { this.pictureBox90, this.pictureBox91, this.pictureBox92, this.pictureBox93, this.pictureBox94,
                this.pictureBox95, this.pictureBox96, this.pictureBox97, this.pictureBox98, this.pictureBox99 };
            for (int k1 = 0; k1 < marks.Length; k1++)
            {
                marks[k1].BackColor = System.Drawing.Color.Orange;
                marks[k1].Location = new System.Drawing.Point(920 + k1 * 44, 392);
                marks[k1].Name = "pictureBox" + (90 + k1);
                marks[k1].Size = new System.Drawing.Size(40, 12);
                this.Controls.Add(marks[k1]);
            }
            // 
            // pictureBox1: preview of the captured board; pictureBox2 covers it with one
            // monitor; pictureBox5 is the mask. The first added stands in front.
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Location = new System.Drawing.Point(920, 412);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(436, 246);
            this.pictureBox5.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox5.Location = new System.Drawing.Point(920, 412);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(436, 246);
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(920, 412);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(436, 246);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // timer2: blink; timer3: capture delay
            // 
            this.timer2.Interval = 400;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // addOB1366B1S3
            // 
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.button2000);
            this.Controls.Add(this.button2001);
            this.Controls.Add(this.button2002);
            this.Controls.Add(this.button2003);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.textBox14);
            this.Controls.Add(this.Button1001);
            this.Controls.Add(this.button1015);
            this.Controls.Add(this.button1016);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox66);
            this.Controls.Add(this.textBox69);
            this.Controls.Add(this.textBox90);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox1);
            this.Name = "addOB1366B1S3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "番号呼出 操作";
            this.Load += new System.EventHandler(this.addOB1366B1S3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.Button button1000;
        private System.Windows.Forms.Button Button1001;
        private System.Windows.Forms.Button button1015;
        private System.Windows.Forms.Button button1016;
        private System.Windows.Forms.Button button2000;
        private System.Windows.Forms.Button button2001;
        private System.Windows.Forms.Button button2002;
        private System.Windows.Forms.Button button2003;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox66;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.TextBox textBox90;
        private System.Windows.Forms.PictureBox pictureBox90;
        private System.Windows.Forms.PictureBox pictureBox91;
        private System.Windows.Forms.PictureBox pictureBox92;
        private System.Windows.Forms.PictureBox pictureBox93;
        private System.Windows.Forms.PictureBox pictureBox94;
        private System.Windows.Forms.PictureBox pictureBox95;
        private System.Windows.Forms.PictureBox pictureBox96;
        private System.Windows.Forms.PictureBox pictureBox97;
        private System.Windows.Forms.PictureBox pictureBox98;
        private System.Windows.Forms.PictureBox pictureBox99;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;

        int diff, G_Plus_S, origi_reso, resolution, ss_timing, befor_mot3, mot_Comb3, mot_Comb9, mot_Comb10, mot_Comb28;
        int NumBlink, Mask, Break_num, comb01, BLKcounter;
        float fSize1, fSize2;
        string update_time, add_credit, Form_Color, bouYoTXT1, bouYoTXT2, sound_source, up_path, reStart_value;
        NAudio.Wave.WaveOutEvent outputDevice;
        NAudio.Wave.AudioFileReader audioFile;
    }
}
