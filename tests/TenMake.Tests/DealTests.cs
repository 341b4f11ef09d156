/*
 * Checks dealing. With manual mode off, the set button deals four distinct digits from 1 to 9 and
 * empties the formulas. In manual mode, set and OK both deal the spinner digits, and two equal
 * spinner values are refused with a message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class DealTests
    {
        [Fact]
        public void SetButtonDealsDifferentDigitsAndClearsTheFormulas()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                Ui.Play(form, 1, "RndNo1", "RndNo2", Ui.Plus);
                // With manual mode off the deal is random, so only the range and distinctness of
                // the digits are checked, not particular values.
                Ui.Get<CheckBox>(form, "handCheckBox").Checked = false;

                Ui.Click(form, "SetButton_Click");

                string digits = Ui.Digits(form);
                // Four distinct characters across the four labels means no digit repeats and no
                // label is empty.
                Assert.Equal(4, digits.Distinct().Count());
                Assert.All(digits, d => Assert.InRange(d, '1', '9'));
                Assert.Equal("", Ui.Label(form, "namLabel1").Text);
                Assert.Equal("", Ui.Label(form, "answerLabel1").Text);
            }
        }

        [Theory]
        [InlineData("SetButton_Click")]
        [InlineData("OKButton_Click")]
        public void ManualModeDealsTheSpinnerDigits(string handler)
        {
            using (Form1 form = new Form1())
            {
                Ui.Manual(form, 9, 8, 7, 6);

                Ui.Click(form, handler);

                // The spinners are read in order, so the labels show 9876 from left to right.
                Assert.Equal("9876", Ui.Digits(form));
            }
        }

        [Fact]
        public void TwoEqualSpinnerDigitsAreRefused()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                // Spinner 3 now matches spinner 1's 2, so the deal must be refused.
                Ui.Get<NumericUpDown>(form, "numeric3UpDown").Value = 2;

                var seen = Ui.Answering(() => Ui.Click(form, "SetButton_Click"), box => box.Close());

                Assert.Equal("同じ数字を設定できません", Ui.MessageText(Assert.Single(seen)));
            }
        }
    }
}
