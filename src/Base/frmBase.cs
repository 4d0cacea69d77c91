using System.Windows.Forms;

namespace RENRILIA.Base.Base
{
    /// <summary>The base form of the dialogs: the values passed in and out, and the loading flag.</summary>
    public class frmBase : Form
    {
        public object parm1;
        public object parm4;
        public bool isLoading;
    }
}
