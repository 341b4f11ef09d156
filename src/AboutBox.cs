using System.Reflection;
using System.Windows.Forms;

namespace TenMake
{
    public partial class AboutBox : Form
    {
        //------- イニシャライズ -------
        public AboutBox()
        {
            // Must run first, because it creates the labels that the lines below write into.
            InitializeComponent();

            // The values come from the assembly attributes that the project file sets.
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Needs the assembly to carry an AssemblyProductAttribute; without one the lookup
            // gives null and reading Product throws.
            productLabel.Text = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            versionLabel.Text = "バージョン " + assembly.GetName().Version.ToString();
            copyrightLabel.Text = ((AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
