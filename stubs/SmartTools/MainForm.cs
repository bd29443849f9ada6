// Stand-in for the host program SmartTools: a main window that loads the plug-ins beside it into its tabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SmartTools
{
	public class MainForm : Form
	{
		List<ISmartTools> _Plugins = new List<ISmartTools>();
		TabControl tabPlugins = new TabControl();
		MenuStrip menuMain = new MenuStrip();

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}

		public MainForm()
		{
			Text = "SmartTools";
			ClientSize = new System.Drawing.Size(640, 440);
			tabPlugins.Dock = DockStyle.Fill;
			Controls.Add(tabPlugins);
			ToolStripMenuItem _Menu = new ToolStripMenuItem("Plugins");
			_Menu.DropDownItems.Add("Optionen", null, delegate { ForEachPlugin(delegate(ISmartTools p) { p.Options(); }); });
			_Menu.DropDownItems.Add("Info", null, delegate { ForEachPlugin(delegate(ISmartTools p) { p.ShowAboutBox(); }); });
			_Menu.DropDownItems.Add("Auf Updates prüfen", null, delegate { ForEachPlugin(delegate(ISmartTools p) { p.UpdateCheck(); }); });
			_Menu.DropDownItems.Add("Einstellungen laden", null, delegate { ForEachPlugin(delegate(ISmartTools p) { p.LoadConfig(); }); });
			_Menu.DropDownItems.Add("Einstellungen speichern", null, delegate { ForEachPlugin(delegate(ISmartTools p) { p.SaveConfig(); }); });
			menuMain.Items.Add(_Menu);
			Controls.Add(menuMain);
			MainMenuStrip = menuMain;

			String _Folder = AppDomain.CurrentDomain.BaseDirectory;
			foreach (String _New in Directory.GetFiles(_Folder, "*.new"))
			{ // a downloaded update replaces the old file
				String _Old = _New.Substring(0, _New.Length - 4);
				File.Delete(_Old);
				File.Move(_New, _Old);
			}
			foreach (String _File in Directory.GetFiles(_Folder, "*.dll"))
			{
				Type[] _Types;
				try { _Types = Assembly.LoadFrom(_File).GetExportedTypes(); }
				catch (Exception) { continue; }
				foreach (Type _Type in _Types)
				{
					if (!_Type.IsClass || _Type.IsAbstract || !typeof(ISmartTools).IsAssignableFrom(_Type))
						continue;
					ISmartTools _Plugin = (ISmartTools)Activator.CreateInstance(_Type);
					_Plugin.Initialize("");
					tabPlugins.TabPages.Add((TabPage)_Plugin.ReturnPluginTab());
					_Plugins.Add(_Plugin);
				}
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			ForEachPlugin(delegate(ISmartTools p) { p.SaveConfig(); p.Cleanup(); });
			base.OnFormClosing(e);
		}

		void ForEachPlugin(Action<ISmartTools> p_Action)
		{
			foreach (ISmartTools _Plugin in _Plugins)
				p_Action(_Plugin);
		}
	}
}
