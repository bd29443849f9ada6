// Stand-in for Welmeren.CTextItem of the maker's utility library: a list entry that shows a text and carries data.
using System;

namespace Welmeren
{
	public class CTextItem
	{
		public object Data;
		public String Text;

		public CTextItem(object p_Data, String p_Text)
		{
			Data = p_Data;
			Text = p_Text;
		}

		public override String ToString()
		{
			return Text;
		}
	}
}
