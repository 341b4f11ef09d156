/*
 * Checks each row's ＝ button: all four operators in all three rows, division that leaves a
 * remainder, a row with an empty slot, and the three-row solution that reaches 10.
 */
using Xunit;

namespace TenMake.Tests
{
    public class EqualsTests
    {
        // 2 and 6 dealt first, dropped left and right into the row. For － and ÷ the larger value
        // goes first and the slots swap on screen.
        [Theory]
        [InlineData(1, Ui.Plus, "2", "6", "8")]
        [InlineData(1, Ui.Minus, "6", "2", "4")]
        [InlineData(1, Ui.Times, "2", "6", "12")]
        [InlineData(1, Ui.Divide, "6", "2", "3")]
        [InlineData(2, Ui.Plus, "2", "6", "8")]
        [InlineData(2, Ui.Minus, "6", "2", "4")]
        [InlineData(2, Ui.Times, "2", "6", "12")]
        [InlineData(2, Ui.Divide, "6", "2", "3")]
        [InlineData(3, Ui.Plus, "2", "6", "8")]
        [InlineData(3, Ui.Minus, "6", "2", "4")]
        [InlineData(3, Ui.Times, "2", "6", "12")]
        [InlineData(3, Ui.Divide, "6", "2", "3")]
        public void EqualsComputesWithTheChosenOperator(int row, int op, string left, string right, string result)
        {
            // Dealt 2, 6, 1, 3, so RndNo1 is 2 and RndNo2 is 6.
            using (Form1 form = Ui.Dealt(2, 6, 1, 3))
            {
                // The third row's result is not 10, so its retry message is closed.
                Ui.Answering(() => Ui.Play(form, row, "RndNo1", "RndNo2", op), box => box.Close());

                // Row r uses slots 2r − 1 and 2r; for example, row 3 uses namLabel5 and namLabel6.
                Assert.Equal(left, Ui.Label(form, "namLabel" + (2 * row - 1)).Text);
                Assert.Equal(right, Ui.Label(form, "namLabel" + 2 * row).Text);
                Assert.Equal(result, Ui.Label(form, "answerLabel" + row).Text);
            }
        }

        // A first result placed before its ＝ is pressed counts as 0, which divides nothing.
        [Theory]
        [InlineData(1, "RndNo4")]
        [InlineData(2, "RndNo4")]
        [InlineData(3, "RndNo4")]
        [InlineData(2, "AnswerLabel1")]
        [InlineData(3, "AnswerLabel1")]
        public void InexactDivisionWarnsAndGivesNoResult(int row, string left)
        {
            using (Form1 form = Ui.Dealt(2, 6, 1, 3))
            {
                // With RndNo4, this is 3 ÷ 2, which leaves a remainder. AnswerLabel1 appears only
                // for rows 2 and 3, because a row takes only earlier rows' results.
                var seen = Ui.Answering(() => Ui.Play(form, row, left, "RndNo1", Ui.Divide), box => box.Close());

                Assert.StartsWith("割り切れません。", Ui.MessageText(seen[0]));
                // No result is written, so the answer label stays empty.
                Assert.Equal("", Ui.Label(form, "answerLabel" + row).Text);
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EqualsWithAnEmptySlotDoesNothing(int row)
        {
            using (Form1 form = Ui.Dealt(2, 6, 1, 3))
            {
                // Only the row's left slot is filled.
                Ui.Place(form, "RndNo1", 2 * row - 1);

                var seen = Ui.Answering(() => Ui.Click(form, "EqualsButton" + row + "_Click"), box => box.Close());

                // No window at all comes up: neither the division warning nor a retry or clear
                // dialog.
                Assert.Empty(seen);
                Assert.Equal("", Ui.Label(form, "answerLabel" + row).Text);
            }
        }

        [Fact]
        public void FirstAndSecondResultsMakeTenInTheThirdRow()
        {
            // 9 − 1 = 8, 5 − 3 = 2, then 8 ＋ 2 = 10.
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                var seen = Ui.PlayTen(form);

                Assert.Equal("8", Ui.Label(form, "answerLabel1").Text);
                Assert.Equal("2", Ui.Label(form, "answerLabel2").Text);
                Assert.Equal("10", Ui.Label(form, "answerLabel3").Text);
                // Reaching 10 brings up only the clear dialog, with no retry message.
                Assert.IsType<Form2>(Assert.Single(seen));
            }
        }
    }
}
