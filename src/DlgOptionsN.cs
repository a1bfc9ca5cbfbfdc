/*
 * Settings move both ways between the public fields and the controls. Load copies fields into
 * controls, and Apply and OK first run SaveData, which checks the snap size and writes the
 * controls back. Only after SaveData succeeds do they raise Apply, so listeners see the new
 * values. A refused snap size keeps the dialog open with every field unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Tools > Options. The caller sets the public fields before ShowDialog; Apply and OK copy the
	/// controls back into them and raise Apply, Cancel leaves them as they were.
	/// </summary>
	internal class DlgOptionsN : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised only after SaveData succeeds, by both Apply and OK; it stays null with no
		/// subscribers, which both handlers check.
		/// </summary>
		public event System.EventHandler Apply = default(System.EventHandler);

		private System.Windows.Forms.GroupBox grpGrid;
		private System.Windows.Forms.CheckBox chkSnapGrid;
		private System.Windows.Forms.Label lblSnapSize;
		private System.Windows.Forms.TextBox tbSnapSize;
		private System.Windows.Forms.Label lblSnapUnits;
		private System.Windows.Forms.GroupBox grpIso;
		private System.Windows.Forms.RadioButton rbIso1;
		private System.Windows.Forms.RadioButton rbIso2;
		private System.Windows.Forms.RadioButton rbIso3;
		private System.Windows.Forms.GroupBox grpUnits;
		private System.Windows.Forms.RadioButton rbDefFtLb;
		private System.Windows.Forms.RadioButton rbDefMKg;
		private System.Windows.Forms.CheckBox chkRaysSh;
		private System.Windows.Forms.CheckBox chkShowErr;
		private System.Windows.Forms.CheckBox chkEQgroup;
		private System.Windows.Forms.CheckBox chkAlterConn;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnApply;

		public bool bSnapGrid;
		/// <summary>
		/// Snap distance in grid units, feet when nUnits is 1 and metres otherwise.
		/// </summary>
		public float SnapSize;
		/// <summary>
		/// Isobar step: 1 = 3 dB, 2 = 2 dB, 3 = 1 dB.
		/// </summary>
		public int nIsoMode;
		/// <summary>
		/// Units at start: 1 = ft/lb, 2 = m/kg.
		/// </summary>
		public int nDefUnits;
		public bool bRaysSh;
		public bool bShowErr;
		public bool bEQgroup;
		/// <summary>
		/// Units in use, shown beside the snap size; not handed back.
		/// </summary>
		public int nUnits;
		public bool bAlterConn;

		System.ComponentModel.IContainer components = null;

		public DlgOptionsN()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs once, before the first show, so the fields must be set before ShowDialog. An
		/// nIsoMode outside 1..3 leaves all three isobar buttons unchecked, and any nDefUnits other
		/// than 1 selects m/kg.
		/// </summary>
		private void DlgOptionsN_Load(object sender, System.EventArgs e)
		{
			chkSnapGrid.Checked = bSnapGrid;
			tbSnapSize.Text = SnapSize.ToString();
			lblSnapUnits.Text = (nUnits == 1) ? "ft" : "m";
			rbIso1.Checked = (nIsoMode == 1);
			rbIso2.Checked = (nIsoMode == 2);
			rbIso3.Checked = (nIsoMode == 3);
			rbDefFtLb.Checked = (nDefUnits == 1);
			rbDefMKg.Checked = (nDefUnits != 1);
			chkRaysSh.Checked = bRaysSh;
			chkShowErr.Checked = bShowErr;
			chkEQgroup.Checked = bEQgroup;
			chkAlterConn.Checked = bAlterConn;
		}

		/// <summary>
		/// Copies the controls into the public fields. A snap size that is not a number above 0
		/// is refused, the fields stay unchanged and false is returned.
		/// </summary>
		private bool SaveData()
		{
			float fSnap;
			// TryParse follows the current culture. Text that isn't a number fails, and so do zero
			// and negatives: "-1" parses but fails the fSnap <= 0 test.
			if (!Single.TryParse(tbSnapSize.Text, out fSnap) || fSnap <= 0)
			{
				System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
				// Focus and selection return to the bad entry so the user can retype it without
				// clearing it first.
				tbSnapSize.Focus();
				tbSnapSize.SelectAll();
				return false;
			}

			bSnapGrid = chkSnapGrid.Checked;
			SnapSize = fSnap;
			// If no isobar button is checked, nIsoMode keeps its previous value.
			if (rbIso1.Checked)
				nIsoMode = 1;
			else if (rbIso2.Checked)
				nIsoMode = 2;
			else if (rbIso3.Checked)
				nIsoMode = 3;
			// An entry value other than 1 or 2 comes back as 2 once saved.
			nDefUnits = rbDefFtLb.Checked ? 1 : 2;
			bRaysSh = chkRaysSh.Checked;
			bShowErr = chkShowErr.Checked;
			bEQgroup = chkEQgroup.Checked;
			bAlterConn = chkAlterConn.Checked;
			return true;
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if (!SaveData())
				return;
			if (Apply != null)
			{
				Apply(this, new System.EventArgs());
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (!SaveData())
				return;
			// Listeners run before Close, while the dialog's values are still in place.
			if (Apply != null)
			{
				Apply(this, new System.EventArgs());
			}
			// Reached only after a successful save, so ShowDialog returns OK with the fields
			// already updated.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// btnCancel carries DialogResult.Cancel and is the CancelButton, so Esc behaves the
			// same and no field is written.
			this.Close();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			grpGrid = new GroupBox();
			chkSnapGrid = new CheckBox();
			lblSnapSize = new Label();
			tbSnapSize = new TextBox();
			lblSnapUnits = new Label();
			grpIso = new GroupBox();
			rbIso1 = new RadioButton();
			rbIso2 = new RadioButton();
			rbIso3 = new RadioButton();
			grpUnits = new GroupBox();
			rbDefFtLb = new RadioButton();
			rbDefMKg = new RadioButton();
			chkRaysSh = new CheckBox();
			chkShowErr = new CheckBox();
			chkEQgroup = new CheckBox();
			chkAlterConn = new CheckBox();
			btnOK = new Button();
			btnCancel = new Button();
			btnApply = new Button();
			this.grpGrid.SuspendLayout();
			this.grpIso.SuspendLayout();
			this.grpUnits.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGrid
			// 
			this.grpGrid.Controls.Add(this.chkSnapGrid);
			this.grpGrid.Controls.Add(this.lblSnapSize);
			this.grpGrid.Controls.Add(this.tbSnapSize);
			this.grpGrid.Controls.Add(this.lblSnapUnits);
			this.grpGrid.Location = new System.Drawing.Point(10, 8);
			this.grpGrid.Name = "grpGrid";
			this.grpGrid.Size = new System.Drawing.Size(330, 50);
			this.grpGrid.TabIndex = 0;
			this.grpGrid.TabStop = false;
			this.grpGrid.Text = "Grid";
			// 
			// chkSnapGrid
			// 
			this.chkSnapGrid.Location = new System.Drawing.Point(10, 20);
			this.chkSnapGrid.Name = "chkSnapGrid";
			this.chkSnapGrid.Size = new System.Drawing.Size(110, 20);
			this.chkSnapGrid.TabIndex = 0;
			this.chkSnapGrid.Text = "Snap to grid";
			this.chkSnapGrid.UseVisualStyleBackColor = true;
			// 
			// lblSnapSize
			// 
			this.lblSnapSize.Location = new System.Drawing.Point(135, 23);
			this.lblSnapSize.Name = "lblSnapSize";
			this.lblSnapSize.Size = new System.Drawing.Size(65, 16);
			this.lblSnapSize.TabIndex = 1;
			this.lblSnapSize.Text = "Snap size:";
			// 
			// tbSnapSize
			// 
			this.tbSnapSize.Location = new System.Drawing.Point(205, 20);
			this.tbSnapSize.Name = "tbSnapSize";
			this.tbSnapSize.Size = new System.Drawing.Size(70, 20);
			this.tbSnapSize.TabIndex = 2;
			// 
			// lblSnapUnits
			// 
			this.lblSnapUnits.Location = new System.Drawing.Point(280, 23);
			this.lblSnapUnits.Name = "lblSnapUnits";
			this.lblSnapUnits.Size = new System.Drawing.Size(30, 16);
			this.lblSnapUnits.TabIndex = 3;
			this.lblSnapUnits.Text = "ft";
			// 
			// grpIso
			// 
			this.grpIso.Controls.Add(this.rbIso1);
			this.grpIso.Controls.Add(this.rbIso2);
			this.grpIso.Controls.Add(this.rbIso3);
			this.grpIso.Location = new System.Drawing.Point(10, 64);
			this.grpIso.Name = "grpIso";
			this.grpIso.Size = new System.Drawing.Size(160, 95);
			this.grpIso.TabIndex = 1;
			this.grpIso.TabStop = false;
			this.grpIso.Text = "Isobar step";
			// 
			// rbIso1
			// 
			this.rbIso1.Location = new System.Drawing.Point(10, 20);
			this.rbIso1.Name = "rbIso1";
			this.rbIso1.Size = new System.Drawing.Size(140, 20);
			this.rbIso1.TabIndex = 0;
			this.rbIso1.Text = "3 dB";
			this.rbIso1.UseVisualStyleBackColor = true;
			// 
			// rbIso2
			// 
			this.rbIso2.Location = new System.Drawing.Point(10, 43);
			this.rbIso2.Name = "rbIso2";
			this.rbIso2.Size = new System.Drawing.Size(140, 20);
			this.rbIso2.TabIndex = 1;
			this.rbIso2.Text = "2 dB";
			this.rbIso2.UseVisualStyleBackColor = true;
			// 
			// rbIso3
			// 
			this.rbIso3.Location = new System.Drawing.Point(10, 66);
			this.rbIso3.Name = "rbIso3";
			this.rbIso3.Size = new System.Drawing.Size(140, 20);
			this.rbIso3.TabIndex = 2;
			this.rbIso3.Text = "1 dB";
			this.rbIso3.UseVisualStyleBackColor = true;
			// 
			// grpUnits
			// 
			this.grpUnits.Controls.Add(this.rbDefFtLb);
			this.grpUnits.Controls.Add(this.rbDefMKg);
			this.grpUnits.Location = new System.Drawing.Point(180, 64);
			this.grpUnits.Name = "grpUnits";
			this.grpUnits.Size = new System.Drawing.Size(160, 95);
			this.grpUnits.TabIndex = 2;
			this.grpUnits.TabStop = false;
			this.grpUnits.Text = "Default units";
			// 
			// rbDefFtLb
			// 
			this.rbDefFtLb.Location = new System.Drawing.Point(10, 20);
			this.rbDefFtLb.Name = "rbDefFtLb";
			this.rbDefFtLb.Size = new System.Drawing.Size(140, 20);
			this.rbDefFtLb.TabIndex = 0;
			this.rbDefFtLb.Text = "ft / lb";
			this.rbDefFtLb.UseVisualStyleBackColor = true;
			// 
			// rbDefMKg
			// 
			this.rbDefMKg.Location = new System.Drawing.Point(10, 43);
			this.rbDefMKg.Name = "rbDefMKg";
			this.rbDefMKg.Size = new System.Drawing.Size(140, 20);
			this.rbDefMKg.TabIndex = 1;
			this.rbDefMKg.Text = "m / kg";
			this.rbDefMKg.UseVisualStyleBackColor = true;
			// 
			// chkRaysSh
			// 
			this.chkRaysSh.Location = new System.Drawing.Point(20, 168);
			this.chkRaysSh.Name = "chkRaysSh";
			this.chkRaysSh.Size = new System.Drawing.Size(310, 20);
			this.chkRaysSh.TabIndex = 3;
			this.chkRaysSh.Text = "Show rays";
			this.chkRaysSh.UseVisualStyleBackColor = true;
			// 
			// chkShowErr
			// 
			this.chkShowErr.Location = new System.Drawing.Point(20, 191);
			this.chkShowErr.Name = "chkShowErr";
			this.chkShowErr.Size = new System.Drawing.Size(310, 20);
			this.chkShowErr.TabIndex = 4;
			this.chkShowErr.Text = "Show error messages";
			this.chkShowErr.UseVisualStyleBackColor = true;
			// 
			// chkEQgroup
			// 
			this.chkEQgroup.Location = new System.Drawing.Point(20, 214);
			this.chkEQgroup.Name = "chkEQgroup";
			this.chkEQgroup.Size = new System.Drawing.Size(310, 20);
			this.chkEQgroup.TabIndex = 5;
			this.chkEQgroup.Text = "Keep EQ slider groups from box to box";
			this.chkEQgroup.UseVisualStyleBackColor = true;
			// 
			// chkAlterConn
			// 
			this.chkAlterConn.Location = new System.Drawing.Point(20, 237);
			this.chkAlterConn.Name = "chkAlterConn";
			this.chkAlterConn.Size = new System.Drawing.Size(310, 20);
			this.chkAlterConn.TabIndex = 6;
			this.chkAlterConn.Text = "Alternative connection to the update server";
			this.chkAlterConn.UseVisualStyleBackColor = true;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(114, 268);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(70, 23);
			this.btnApply.TabIndex = 7;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(192, 268);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(270, 268);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// DlgOptionsN
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(350, 300);
			this.Controls.Add(this.grpGrid);
			this.Controls.Add(this.grpIso);
			this.Controls.Add(this.grpUnits);
			this.Controls.Add(this.chkRaysSh);
			this.Controls.Add(this.chkShowErr);
			this.Controls.Add(this.chkEQgroup);
			this.Controls.Add(this.chkAlterConn);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOptionsN";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.DlgOptionsN_Load);
			this.grpGrid.ResumeLayout(false);
			this.grpGrid.PerformLayout();
			this.grpIso.ResumeLayout(false);
			this.grpUnits.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
