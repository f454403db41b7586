/*
 * An immutable integer X, Y position with read-only properties.
 */
namespace Eto.Drawing
{
	public struct Point
	{
		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; }

		public int Y { get; }
	}
}
