using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // Name and version come from the assembly's product attributes, not from the designer.
            productNameLabel.Text = Application.ProductName;
            versionLabel.Text = "Version " + Application.ProductVersion;
        }
    }
}
