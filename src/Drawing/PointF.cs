/*
 * An immutable float X, Y position with read-only properties.
 */
namespace Eto.Drawing
{
	public struct PointF
	{
		public PointF (float x, float y)
		{
			X = x;
			Y = y;
		}

		public float X { get; }

		public float Y { get; }
	}
}
