// Stand-in for Welmeren.Tools of the maker's utility library: path helpers for both '\' and '/' paths.
using System;

namespace Welmeren
{
	public static class Tools
	{
		/// <summary>The folder of a path, without the last separator.</summary>
		public static String PathOf(String p_Path)
		{
			int _Pos = p_Path.LastIndexOfAny(new char[] { '\\', '/' });
			return _Pos < 0 ? "" : p_Path.Substring(0, _Pos);
		}

		/// <summary>The file name of a path.</summary>
		public static String FilenameOf(String p_Path)
		{
			return p_Path.Substring(p_Path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
		}
	}
}
