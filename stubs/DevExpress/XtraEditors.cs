// Stand-in for DevExpress.XtraEditors (DevExpress WinForms, which no registry serves):
// only the members this project calls, over plain WinForms.
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// DevExpress's skinned form; here a plain Form.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A button. With AllowFocus false a click leaves the focus where it was, so keys sent by the
    /// click reach the control that had it.
    /// </summary>
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseFont)
            {
                Font = Appearance.Font;
            }
            base.OnCreateControl();
        }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}
