using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class ClearDialogTests
    {
        // 2 and 5 in the third formula, with the operator chosen on its spinner.
        static Form1 ThirdRow(int operatorIndex)
        {
            Form1 form = Ui.Dealt(2, 5, 1, 3);
            Ui.Place(form, "RndNo1", 5);
            Ui.Place(form, "RndNo2", 6);
            Ui.Get<DomainUpDown>(form, "operatDomainUpDown3").SelectedIndex = operatorIndex;
            return form;
        }

        [Fact]
        public void TenInTheThirdRowOpensTheClearDialogOnEveryWin()
        {
            using (Form1 form = ThirdRow(2))
            {
                var seen = Ui.Answering(() =>
                {
                    Ui.Click(form, "EqualsButton3_Click");
                    Ui.Click(form, "EqualsButton3_Click");
                }, dialog => Ui.Get<Button>(dialog, "okButton").PerformClick());

                Assert.Equal(2, seen.Count);
                Assert.IsType<Form2>(seen[0]);
                Assert.Same(seen[0], seen[1]);
                Assert.Equal(DialogResult.OK, seen[1].DialogResult);
                Assert.Equal("10", Ui.Label(form, "answerLabel3").Text);
            }
        }

        [Fact]
        public void OtherResultShowsTheRetryMessageAndNoClearDialog()
        {
            using (Form1 form = ThirdRow(0))
            {
                var seen = Ui.Answering(() => Ui.Click(form, "EqualsButton3_Click"), dialog => dialog.Close());

                Assert.Single(seen);
                Assert.IsNotType<Form2>(seen[0]);
                Assert.StartsWith("答えが間違っています。", Ui.MessageText(seen[0]));
                Assert.Equal("7", Ui.Label(form, "answerLabel3").Text);
            }
        }
    }
}
