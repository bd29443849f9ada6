namespace SmartAffinity
{
    partial class PluginForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.PluginSmartAffinity = new System.Windows.Forms.TabPage();
            this.btUpdate = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lvwPrograms = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tmrMain = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.PluginSmartAffinity.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.PluginSmartAffinity);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(632, 410);
            this.tabControl1.TabIndex = 0;
            //
            // PluginSmartAffinity
            //
            this.PluginSmartAffinity.Controls.Add(this.btUpdate);
            this.PluginSmartAffinity.Controls.Add(this.lblStatus);
            this.PluginSmartAffinity.Controls.Add(this.lvwPrograms);
            this.PluginSmartAffinity.Location = new System.Drawing.Point(4, 22);
            this.PluginSmartAffinity.Name = "PluginSmartAffinity";
            this.PluginSmartAffinity.Padding = new System.Windows.Forms.Padding(3);
            this.PluginSmartAffinity.Size = new System.Drawing.Size(624, 384);
            this.PluginSmartAffinity.TabIndex = 0;
            this.PluginSmartAffinity.Text = "SmartAffinity";
            this.PluginSmartAffinity.UseVisualStyleBackColor = true;
            //
            // btUpdate
            //
            this.btUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUpdate.AutoSize = true;
            this.btUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btUpdate.Location = new System.Drawing.Point(535, 6);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(83, 23);
            this.btUpdate.TabIndex = 4;
            this.btUpdate.Text = "Aktualisierung";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Visible = false;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            //
            // lblStatus
            //
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(3, 363);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(618, 18);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Meldungen";
            //
            // lvwPrograms
            //
            this.lvwPrograms.AllowDrop = true;
            this.lvwPrograms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPrograms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvwPrograms.ContextMenuStrip = this.ctxMenu;
            this.lvwPrograms.FullRowSelect = true;
            this.lvwPrograms.GridLines = true;
            this.lvwPrograms.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwPrograms.HideSelection = false;
            this.lvwPrograms.LabelWrap = false;
            this.lvwPrograms.Location = new System.Drawing.Point(8, 6);
            this.lvwPrograms.Name = "lvwPrograms";
            this.lvwPrograms.ShowGroups = false;
            this.lvwPrograms.Size = new System.Drawing.Size(610, 354);
            this.lvwPrograms.TabIndex = 0;
            this.lvwPrograms.UseCompatibleStateImageBehavior = false;
            this.lvwPrograms.View = System.Windows.Forms.View.Details;
            this.lvwPrograms.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwPrograms_DragDrop);
            this.lvwPrograms.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwPrograms_DragEnter);
            this.lvwPrograms.DoubleClick += new System.EventHandler(this.lvwPrograms_DoubleClick);
            this.lvwPrograms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwPrograms_KeyDown);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Programm";
            this.columnHeader1.Width = 400;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "CPU";
            this.columnHeader2.Width = 70;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "Prio.";
            this.columnHeader3.Width = 35;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "Extras";
            this.columnHeader4.Width = 75;
            //
            // ctxMenu
            //
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMenuAdd,
            this.ctxMenuEdit,
            this.ctxMenuDel});
            this.ctxMenu.Name = "contextMenuStrip1";
            this.ctxMenu.Size = new System.Drawing.Size(137, 70);
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenu_Opening);
            this.ctxMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxMenu_ItemClicked);
            //
            // ctxMenuAdd
            //
            this.ctxMenuAdd.Name = "ctxMenuAdd";
            this.ctxMenuAdd.Size = new System.Drawing.Size(136, 22);
            this.ctxMenuAdd.Text = "Hinzufügen";
            //
            // ctxMenuEdit
            //
            this.ctxMenuEdit.Name = "ctxMenuEdit";
            this.ctxMenuEdit.Size = new System.Drawing.Size(136, 22);
            this.ctxMenuEdit.Text = "Editieren";
            //
            // ctxMenuDel
            //
            this.ctxMenuDel.Name = "ctxMenuDel";
            this.ctxMenuDel.Size = new System.Drawing.Size(136, 22);
            this.ctxMenuDel.Text = "Entfernen";
            //
            // menuStrip1
            //
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            //
            // tmrMain
            //
            this.tmrMain.Interval = 250;
            this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
            //
            // PluginForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PluginForm";
            this.Text = "PluginForm";
            this.tabControl1.ResumeLayout(false);
            this.PluginSmartAffinity.ResumeLayout(false);
            this.PluginSmartAffinity.PerformLayout();
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage PluginSmartAffinity;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ListView lvwPrograms;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Timer tmrMain;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem ctxMenuAdd;
        private System.Windows.Forms.ToolStripMenuItem ctxMenuEdit;
        private System.Windows.Forms.ToolStripMenuItem ctxMenuDel;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btUpdate;
    }
}
