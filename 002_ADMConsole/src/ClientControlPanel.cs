using System.ComponentModel.Design;
using System.DirectoryServices;
using System.Windows.Forms;
using AxMSTSCLib;
using GlacialComponents.Controls;
using Newtonsoft.Json;

namespace ADMConsole
{
    public partial class ClientControlPanel : Form
    {
        public ClientControlPanel()
        {
            // Must run first, because the pages used below are created here.
            InitializeComponent();

            // Clearing first drops whatever the designer placed here, so only these five pages
            // remain, shown in the order they are added below.
            this.DomainWarring1.Controls.Clear();
            this.DomainWarring1.Controls.Add(this.cpDisplay);
            this.DomainWarring1.Controls.Add(this.cpDevice);
            this.DomainWarring1.Controls.Add(this.cpKeyboard);
            this.DomainWarring1.Controls.Add(this.cpMouse);
            this.DomainWarring1.Controls.Add(this.cpSound);
        }
    }
}
