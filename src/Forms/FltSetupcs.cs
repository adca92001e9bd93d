using System.Windows.Forms;

namespace FSFOV3.Forms
{
    public partial class FltSetupcs : Form
    {
        public FltSetupcs(MainForm form1)
        {
        }
    }
}
