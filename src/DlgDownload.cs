using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// New version notice. Download fetches the setup with sql.DownloadSetup and raises DL_OK when
	/// it is done; the dialog then offers to install it, as it does at once when bDownLoad is set.
	/// Install closes with OK (bExit set), Remind Me Later and Cancel close with Cancel.
	/// </summary>
	internal class DlgDownload : System.Windows.Forms.Form
	{
		public event System.EventHandler DL_OK = default(System.EventHandler);

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.CheckBox chkDoNotShow;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnRemind;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// The setup has already been downloaded: the dialog offers to install it.
		/// </summary>
		public bool bDownLoad;
		public SqlInfo sql;
		/// <summary>
		/// The server's text about the new version.
		/// </summary>
		public string strMessage;
		public Version Vers;
		public bool bDoNotShow;
		public bool bRemind;
		/// <summary>
		/// Install was chosen: the caller opens the setup folder and quits.
		/// </summary>
		public bool bExit;

		System.ComponentModel.IContainer components = null;

		public DlgDownload()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			bDownLoad = false;
			bDoNotShow = false;
			bRemind = false;
			bExit = false;
		}

		private void DlgDownload_Load(object sender, System.EventArgs e)
		{
			if (bDownLoad)
			{
				// "Do not show again" is offered only for the notice at start.
				chkDoNotShow.Visible = true;
				SetInstall("A new version of the software has been downloaded.\nDo you want to install it now?");
			}
			else
			{
				chkDoNotShow.Visible = false;
				if (Vers != null)
					this.Text = "New version " + Vers.ToString();
				lblMessage.Text = strMessage;
			}
		}

		private void SetInstall(string strText)
		{
			lblMessage.Text = strText;
			btnOK.Text = "Install";
			btnRemind.Visible = false;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (bDownLoad)
			{
				bExit = true;
				this.DialogResult = DialogResult.OK;
				return;
			}

			bool bOK;

			btnOK.Enabled = false;
			btnRemind.Enabled = false;
			btnCancel.Enabled = false;
			progressBar.Value = 0;
			progressBar.Visible = true;
			lblProgress.Text = "Downloading...";
			lblProgress.Visible = true;
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();

			sql.Update += new EventHandler(sql_Update);
			do
			{
				bOK = sql.DownloadSetup();
			} while (!bOK && sql.bRetry);
			sql.Update -= new EventHandler(sql_Update);

			this.Cursor = Cursors.Default;
			btnOK.Enabled = true;
			btnRemind.Enabled = true;
			btnCancel.Enabled = true;

			if (!bOK)
			{
				progressBar.Visible = false;
				lblProgress.Visible = false;
				return;
			}

			bDownLoad = true;
			if (DL_OK != null)
				DL_OK(this, new EventArgs());

			SetInstall("The new version has been downloaded.\nDo you want to install it now?");
		}

		private void sql_Update(object sender, System.EventArgs e)
		{
			if (sql.bText)
			{
				// The size of the file is unknown: only the bytes received so far are shown.
				lblProgress.Text = "Downloaded " + (sql.TransBytes / 1024).ToString() + " KB";
			}
			else
			{
				progressBar.Value = (int)Math.Min(sql.nProg, 100);
				lblProgress.Text = sql.nProg.ToString() + " %";
			}
			progressBar.Refresh();
			lblProgress.Refresh();
		}

		private void btnRemind_Click(object sender, System.EventArgs e)
		{
			bRemind = true;
			this.DialogResult = DialogResult.Cancel;
		}

		private void chkDoNotShow_CheckedChanged(object sender, System.EventArgs e)
		{
			bDoNotShow = chkDoNotShow.Checked;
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
			this.lblMessage = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.lblProgress = new System.Windows.Forms.Label();
			this.chkDoNotShow = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnRemind = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(376, 96);
			this.lblMessage.TabIndex = 0;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 114);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(260, 18);
			this.progressBar.TabIndex = 1;
			this.progressBar.Visible = false;
			// 
			// lblProgress
			// 
			this.lblProgress.Location = new System.Drawing.Point(278, 116);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(110, 16);
			this.lblProgress.TabIndex = 2;
			this.lblProgress.Visible = false;
			// 
			// chkDoNotShow
			// 
			this.chkDoNotShow.AutoSize = true;
			this.chkDoNotShow.Location = new System.Drawing.Point(12, 114);
			this.chkDoNotShow.Name = "chkDoNotShow";
			this.chkDoNotShow.Size = new System.Drawing.Size(180, 17);
			this.chkDoNotShow.TabIndex = 3;
			this.chkDoNotShow.Text = "Do not show this message again";
			this.chkDoNotShow.Visible = false;
			this.chkDoNotShow.CheckedChanged += new System.EventHandler(this.chkDoNotShow_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(12, 144);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(116, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "Download";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnRemind
			// 
			this.btnRemind.Location = new System.Drawing.Point(142, 144);
			this.btnRemind.Name = "btnRemind";
			this.btnRemind.Size = new System.Drawing.Size(116, 24);
			this.btnRemind.TabIndex = 5;
			this.btnRemind.Text = "Remind Me Later";
			this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(272, 144);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(116, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// DlgDownload
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 180);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnRemind);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkDoNotShow);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDownload";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New version";
			this.Load += new System.EventHandler(this.DlgDownload_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
