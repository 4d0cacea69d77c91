using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace RENRILIA.Base.ComLib.UserControls
{
    public partial class ucUDDBPrint : UserControl
    {
    }
}
