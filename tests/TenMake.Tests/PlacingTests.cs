/*
 * Checks how digits and results move into the formula slots. Clicking a digit picks it and turns
 * panel1 red; clicking a slot drops the pick there and spends it. A placed digit is marked used
 * and can't be picked again until its slot is refilled. A row accepts only the results of earlier
 * rows, and reset empties the formulas while keeping the deal.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class PlacingTests
    {
        /// <summary>
        /// Text of slot n; the slots run from 1 to 6, two for each formula row.
        /// </summary>
        static string Slot(Form1 form, int slot)
        {
            return Ui.Label(form, "namLabel" + slot).Text;
        }

        [Fact]
        public void PickedDigitGoesIntoTheClickedSlotAndIsMarkedUsed()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                Ui.Click(form, "RndNo1_Click");
                Assert.Equal(Color.Red, Ui.Get<Panel>(form, "panel1").BackColor);

                Ui.Click(form, "NamLabel1_Click");
                Assert.Equal("2", Slot(form, 1));
                // A transparent background marks rndNo1 as used.
                Assert.Equal(Color.Transparent, Ui.Label(form, "rndNo1").BackColor);

                // The pick is spent: another slot click without a new pick fills nothing.
                Ui.Click(form, "NamLabel2_Click");
                Assert.Equal("", Slot(form, 2));
            }
        }

        [Fact]
        public void UsedDigitCannotBePickedAgain()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                Ui.Place(form, "RndNo1", 1);

                // Clicking the used digit twice still gives the slot click below nothing to drop.
                Ui.Click(form, "RndNo1_Click");
                Ui.Click(form, "RndNo1_Click");
                Ui.Click(form, "NamLabel2_Click");

                Assert.Equal("", Slot(form, 2));
                Assert.Equal(Color.Red, Ui.Get<Panel>(form, "panel1").BackColor);
            }
        }

        [Fact]
        public void RefillingASlotFreesTheDigitItHeld()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                Ui.Place(form, "RndNo1", 1);
                Ui.Place(form, "RndNo2", 1);

                Assert.Equal("5", Slot(form, 1));
                // DarkSlateGray marks a free digit and Transparent a used one: overwriting slot 1
                // freed rndNo1 and used rndNo2.
                Assert.Equal(Color.DarkSlateGray, Ui.Label(form, "rndNo1").BackColor);
                Assert.Equal(Color.Transparent, Ui.Label(form, "rndNo2").BackColor);
                // Now that it is free, RndNo1 can be picked and placed again.
                Ui.Place(form, "RndNo1", 2);
                Assert.Equal("2", Slot(form, 2));
            }
        }

        [Fact]
        public void EachFormulaTakesOnlyTheResultsBeforeIt()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                // Row 1 gives 2 ＋ 5 = 7 and row 2 gives 1 ＋ 3 = 4.
                Ui.Play(form, 1, "RndNo1", "RndNo2", Ui.Plus);
                Ui.Play(form, 2, "RndNo3", "RndNo4", Ui.Plus);

                // Row 1 can't take result 1 and row 2 can't take its own result 2, so slots 1 and
                // 3 keep 2 and 1.
                Ui.Place(form, "AnswerLabel1", 1);
                Ui.Place(form, "AnswerLabel2", 3);
                Assert.Equal("2", Slot(form, 1));
                Assert.Equal("1", Slot(form, 3));

                // The results that are taken also count in the formula's ＝: 1 ＋ 7, then 3 ＋ 8.
                Ui.Place(form, "AnswerLabel1", 4);
                Ui.Click(form, "EqualsButton2_Click");
                Assert.Equal("8", Ui.Label(form, "answerLabel2").Text);
                Ui.Place(form, "AnswerLabel2", 6);
                Ui.Place(form, "RndNo4", 5);
                // Row 3's 11 is not 10, so the retry message comes up and is closed.
                Ui.Answering(() => Ui.Click(form, "EqualsButton3_Click"), box => box.Close());
                Assert.Equal("11", Ui.Label(form, "answerLabel3").Text);
            }
        }

        [Fact]
        public void ResetEmptiesTheFormulasAndFreesTheDigits()
        {
            using (Form1 form = Ui.Dealt(2, 5, 1, 3))
            {
                // Row 1 gives 2 × 5 = 10, and that result then goes into slot 3.
                Ui.Play(form, 1, "RndNo1", "RndNo2", Ui.Times);
                Ui.Place(form, "AnswerLabel1", 3);

                Ui.Click(form, "ResetButton_Click");

                for (int i = 1; i <= 6; i++)
                {
                    Assert.Equal("", Slot(form, i));
                }
                Assert.Equal("", Ui.Label(form, "answerLabel1").Text);
                // Reset keeps the deal 2513; only the formulas and the used marks are cleared.
                Assert.Equal("2513", Ui.Digits(form));
                // The operator spinner goes back to index 0, which is ＋.
                Assert.Equal(0, Ui.Get<DomainUpDown>(form, "operatDomainUpDown1").SelectedIndex);
                // RndNo1 was used before the reset and is free again now.
                Ui.Place(form, "RndNo1", 1);
                Assert.Equal("2", Slot(form, 1));
            }
        }
    }
}
