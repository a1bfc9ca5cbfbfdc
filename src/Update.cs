using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Small "please wait" window shown while the update server is asked.
	/// </summary>
	internal class Update : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblText;
		/// <summary>
		/// Set by the caller between Show and Close.
		/// </summary>
		public bool bShown;

		System.ComponentModel.IContainer components = null;

		public Update()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			bShown = false;
		}

		public void SetText(string strText)
		{
			lblText.Text = strText;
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
			this.lblText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblText
			// 
			this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblText.Name = "lblText";
			this.lblText.TabIndex = 0;
			this.lblText.Text = "Checking for updates. Please wait...";
			this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Update
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(300, 60);
			this.ControlBox = false;
			this.Controls.Add(this.lblText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Update";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Update";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
