using System.Management;
using System.Windows.Forms;

namespace SELBEVAN
{
    public partial class Form_TS_IMO : Form
    {
        public Form_TS_IMO()
        {
            // Builds every panel and control and wires their event handlers.
            InitializeComponent();
        }
    }
}
