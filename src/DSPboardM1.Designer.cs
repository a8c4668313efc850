namespace KenKenTyuPLUS260E
{
    partial class DSPboardM1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox0 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox11, textBox12: header lines
            // 
            this.textBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
            this.textBox11.Location = new System.Drawing.Point(0, 10);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(1366, 50);
            this.textBox12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.textBox12.Location = new System.Drawing.Point(0, 70);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(1366, 40);
            // 
            // textBox0: the called number
            // 
            this.textBox0.Font = new System.Drawing.Font("Microsoft Sans Serif", 140F, System.Drawing.FontStyle.Bold);
            this.textBox0.ForeColor = System.Drawing.Color.Yellow;
            this.textBox0.Location = new System.Drawing.Point(20, 160);
            this.textBox0.Name = "textBox0";
            this.textBox0.Size = new System.Drawing.Size(700, 220);
            // 
            // textBox1 to textBox3: the waiting numbers
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(760, 140);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(500, 120);
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(760, 290);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(500, 120);
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.textBox3.Location = new System.Drawing.Point(760, 440);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(500, 120);
            // 
            // textBox77: update time; textBox69: credit line
            // 
            this.textBox77.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox77.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.textBox77.Location = new System.Drawing.Point(20, 640);
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(600, 30);
            this.textBox69.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox69.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.textBox69.Location = new System.Drawing.Point(0, 720);
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(1366, 30);
            // 
            // textBox14: only takes the focus, out of sight
            // 
            this.textBox14.Location = new System.Drawing.Point(-100, -100);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(10, 20);
            // 
            // textBox81: the colour code, not shown
            // 
            this.textBox81.Name = "textBox81";
            this.textBox81.Visible = false;
            this.textBox81.TextChanged += new System.EventHandler(this.textBox81_TextChanged);
            // 
            // DSPboardM1
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.textBox0);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox77);
            this.Controls.Add(this.textBox69);
            this.Controls.Add(this.textBox14);
            this.Controls.Add(this.textBox81);
            foreach (System.Windows.Forms.Control cc in this.Controls)
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)cc;
                tb.BackColor = System.Drawing.Color.Black;
                tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
                tb.ReadOnly = true;
                tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                if (tb.ForeColor != System.Drawing.Color.Yellow)
                {
                    tb.ForeColor = System.Drawing.Color.White;
                }
            }
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DSPboardM1";
            this.Text = "番号表示";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox textBox0;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.TextBox textBox11;
        public System.Windows.Forms.TextBox textBox12;
        public System.Windows.Forms.TextBox textBox14;
        public System.Windows.Forms.TextBox textBox69;
        public System.Windows.Forms.TextBox textBox77;
        public System.Windows.Forms.TextBox textBox81;
    }
}
