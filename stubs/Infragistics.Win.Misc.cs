// Stand-in for the Infragistics buttons (Infragistics.Win.Misc), which are not to be had here.
// Only the members that the project's files call, built on the System.Windows.Forms Button.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public Appearance Appearance;
        public UIElementButtonStyle ButtonStyle;
    }

    /// <summary>
    /// A button with a drop-down part at its right end: a click there opens the provider's popup
    /// menu named by PopupItemKey, a click elsewhere raises Click.
    /// </summary>
    public class UltraDropDownButton : UltraButton
    {
        private const int DropDownWidth = 16;
        private bool onDropDown;

        public string PopupItemKey;
        public UltraToolbarsManager PopupItemProvider;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            onDropDown = e.X >= Width - DropDownWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (onDropDown)
            {
                onDropDown = false;
                PopupItemProvider.CreatePopupMenu(PopupItemKey).Show(this, 0, Height);
            }
            else
            {
                base.OnClick(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - DropDownWidth / 2, y = Height / 2;
            e.Graphics.FillPolygon(Brushes.Black, new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }
}
