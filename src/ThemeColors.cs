/*
 * Shared accent colors: a base blue, a lighter hover shade and a darker pressed shade.
 */
using System.Drawing;

internal static class ThemeColors
{
	public static Color PrimaryColor = Color.FromArgb(64, 158, 255);

	public static Color HoverColor = Color.FromArgb(92, 173, 255);

	public static Color PressedColor = Color.FromArgb(43, 133, 228);
}
