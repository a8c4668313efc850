using System.Windows.Forms;

namespace KenKenTyuPLUS260E4
{
    /// <summary>
    /// A memo window for the operator: one text box that fills it.
    /// </summary>
    public partial class FormMemo1 : Form
    {
        public FormMemo1()
        {
            InitializeComponent();
        }
    }
}
