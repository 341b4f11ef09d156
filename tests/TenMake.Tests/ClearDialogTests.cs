/*
 * Checks what the third row's ＝ does with its result. With 2, 5, 1, 3 dealt, 2 × 5 = 10 brings up
 * the clear dialog, and it comes up again on a second press. 2 ＋ 5 = 7 brings the retry message
 * box instead.
 */
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class ClearDialogTests
    {
        [Fact]
        public void TenInTheThirdRowOpensTheClearDialogOnEveryWin()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                var seen = Ui.Answering(() =>
                {
                    Ui.Play(form, 3, "RndNo1", "RndNo2", Ui.Times);
                    // The slots are still full, so this second press wins again and must bring up
                    // the clear dialog a second time.
                    Ui.Click(form, "EqualsButton3_Click");
                }, dialog => Ui.Get<Button>(dialog, "okButton").PerformClick());

                Assert.Equal(2, seen.Count);
                Assert.IsType<Form2>(seen[0]);
                // Both wins show one and the same Form2 instance.
                Assert.Same(seen[0], seen[1]);
                Assert.Equal(DialogResult.OK, seen[1].DialogResult);
                Assert.Equal("10", Ui.Label(form, "answerLabel3").Text);
            }
        }

        [Fact]
        public void OtherResultShowsTheRetryMessageAndNoClearDialog()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                // 2 ＋ 5 = 7 is not 10, so only a message box comes up.
                var seen = Ui.Answering(() => Ui.Play(form, 3, "RndNo1", "RndNo2", Ui.Plus), dialog => dialog.Close());

                Assert.Single(seen);
                Assert.IsNotType<Form2>(seen[0]);
                Assert.StartsWith("答えが間違っています。", Ui.MessageText(seen[0]));
                Assert.Equal("7", Ui.Label(form, "answerLabel3").Text);
            }
        }
    }
}
