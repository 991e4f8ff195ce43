using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SaaUI.Properties
{
    /// <summary>
    /// The corner radii of a rounded outline.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Radius
    {
        private int topLeft;
        private int topRight;
        private int bottomLeft;
        private int bottomRight;

        /// <summary>
        /// Raised when a corner changes, so that the control drawing the outline repaints.
        /// </summary>
        public event EventHandler Changed;

        public int TopLeft { get => topLeft; set => Set(ref topLeft, value); }

        public int TopRight { get => topRight; set => Set(ref topRight, value); }

        public int BottomLeft { get => bottomLeft; set => Set(ref bottomLeft, value); }

        public int BottomRight { get => bottomRight; set => Set(ref bottomRight, value); }

        private void Set(ref int corner, int value)
        {
            corner = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The outline of rect: the corners with a radius are rounded by the largest of them.
        /// </summary>
        internal GraphicsPath CreatePath(Rectangle rect)
        {
            CornerFlags corners = 0;
            if (TopLeft > 0) corners |= CornerFlags.LeftUp;
            if (TopRight > 0) corners |= CornerFlags.RightUp;
            if (BottomRight > 0) corners |= CornerFlags.RightDown;
            if (BottomLeft > 0) corners |= CornerFlags.LeftDown;
            int radius = Math.Max(Math.Max(TopLeft, TopRight), Math.Max(BottomLeft, BottomRight));
            return RoundedPathFactory.CreateCornerPath(rect, radius, corners);
        }

        public override string ToString()
        {
            return string.Join(", ", TopLeft, TopRight, BottomLeft, BottomRight);
        }
    }
}
