namespace KenKenTyuPLUS260E4
{
    /// <summary>
    /// The second memo window, the same as the first.
    /// </summary>
    public partial class FormMemo2 : FormMemo1
    {
        public FormMemo2()
        {
            InitializeComponent();
        }
    }
}
