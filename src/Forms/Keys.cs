/*
 * Key codes meant to be OR-ed together: main keys count up from 1, while Shift, Alt, Control and
 * Application each take their own high bit.
 */
using System;

namespace Eto.Forms
{
	[Flags]
	public enum Keys
	{
		None = 0,
		A = 1, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		D0, D1, D2, D3, D4, D5, D6, D7, D8, D9,
		F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		Escape, Enter, Space, Tab, Backspace, Insert, Delete, Home, End, PageUp, PageDown, Up, Down, Left, Right,
		Shift = 0x10000,
		Alt = 0x20000,
		Control = 0x40000,
		Application = 0x80000
	}
}
