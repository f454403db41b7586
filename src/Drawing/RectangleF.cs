/*
 * An immutable float rectangle given by its X, Y origin plus its Width and Height.
 */
namespace Eto.Drawing
{
	public struct RectangleF
	{
		public RectangleF (float x, float y, float width, float height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public float X { get; }

		public float Y { get; }

		public float Width { get; }

		public float Height { get; }
	}
}
