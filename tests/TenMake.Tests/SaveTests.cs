/*
 * Checks both save paths. The data menu writes the deal and the three formulas of the 10 solution
 * as UTF-8 text, in analog and digital style alike. The rich-text menu shows a preview panel whose
 * font can be changed; confirm then writes RTF and hides the panel.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// A fresh random name in the temp folder, so runs don't collide; each test deletes its
        /// file at the end.
        /// </summary>
        static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
        }

        // In デジタル style the 1 goes in first, so that － swaps the slots.
        [Theory]
        [InlineData("アナログToolStripMenuItem_Click", "RndNo1", "RndNo2")]
        [InlineData("デジタルToolStripMenuItem_Click", "RndNo2", "RndNo1")]
        public void TextSaveWritesTheDigitsAndFormulas(string style, string left, string right)
        {
            string path = TempFile(".txt");
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                Ui.Click(form, style);
                // Either slot order gives the same saved formula, 9－1=8.
                Ui.PlayTen(form, left, right);

                var dialog = Ui.Get<SaveFileDialog>(form, "saveFileDialog");
                Ui.Answering(() => Ui.Click(form, "SaveDataToolStripMenuItem_Click"), Ui.SaveAs(dialog, path));
            }

            // Encoding.UTF8.GetBytes adds no byte order mark, so the file must start directly with
            // the digits. Each line ends in CRLF: the deal first, then left, operator, right, =
            // and result.
            byte[] expected = Encoding.UTF8.GetBytes("9153\r\n9－1=8\r\n5－3=2\r\n8＋2=10\r\n");
            Assert.Equal(expected, File.ReadAllBytes(path));
            File.Delete(path);
        }

        [Fact]
        public void RichSavePreviewsAppliesTheChosenFontAndWritesRtf()
        {
            string path = TempFile(".rtf");
            using (Form1 form = Ui.Dealt(9, 1, 5, 3))
            {
                // A child control reports Visible as true only when its form is shown, so the
                // preview checks need the form on screen.
                form.Show();
                Ui.PlayTen(form);
                Ui.Click(form, "RichToolStripMenuItem_Click");

                Panel preview = Ui.Get<Panel>(form, "richPanel");
                RichTextBox text = Ui.Get<RichTextBox>(form, "richTextBox");
                Assert.True(preview.Visible);
                // Line ends are normalised, so the comparison holds whether the box stores CRLF or
                // LF.
                Assert.Equal("9153\n9－1=8\n5－3=2\n8＋2=10\n", text.Text.Replace("\r\n", "\n"));

                FontDialog fonts = Ui.Get<FontDialog>(form, "fontDialog");
                Ui.Answering(() => Ui.Click(form, "FontButton_Click"), window =>
                {
                    ListBox names = Ui.Get<ListBox>(fonts, "fontListBox");
                    ListBox sizes = Ui.Get<ListBox>(fonts, "fontsizeListBox");
                    // The font dialog's own list boxes are set as a player would pick a name and a
                    // size; First throws if the font or size is not listed.
                    names.SelectedItem = names.Items.Cast<object>().First(name => name.ToString() == "IPAGothic");
                    sizes.SelectedItem = sizes.Items.Cast<object>().First(size => size.ToString() == "20");
                    Ui.Get<Button>(fonts, "okButton").PerformClick();
                });
                // The preview paints with the chosen font once the dialog has closed. A paint that
                // fails hides it, and with no handler for the error Mono ends the program.
                text.Refresh();
                Assert.True(text.Visible);
                Assert.Equal("IPAGothic", text.Font.Name);
                Assert.Equal(20f, text.Font.Size);

                var dialog = Ui.Get<SaveFileDialog>(form, "saveFileDialog");
                Ui.Answering(() => Ui.Click(form, "ConfirmButton_Click"), Ui.SaveAs(dialog, path));
                // Confirming the save hides the preview again.
                Assert.False(preview.Visible);
            }

            // Mono's RTF writer mangles the full-width operators, so only the rest is compared.
            string rtf = File.ReadAllText(path);
            Assert.StartsWith(@"{\rtf", rtf);
            Assert.Contains("IPAGothic", rtf);
            Assert.Contains("9153", rtf);
            Assert.Contains("2=10", rtf);
            File.Delete(path);
        }
    }
}
