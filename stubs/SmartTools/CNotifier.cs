// Stand-in for the host program SmartTools: shows a plug-in's messages and activities in its status label.
using System;
using System.Windows.Forms;

namespace SmartTools
{
	public class CNotifier
	{
		Label _Label;
		String _DefaultText;
		String _Activity;
		int _Steps, _Done;

		public CNotifier(Label p_Label, String p_DefaultText)
		{
			_Label = p_Label;
			_DefaultText = p_DefaultText;
			_Label.Text = p_DefaultText;
		}

		public void AddMessage(String p_Text)
		{
			_Label.Text = p_Text;
		}

		public void ActivityStart(String p_Text, int p_Steps)
		{
			_Activity = p_Text;
			_Steps = p_Steps;
			_Done = 0;
			ShowActivity();
		}

		/// <summary>Counts one step of the running activity done; without one it does nothing.</summary>
		public void ActivityDo()
		{
			if (_Activity == null)
				return;
			_Done++;
			ShowActivity();
		}

		public void ActivityEnd()
		{
			_Activity = null;
			_Label.Text = _DefaultText;
		}

		void ShowActivity()
		{
			_Label.Text = _Activity + " (" + _Done + "/" + _Steps + ")";
		}
	}
}
