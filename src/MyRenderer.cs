using System.Drawing;
using System.Windows.Forms;

namespace CDMR_NEU_Kommunikation
{
    /// <summary>
    /// Paints no hover highlight on menu items: each item keeps its own BackColor, so the COM-port
    /// item goes on showing the link state in black, red and green.
    /// </summary>
    class MyRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(e.Item.BackColor))
            {
                e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
            }
        }
    }
}
