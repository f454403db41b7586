/*
 * Integer width and height; the single-value constructor uses its value for both.
 */
namespace Eto.Drawing
{
	public struct Size
	{
		public Size (int size)
			: this (size, size)
		{
		}

		public Size (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }

		public int Height { get; }
	}
}
