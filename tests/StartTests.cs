/*
 * Checks that starting the operator form copies the header, subheader and credit text to the
 * board, colours the numbers called at start, leaves the board empty and applies the board colour.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace NumberBoard.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void Start_puts_the_settings_on_the_board_and_marks_the_numbers_called_at_start()
        {
            Form form = Start((7, "2"), (8, "本日の受付"), (9, "順番にお呼びします"), (17, "005"), (37, "テスト窓口"));

            Assert.Equal("本日の受付", Board.textBox11.Text);
            Assert.Equal("順番にお呼びします", Board.textBox12.Text);
            Assert.Equal("テスト窓口", Board.textBox69.Text);
            // Setting 17 of 005 marks 1 to 5 as called at start, while 6 stays unmarked.
            for (int n = 1; n <= 6; n++)
            {
                Assert.Equal(n <= 5 ? Color.Salmon : Color.AliceBlue, Find<Button>(form, "button" + n).BackColor);
            }
            Assert.Equal("|,,", Shown(Board));
            Assert.Equal(Color.DarkGreen, Board.BackColor);
            Assert.Equal(Color.DarkGreen, Board.textBox0.BackColor);
        }
    }
}
