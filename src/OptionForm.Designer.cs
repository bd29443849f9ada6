namespace SmartAffinity
{
	partial class OptionForm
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
			this.label1 = new System.Windows.Forms.Label();
			this.numInterval = new System.Windows.Forms.NumericUpDown();
			this.btOK = new System.Windows.Forms.Button();
			this.btAbort = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Prüfintervall in Millisekunden:";
			// 
			// numInterval
			// 
			this.numInterval.Location = new System.Drawing.Point(170, 14);
			this.numInterval.Maximum = new decimal(new int[] {
			3600000,
			0,
			0,
			0});
			this.numInterval.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numInterval.Name = "numInterval";
			this.numInterval.Size = new System.Drawing.Size(80, 20);
			this.numInterval.TabIndex = 1;
			this.numInterval.Value = new decimal(new int[] {
			250,
			0,
			0,
			0});
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(175, 50);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 3;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btAbort
			// 
			this.btAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btAbort.Location = new System.Drawing.Point(94, 50);
			this.btAbort.Name = "btAbort";
			this.btAbort.Size = new System.Drawing.Size(75, 23);
			this.btAbort.TabIndex = 2;
			this.btAbort.Text = "Abbrechen";
			this.btAbort.UseVisualStyleBackColor = true;
			// 
			// OptionForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btAbort;
			this.ClientSize = new System.Drawing.Size(262, 85);
			this.Controls.Add(this.btAbort);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.numInterval);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SmartAffinity Optionen";
			((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numInterval;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btAbort;
	}
}
