/*
 * Shows a fixed dialog with static contact text and one OK button; nothing is read or written. OK
 * is both the accept and the cancel button, so Enter and Esc both close it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Help > Contact: the maker's name and web site.
	/// </summary>
	internal class Contact : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblContact;
		private System.Windows.Forms.Button btnOK;

		System.ComponentModel.IContainer components = null;

		public Contact()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Frees the components container if one exists, then lets the base form release its child
		/// controls.
		/// </summary>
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
			this.lblContact = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblContact
			// 
			this.lblContact.Location = new System.Drawing.Point(12, 12);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new System.Drawing.Size(276, 48);
			this.lblContact.TabIndex = 0;
			this.lblContact.Text = "DRADETIA Professional\n\nwww.vendor.example/LAC";
			this.lblContact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(112, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// Contact
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(300, 108);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblContact);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Contact";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contact";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
