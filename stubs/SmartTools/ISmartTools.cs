// Stand-in for the host program SmartTools: the interface through which it drives a plug-in.
using System;

namespace SmartTools
{
	public interface ISmartTools
	{
		/// <summary>The plug-in's TabPage, which the host shows in its tab control.</summary>
		object ReturnPluginTab();
		void Initialize(String p_Parameters);
		void LoadConfig();
		void SaveConfig();
		void UpdateCheck();
		void Options();
		void ShowAboutBox();
		void Cleanup();
	}
}
