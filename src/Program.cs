/*
 * Runs the operator form addOB1366B1S3 on a single-threaded apartment thread with visual styles
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace KenKenTyuPLUS260E
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new addOB1366B1S3());
        }
    }
}
