/*
 * Shows a fixed-size information box whose three labels are filled once, on Load, from the running
 * assembly's name and version and from public fields the caller sets beforehand. The caller must
 * assign DataTxt, bActivate, Days and ActKey before showing the form, because nothing rereads them
 * afterwards. OK is both the accept and the cancel button, so Enter and Esc both close the box
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Help > About: program version, data revision and the activation state.
	/// </summary>
	internal class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pbLogo;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Revision text of the data.
		/// </summary>
		public string DataTxt;
		/// <summary>
		/// Chooses the state line: true shows ActKey, false shows Days.
		/// </summary>
		public bool bActivate;
		/// <summary>
		/// Whole trial days left; used only while not activated.
		/// </summary>
		public int Days;
		public string ActKey;

		System.ComponentModel.IContainer components = null;

		public AboutBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form first shows, so later field changes do not update the labels.
		/// </summary>
		private void AboutBox_Load(object sender, System.EventArgs e)
		{
			AssemblyName an = Assembly.GetExecutingAssembly().GetName();

			lblVersion.Text = an.Name + " Version " + an.Version.ToString();
			lblData.Text = "Data revision: " + DataTxt;
			// lblState is 32 px high, room for two 16 px lines, so the "\n" puts the key on its
			// own second line.
			if (bActivate)
				lblState.Text = "Activated\nActivation Key: " + ActKey;
			else
				lblState.Text = "Trial version: " + Days.ToString() + " days left";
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
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pbLogo
			// 
			this.pbLogo.Image = global::ELRITRA.Properties.Resources.dradetia_logo1;
			this.pbLogo.Location = new System.Drawing.Point(80, 12);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(160, 48);
			this.pbLogo.TabIndex = 0;
			this.pbLogo.TabStop = false;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 72);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(296, 16);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblData
			// 
			this.lblData.Location = new System.Drawing.Point(12, 92);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(296, 16);
			this.lblData.TabIndex = 2;
			this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(12, 116);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(296, 32);
			this.lblState.TabIndex = 3;
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(122, 156);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(320, 192);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.pbLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Load += new System.EventHandler(this.AboutBox_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
