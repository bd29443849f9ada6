/*
 * Fixed-size about dialog whose constructor replaces the designer's placeholder version text with
 * this assembly's version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SmartAffinity
{
	public partial class AboutForm : Form
	{
		#region Konstruktor

		public AboutForm()
		{
			InitializeComponent();

			// Major.Minor.Build, as PluginForm.AppVersion
			lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
		}

		#endregion Konstruktor
	}
}
