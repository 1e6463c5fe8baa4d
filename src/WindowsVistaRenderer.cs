using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace E_MelneLor
{
    /// <summary>
    /// Draws the main menu strip in the Windows Vista manner: a dark glossy bar, and a glass button
    /// with rounded corners (GraphicsTools' paths) behind the item under the mouse or opened.
    /// Drop-down menus keep the professional renderer's look.
    /// </summary>
    public class WindowsVistaRenderer : ToolStripProfessionalRenderer
    {
        const int Radius = 3;
        static readonly Color BarTop = Color.FromArgb(89, 108, 139), BarMiddle = Color.FromArgb(40, 56, 86), BarBottom = Color.FromArgb(20, 32, 58);
        static readonly Color GlassTop = Color.FromArgb(180, 255, 255, 255), GlassEnd = Color.FromArgb(10, 255, 255, 255), GlassBottom = Color.FromArgb(60, 255, 255, 255);
        static readonly Color Outline = Color.FromArgb(200, 10, 20, 40), PressedFill = Color.FromArgb(120, 0, 0, 0);

        /// <summary>A gradient brush repeats from its first colour past its last row: it is made a row taller than what it fills.</summary>
        static Rectangle Taller(Rectangle r) => new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) { base.OnRenderToolStripBackground(e); return; }
            Rectangle r = new Rectangle(Point.Empty, e.ToolStrip.Size);
            if (r.Width <= 0 || r.Height <= 1) return;
            Rectangle top = new Rectangle(r.X, r.Y, r.Width, r.Height / 2);
            Rectangle bottom = new Rectangle(r.X, top.Bottom, r.Width, r.Height - top.Height);
            using (Brush b = new LinearGradientBrush(Taller(top), BarTop, BarMiddle, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, top);
            using (Brush b = new SolidBrush(BarBottom))
                e.Graphics.FillRectangle(b, bottom);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBorder(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown || !(e.Item.Selected || e.Item.Pressed)) { base.OnRenderMenuItemBackground(e); return; }
            Rectangle r = new Rectangle(1, 1, e.Item.Width - 3, e.Item.Height - 3);
            if (r.Width <= 2 * Radius || r.Height <= 2 * Radius) return;
            Rectangle top = new Rectangle(r.X, r.Y, r.Width, r.Height / 2);
            Graphics g = e.Graphics;
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GraphicsTools.CreateRoundRectangle(r, Radius))
            {
                using (Brush b = new SolidBrush(e.Item.Pressed ? PressedFill : GlassBottom))
                    g.FillPath(b, path);
                // The glare over the upper half.
                using (GraphicsPath glare = GraphicsTools.CreateTopRoundRectangle(top, Radius))
                using (Brush b = new LinearGradientBrush(Taller(top), GlassTop, GlassEnd, LinearGradientMode.Vertical))
                    g.FillPath(b, glare);
                using (Pen p = new Pen(Outline))
                    g.DrawPath(p, path);
            }
            g.SmoothingMode = mode;
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (!(e.ToolStrip is ToolStripDropDown)) e.TextColor = Color.White;
            base.OnRenderItemText(e);
        }
    }
}
