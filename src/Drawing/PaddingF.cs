/*
 * Float spacing for four edges; the shorter constructors repeat their values into the
 * four-argument one.
 */
namespace Eto.Drawing
{
	public struct PaddingF
	{
		public PaddingF (float all)
			: this (all, all, all, all)
		{
		}

		/// <summary>
		/// Horizontal sets Left and Right and vertical sets Top and Bottom, so (1, 2) gives 1, 2,
		/// 1, 2.
		/// </summary>
		public PaddingF (float horizontal, float vertical)
			: this (horizontal, vertical, horizontal, vertical)
		{
		}

		public PaddingF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Left { get; }

		public float Top { get; }

		public float Right { get; }

		public float Bottom { get; }
	}
}
