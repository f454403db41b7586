/*
 * Integer spacing for four edges; the shorter constructors repeat their values into the
 * four-argument one.
 */
namespace Eto.Drawing
{
	public struct Padding
	{
		public Padding (int all)
			: this (all, all, all, all)
		{
		}

		/// <summary>
		/// Horizontal sets Left and Right; vertical sets Top and Bottom.
		/// </summary>
		public Padding (int horizontal, int vertical)
			: this (horizontal, vertical, horizontal, vertical)
		{
		}

		public Padding (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left { get; }

		public int Top { get; }

		public int Right { get; }

		public int Bottom { get; }
	}
}
