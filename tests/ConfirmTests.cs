/*
 * Drives the operator form through the FormTest helpers and checks what the number board shows
 * after a confirm: the called and waiting numbers, the thousands offset and the overflow notice,
 * the board type, the saved images, the blink, the mask order and a reopened memo. Expected Shown
 * strings put the called number before the bar and the three waiting slots after it, separated by
 * commas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KenKenTyuPLUS260E;
using KenKenTyuPLUS260E4;
using Xunit;

namespace NumberBoard.Tests
{
    public class ConfirmTests : FormTest
    {
        [Fact]
        public void Confirm_shows_the_called_run_and_the_waiting_numbers_and_a_click_takes_a_number_back()
        {
            Form form = Start();
            // Clicking a number before any confirm brings up the notice that changes are not yet
            // shown.
            Find<Button>(form, "button1").PerformClick();
            Assert.True(Find<TextBox>(form, "textBox90").Visible);

            // With 1 to 3 marked and 5 and 7 after a gap, the run from 1 ends at 3. So 3 is
            // called, 5 and 7 wait, and the third waiting slot stays empty.
            Confirm(form, 2, 3, 5, 7);

            Assert.Equal("3|5,7,", Shown(Board));
            Assert.Equal("3", Find<Button>(form, "button2000").Text);
            foreach (int n in new[] { 1, 2, 3, 5, 7 })
            {
                Assert.Equal(Color.Gold, Find<Button>(form, "button" + n).BackColor);
            }
            Assert.False(Find<TextBox>(form, "textBox90").Visible);

            // Clicking 3 again takes it back, so the run now ends at 2 while 5 and 7 still wait.
            Confirm(form, 3);
            Assert.Equal("2|5,7,", Shown(Board));
        }

        [Fact]
        public void Numbers_carry_the_thousands_offset_and_a_fourth_waiting_number_is_noticed()
        {
            Form form = Start((15, "2 1"));
            // Under setting 15 every number gains 2000. The run ends at 1, giving 2001, and 4, 6
            // and 8 fill the three waiting slots. 10 would be a fourth, so the notice names 2010.
            Confirm(form, 1, 4, 6, 8, 10);

            Assert.Equal("2001|2004,2006,2008", Shown(Board));
            TextBox notice = Find<TextBox>(form, "textBox14");
            Assert.True(notice.Visible);
            Assert.Equal("2010番以上は表示されていません", notice.Text);
        }

        [Fact]
        public void Board_for_1280x1024_is_the_one_shown_and_written()
        {
            Form form = Start((19, "1"));
            Confirm(form, 1);

            // Setting 19 picks DSPboardM2 as the board, which shows 1 called and three empty
            // waiting slots.
            Assert.IsType<DSPboardM2>(Board);
            Assert.Equal("1|,,", Shown(Board));
        }

        [Fact]
        public void Capture_saves_the_board_for_the_preview_and_the_phone_folder_with_the_update_time()
        {
            string phone = Path.Combine(Path.GetTempPath(), "phone" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(phone);
            string preview = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "imgPS.jpg");
            Form form = Start((24, "1"), (25, phone), (35, "1"), (36, "0100"));
            // Lets start-up settle before the old preview is deleted, so the file checked after
            // the confirm is a new capture.
            Pump(() => false, 300);
            File.Delete(preview);

            Confirm(form, 1);
            // Waits until both the preview and the phone copy have been written.
            Pump(() => File.Exists(preview) && File.Exists(Path.Combine(phone, "番号案内.jpg")));

            Assert.True(File.Exists(preview));
            Assert.True(File.Exists(Path.Combine(phone, "番号案内.jpg")));
            Assert.Equal(preview, Find<PictureBox>(form, "pictureBox1").ImageLocation);
            Assert.EndsWith("に更新", Board.textBox77.Text);
            Assert.True(Find<TextBox>(form, "textBox66").Visible);
            Directory.Delete(phone, true);
        }

        [Fact]
        public void Confirm_blinks_the_changed_places_once_and_not_an_unchanged_one()
        {
            // Setting 17 marks 1 to 4 as called at start. Confirming 6 changes the called place
            // from blank to 4 and the first waiting place to 6, and leaves the second waiting
            // place unchanged.
            Form form = Start((14, "1"), (17, "004"));
            var seen = new List<Color[]>();
            Confirm(form, 6);
            // Samples the three fore colours on every pump for two seconds.
            Pump(() =>
            {
                seen.Add(new[] { Board.textBox0.ForeColor, Board.textBox1.ForeColor, Board.textBox2.ForeColor });
                return false;
            }, 2000);

            Assert.Equal("4|6,,", Shown(Board));
            // Counts each entry into black, the board's background, as one blink, so a place that
            // stays black over several samples counts once.
            Func<int, int> blinks = k => seen.Where((c, i) => c[k] == Color.Black && (i == 0 || seen[i - 1][k] != Color.Black)).Count();
            Assert.Equal(1, blinks(0));
            Assert.Equal(1, blinks(1));
            Assert.Equal(0, blinks(2));
            Assert.Equal(new[] { Color.Yellow, Color.White, Color.White }, seen.Last());
        }

        [Fact]
        public void Mask_starts_in_front_of_the_preview_and_goes_back_when_unchecked()
        {
            Form form = Start((27, "1"));
            PictureBox mask = Find<PictureBox>(form, "pictureBox5");
            PictureBox preview = Find<PictureBox>(form, "pictureBox1");
            CheckBox check = Find<CheckBox>(form, "checkBox1");

            Assert.True(check.Checked);
            // A lower child index is nearer the front, so the checked mask covers the preview.
            Assert.True(form.Controls.GetChildIndex(mask) < form.Controls.GetChildIndex(preview));
            check.Checked = false;
            Assert.True(form.Controls.GetChildIndex(mask) > form.Controls.GetChildIndex(preview));
        }

        [Fact]
        public void Memo_saved_as_opened_reopens_at_its_place_with_its_lines()
        {
            // Takes the memo default from default.ini without its first 11 characters, then swaps
            // its closed state and place for opened at 123, 45.
            string memo = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.ini"))[27].Substring(11);
            Start((28, memo.Replace("closed left=00460 top= 00000", "opened left=00123 top= 00045")), (29, "一行目$|二行目"));

            FormMemo1 memo1 = Application.OpenForms.OfType<FormMemo1>().Single();
            Assert.Equal(new Point(123, 45), memo1.Location);
            // The $| pair in the saved text splits it into separate lines.
            Assert.Equal(new[] { "一行目", "二行目" }, memo1.textBox1.Lines);
        }
    }
}
