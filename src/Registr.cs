/*
 * Drives the trial dialog from the activate date, then activates the software through SqlInfo. On
 * load, the full DateTime is compared with now to choose the message and decide whether Remind is
 * offered. Activate first runs SelectStatement and then UpdateActivationStatement, retrying each
 * while it fails and sql.bRetry is set. Only when both succeed does it set the flags and close
 * with OK. The caller must set activate and ActVersion before showing the dialog, and must call
 * SetSql before Activate can be used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Trial and activation dialog, shown at every start while the copy is not activated.
	/// OK with bRemind goes on with the trial, OK with bActivation means the server accepted the
	/// key in sql.strActivationKey; Cancel means quit.
	/// </summary>
	internal class Registr : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblKey;
		private System.Windows.Forms.TextBox tbKey;
		private System.Windows.Forms.Button btnActivate;
		private System.Windows.Forms.Button btnRemind;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// End of the trial. Remind Me Later is offered only until then.
		/// </summary>
		public DateTime activate;
		public string ActVersion;
		public bool bRemind;
		public bool bActivation;

		/// <summary>
		/// This stays null until SetSql is called, and btnActivate_Click dereferences it.
		/// </summary>
		SqlInfo sql;

		System.ComponentModel.IContainer components = null;

		public Registr()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			bRemind = false;
			bActivation = false;
		}

		public void SetSql(SqlInfo s)
		{
			sql = s;
		}

		private void Registr_Load(object sender, System.EventArgs e)
		{
			DateTime today = DateTime.Now;

			if (today > activate)
			{
				lblInfo.Text = "Version " + ActVersion + "\n\nThe trial period has expired.\n" +
					"Please enter your Activation Key to go on using the software.";
				btnRemind.Enabled = false;
			}
			else
			{
				// Days truncates the difference, so with 36 hours left the dialog shows 1 day.
				TimeSpan dd = activate - today;
				lblInfo.Text = "Version " + ActVersion + "\n\nThe trial period ends on " + activate.ToString("d") +
					" (" + dd.Days.ToString() + " days left).\n" +
					"Please register software to obtain Activation Key.";
				btnRemind.Enabled = true;
			}
		}

		private void btnActivate_Click(object sender, System.EventArgs e)
		{
			bool bKeyUsed = false;
			bool bOK;

			sql.strActivationKey = tbKey.Text.Trim();

			this.Cursor = Cursors.WaitCursor;
			// The loop repeats until the query succeeds or SqlInfo clears bRetry; the wait cursor
			// stays on the whole time.
			do
			{
				bOK = sql.SelectStatement(out bKeyUsed);
			} while (!bOK && sql.bRetry);
			this.Cursor = Cursors.Default;

			if (!bOK)
			{
				// A refused key keeps the trial; the server's own failure was reported by SqlInfo.
				if (sql.bInvalidKey)
					MessageBox.Show("The Activation Key is invalid", "Activation");
				tbKey.Focus();
				tbKey.SelectAll();
				return;
			}

			// A key that has already been used leaves the trial state unchanged and keeps the
			// dialog open with the key selected for editing.
			if (bKeyUsed)
			{
				MessageBox.Show("This Activation Key has already been used", "Activation");
				tbKey.Focus();
				tbKey.SelectAll();
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			do
			{
				bOK = sql.UpdateActivationStatement();
			} while (!bOK && sql.bRetry);
			this.Cursor = Cursors.Default;

			if (!bOK)
			{
				MessageBox.Show("The software could not be activated", "Activation");
				return;
			}

			// Both flags are set explicitly so the caller can tell activation apart from the
			// Remind choice, because both close the dialog with OK.
			bActivation = true;
			bRemind = false;
			this.DialogResult = DialogResult.OK;
		}

		private void btnRemind_Click(object sender, System.EventArgs e)
		{
			// Remind can only be clicked before the trial ends, since Registr_Load disables the
			// button after that.
			bRemind = true;
			bActivation = false;
			this.DialogResult = DialogResult.OK;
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
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblKey = new System.Windows.Forms.Label();
			this.tbKey = new System.Windows.Forms.TextBox();
			this.btnActivate = new System.Windows.Forms.Button();
			this.btnRemind = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(12, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(376, 84);
			this.lblInfo.TabIndex = 0;
			// 
			// lblKey
			// 
			this.lblKey.AutoSize = true;
			this.lblKey.Location = new System.Drawing.Point(12, 108);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(80, 13);
			this.lblKey.TabIndex = 1;
			this.lblKey.Text = "Activation Key:";
			// 
			// tbKey
			// 
			this.tbKey.Location = new System.Drawing.Point(104, 105);
			this.tbKey.Name = "tbKey";
			this.tbKey.Size = new System.Drawing.Size(284, 20);
			this.tbKey.TabIndex = 2;
			// 
			// btnActivate
			// 
			this.btnActivate.Location = new System.Drawing.Point(12, 140);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(116, 24);
			this.btnActivate.TabIndex = 3;
			this.btnActivate.Text = "Activate";
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// btnRemind
			// 
			this.btnRemind.Location = new System.Drawing.Point(142, 140);
			this.btnRemind.Name = "btnRemind";
			this.btnRemind.Size = new System.Drawing.Size(116, 24);
			this.btnRemind.TabIndex = 4;
			this.btnRemind.Text = "Remind Me Later";
			this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(272, 140);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(116, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Exit";
			// 
			// Registr
			// 
			this.AcceptButton = this.btnActivate;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 176);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnRemind);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.tbKey);
			this.Controls.Add(this.lblKey);
			this.Controls.Add(this.lblInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Registr";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Activation";
			this.Load += new System.EventHandler(this.Registr_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
