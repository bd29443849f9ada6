namespace SmartAffinity
{
	partial class DetailsForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btBrowse = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkCore7 = new System.Windows.Forms.CheckBox();
			this.chkCore6 = new System.Windows.Forms.CheckBox();
			this.chkCore5 = new System.Windows.Forms.CheckBox();
			this.chkCore4 = new System.Windows.Forms.CheckBox();
			this.chkCore3 = new System.Windows.Forms.CheckBox();
			this.chkCore2 = new System.Windows.Forms.CheckBox();
			this.chkCore1 = new System.Windows.Forms.CheckBox();
			this.chkCore0 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbLow = new System.Windows.Forms.RadioButton();
			this.rbLower = new System.Windows.Forms.RadioButton();
			this.rbNormal = new System.Windows.Forms.RadioButton();
			this.rbHigher = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.chkOneSlavePerMaster = new System.Windows.Forms.CheckBox();
			this.chkReserve = new System.Windows.Forms.CheckBox();
			this.chkDistribute = new System.Windows.Forms.CheckBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btAbort = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.chkPriority = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtParameters = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lstSlaveProcesses = new System.Windows.Forms.ListBox();
			this.ctxMenuSlaveProcesses = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ctxMenuSlaveProcessesAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuSlaveProcessesEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuSlaveProcessesDel = new System.Windows.Forms.ToolStripMenuItem();
			this.chkCore8 = new System.Windows.Forms.CheckBox();
			this.chkCore9 = new System.Windows.Forms.CheckBox();
			this.chkCore10 = new System.Windows.Forms.CheckBox();
			this.chkCore11 = new System.Windows.Forms.CheckBox();
			this.chkCore15 = new System.Windows.Forms.CheckBox();
			this.chkCore14 = new System.Windows.Forms.CheckBox();
			this.chkCore13 = new System.Windows.Forms.CheckBox();
			this.chkCore12 = new System.Windows.Forms.CheckBox();
			this.numInstanceCount = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.ctxMenuSlaveProcesses.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numInstanceCount)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.txtPath);
			this.groupBox1.Controls.Add(this.btBrowse);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(601, 47);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Prozess-Datei/Pfad";
			// 
			// txtPath
			// 
			this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPath.HideSelection = false;
			this.txtPath.Location = new System.Drawing.Point(6, 15);
			this.txtPath.MaxLength = 260;
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(508, 20);
			this.txtPath.TabIndex = 0;
			this.txtPath.WordWrap = false;
			// 
			// btBrowse
			// 
			this.btBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btBrowse.Location = new System.Drawing.Point(520, 15);
			this.btBrowse.Name = "btBrowse";
			this.btBrowse.Size = new System.Drawing.Size(75, 20);
			this.btBrowse.TabIndex = 1;
			this.btBrowse.Text = "Suchen";
			this.btBrowse.UseVisualStyleBackColor = true;
			this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkCore12);
			this.groupBox2.Controls.Add(this.chkCore13);
			this.groupBox2.Controls.Add(this.chkCore14);
			this.groupBox2.Controls.Add(this.chkCore15);
			this.groupBox2.Controls.Add(this.chkCore11);
			this.groupBox2.Controls.Add(this.chkCore10);
			this.groupBox2.Controls.Add(this.chkCore9);
			this.groupBox2.Controls.Add(this.chkCore8);
			this.groupBox2.Controls.Add(this.chkCore7);
			this.groupBox2.Controls.Add(this.chkCore6);
			this.groupBox2.Controls.Add(this.chkCore5);
			this.groupBox2.Controls.Add(this.chkCore4);
			this.groupBox2.Controls.Add(this.chkCore3);
			this.groupBox2.Controls.Add(this.chkCore2);
			this.groupBox2.Controls.Add(this.chkCore1);
			this.groupBox2.Controls.Add(this.chkCore0);
			this.groupBox2.Location = new System.Drawing.Point(12, 65);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 106);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Affinität";
			// 
			// chkCore7
			// 
			this.chkCore7.AutoSize = true;
			this.chkCore7.Location = new System.Drawing.Point(69, 79);
			this.chkCore7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore7.Name = "chkCore7";
			this.chkCore7.Size = new System.Drawing.Size(57, 17);
			this.chkCore7.TabIndex = 9;
			this.chkCore7.Tag = "7";
			this.chkCore7.Text = "Core 7";
			this.chkCore7.UseVisualStyleBackColor = true;
			// 
			// chkCore6
			// 
			this.chkCore6.AutoSize = true;
			this.chkCore6.Location = new System.Drawing.Point(69, 59);
			this.chkCore6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore6.Name = "chkCore6";
			this.chkCore6.Size = new System.Drawing.Size(57, 17);
			this.chkCore6.TabIndex = 8;
			this.chkCore6.Tag = "6";
			this.chkCore6.Text = "Core 6";
			this.chkCore6.UseVisualStyleBackColor = true;
			// 
			// chkCore5
			// 
			this.chkCore5.AutoSize = true;
			this.chkCore5.Location = new System.Drawing.Point(69, 39);
			this.chkCore5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore5.Name = "chkCore5";
			this.chkCore5.Size = new System.Drawing.Size(57, 17);
			this.chkCore5.TabIndex = 7;
			this.chkCore5.Tag = "5";
			this.chkCore5.Text = "Core 5";
			this.chkCore5.UseVisualStyleBackColor = true;
			// 
			// chkCore4
			// 
			this.chkCore4.AutoSize = true;
			this.chkCore4.Location = new System.Drawing.Point(69, 19);
			this.chkCore4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore4.Name = "chkCore4";
			this.chkCore4.Size = new System.Drawing.Size(57, 17);
			this.chkCore4.TabIndex = 6;
			this.chkCore4.Tag = "4";
			this.chkCore4.Text = "Core 4";
			this.chkCore4.UseVisualStyleBackColor = true;
			// 
			// chkCore3
			// 
			this.chkCore3.AutoSize = true;
			this.chkCore3.Location = new System.Drawing.Point(6, 79);
			this.chkCore3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore3.Name = "chkCore3";
			this.chkCore3.Size = new System.Drawing.Size(57, 17);
			this.chkCore3.TabIndex = 5;
			this.chkCore3.Tag = "3";
			this.chkCore3.Text = "Core 3";
			this.chkCore3.UseVisualStyleBackColor = true;
			// 
			// chkCore2
			// 
			this.chkCore2.AutoSize = true;
			this.chkCore2.Location = new System.Drawing.Point(6, 59);
			this.chkCore2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore2.Name = "chkCore2";
			this.chkCore2.Size = new System.Drawing.Size(57, 17);
			this.chkCore2.TabIndex = 4;
			this.chkCore2.Tag = "2";
			this.chkCore2.Text = "Core 2";
			this.chkCore2.UseVisualStyleBackColor = true;
			// 
			// chkCore1
			// 
			this.chkCore1.AutoSize = true;
			this.chkCore1.Location = new System.Drawing.Point(6, 39);
			this.chkCore1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore1.Name = "chkCore1";
			this.chkCore1.Size = new System.Drawing.Size(57, 17);
			this.chkCore1.TabIndex = 3;
			this.chkCore1.Tag = "1";
			this.chkCore1.Text = "Core 1";
			this.chkCore1.UseVisualStyleBackColor = true;
			// 
			// chkCore0
			// 
			this.chkCore0.AutoSize = true;
			this.chkCore0.Location = new System.Drawing.Point(6, 19);
			this.chkCore0.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore0.Name = "chkCore0";
			this.chkCore0.Size = new System.Drawing.Size(57, 17);
			this.chkCore0.TabIndex = 2;
			this.chkCore0.Tag = "0";
			this.chkCore0.Text = "Core 0";
			this.chkCore0.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbLow);
			this.groupBox3.Controls.Add(this.rbLower);
			this.groupBox3.Controls.Add(this.chkPriority);
			this.groupBox3.Controls.Add(this.rbNormal);
			this.groupBox3.Controls.Add(this.rbHigher);
			this.groupBox3.Location = new System.Drawing.Point(287, 65);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(89, 106);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Priorität";
			// 
			// rbLow
			// 
			this.rbLow.AutoSize = true;
			this.rbLow.Location = new System.Drawing.Point(14, 79);
			this.rbLow.Name = "rbLow";
			this.rbLow.Size = new System.Drawing.Size(58, 17);
			this.rbLow.TabIndex = 13;
			this.rbLow.TabStop = true;
			this.rbLow.Text = "Niedrig";
			this.rbLow.UseVisualStyleBackColor = true;
			// 
			// rbLower
			// 
			this.rbLower.AutoSize = true;
			this.rbLower.Location = new System.Drawing.Point(14, 58);
			this.rbLower.Name = "rbLower";
			this.rbLower.Size = new System.Drawing.Size(67, 17);
			this.rbLower.TabIndex = 12;
			this.rbLower.TabStop = true;
			this.rbLower.Text = "Niedriger";
			this.rbLower.UseVisualStyleBackColor = true;
			// 
			// rbNormal
			// 
			this.rbNormal.AutoSize = true;
			this.rbNormal.Checked = true;
			this.rbNormal.Location = new System.Drawing.Point(14, 38);
			this.rbNormal.Name = "rbNormal";
			this.rbNormal.Size = new System.Drawing.Size(58, 17);
			this.rbNormal.TabIndex = 11;
			this.rbNormal.TabStop = true;
			this.rbNormal.Text = "Normal";
			this.rbNormal.UseVisualStyleBackColor = true;
			// 
			// rbHigher
			// 
			this.rbHigher.AutoSize = true;
			this.rbHigher.Location = new System.Drawing.Point(14, 18);
			this.rbHigher.Name = "rbHigher";
			this.rbHigher.Size = new System.Drawing.Size(54, 17);
			this.rbHigher.TabIndex = 10;
			this.rbHigher.TabStop = true;
			this.rbHigher.Text = "Höher";
			this.rbHigher.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.numInstanceCount);
			this.groupBox4.Controls.Add(this.chkOneSlavePerMaster);
			this.groupBox4.Controls.Add(this.chkReserve);
			this.groupBox4.Controls.Add(this.chkDistribute);
			this.groupBox4.Location = new System.Drawing.Point(382, 65);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(231, 226);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Extras";
			// 
			// chkOneSlavePerMaster
			// 
			this.chkOneSlavePerMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkOneSlavePerMaster.Checked = true;
			this.chkOneSlavePerMaster.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOneSlavePerMaster.Enabled = false;
			this.chkOneSlavePerMaster.Location = new System.Drawing.Point(6, 88);
			this.chkOneSlavePerMaster.Name = "chkOneSlavePerMaster";
			this.chkOneSlavePerMaster.Size = new System.Drawing.Size(219, 47);
			this.chkOneSlavePerMaster.TabIndex = 15;
			this.chkOneSlavePerMaster.Text = "Anzahl Slave-Prozess-Instanzen = Master-Prozess-Instanzen (ansonsten 1) [S+]";
			this.chkOneSlavePerMaster.UseVisualStyleBackColor = true;
			// 
			// chkReserve
			// 
			this.chkReserve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkReserve.Enabled = false;
			this.chkReserve.Location = new System.Drawing.Point(6, 65);
			this.chkReserve.Name = "chkReserve";
			this.chkReserve.Size = new System.Drawing.Size(219, 17);
			this.chkReserve.TabIndex = 14;
			this.chkReserve.Text = "Kerne für diesen Prozess reservieren [R]";
			this.chkReserve.UseVisualStyleBackColor = true;
			// 
			// chkDistribute
			// 
			this.chkDistribute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkDistribute.Location = new System.Drawing.Point(6, 19);
			this.chkDistribute.Name = "chkDistribute";
			this.chkDistribute.Size = new System.Drawing.Size(219, 36);
			this.chkDistribute.TabIndex = 13;
			this.chkDistribute.Text = "Prozesse automatisch auf einzelne Kerne verteilen [D] ab";
			this.chkDistribute.UseVisualStyleBackColor = true;
			// 
			// btOK
			// 
			this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btOK.Location = new System.Drawing.Point(538, 300);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 16;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btAbort
			// 
			this.btAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btAbort.Location = new System.Drawing.Point(457, 300);
			this.btAbort.Name = "btAbort";
			this.btAbort.Size = new System.Drawing.Size(75, 23);
			this.btAbort.TabIndex = 15;
			this.btAbort.Text = "Abbrechen";
			this.btAbort.UseVisualStyleBackColor = true;
			this.btAbort.Click += new System.EventHandler(this.btAbort_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.AddExtension = false;
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// chkPriority
			// 
			this.chkPriority.AutoSize = true;
			this.chkPriority.Checked = true;
			this.chkPriority.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriority.Location = new System.Drawing.Point(52, 0);
			this.chkPriority.Name = "chkPriority";
			this.chkPriority.Size = new System.Drawing.Size(15, 14);
			this.chkPriority.TabIndex = 17;
			this.chkPriority.UseVisualStyleBackColor = true;
			this.chkPriority.CheckedChanged += new System.EventHandler(this.chkPriority_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.txtParameters);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.lstSlaveProcesses);
			this.groupBox5.Location = new System.Drawing.Point(12, 177);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(364, 146);
			this.groupBox5.TabIndex = 18;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Slave Prozesse [S]";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 123);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Parameters:";
			// 
			// txtParameters
			// 
			this.txtParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtParameters.Enabled = false;
			this.txtParameters.Location = new System.Drawing.Point(75, 120);
			this.txtParameters.MaxLength = 1024;
			this.txtParameters.Name = "txtParameters";
			this.txtParameters.Size = new System.Drawing.Size(283, 20);
			this.txtParameters.TabIndex = 2;
			this.txtParameters.TextChanged += new System.EventHandler(this.txtParameters_TextChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 26);
			this.label1.TabIndex = 1;
			this.label1.Text = "Diese Prozesse werden gestartet, sobald der \"Master\"-Prozess als aktiv erkannt wird.\r\nSie werden beendet, wenn der Master-Prozess beendet wurde.";
			// 
			// lstSlaveProcesses
			// 
			this.lstSlaveProcesses.AllowDrop = true;
			this.lstSlaveProcesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lstSlaveProcesses.ContextMenuStrip = this.ctxMenuSlaveProcesses;
			this.lstSlaveProcesses.Location = new System.Drawing.Point(6, 45);
			this.lstSlaveProcesses.Name = "lstSlaveProcesses";
			this.lstSlaveProcesses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstSlaveProcesses.Size = new System.Drawing.Size(352, 69);
			this.lstSlaveProcesses.Sorted = true;
			this.lstSlaveProcesses.TabIndex = 0;
			this.lstSlaveProcesses.SelectedValueChanged += new System.EventHandler(this.lstSlaveProcesses_SelectedValueChanged);
			this.lstSlaveProcesses.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstSlaveProcesses_DragDrop);
			this.lstSlaveProcesses.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstSlaveProcesses_DragEnter);
			this.lstSlaveProcesses.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSlaveProcesses_MouseDoubleClick);
			// 
			// ctxMenuSlaveProcesses
			// 
			this.ctxMenuSlaveProcesses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ctxMenuSlaveProcessesAdd,
			this.ctxMenuSlaveProcessesEdit,
			this.ctxMenuSlaveProcessesDel});
			this.ctxMenuSlaveProcesses.Name = "ctxMenuSlaveProcesses";
			this.ctxMenuSlaveProcesses.Size = new System.Drawing.Size(137, 70);
			this.ctxMenuSlaveProcesses.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenuSlaveProcesses_Opening);
			// 
			// ctxMenuSlaveProcessesAdd
			// 
			this.ctxMenuSlaveProcessesAdd.Name = "ctxMenuSlaveProcessesAdd";
			this.ctxMenuSlaveProcessesAdd.Size = new System.Drawing.Size(136, 22);
			this.ctxMenuSlaveProcessesAdd.Text = "Hinzufügen";
			this.ctxMenuSlaveProcessesAdd.Click += new System.EventHandler(this.ctxMenuSlaveProcessesAdd_Click);
			// 
			// ctxMenuSlaveProcessesEdit
			// 
			this.ctxMenuSlaveProcessesEdit.Name = "ctxMenuSlaveProcessesEdit";
			this.ctxMenuSlaveProcessesEdit.Size = new System.Drawing.Size(136, 22);
			this.ctxMenuSlaveProcessesEdit.Text = "Editieren";
			this.ctxMenuSlaveProcessesEdit.Click += new System.EventHandler(this.ctxMenuSlaveProcessesEdit_Click);
			// 
			// ctxMenuSlaveProcessesDel
			// 
			this.ctxMenuSlaveProcessesDel.Name = "ctxMenuSlaveProcessesDel";
			this.ctxMenuSlaveProcessesDel.Size = new System.Drawing.Size(136, 22);
			this.ctxMenuSlaveProcessesDel.Text = "Entfernen";
			this.ctxMenuSlaveProcessesDel.Click += new System.EventHandler(this.ctxMenuSlaveProcessesDel_Click);
			// 
			// chkCore8
			// 
			this.chkCore8.AutoSize = true;
			this.chkCore8.Location = new System.Drawing.Point(132, 19);
			this.chkCore8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore8.Name = "chkCore8";
			this.chkCore8.Size = new System.Drawing.Size(57, 17);
			this.chkCore8.TabIndex = 10;
			this.chkCore8.Tag = "8";
			this.chkCore8.Text = "Core 8";
			this.chkCore8.UseVisualStyleBackColor = true;
			// 
			// chkCore9
			// 
			this.chkCore9.AutoSize = true;
			this.chkCore9.Location = new System.Drawing.Point(132, 39);
			this.chkCore9.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore9.Name = "chkCore9";
			this.chkCore9.Size = new System.Drawing.Size(57, 17);
			this.chkCore9.TabIndex = 11;
			this.chkCore9.Tag = "9";
			this.chkCore9.Text = "Core 9";
			this.chkCore9.UseVisualStyleBackColor = true;
			// 
			// chkCore10
			// 
			this.chkCore10.AutoSize = true;
			this.chkCore10.Location = new System.Drawing.Point(132, 59);
			this.chkCore10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore10.Name = "chkCore10";
			this.chkCore10.Size = new System.Drawing.Size(63, 17);
			this.chkCore10.TabIndex = 12;
			this.chkCore10.Tag = "10";
			this.chkCore10.Text = "Core 10";
			this.chkCore10.UseVisualStyleBackColor = true;
			// 
			// chkCore11
			// 
			this.chkCore11.AutoSize = true;
			this.chkCore11.Location = new System.Drawing.Point(132, 79);
			this.chkCore11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore11.Name = "chkCore11";
			this.chkCore11.Size = new System.Drawing.Size(63, 17);
			this.chkCore11.TabIndex = 13;
			this.chkCore11.Tag = "11";
			this.chkCore11.Text = "Core 11";
			this.chkCore11.UseVisualStyleBackColor = true;
			// 
			// chkCore15
			// 
			this.chkCore15.AutoSize = true;
			this.chkCore15.Location = new System.Drawing.Point(201, 79);
			this.chkCore15.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore15.Name = "chkCore15";
			this.chkCore15.Size = new System.Drawing.Size(63, 17);
			this.chkCore15.TabIndex = 14;
			this.chkCore15.Tag = "15";
			this.chkCore15.Text = "Core 15";
			this.chkCore15.UseVisualStyleBackColor = true;
			// 
			// chkCore14
			// 
			this.chkCore14.AutoSize = true;
			this.chkCore14.Location = new System.Drawing.Point(201, 59);
			this.chkCore14.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore14.Name = "chkCore14";
			this.chkCore14.Size = new System.Drawing.Size(63, 17);
			this.chkCore14.TabIndex = 15;
			this.chkCore14.Tag = "14";
			this.chkCore14.Text = "Core 14";
			this.chkCore14.UseVisualStyleBackColor = true;
			// 
			// chkCore13
			// 
			this.chkCore13.AutoSize = true;
			this.chkCore13.Location = new System.Drawing.Point(201, 39);
			this.chkCore13.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore13.Name = "chkCore13";
			this.chkCore13.Size = new System.Drawing.Size(63, 17);
			this.chkCore13.TabIndex = 16;
			this.chkCore13.Tag = "13";
			this.chkCore13.Text = "Core 13";
			this.chkCore13.UseVisualStyleBackColor = true;
			// 
			// chkCore12
			// 
			this.chkCore12.AutoSize = true;
			this.chkCore12.Location = new System.Drawing.Point(201, 19);
			this.chkCore12.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
			this.chkCore12.Name = "chkCore12";
			this.chkCore12.Size = new System.Drawing.Size(63, 17);
			this.chkCore12.TabIndex = 17;
			this.chkCore12.Tag = "12";
			this.chkCore12.Text = "Core 12";
			this.chkCore12.UseVisualStyleBackColor = true;
			// 
			// numInstanceCount
			// 
			this.numInstanceCount.Location = new System.Drawing.Point(134, 39);
			this.numInstanceCount.Maximum = new decimal(new int[] {
			16,
			0,
			0,
			0});
			this.numInstanceCount.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numInstanceCount.Name = "numInstanceCount";
			this.numInstanceCount.Size = new System.Drawing.Size(35, 20);
			this.numInstanceCount.TabIndex = 16;
			this.numInstanceCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numInstanceCount.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(172, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Instanzen";
			// 
			// DetailsForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btAbort;
			this.ClientSize = new System.Drawing.Size(625, 335);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btAbort);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(564, 365);
			this.Name = "DetailsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Prozess-Details";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ctxMenuSlaveProcesses.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numInstanceCount)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button btBrowse;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btAbort;
		private System.Windows.Forms.CheckBox chkCore0;
		private System.Windows.Forms.CheckBox chkCore3;
		private System.Windows.Forms.CheckBox chkCore2;
		private System.Windows.Forms.CheckBox chkCore1;
		private System.Windows.Forms.CheckBox chkCore7;
		private System.Windows.Forms.CheckBox chkCore6;
		private System.Windows.Forms.CheckBox chkCore5;
		private System.Windows.Forms.CheckBox chkCore4;
		private System.Windows.Forms.RadioButton rbNormal;
		private System.Windows.Forms.RadioButton rbHigher;
		private System.Windows.Forms.RadioButton rbLower;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.CheckBox chkDistribute;
		private System.Windows.Forms.CheckBox chkReserve;
		private System.Windows.Forms.RadioButton rbLow;
		private System.Windows.Forms.CheckBox chkPriority;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ListBox lstSlaveProcesses;
		private System.Windows.Forms.ContextMenuStrip ctxMenuSlaveProcesses;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuSlaveProcessesAdd;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuSlaveProcessesEdit;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuSlaveProcessesDel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkOneSlavePerMaster;
		private System.Windows.Forms.TextBox txtParameters;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkCore12;
		private System.Windows.Forms.CheckBox chkCore13;
		private System.Windows.Forms.CheckBox chkCore14;
		private System.Windows.Forms.CheckBox chkCore15;
		private System.Windows.Forms.CheckBox chkCore11;
		private System.Windows.Forms.CheckBox chkCore10;
		private System.Windows.Forms.CheckBox chkCore9;
		private System.Windows.Forms.CheckBox chkCore8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numInstanceCount;
	}
}
