/*
 * Adds Graphics extension methods that stroke or fill rectangles with rounded corners. Both public
 * calls build a float path through CreateRoundedPath, switch to anti-aliasing only while painting,
 * and dispose the path afterwards. CreateRoundedPath chooses between three shapes by radius: a
 * plain rectangle, four corner arcs, or a capsule from CreateCapsulePath once the radius reaches
 * half the shorter side. The integer overloads convert their arguments to float and forward them.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
internal static class RoundedShapeExtensions
{
	#region "GDI+扩充方法"

	private static GraphicsPath CreateRoundedPath(this Graphics graphics, RectangleF rect, float radius)
	{
		GraphicsPath path = new GraphicsPath();
		// A zero or negative radius yields a plain rectangle.
		if (radius <= 0)
		{
			path.AddRectangle(rect);
			path.CloseFigure();
			return path;
		}
		// If the radius is at least half the shorter side, the corners would meet, so a capsule is
		// drawn instead. For example, a 100×40 rect with radius 20 meets this test.
		if (radius >= (Math.Min(rect.Width, rect.Height) / 2))
		{
			return CreateCapsulePath(graphics, rect);
		}
		float diameter = radius * 2;
		SizeF arcSize = new SizeF(diameter, diameter);
		RectangleF arcRect = new RectangleF(rect.Location, arcSize);
		// One arc box is moved clockwise around the corners. Consecutive arcs in the same figure
		// are joined by straight segments, which form the edges.
		path.AddArc(arcRect, 180, 90);
		arcRect.X = rect.Right - diameter;
		path.AddArc(arcRect, 270, 90);
		arcRect.Y = rect.Bottom - diameter;
		path.AddArc(arcRect, 0, 90);
		arcRect.X = rect.Left;
		path.AddArc(arcRect, 90, 90);

		path.CloseFigure();
		return path;
	}
	private static GraphicsPath CreateCapsulePath(this Graphics graphics, RectangleF rect)
	{
		GraphicsPath path = new GraphicsPath();
		try
		{
			// For a wide rect, two half circles whose diameter equals the height cap the left side
			// (90 to 270) and the right side (270 to 450). For the 100×40 example, the boxes sit
			// at x=0 and x=60.
			if (rect.Width > rect.Height)
			{
				float diameter = rect.Height;
				SizeF arcSize = new SizeF(diameter, diameter);
				RectangleF arcRect = new RectangleF(rect.Location, arcSize);
				path.AddArc(arcRect, 90, 180);
				arcRect.X = rect.Right - diameter;
				path.AddArc(arcRect, 270, 180);
			}
			else if (rect.Width < rect.Height)
			{
				float diameter = rect.Width;
				SizeF arcSize = new SizeF(diameter, diameter);
				RectangleF arcRect = new RectangleF(rect.Location, arcSize);
				path.AddArc(arcRect, 180, 180);
				arcRect.Y = rect.Bottom - diameter;
				path.AddArc(arcRect, 0, 180);
			}
			else
			{
				// Equal sides give a full ellipse, which here is a circle.
				path.AddEllipse(rect);
			}
		}
		catch
		{
			// Any exception while adding arcs falls back to an ellipse, and the finally block
			// still closes the figure.
			path.AddEllipse(rect);
		}
		finally
		{
			path.CloseFigure();
		}
		return path;
	}
	/// <summary>
	///  根据圆角半径绘制矩形
	/// </summary>
	public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, float x, float y, float width, float height, float radius)
	{
		RectangleF rect = new RectangleF(x, y, width, height);
		using (GraphicsPath path = CreateRoundedPath(graphics, rect, radius))
		{
			// The caller's smoothing mode is saved and put back, so the anti-aliasing does not
			// leak into later drawing.
			SmoothingMode oldMode = graphics.SmoothingMode;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.DrawPath(pen, path);
			graphics.SmoothingMode = oldMode;
		}
	}
	/// <summary>
	/// 根据圆角半径绘制矩形
	/// </summary>
	public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, int x, int y, int width, int height, int radius)
	{
		DrawRoundedRectangle(graphics, pen, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
	}
	/// <summary>
	/// 用指定圆角半径填充矩形
	/// </summary>
	/// <param name="graphics">Graphics对象</param>
	/// <param name="brush">填充颜色画刷</param>
	/// <param name="x"> x</param>
	/// <param name="y">y</param>
	/// <param name="width">宽度</param>
	/// <param name="height">高度</param>
	/// <param name="radius">圆角半径</param>
	public static void FillRoundedRectangle(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius)
	{
		RectangleF rect = new RectangleF(x, y, width, height);
		using (GraphicsPath path = CreateRoundedPath(graphics, rect, radius))
		{
			SmoothingMode oldMode = graphics.SmoothingMode;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Filling uses the same path as drawing, so the fill matches the outline that
			// DrawRoundedRectangle strokes.
			graphics.FillPath(brush, path);
			graphics.SmoothingMode = oldMode;
		}
	}
	/// <summary>
	/// 用指定圆角半径填充矩形
	/// </summary>
	/// <param name="graphics">Graphics对象</param>
	/// <param name="brush">填充颜色画刷</param>
	/// <param name="x"> x</param>
	/// <param name="y">y</param>
	/// <param name="width">宽度</param>
	/// <param name="height">高度</param>
	/// <param name="radius">圆角半径</param>
	public static void FillRoundedRectangle(this Graphics graphics, Brush brush, int x, int y, int width, int height, int radius)
	{
		FillRoundedRectangle(graphics, brush, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
	}
	#endregion
}
