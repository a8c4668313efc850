using System.Windows.Forms;

namespace KenKenTyuPLUS260G11
{
    /// <summary>
    /// A message box: the caller sets textBox1 and shows it with ShowDialog; OK closes it.
    /// </summary>
    public partial class CheckMessage : Form
    {
        public CheckMessage()
        {
            InitializeComponent();
        }
    }
}
