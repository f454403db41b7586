/*
 * Float width and height; the single-value constructor uses its value for both.
 */
namespace Eto.Drawing
{
	public struct SizeF
	{
		public SizeF (float size)
			: this (size, size)
		{
		}

		public SizeF (float width, float height)
		{
			Width = width;
			Height = height;
		}

		public float Width { get; }

		public float Height { get; }
	}
}
