/*
 * A dialog for editing one process entry: its executable path, a core-affinity bitmask built from
 * sixteen core check boxes, an optional priority, a short code for the extra options, and a list
 * of slave processes with their parameters. The caller fills it through the internal properties,
 * shows it modally, and reads the same properties back when the result is OK. Slave entries live
 * in the list box as CTextItem objects whose Data holds an SCmdParam. bManagedUpdate couples the
 * list selection handler and the parameters text box, so that loading a selection's parameters
 * does not write them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using Welmeren;

namespace SmartAffinity
{
	public partial class DetailsForm : Form
	{
		#region Variablen, Konstruktor, Dispose, Event-Handler

		/// <summary>
		/// Supplies the core count, the instance-limit parsing for the code string, and nothing
		/// else held here.
		/// </summary>
		private CMainFunctions _MainFunctions;
		/// <summary>
		/// True only while lstSlaveProcesses_SelectedValueChanged fills txtParameters, so that
		/// txtParameters_TextChanged skips the write-back.
		/// </summary>
		private bool bManagedUpdate = false;

		public DetailsForm()
		{
			InitializeComponent();

			_MainFunctions = new CMainFunctions();
			bManagedUpdate = false;

			openFileDialog1.CheckFileExists = true;
			openFileDialog1.CheckPathExists = true;
			// Rewrites each core box label from its Tag and enables only cores that exist; with
			// CoreCount 4, boxes Core 0 to Core 3 are enabled and Core 4 to Core 15 are greyed
			// out.
			foreach (Control c in groupBox2.Controls)
			{
				if (!(c is CheckBox))
					continue;

				CheckBox chkTemp = (CheckBox)c;
				chkTemp.Text = "Core " + chkTemp.Tag;
				if (Int32.Parse(chkTemp.Tag.ToString()) < _MainFunctions.CoreCount)
					chkTemp.Enabled = true;
				else
					chkTemp.Enabled = false;
			}
		}

		private void chkPriority_CheckedChanged(object sender, EventArgs e)
		{
			groupBox3.Enabled = chkPriority.Checked;
		}

		private void btBrowse_Click(object sender, EventArgs e)
		{
			openFileDialog1.Title = "Ausführbare Datei auswählen";
			openFileDialog1.Filter = "Alle Dateien | *.*";
			// Starts browsing in the folder of the current path, for example "C:\Tools" for
			// "C:\Tools\app.exe"; a path with no backslash after its first character leaves the
			// directory unchanged.
			if (txtPath.Text != "" && txtPath.Text.LastIndexOf("\\") > 0)
				openFileDialog1.InitialDirectory = txtPath.Text.Substring(0, txtPath.Text.LastIndexOf("\\"));
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
				txtPath.Text = openFileDialog1.FileName;
		}

		private void btAbort_Click(object sender, EventArgs e)
		{
			// The caller sees Abort, not the Cancel that the button's own DialogResult property
			// carries.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			if (txtPath.Text == "")
			{
				MessageBox.Show("Prozess darf nicht leer sein!", "SmartTools.SmartAffinity Optionen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// On either failed check the dialog stays open, so the user can correct the entry.
			if (!CheckMasterEqualSlave())
			{
				MessageBox.Show("Master-Prozess darf nie in der Liste der Slave-Prozesse auftauchen!", "SmartTools.SmartAffinity Optionen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ctxMenuSlaveProcesses_Opening(object sender, CancelEventArgs e)
		{
			// Edit and Delete need a selection, so only Add is offered on an empty selection.
			ctxMenuSlaveProcessesEdit.Visible = lstSlaveProcesses.SelectedItems.Count > 0;
			ctxMenuSlaveProcessesDel.Visible = lstSlaveProcesses.SelectedItems.Count > 0;
		}

		private void ctxMenuSlaveProcessesAdd_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = "";
			openFileDialog1.Multiselect = false;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				AddSlaveProcess(openFileDialog1.FileName);
		}

		private void ctxMenuSlaveProcessesEdit_Click(object sender, EventArgs e)
		{
			// Edits only SelectedItem, the first selected entry; its parameters are kept.
			SCmdParam item = (SCmdParam)((CTextItem)lstSlaveProcesses.SelectedItem).Data;

			openFileDialog1.FileName = item.Command;
			openFileDialog1.InitialDirectory = Tools.PathOf(item.Command);
			openFileDialog1.Multiselect = false;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				item.Command = openFileDialog1.FileName;
				// Removing and re-adding the entry lets the sorted list place it by its new path.
				lstSlaveProcesses.Items.Remove(lstSlaveProcesses.SelectedItem);
				lstSlaveProcesses.Items.Add(new CTextItem(item, item.Command));
			}
		}

		private void ctxMenuSlaveProcessesDel_Click(object sender, EventArgs e)
		{
			// Removes from the highest selected index down, so that earlier removals do not shift
			// the indices still to be removed; with 1 and 3 selected, 3 goes first, then 1.
			for (int i = lstSlaveProcesses.SelectedIndices.Count - 1; i >= 0; i--)
				lstSlaveProcesses.Items.RemoveAt(lstSlaveProcesses.SelectedIndices[i]);
		}

		private void lstSlaveProcesses_SelectedValueChanged(object sender, EventArgs e)
		{
			if (lstSlaveProcesses.SelectedItem == null)
			{
				txtParameters.Enabled = false;
				return;
			}

			this.bManagedUpdate = true;
			txtParameters.Enabled = true;
			txtParameters.Text = ((SCmdParam)((CTextItem)lstSlaveProcesses.SelectedItem).Data).Parameters;
			this.bManagedUpdate = false;
		}

		private void lstSlaveProcesses_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Editing works on one entry, so a double-click with several entries selected does
			// nothing.
			if (lstSlaveProcesses.SelectedItems.Count == 1)
				ctxMenuSlaveProcessesEdit_Click(sender, new EventArgs());
		}

		private void lstSlaveProcesses_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		private void lstSlaveProcesses_DragDrop(object sender, DragEventArgs e)
		{
			object dropData = e.Data.GetData(DataFormats.FileDrop);
			if (dropData == null)
				return;

			// Each dropped file becomes a slave entry with empty parameters; dropped data other
			// than files is ignored.
			foreach (string s in (string[])dropData)
				AddSlaveProcess(s);
		}

		private void txtParameters_TextChanged(object sender, EventArgs e)
		{
			if (this.bManagedUpdate)
				return;
			if (lstSlaveProcesses.SelectedItem == null)
				return;
			// Stores the typed parameters on the selected entry and puts the item back into Data.
			SCmdParam item = (SCmdParam)((CTextItem)lstSlaveProcesses.SelectedItem).Data;
			item.Parameters = txtParameters.Text;
			((CTextItem)lstSlaveProcesses.SelectedItem).Data = item;
		}

		#endregion Variablen, Konstruktor, Dispose, Event-Handler
		#region Eigenschaften

		internal string ProcessImage
		{
			get { return txtPath.Text; }
			set { txtPath.Text = value; }
		}

		internal Int32 ProcessAffinity
		{
			get
			{
				int iAffinity = 0;
				foreach (Control c in groupBox2.Controls)
				{
					if (!(c is CheckBox))
						continue;

					CheckBox chkTemp = (CheckBox)c;
					if (!chkTemp.Checked)
						continue;

					// Adds bit 2^Tag for each checked core; Core 0 and Core 2 give 1 + 4 = 5.
					iAffinity += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(c.Tag)));
				}

				// With no box checked, the whole system affinity is returned instead of 0.
				if (iAffinity == 0)
					return CMainFunctions.SystemAffinity;

				return iAffinity;
			}
			set
			{
				int iCurAffinity = 0;
				// A value of 0 is read as the system affinity. Boxes whose bit is set are checked,
				// so 6 checks Core 1 and Core 2; boxes are only switched on here.
				if (value == 0)
					value = CMainFunctions.SystemAffinity;

				foreach (Control c in groupBox2.Controls)
				{
					if (!(c is CheckBox))
						continue;

					CheckBox chkTemp = (CheckBox)c;
					iCurAffinity = Convert.ToInt32(Math.Pow(2, Convert.ToDouble(c.Tag)));
					if ((value & iCurAffinity) != 0)
						chkTemp.Checked = true;
				}
			}
		}

		internal bool SetPriority
		{
			get { return chkPriority.Checked; }
			set { chkPriority.Checked = value; }
		}

		internal ProcessPriorityClass ProcessPriority
		{
			get
			{
				if (rbHigher.Checked)
					return ProcessPriorityClass.AboveNormal;

				if (rbLower.Checked)
					return ProcessPriorityClass.BelowNormal;

				if (rbLow.Checked)
					return ProcessPriorityClass.Idle;

				return ProcessPriorityClass.Normal;
			}
			set
			{
				switch (value)
				{
					case ProcessPriorityClass.AboveNormal:
						rbHigher.Checked = true;
						break;

					case ProcessPriorityClass.BelowNormal:
						rbLower.Checked = true;
						break;

					case ProcessPriorityClass.Idle:
						rbLow.Checked = true;
						break;

					// Priorities with no radio button of their own, such as High or RealTime, are
					// shown as Normal.
					default:
						rbNormal.Checked = true;
						break;
				}
			}
		}

		internal bool ProcessDistribution
		{
			get { return chkDistribute.Checked; }
			set { chkDistribute.Checked = value; }
		}

		internal string Specials
		{
			get
			{
				// Builds the short code in a fixed order: "D" followed by the instance count, then
				// "R", then "S", then "+". For example, distribute with 4 instances, reserve on
				// and one slave process gives "D4RS+". "S" and "+" are written only when the slave
				// list has entries.
				return (chkDistribute.Checked ? "D" : "") +
				       (chkDistribute.Checked ? numInstanceCount.Value.ToString() : "") +
				       (chkReserve.Checked ? "R" : "") +
				       (lstSlaveProcesses.Items.Count > 0 ? "S" : "") +
				       (lstSlaveProcesses.Items.Count > 0 && chkOneSlavePerMaster.Checked ? "+" : "");
			}
			set
			{
				// Reads the D and R flags from the code; the instance count comes from
				// GetDInstanceLimit, which is given the spinner minimum. The slave list is not
				// restored from here but from SlaveProcessList.
				chkDistribute.Checked = value.Contains("D");
				numInstanceCount.Value = _MainFunctions.GetDInstanceLimit(value, numInstanceCount.Minimum);
				chkReserve.Checked = value.Contains("R");
				chkOneSlavePerMaster.Checked = true;
			}
		}

		internal string SlaveProcessList
		{
			get
			{
				string Output = "";
				// Each entry is written as "path?parameters|", so two entries give
				// "a.exe?-x|b.exe?|".
				foreach (CTextItem i in lstSlaveProcesses.Items)
					Output += i.Text + "?" + ((SCmdParam)i.Data).Parameters + "|";
				return Output;
			}
			set
			{
				// Empty segments and entries with an empty command are skipped; entries are
				// appended to the list without clearing it first.
				foreach (String s in value.Split(new char[]{'|'},StringSplitOptions.RemoveEmptyEntries))
				{
					SCmdParam item = CMainFunctions.SplitCmdParam(s);

					if (item.Command == "")
						continue;

					lstSlaveProcesses.Items.Add(new CTextItem(item, item.Command));
				}
			}
		}

		#endregion Eigenschaften
		#region Vermischtes

		private void AddSlaveProcess(string p_Name)
		{
			// New entries start with empty parameters, and their display text is the path.
			SCmdParam item = new SCmdParam();
			item.Command = p_Name;
			item.Parameters = "";
			lstSlaveProcesses.Items.Add(new CTextItem(item, item.Command));
		}

		/// <summary>
		/// Compares what Tools.FilenameOf returns for the master path and for each slave path,
		/// ignoring case, and returns false on the first match.
		/// </summary>
		private bool CheckMasterEqualSlave()
		{
			// Prüft, ob der Master-Prozess der selbe ist, wie der Slave-Prozess. Wenn ja, wird abgebrochen
			foreach (CTextItem itm in lstSlaveProcesses.Items)
				if (Tools.FilenameOf(itm.Text).ToLower() == Tools.FilenameOf(txtPath.Text).ToLower())
					return false;

			return true;
		}

		#endregion Vermischtes
	}
}
