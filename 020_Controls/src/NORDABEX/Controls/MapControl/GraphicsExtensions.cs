using System.Drawing;
using System.Drawing.Drawing2D;

namespace NORDABEX.Controls.MapControl
{
    /// <summary>
    /// Extension methods for the Graphics class
    /// </summary>
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Fills a rounded rectangle
        /// </summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius)
        {
            // Null arguments and empty or negative sizes draw nothing and throw nothing.
            if (graphics == null || brush == null) return;
            if (width <= 0f || height <= 0f) return;

            // Clamp radius to avoid invalid arc dimensions
            radius = System.Math.Max(0f, System.Math.Min(radius, System.Math.Min(width, height) / 2f));

            try
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    // The four corner arcs go clockwise from top-left, each a quarter turn; the
                    // figure closing links them with the straight edges.
                    path.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                    path.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
                    path.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
                    path.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
                    path.CloseFigure();

                    graphics.FillPath(brush, path);
                }
            }
            catch
            {
                // Fallback to filling the rectangle itself if arc creation fails
                try
                {
                    // If the path cannot be built or filled, a plain rectangle with square corners
                    // is drawn instead.
                    graphics.FillRectangle(brush, x, y, width, height);
                }
                catch
                {
                    // Swallow final fallback failures to avoid breaking flow
                }
            }
        }
    }
}
