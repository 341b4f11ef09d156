using System.Windows.Forms;
using Xunit;

namespace TenMake.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ExitMenuClosesTheWindow()
        {
            Form1 form = new Form1();
            form.Show();

            Ui.Click(form, "EndToolStripMenuItem_Click");
            // Application.Exit leaves a quit message behind that would end the next modal window
            // of a later test at once. The program ends here; the tests go on, so it is taken.
            Application.DoEvents();

            Assert.True(form.IsDisposed);
        }
    }
}
