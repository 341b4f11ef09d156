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
                int[] digits = Enumerable.Range(1, 4).Select(i => int.Parse(Ui.Label(form, "rndNo" + i).Text)).ToArray();

                Assert.All(digits, d => Assert.InRange(d, 1, 9));
                Assert.Equal(4, digits.Distinct().Count());
            }
        }

        [Fact]
        public void DealIsNeverThreeFourSevenEight()
        {
            using (Form1 form = Ui.Dealt(8, 4, 3, 7))
            {
                string shown = string.Concat(Enumerable.Range(1, 4).Select(i => Ui.Label(form, "rndNo" + i).Text));

                Assert.Equal("8537", shown);
            }
        }
    }
}
