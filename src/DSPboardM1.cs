using System;
using System.Drawing;
using System.Windows.Forms;

namespace KenKenTyuPLUS260E
{
    /// <summary>
    /// The display board for a 1366x768 monitor: the called number, three waiting numbers, the
    /// two header lines, the update time and the credit line.
    /// </summary>
    public partial class DSPboardM1 : Form
    {
        public DSPboardM1()
        {
            InitializeComponent();
        }

        private void textBox81_TextChanged(object sender, EventArgs e)
        {
            // textBox81 holds the colour code of settings line 7.
            Color back;
            switch (textBox81.Text)
            {
                case "1":
                    back = Color.Navy;
                    break;
                case "2":
                    back = Color.DarkGreen;
                    break;
                case "3":
                    back = Color.Maroon;
                    break;
                default:
                    back = Color.Black;
                    break;
            }
            BackColor = back;
            foreach (Control cc in Controls)
            {
                cc.BackColor = back;
            }
        }
    }
}
