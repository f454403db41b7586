/*
 * Builds a Keys value from '+'-separated names, each trimmed, parsed case-insensitively and OR-ed
 * together.
 */
using System;

namespace Eto.Forms
{
	public static class KeysExtensions
	{
		public static Keys FromShortcutString (this string shortcut)
		{
			var keys = Keys.None;
			foreach (var part in shortcut.Split ('+'))
				keys |= Enum.Parse<Keys> (part.Trim (), true);
			return keys;
		}
	}
}
