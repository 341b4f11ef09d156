using System.Windows.Forms;

namespace TenMake
{
    public partial class Form2 : Form
    {
        //------- イニシャライズ -------
        public Form2()
        {
            // okButton's DialogResult is OK, so pressing it returns from ShowDialog and only hides
            // the form. Form1 shows the same instance again on the next win.
            InitializeComponent();
        }
    }
}
