namespace KenKenTyuPLUS260E
{
    /// <summary>
    /// The display board for a 1280x1024 monitor: the board of DSPboardM1 at that size.
    /// </summary>
    public partial class DSPboardM2 : DSPboardM1
    {
        public DSPboardM2()
        {
            InitializeComponent();
        }
    }
}
