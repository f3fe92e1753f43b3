// Stand-in for DevExpress.XtraEditors.CheckButton (DevExpress is not served by any registry here):
// a push-style toggle button; each click flips Checked and raises CheckedChanged.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraEditors
{
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
