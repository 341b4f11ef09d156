using System;
using System.IO;
using System.Text;
using Xunit;

namespace TenMake.Tests
{
    public class ManualTests
    {
        [Fact]
        public void ManualThatTheHelpMenuOpensIsAPdfBesideTheProgram()
        {
            // ManualToolStripMenuItem_Click opens this relative name from the program's folder. The
            // code base is where the program was built to, not xunit's shadow copy.
            string folder = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
            string manual = Path.Combine(folder, "メイクテン取説.pdf");

            Assert.True(File.Exists(manual));
            byte[] head = new byte[4];
            using (FileStream file = File.OpenRead(manual))
            {
                file.Read(head, 0, 4);
            }
            Assert.Equal("%PDF", Encoding.ASCII.GetString(head));
        }
    }
}
