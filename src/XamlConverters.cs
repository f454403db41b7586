/*
 * Turns text, as written in XAML attribute values, into Eto drawing and input values: colors,
 * sizes, points, rectangles, paddings and keys. The numeric converters first call Split, which
 * rejects text with the wrong number of comma-separated parts. They then run the number parsing
 * inside Parse, which turns format and overflow failures into one ArgumentException naming the
 * text, the target type and the expected form. Numbers use the invariant culture, so the decimal
 * separator is always a period.
 */
using System;
using Eto.Drawing;
using Eto.Forms;
using System.Globalization;

namespace Eto.Serialization.Xaml
{
	public static class XamlConverters
	{
		/// <summary>
		/// Shared by Padding and PaddingF so both report the same accepted forms.
		/// </summary>
		const string PaddingForm = "'all', 'horizontal, vertical', or 'left, top, right, bottom'";
		static readonly char[] DimensionSplitter = new[] { ',' };
		static string[] Split (string text, string typeName, string form, params int[] counts)
		{
			// RemoveEmptyEntries drops empty pieces, so "1,,2" and "1,2," both give two parts.
			// Surrounding spaces are kept, as in "1, 2" giving "1" and " 2", and the default
			// number parsing allows them.
			var components = text.Split (DimensionSplitter, StringSplitOptions.RemoveEmptyEntries);
			// counts lists the allowed part counts. For example, Padding passes 1, 2 and 4, so
			// "1,2,3" is rejected here before any number is parsed.
			if (Array.IndexOf (counts, components.Length) < 0)
				throw Invalid (text, typeName, form);

			return components;
		}

		static ArgumentException Invalid (string text, string typeName, string form)
		{
			return new ArgumentException (string.Format (CultureInfo.CurrentCulture, "Cannot parse value '{0}' as {1}. Should be in the form of {2}", text, typeName, form));
		}

		static T Parse<T> (string text, string typeName, string form, Func<T> parse)
		{
			// Exceptions that are already ArgumentException pass through with their own message,
			// while all other exceptions, such as FormatException for "a,2", are replaced by the
			// uniform message.
			try
			{
				return parse();
			}
			catch (Exception ex) when (!(ex is ArgumentException))
			{
				throw Invalid(text, typeName, form);
			}
		}
		
		public static Color Color (string text)
		{
			Color color;
			// Uses Color.TryParse with its own message instead of Split and Parse, so color text
			// is not required to be comma-separated.
			if (!Eto.Drawing.Color.TryParse(text, out color))
			{
				throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, "{0} is not a valid color value.", text));
			}
			return color;
		}

		public static Size Size (string text)
		{
			var parts = Split (text, "Size", "'size' or 'width, height'", 1, 2);

			// One part uses the single-value constructor, so "5" becomes new Size(5); two parts
			// give width and height.
			return Parse(text, "Size", "'size' or 'width, height'", () => parts.Length == 1
				? new Size(int.Parse(parts[0], CultureInfo.InvariantCulture))
				: new Size(int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture)));

		}

		public static SizeF SizeF (string text)
		{
			var parts = Split(text, "SizeF", "'size' or 'width, height'", 1, 2);

			return Parse(text, "SizeF", "'size' or 'width, height'", () => parts.Length == 1
				? new SizeF(float.Parse(parts[0], CultureInfo.InvariantCulture))
				: new SizeF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture)));
		}

		public static Point Point (string text)
		{
			var parts = Split(text, "Point", "'x, y'", 2);

			// Exactly two parts are required, so "3" fails in Split and never reaches int.Parse.
			return Parse(text, "Point", "'x, y'", () => new Point(int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture)));
		}

		public static PointF PointF (string text)
		{
			var parts = Split(text, "PointF", "'x, y'", 2);

			return Parse(text, "PointF", "'x, y'", () => new PointF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture)));
		}

		public static Rectangle Rectangle(string text)
		{
			var parts = Split(text, "Rectangle", "'x, y, width, height'", 4);

			return Parse(text, "Rectangle", "'x, y, width, height'", () =>  new Rectangle(int.Parse(parts [0], CultureInfo.InvariantCulture), int.Parse(parts [1], CultureInfo.InvariantCulture), int.Parse(parts [2], CultureInfo.InvariantCulture), int.Parse(parts [3], CultureInfo.InvariantCulture)));
		}

		public static RectangleF RectangleF(string text)
		{
			var parts = Split(text, "RectangleF", "'x, y, width, height'", 4);

			return Parse(text, "RectangleF", "'x, y, width, height'", () =>  new RectangleF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture)));
		}

		public static Padding Padding (string text)
		{
			var parts = Split (text, "Padding", PaddingForm, 1, 2, 4);
			// Chosen by part count: "4" uses the one-value constructor, "4,8" gives horizontal and
			// vertical, and "1,2,3,4" gives left, top, right and bottom.
			return Parse(text, "Padding", PaddingForm, () =>
				parts.Length == 1 ? new Padding (int.Parse (parts [0], CultureInfo.InvariantCulture)) :
				parts.Length == 2 ? new Padding (int.Parse (parts [0], CultureInfo.InvariantCulture), int.Parse (parts [1], CultureInfo.InvariantCulture)) :
				new Padding (int.Parse (parts [0], CultureInfo.InvariantCulture), int.Parse (parts [1], CultureInfo.InvariantCulture), int.Parse (parts [2], CultureInfo.InvariantCulture), int.Parse (parts [3], CultureInfo.InvariantCulture)));
		}

		public static PaddingF PaddingF (string text)
		{
			var parts = Split (text, "PaddingF", PaddingForm, 1, 2, 4);
			return Parse(text, "PaddingF", PaddingForm, () => 
				parts.Length == 1 ? new PaddingF(float.Parse(parts[0], CultureInfo.InvariantCulture)) : 
				parts.Length == 2 ? new PaddingF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture)) : 
				new PaddingF(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture)));
		}

		public static Keys Keys(string text)
		{
			// Goes straight to FromShortcutString without Split or Parse, so its own errors reach
			// the caller unchanged.
			return text.FromShortcutString ();
		}
	}
}
