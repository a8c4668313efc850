using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using KenKenTyuPLUS260E;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NumberBoard.Tests
{
    /// <summary>
    /// Starts the operator form as Program does, on a settings file written from the shipped one,
    /// and closes every form it opened when the test ends.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Replaces the value of each given settings line after its 11-character label. Line 4
        /// names no chime, so that no "cannot play" dialog waits for an answer.
        /// </summary>
        protected static addOB1366B1S3 Start(params (int line, string value)[] settings)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string[] lines = File.ReadAllLines(Path.Combine(dir, "default.ini"));
            lines[3] = lines[3].Substring(0, 11) + "no chime   ";
            foreach (var s in settings)
            {
                lines[s.line - 1] = lines[s.line - 1].Substring(0, 11) + s.value;
            }
            File.WriteAllLines(Path.Combine(dir, "configPLUS260S.ini"), lines);
            addOB1366B1S3 form = new addOB1366B1S3();
            form.Show();
            Pump(() => false, 300);
            return form;
        }

        protected static DSPboardM1 Board
        {
            get { return Application.OpenForms.OfType<DSPboardM1>().Single(); }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the number buttons as the operator does, then 決定.
        /// </summary>
        protected static void Confirm(Form form, params int[] numbers)
        {
            foreach (int n in numbers)
            {
                Find<Button>(form, "button" + n).PerformClick();
            }
            Find<Button>(form, "Button1001").PerformClick();
        }

        protected static string Shown(DSPboardM1 board)
        {
            return board.textBox0.Text + "|" + board.textBox1.Text + "," + board.textBox2.Text + "," + board.textBox3.Text;
        }

        protected static void Pump(Func<bool> until, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }
    }
}
