/*
 * Opens the about box through Form1's version menu handler. It checks that the box shows the
 * program assembly's product name and version, and that OK hides it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class AboutBoxTests
    {
        [Fact]
        public void VersionMenuShowsProductNameAndVersion()
        {
            // typeof(Form1).Assembly is the program, not this test assembly, so these are the
            // attributes that AboutBox reads with GetExecutingAssembly.
            Assembly program = typeof(Form1).Assembly;
            string product = program.GetCustomAttribute<AssemblyProductAttribute>().Product;
            string version = program.GetName().Version.ToString();
            string shown = null;

            using (Form1 form = new Form1())
            {
                var seen = Ui.Answering(() => Ui.Click(form, "VersionInfoToolStripMenuItem_Click"), box =>
                {
                    // Joins every control's text, so the Contains checks below find the values
                    // whichever label holds them.
                    shown = string.Join("\n", box.Controls.Cast<Control>().Select(c => c.Text));
                    Ui.Get<Button>(box, "okButton").PerformClick();
                });

                Assert.IsType<AboutBox>(Assert.Single(seen));
                Assert.False(seen[0].Visible);
            }
            Assert.Contains(product, shown);
            Assert.Contains(version, shown);
        }
    }
}
