/*
 * Checks the XamlConverters string parsers for the drawing structs, colors and key shortcuts,
 * including the exact error messages for malformed input.
 */
using System;
using Eto.Drawing;
using Eto.Forms;
using Eto.Serialization.Xaml;
using Xunit;

public class XamlConvertersTests
{
	[Fact]
	public void Size ()
	{
		// Two comma-separated numbers give width then height, while a single number fills both.
		Assert.Equal (new Size (10, 20), XamlConverters.Size ("10, 20"));
		var size = XamlConverters.SizeF ("1.5");
		Assert.Equal ((1.5f, 1.5f), (size.Width, size.Height));
	}

	[Fact]
	public void Point ()
	{
		// Spaces after commas and negative numbers are accepted.
		var point = XamlConverters.Point ("3, -4");
		Assert.Equal ((3, -4), (point.X, point.Y));
		Assert.Equal (new PointF (3, -4), XamlConverters.PointF ("3, -4"));
	}

	[Fact]
	public void Rectangle ()
	{
		var rect = XamlConverters.Rectangle ("1, 2, 30, 40");
		Assert.Equal ((1, 2, 30, 40), (rect.X, rect.Y, rect.Width, rect.Height));
		Assert.Equal (new RectangleF (1, 2, 30, 40), XamlConverters.RectangleF ("1, 2, 30, 40"));
	}

	[Fact]
	public void Padding ()
	{
		// One value fills every edge, and two give horizontal then vertical, as in the Padding
		// constructors.
		var all = XamlConverters.Padding ("7");
		Assert.Equal ((7, 7, 7, 7), (all.Left, all.Top, all.Right, all.Bottom));
		var pair = XamlConverters.PaddingF ("1, 2");
		Assert.Equal ((1f, 2f, 1f, 2f), (pair.Left, pair.Top, pair.Right, pair.Bottom));
		var four = XamlConverters.Padding ("1, 2, 3, 4");
		Assert.Equal ((1, 2, 3, 4), (four.Left, four.Top, four.Right, four.Bottom));
	}

	[Fact]
	public void Color ()
	{
		// Six hex digits imply full alpha; the green byte 0x80 becomes 128/255.
		var orange = XamlConverters.Color ("#FF8000");
		Assert.Equal ((1f, 1f, 128 / 255f, 0f), (orange.A, orange.R, orange.G, orange.B));
		// Eight digits put alpha first, so 0x80 alpha gives 128/255.
		var red = XamlConverters.Color ("#80ff0000");
		Assert.Equal ((128 / 255f, 1f, 0f, 0f), (red.A, red.R, red.G, red.B));
	}

	[Fact]
	public void Keys ()
	{
		Assert.Equal (Eto.Forms.Keys.Control | Eto.Forms.Keys.Shift | Eto.Forms.Keys.S, XamlConverters.Keys ("Control+Shift+S"));
		// Names match case-insensitively, and spaces around '+' are ignored.
		Assert.Equal (Eto.Forms.Keys.Alt | Eto.Forms.Keys.F4, XamlConverters.Keys ("alt + F4"));
	}

	[Fact]
	public void WrongFormThrows ()
	{
		// Three values fit none of the accepted Padding forms, so the message lists all of them.
		Assert.Equal ("Cannot parse value '1, 2, 3' as Padding. Should be in the form of 'all', 'horizontal, vertical', or 'left, top, right, bottom'",
			Assert.Throws<ArgumentException> (() => XamlConverters.Padding ("1, 2, 3")).Message);
		Assert.Equal ("Cannot parse value 'a, b' as Point. Should be in the form of 'x, y'",
			Assert.Throws<ArgumentException> (() => XamlConverters.Point ("a, b")).Message);
		// The color name 'red' is rejected with a message of its own.
		Assert.Equal ("red is not a valid color value.", Assert.Throws<ArgumentException> (() => XamlConverters.Color ("red")).Message);
		// An unknown key name makes the shortcut parse throw.
		Assert.Throws<ArgumentException> (() => XamlConverters.Keys ("Control+Foo"));
	}
}
