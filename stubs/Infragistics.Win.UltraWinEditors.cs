// Stand-in for the Infragistics check box (Infragistics.Win.UltraWinEditors), which is not to be
// had here. Only the members that the project's files call, built on the System.Windows.Forms
// CheckBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public new Appearance Appearance;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
