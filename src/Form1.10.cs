using System.Windows.Forms;
using System.Security.Permissions;

using DevExpress.XtraCharts;



namespace RENTERO
{
    public partial class Form1 : Form
    {
    }
}
