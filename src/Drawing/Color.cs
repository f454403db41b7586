/*
 * Holds a color as four float channels from 0 to 1 and parses '#RRGGBB' or '#AARRGGBB' hex text
 * into it.
 */
using System.Globalization;

namespace Eto.Drawing
{
	public struct Color
	{
		Color (uint argb)
		{
			A = (argb >> 24) / 255f;
			R = ((argb >> 16) & 0xFF) / 255f;
			G = ((argb >> 8) & 0xFF) / 255f;
			B = (argb & 0xFF) / 255f;
		}

		public float A { get; }

		public float R { get; }

		public float G { get; }

		public float B { get; }

		public static bool TryParse (string value, out Color color)
		{
			color = default (Color);
			uint argb;
			if (value == null || !value.StartsWith ("#") || (value.Length != 7 && value.Length != 9)
				|| !uint.TryParse (value.Substring (1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out argb))
				return false;

			// Six hex digits get full alpha, so '#FF8000' becomes A=1, R=1, G=128/255, B=0.
			color = new Color (value.Length == 7 ? argb | 0xFF000000 : argb);
			return true;
		}
	}
}
