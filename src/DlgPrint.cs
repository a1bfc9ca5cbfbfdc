/*
 * Print settings live in public fields that persist between showings. VisibleChanged copies them
 * into the controls each time the form appears, and SaveData copies them back. Preview saves and
 * raises Preview without closing, while OK saves and closes. Cancel writes nothing, but values
 * already saved by an earlier Preview stay.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Print options, asked before printing. One instance is kept and shown again for every
	/// print, so the controls are filled from the public fields each time it is shown. OK and
	/// Preview copy the controls back into the fields; Cancel leaves them as they were.
	/// </summary>
	internal class DlgPrint : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised from Preview after the fields are saved, while the dialog stays open.
		/// </summary>
		public event System.EventHandler Preview = default(System.EventHandler);

		private System.Windows.Forms.Label lblProject;
		private System.Windows.Forms.TextBox tbProject;
		private System.Windows.Forms.Label lblNotes;
		private System.Windows.Forms.TextBox tbNotes;
		private System.Windows.Forms.CheckBox chkPrFileName;
		private System.Windows.Forms.CheckBox chkPrDate;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public string strProject = "";
		/// <summary>
		/// Free text printed in the notes field of the page.
		/// </summary>
		public string strNotes = "";
		public bool bPrFileName = true;
		public bool bPrDate = true;

		System.ComponentModel.IContainer components = null;

		public DlgPrint()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void DlgPrint_VisibleChanged(object sender, System.EventArgs e)
		{
			// VisibleChanged also fires when the form hides; returning here leaves the fields and
			// controls alone while it closes.
			if (!this.Visible)
				return;

			tbProject.Text = strProject;
			tbNotes.Text = strNotes;
			chkPrFileName.Checked = bPrFileName;
			chkPrDate.Checked = bPrDate;
		}

		private void SaveData()
		{
			strProject = tbProject.Text;
			strNotes = tbNotes.Text;
			bPrFileName = chkPrFileName.Checked;
			bPrDate = chkPrDate.Checked;
		}

		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			// The preview reads the fields, so they take the controls' values first.
			SaveData();
			if (Preview != null)
			{
				Preview(this, new System.EventArgs());
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// btnOK's DialogResult closes the modal dialog after this handler returns, so
			// ShowDialog returns OK with the fields already saved.
			SaveData();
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
			lblProject = new Label();
			tbProject = new TextBox();
			lblNotes = new Label();
			tbNotes = new TextBox();
			chkPrFileName = new CheckBox();
			chkPrDate = new CheckBox();
			btnPreview = new Button();
			btnOK = new Button();
			btnCancel = new Button();
			this.SuspendLayout();
			// 
			// lblProject
			// 
			this.lblProject.Location = new System.Drawing.Point(10, 12);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(60, 16);
			this.lblProject.TabIndex = 0;
			this.lblProject.Text = "Project:";
			// 
			// tbProject
			// 
			this.tbProject.Location = new System.Drawing.Point(75, 9);
			this.tbProject.Name = "tbProject";
			this.tbProject.Size = new System.Drawing.Size(285, 20);
			this.tbProject.TabIndex = 1;
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(10, 40);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(60, 16);
			this.lblNotes.TabIndex = 2;
			this.lblNotes.Text = "Notes:";
			// 
			// tbNotes
			// 
			this.tbNotes.AcceptsReturn = true;
			this.tbNotes.Location = new System.Drawing.Point(75, 37);
			this.tbNotes.Multiline = true;
			this.tbNotes.Name = "tbNotes";
			this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbNotes.Size = new System.Drawing.Size(285, 90);
			this.tbNotes.TabIndex = 3;
			// 
			// chkPrFileName
			// 
			this.chkPrFileName.Location = new System.Drawing.Point(75, 135);
			this.chkPrFileName.Name = "chkPrFileName";
			this.chkPrFileName.Size = new System.Drawing.Size(285, 20);
			this.chkPrFileName.TabIndex = 4;
			this.chkPrFileName.Text = "Print file name";
			this.chkPrFileName.UseVisualStyleBackColor = true;
			// 
			// chkPrDate
			// 
			this.chkPrDate.Location = new System.Drawing.Point(75, 158);
			this.chkPrDate.Name = "chkPrDate";
			this.chkPrDate.Size = new System.Drawing.Size(285, 20);
			this.chkPrDate.TabIndex = 5;
			this.chkPrDate.Text = "Print date";
			this.chkPrDate.UseVisualStyleBackColor = true;
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(134, 190);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(70, 23);
			this.btnPreview.TabIndex = 6;
			this.btnPreview.Text = "Preview";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(212, 190);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(290, 190);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// DlgPrint
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(370, 222);
			this.Controls.Add(this.lblProject);
			this.Controls.Add(this.tbProject);
			this.Controls.Add(this.lblNotes);
			this.Controls.Add(this.tbNotes);
			this.Controls.Add(this.chkPrFileName);
			this.Controls.Add(this.chkPrDate);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgPrint";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print";
			this.VisibleChanged += new System.EventHandler(this.DlgPrint_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
