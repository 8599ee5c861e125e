// Stand-in for PosCommons.Moudule.BaseMainForm, the POS host's main form: a plain Form.
using System.Windows.Forms;

namespace PosCommons.Moudule
{
    public class BaseMainForm : Form
    {
    }
}
