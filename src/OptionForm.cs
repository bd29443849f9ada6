/*
 * Edits the check interval held in the shared CMainFunctions.Config, which must be loaded before
 * construction; only OK writes the value back, and Abbrechen closes without touching it.
 */
using System;
using System.Windows.Forms;

namespace SmartAffinity
{
	public partial class OptionForm : Form
	{
		#region Konstruktor, Event-Handler

		public OptionForm()
		{
			InitializeComponent();

			numInterval.Value = CMainFunctions.Config[CMainFunctions.cfgSGeneral][CMainFunctions.cfgEInterval].IntValue;
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			CMainFunctions.Config[CMainFunctions.cfgSGeneral][CMainFunctions.cfgEInterval].IntValue = (int)numInterval.Value;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion Konstruktor, Event-Handler
	}
}
