/*
 * Checks a fresh form's deal: four distinct digits from 1 to 9. It also checks that the manual
 * deal 8, 4, 3, 7 is shown with its 4 changed to 5.
 */
using System.Linq;
using Xunit;

namespace TenMake.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewFormShowsFourDifferentDigits()
        {
            using (Form1 form = new Form1())
            {
                string digits = Ui.Digits(form);

                Assert.Equal(4, digits.Length);
                Assert.All(digits, d => Assert.InRange(d, '1', '9'));
                Assert.Equal(4, digits.Distinct().Count());
            }
        }

        [Fact]
        public void DealIsNeverThreeFourSevenEight()
        {
            using (Form1 form = Ui.Dealt(8, 4, 3, 7))
            {
                // Only the second digit changes, from 4 to 5; the other three stay.
                Assert.Equal("8537", Ui.Digits(form));
            }
        }
    }
}
