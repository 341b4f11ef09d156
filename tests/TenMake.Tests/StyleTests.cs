/*
 * Checks the display styles. The colour box recolours every digit, slot and result label. Digital
 * mode replaces text with drawn seven-segment images and analog brings the numerals back.
 * DrawDigitalNamber lights the right segments for one- and two-digit numbers, and kanji mode
 * writes digits and results in kanji.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class StyleTests
    {
        /// <summary>
        /// Every label the colour must reach: four digits, six slots and three results.
        /// </summary>
        static readonly string[] Coloured =
        {
            "rndNo1", "rndNo2", "rndNo3", "rndNo4", "namLabel1", "namLabel2", "namLabel3",
            "namLabel4", "namLabel5", "namLabel6", "answerLabel1", "answerLabel2", "answerLabel3"
        };

        [Theory]
        [InlineData(0, "White")]
        [InlineData(1, "Yellow")]
        [InlineData(2, "LightBlue")]
        [InlineData(3, "LightPink")]
        public void ColourMenuColoursTheDigitsAndFormulas(int index, string colour)
        {
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                ToolStripComboBox colours = Ui.Get<ToolStripComboBox>(form, "fontColorToolStripComboBox");
                // First selects a different entry, so that setting the wanted index is a change
                // and raises SelectedIndexChanged even for the starting selection.
                colours.SelectedIndex = index == 0 ? 1 : 0;

                colours.SelectedIndex = index;
                // Played after the colour change, so that labels filled later are checked too.
                Ui.PlayTen(form);

                // ToArgb compares the colour values only, since a named Color and an equal ARGB
                // Color are not equal under Equals.
                Assert.All(Coloured, name => Assert.Equal(Color.FromName(colour).ToArgb(), Ui.Label(form, name).ForeColor.ToArgb()));
            }
        }

        [Fact]
        public void DigitalShowsImagesAndAnalogShowsNumeralsAgain()
        {
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                Ui.Click(form, "デジタルToolStripMenuItem_Click");
                Ui.Play(form, 1, "RndNo1", "RndNo2", Ui.Minus);

                foreach (string name in new[] { "rndNo1", "rndNo4", "namLabel1", "answerLabel1" })
                {
                    // In digital mode each label's text is empty and its value is drawn as an
                    // image; answerLabel1 holds 9 − 1 = 8.
                    Assert.Equal("", Ui.Label(form, name).Text);
                    Assert.NotNull(Ui.Label(form, name).Image);
                }

                Ui.Click(form, "アナログToolStripMenuItem_Click");
                Assert.Equal("9", Ui.Label(form, "rndNo1").Text);
                Assert.Null(Ui.Label(form, "rndNo1").Image);
            }
        }

        // Segments in the order top, upper right, lower right, bottom, lower left, upper left,
        // middle, as a seven-segment display lights them for each digit.
        static readonly string[] Segments =
        {
            "1111110", "0110000", "1101101", "1111001", "0110011",
            "1011011", "1011111", "1110000", "1111111", "1111011"
        };

        /// <summary>
        /// The centre of each segment inside a digit cell, in the order of Segments; the second
        /// digit of a two-digit number sits 55 pixels further right.
        /// </summary>
        static readonly PointF[] Centres =
        {
            new PointF(25, 4.5f), new PointF(45.5f, 23.75f), new PointF(45.5f, 62.25f), new PointF(25, 81.5f),
            new PointF(4.5f, 62.25f), new PointF(4.5f, 23.75f), new PointF(25, 43)
        };

        /// <summary>
        /// Samples each segment centre: a fully transparent pixel reads as 0 (unlit), and any other
        /// pixel must be the fill colour and reads as 1.
        /// </summary>
        static string Lit(Bitmap image, int left, Color fill)
        {
            return string.Concat(Centres.Select(c =>
            {
                Color pixel = image.GetPixel(left + (int)c.X, (int)c.Y);
                Assert.True(pixel.A == 0 || pixel.ToArgb() == fill.ToArgb());
                return pixel.A == 0 ? '0' : '1';
            }));
        }

        [Fact]
        public void SevenSegmentImagesLightTheSegmentsOfEachDigit()
        {
            using (Form1 form = new Form1())
            {
                PictureBox drawn = Ui.Get<PictureBox>(form, "digitPictureBox");
                // The segments are drawn in namLabel1's fore colour.
                Color fill = Ui.Label(form, "namLabel1").ForeColor;
                for (int digit = 0; digit <= 9; digit++)
                {
                    form.DrawDigitalNamber(digit);
                    Assert.Equal(Segments[digit], Lit((Bitmap)drawn.Image, 0, fill));
                }

                // 47 draws 4 at the left and 7 at an x offset of 55.
                form.DrawDigitalNamber(47);
                Assert.Equal(Segments[4], Lit((Bitmap)drawn.Image, 0, fill));
                Assert.Equal(Segments[7], Lit((Bitmap)drawn.Image, 55, fill));
            }
        }

        [Fact]
        public void KanjiShowsDigitsAndResultsInKanji()
        {
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                Ui.Click(form, "漢字ToolStripMenuItem_Click");
                Ui.Play(form, 1, "RndNo1", "RndNo2", Ui.Plus);

                Assert.Equal("九一五三", Ui.Digits(form));
                Assert.Equal("九", Ui.Label(form, "namLabel1").Text);
                Assert.Equal("十", Ui.Label(form, "answerLabel1").Text);
                // Kanji mode also sets the digit labels to a 36-point font.
                Assert.Equal(36f, Ui.Label(form, "rndNo1").Font.Size);
            }
        }

        /// <summary>
        /// As the cases show: 10 is 十, 15 is 十 followed by the unit, and 20 is 二 followed by 十, but
        /// 23 is written digit by digit as 二三.
        /// </summary>
        [Theory]
        [InlineData(7, "七")]
        [InlineData(10, "十")]
        [InlineData(15, "十五")]
        [InlineData(20, "二十")]
        [InlineData(23, "二三")]
        public void KanjiNumbersFollowTheTensRules(int number, string kanji)
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal(kanji, form.ChangeKanji(number));
            }
        }
    }
}
