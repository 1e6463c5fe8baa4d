/*
 * Builds closed GraphicsPath outlines of a rectangle with rounded corners: all four corners, only
 * the top two, or only the bottom two. Each rounded corner is a 90-degree arc in a square whose
 * side is diameter = radius << 1, which is radius * 2, placed in that corner. Straight lines join
 * the arc ends along the edges. GDI+ angles run clockwise from the positive x axis, so going from
 * 180 to 270 degrees sweeps from the left side to the top of the top-left arc.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace E_MelneLor
{
    internal static class GraphicsTools
    {
        public static GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int left = rectangle.Left;
            int top = rectangle.Top;
            int width = rectangle.Width;
            int height = rectangle.Height;
            // For Rectangle(0, 0, 100, 40) and radius 5, diameter is 10. The top-left arc sits in
            // (0, 0, 10, 10), and the top edge runs from x 5 to x 95. When the diameter is larger
            // than the width or height, the corner arcs overlap.
            int diameter = radius << 1;
            path.AddArc(left, top, diameter, diameter, 180f, 90f);
            path.AddLine(left + radius, top, (left + width) - radius, top);
            path.AddArc((left + width) - diameter, top, diameter, diameter, 270f, 90f);
            path.AddLine(left + width, top + radius, left + width, (top + height) - radius);
            path.AddArc((left + width) - diameter, (top + height) - diameter, diameter, diameter, 0f, 90f);
            path.AddLine((left + width) - radius, top + height, left + radius, top + height);
            path.AddArc(left, (top + height) - diameter, diameter, diameter, 90f, 90f);
            path.AddLine(left, (top + height) - radius, left, top + radius);
            path.CloseFigure();
            return path;
        }

        public static GraphicsPath CreateTopRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int left = rectangle.Left;
            int top = rectangle.Top;
            int width = rectangle.Width;
            int height = rectangle.Height;
            int diameter = radius << 1;
            path.AddArc(left, top, diameter, diameter, 180f, 90f);
            path.AddLine(left + radius, top, (left + width) - radius, top);
            path.AddArc((left + width) - diameter, top, diameter, diameter, 270f, 90f);
            // Goes straight down to the bottom-right corner, then across the bottom and up the
            // left side to the point where the first arc starts.
            path.AddLine(left + width, top + radius, left + width, top + height);
            path.AddLine(left + width, top + height, left, top + height);
            path.AddLine(left, top + height, left, top + radius);
            path.CloseFigure();
            return path;
        }

        public static GraphicsPath CreateBottomRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int left = rectangle.Left;
            int top = rectangle.Top;
            int width = rectangle.Width;
            int height = rectangle.Height;
            int diameter = radius << 1;
            // Starts at the top-left corner with a straight top edge; only the two bottom corners
            // get arcs.
            path.AddLine(left, top, left + width, top);
            path.AddLine(left + width, top, left + width, (top + height) - radius);
            path.AddArc((left + width) - diameter, (top + height) - diameter, diameter, diameter, 0f, 90f);
            path.AddLine((left + width) - radius, top + height, left + radius, top + height);
            path.AddArc(left, (top + height) - diameter, diameter, diameter, 90f, 90f);
            path.AddLine(left, (top + height) - radius, left, top);
            path.CloseFigure();
            return path;
        }
    }
}
