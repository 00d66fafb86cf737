using System.Drawing;
using System.Windows.Forms;

namespace GalbeLix.CustomControls
{
    /// <summary>
    /// A <see cref="Panel"/> that draws a thin border round itself, for forms that have none.
    /// </summary>
    public class CustomPanel : Panel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.DarkGray, 0, 0, Width - 1, Height - 1);
        }
    }
}
