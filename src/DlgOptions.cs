/*
 * Edits display and calculation settings held in public fields. The caller fills the fields, Load
 * copies them into the controls, and SaveData copies them back once both text boxes pass
 * validation. Every colour is kept as the BackColor of a flat button that uses the shared picker
 * handler, so a colour travels field, BackColor, field. Index arrays built in the constructor let
 * loops treat the six stops, three isobars and four lines alike. Apply and OK both save and then
 * raise Apply; OK then closes, while Cancel only closes and leaves the fields as the last
 * successful Apply left them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ELRITRA
{
	/// <summary>
	/// Advanced options: colour map, isobar, plane and room colours, DSP preset, overall
	/// attenuation, grid and units. Shown modeless; Apply and OK copy the controls into the
	/// public fields and raise Apply, Cancel closes without a change.
	/// </summary>
	internal class DlgOptions : System.Windows.Forms.Form
	{
		public event System.EventHandler Apply = default(System.EventHandler);

		private System.Windows.Forms.GroupBox grpColMap;
		private System.Windows.Forms.Label lblLev;
		private System.Windows.Forms.Label lblCol;
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.NumericUpDown nudLev0;
		private System.Windows.Forms.Button btnCol0;
		private System.Windows.Forms.NumericUpDown nudLev1;
		private System.Windows.Forms.Button btnCol1;
		private System.Windows.Forms.RadioButton rbMax1;
		private System.Windows.Forms.NumericUpDown nudLev2;
		private System.Windows.Forms.Button btnCol2;
		private System.Windows.Forms.RadioButton rbMax2;
		private System.Windows.Forms.NumericUpDown nudLev3;
		private System.Windows.Forms.Button btnCol3;
		private System.Windows.Forms.RadioButton rbMax3;
		private System.Windows.Forms.NumericUpDown nudLev4;
		private System.Windows.Forms.Button btnCol4;
		private System.Windows.Forms.RadioButton rbMax4;
		private System.Windows.Forms.NumericUpDown nudLev5;
		private System.Windows.Forms.Button btnCol5;
		private System.Windows.Forms.RadioButton rbMax5;
		private System.Windows.Forms.GroupBox grpIso;
		private System.Windows.Forms.Button btnIso0;
		private System.Windows.Forms.Button btnIso1;
		private System.Windows.Forms.Button btnIso2;
		private System.Windows.Forms.GroupBox grpLine;
		private System.Windows.Forms.Button btnLine0;
		private System.Windows.Forms.Button btnLine1;
		private System.Windows.Forms.Button btnLine2;
		private System.Windows.Forms.Button btnLine3;
		private System.Windows.Forms.GroupBox grpRoom;
		private System.Windows.Forms.Label lblRoom;
		private System.Windows.Forms.Button btnRoom;
		private System.Windows.Forms.Label lblRoomGrid;
		private System.Windows.Forms.Button btnRoomGrid;
		private System.Windows.Forms.Label lblListPlane;
		private System.Windows.Forms.Button btnListPlane;
		private System.Windows.Forms.GroupBox grpIsoMode;
		private System.Windows.Forms.RadioButton rbIso1;
		private System.Windows.Forms.RadioButton rbIso2;
		private System.Windows.Forms.RadioButton rbIso3;
		private System.Windows.Forms.GroupBox grpUnits;
		private System.Windows.Forms.RadioButton rbDefFtLb;
		private System.Windows.Forms.RadioButton rbDefMKg;
		private System.Windows.Forms.GroupBox grpCalc;
		private System.Windows.Forms.Label lblDSP;
		private System.Windows.Forms.NumericUpDown nudDSP;
		private System.Windows.Forms.Label lblOverAtt;
		private System.Windows.Forms.TextBox tbOverAtt;
		private System.Windows.Forms.CheckBox chkSnapGrid;
		private System.Windows.Forms.Label lblSnapSize;
		private System.Windows.Forms.TextBox tbSnapSize;
		private System.Windows.Forms.CheckBox chkRaysSh;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Colour map stops: level in percent of the scale (index 0 = top, 100) and its colour.
		/// nLev[6] is the closing stop and is handed back unchanged.
		/// </summary>
		public int[] nLev = new int[7];
		/// <summary>
		/// Components 0..255 for each stop, same index as nLev; only indices 0..5 are read and
		/// written here.
		/// </summary>
		public int[] nR = new int[7];
		public int[] nG = new int[7];
		public int[] nB = new int[7];
		/// <summary>
		/// Colours of the three isobars.
		/// </summary>
		public int[] nIsoR = new int[3];
		public int[] nIsoG = new int[3];
		public int[] nIsoB = new int[3];
		/// <summary>
		/// Colours of the four listening plane lines.
		/// </summary>
		public int[] nLineR = new int[4];
		public int[] nLineG = new int[4];
		public int[] nLineB = new int[4];
		/// <summary>
		/// The maximum SPL sits at stop nLev[nNL+1], so nNL is 0..4.
		/// </summary>
		public int nNL;
		/// <summary>
		/// Each R, G, B triplet is one colour. Load joins it with Color.FromArgb, which throws if
		/// any part is outside 0..255.
		/// </summary>
		public int panRoomR;
		public int panRoomG;
		public int panRoomB;
		public int panRoomGridR;
		public int panRoomGridG;
		public int panRoomGridB;
		public int ListPlaneR;
		public int ListPlaneG;
		public int ListPlaneB;
		/// <summary>
		/// Isobar step: 1 = 3 dB, 2 = 2 dB, 3 = 1 dB.
		/// </summary>
		public int nIsoMode;
		/// <summary>
		/// DSP preset of the calculation, 0 = none.
		/// </summary>
		public int nDSP;
		/// <summary>
		/// Units at start: 1 = ft/lb, 2 = m/kg.
		/// </summary>
		public int nDefUnits;
		/// <summary>
		/// After a successful save SnapSize is always above 0.
		/// </summary>
		public bool bSnapGrid;
		public bool bRaysSh;
		public float SnapSize;
		/// <summary>
		/// Overall attenuation of the array, dB.
		/// </summary>
		public float OverAtt;

		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Controls in stop order, so LevArr[i], ColArr[i] and MaxArr[i] all belong to stop i.
		/// </summary>
		NumericUpDown[] LevArr = new NumericUpDown[6];
		Button[] ColArr = new Button[6];
		/// <summary>
		/// MaxArr[i] marks stop i as the maximum SPL; stop 0 has none.
		/// </summary>
		RadioButton[] MaxArr = new RadioButton[6];
		/// <summary>
		/// Same order as nIsoR and nLineR, so index i of a button array matches index i of its
		/// colour fields.
		/// </summary>
		Button[] IsoArr = new Button[3];
		Button[] LineArr = new Button[4];

		/// <summary>
		/// The arrays are filled after InitializeComponent, because before it the control fields
		/// are still null.
		/// </summary>
		public DlgOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			LevArr[0] = this.nudLev0;
			LevArr[1] = this.nudLev1;
			LevArr[2] = this.nudLev2;
			LevArr[3] = this.nudLev3;
			LevArr[4] = this.nudLev4;
			LevArr[5] = this.nudLev5;

			ColArr[0] = this.btnCol0;
			ColArr[1] = this.btnCol1;
			ColArr[2] = this.btnCol2;
			ColArr[3] = this.btnCol3;
			ColArr[4] = this.btnCol4;
			ColArr[5] = this.btnCol5;

			// MaxArr[0] stays null, since stop 0 has no radio button; SaveData skips the null
			// entry.
			MaxArr[1] = this.rbMax1;
			MaxArr[2] = this.rbMax2;
			MaxArr[3] = this.rbMax3;
			MaxArr[4] = this.rbMax4;
			MaxArr[5] = this.rbMax5;

			IsoArr[0] = this.btnIso0;
			IsoArr[1] = this.btnIso1;
			IsoArr[2] = this.btnIso2;

			LineArr[0] = this.btnLine0;
			LineArr[1] = this.btnLine1;
			LineArr[2] = this.btnLine2;
			LineArr[3] = this.btnLine3;
		}

		/// <summary>
		/// Copies the fields into the controls; the fields must already hold valid values when the
		/// form loads.
		/// </summary>
		private void DlgOptions_Load(object sender, System.EventArgs e)
		{
			int i;

			for (i=0; i<6; ++i)
			{
				// Setting Value outside Minimum..Maximum throws, so nLev[0] must be 0..100 and
				// nLev[1..5] 0..99.
				LevArr[i].Value = nLev[i];
				ColArr[i].BackColor = Color.FromArgb(nR[i], nG[i], nB[i]);
			}
			// Example: nNL = 2 checks rbMax3. nNL = -1 reaches the null MaxArr[0], and nNL above 4
			// runs past the array.
			MaxArr[nNL + 1].Checked = true;
			for (i=0; i<3; ++i)
				IsoArr[i].BackColor = Color.FromArgb(nIsoR[i], nIsoG[i], nIsoB[i]);
			for (i=0; i<4; ++i)
				LineArr[i].BackColor = Color.FromArgb(nLineR[i], nLineG[i], nLineB[i]);
			btnRoom.BackColor = Color.FromArgb(panRoomR, panRoomG, panRoomB);
			btnRoomGrid.BackColor = Color.FromArgb(panRoomGridR, panRoomGridG, panRoomGridB);
			btnListPlane.BackColor = Color.FromArgb(ListPlaneR, ListPlaneG, ListPlaneB);

			// If nIsoMode is not 1..3, no button is checked and SaveData keeps the old value.
			rbIso1.Checked = (nIsoMode == 1);
			rbIso2.Checked = (nIsoMode == 2);
			rbIso3.Checked = (nIsoMode == 3);
			rbDefFtLb.Checked = (nDefUnits == 1);
			// Any value other than 1 shows as m/kg and is saved back as 2.
			rbDefMKg.Checked = (nDefUnits != 1);
			nudDSP.Value = nDSP;
			// ToString and the TryParse in SaveData both use the current culture, so the text
			// round-trips.
			tbOverAtt.Text = OverAtt.ToString();
			chkSnapGrid.Checked = bSnapGrid;
			tbSnapSize.Text = SnapSize.ToString();
			chkRaysSh.Checked = bRaysSh;
		}

		/// <summary>
		/// Shared by every colour button. The button's BackColor is the stored colour, so a
		/// cancelled picker leaves it unchanged.
		/// </summary>
		private void btnColor_Click(object sender, System.EventArgs e)
		{
			Button btn = (Button)sender;

			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = btn.BackColor;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					btn.BackColor = dlg.Color;
			}
		}

		/// <summary>
		/// Copies the controls into the public fields. An attenuation that is not a number or a
		/// snap size that is not a number above 0 is refused, the fields stay unchanged and false
		/// is returned.
		/// </summary>
		private bool SaveData()
		{
			int i;
			float fAtt, fSnap;

			// Any parsable number is accepted, negatives included; on refusal the box is focused
			// and its text selected.
			if (!Single.TryParse(tbOverAtt.Text, out fAtt))
			{
				System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
				tbOverAtt.Focus();
				tbOverAtt.SelectAll();
				return false;
			}
			// Example: "0" and "-1" are refused, while "0.5" passes in a culture that uses a dot
			// as the decimal sign.
			if (!Single.TryParse(tbSnapSize.Text, out fSnap) || fSnap <= 0)
			{
				System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
				tbSnapSize.Focus();
				tbSnapSize.SelectAll();
				return false;
			}

			// Both checks run before anything is written, so a refused entry leaves every field as
			// it was.
			for (i=0; i<6; ++i)
			{
				nLev[i] = (int)LevArr[i].Value;
				nR[i] = ColArr[i].BackColor.R;
				nG[i] = ColArr[i].BackColor.G;
				nB[i] = ColArr[i].BackColor.B;
				// rbMax3 checked gives nNL = 2. Radio buttons in one group box exclude each other,
				// so at most one matches; if none does, nNL keeps its old value.
				if (MaxArr[i] != null && MaxArr[i].Checked)
					nNL = i - 1;
			}
			for (i=0; i<3; ++i)
			{
				nIsoR[i] = IsoArr[i].BackColor.R;
				nIsoG[i] = IsoArr[i].BackColor.G;
				nIsoB[i] = IsoArr[i].BackColor.B;
			}
			for (i=0; i<4; ++i)
			{
				nLineR[i] = LineArr[i].BackColor.R;
				nLineG[i] = LineArr[i].BackColor.G;
				nLineB[i] = LineArr[i].BackColor.B;
			}
			panRoomR = btnRoom.BackColor.R;
			panRoomG = btnRoom.BackColor.G;
			panRoomB = btnRoom.BackColor.B;
			panRoomGridR = btnRoomGrid.BackColor.R;
			panRoomGridG = btnRoomGrid.BackColor.G;
			panRoomGridB = btnRoomGrid.BackColor.B;
			ListPlaneR = btnListPlane.BackColor.R;
			ListPlaneG = btnListPlane.BackColor.G;
			ListPlaneB = btnListPlane.BackColor.B;

			// With no isobar button checked, nIsoMode keeps its previous value.
			if (rbIso1.Checked)
				nIsoMode = 1;
			else if (rbIso2.Checked)
				nIsoMode = 2;
			else if (rbIso3.Checked)
				nIsoMode = 3;
			nDefUnits = rbDefFtLb.Checked ? 1 : 2;
			nDSP = (int)nudDSP.Value;
			OverAtt = fAtt;
			bSnapGrid = chkSnapGrid.Checked;
			SnapSize = fSnap;
			bRaysSh = chkRaysSh.Checked;
			return true;
		}

		/// <summary>
		/// Listeners read the public fields while the dialog stays open for more edits.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if (!SaveData())
				return;
			if (Apply != null)
			{
				Apply(this, new System.EventArgs());
			}
		}

		/// <summary>
		/// btnOK sets no DialogResult, so this Close is what shuts the dialog, and only after a
		/// successful save.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (!SaveData())
				return;
			// Listeners run before Close, while the dialog's values are still in place.
			if (Apply != null)
			{
				Apply(this, new System.EventArgs());
			}
			this.Close();
		}

		/// <summary>
		/// Fields already saved by an earlier Apply stay saved; only unsaved control edits are
		/// dropped.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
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
			grpColMap = new GroupBox();
			lblLev = new Label();
			lblCol = new Label();
			lblMax = new Label();
			nudLev0 = new NumericUpDown();
			btnCol0 = new Button();
			nudLev1 = new NumericUpDown();
			btnCol1 = new Button();
			rbMax1 = new RadioButton();
			nudLev2 = new NumericUpDown();
			btnCol2 = new Button();
			rbMax2 = new RadioButton();
			nudLev3 = new NumericUpDown();
			btnCol3 = new Button();
			rbMax3 = new RadioButton();
			nudLev4 = new NumericUpDown();
			btnCol4 = new Button();
			rbMax4 = new RadioButton();
			nudLev5 = new NumericUpDown();
			btnCol5 = new Button();
			rbMax5 = new RadioButton();
			grpIso = new GroupBox();
			btnIso0 = new Button();
			btnIso1 = new Button();
			btnIso2 = new Button();
			grpLine = new GroupBox();
			btnLine0 = new Button();
			btnLine1 = new Button();
			btnLine2 = new Button();
			btnLine3 = new Button();
			grpRoom = new GroupBox();
			lblRoom = new Label();
			btnRoom = new Button();
			lblRoomGrid = new Label();
			btnRoomGrid = new Button();
			lblListPlane = new Label();
			btnListPlane = new Button();
			grpIsoMode = new GroupBox();
			rbIso1 = new RadioButton();
			rbIso2 = new RadioButton();
			rbIso3 = new RadioButton();
			grpUnits = new GroupBox();
			rbDefFtLb = new RadioButton();
			rbDefMKg = new RadioButton();
			grpCalc = new GroupBox();
			lblDSP = new Label();
			nudDSP = new NumericUpDown();
			lblOverAtt = new Label();
			tbOverAtt = new TextBox();
			chkSnapGrid = new CheckBox();
			lblSnapSize = new Label();
			tbSnapSize = new TextBox();
			chkRaysSh = new CheckBox();
			btnApply = new Button();
			btnOK = new Button();
			btnCancel = new Button();
			this.grpColMap.SuspendLayout();
			this.grpIso.SuspendLayout();
			this.grpLine.SuspendLayout();
			this.grpRoom.SuspendLayout();
			this.grpIsoMode.SuspendLayout();
			this.grpUnits.SuspendLayout();
			this.grpCalc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLev0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDSP)).BeginInit();
			this.SuspendLayout();
			// 
			// grpColMap
			// 
			this.grpColMap.Controls.Add(this.lblLev);
			this.grpColMap.Controls.Add(this.lblCol);
			this.grpColMap.Controls.Add(this.lblMax);
			this.grpColMap.Controls.Add(this.nudLev0);
			this.grpColMap.Controls.Add(this.btnCol0);
			this.grpColMap.Controls.Add(this.nudLev1);
			this.grpColMap.Controls.Add(this.btnCol1);
			this.grpColMap.Controls.Add(this.rbMax1);
			this.grpColMap.Controls.Add(this.nudLev2);
			this.grpColMap.Controls.Add(this.btnCol2);
			this.grpColMap.Controls.Add(this.rbMax2);
			this.grpColMap.Controls.Add(this.nudLev3);
			this.grpColMap.Controls.Add(this.btnCol3);
			this.grpColMap.Controls.Add(this.rbMax3);
			this.grpColMap.Controls.Add(this.nudLev4);
			this.grpColMap.Controls.Add(this.btnCol4);
			this.grpColMap.Controls.Add(this.rbMax4);
			this.grpColMap.Controls.Add(this.nudLev5);
			this.grpColMap.Controls.Add(this.btnCol5);
			this.grpColMap.Controls.Add(this.rbMax5);
			this.grpColMap.Location = new System.Drawing.Point(10, 8);
			this.grpColMap.Name = "grpColMap";
			this.grpColMap.Size = new System.Drawing.Size(260, 205);
			this.grpColMap.TabIndex = 0;
			this.grpColMap.TabStop = false;
			this.grpColMap.Text = "Colour map";
			// 
			// lblLev
			// 
			this.lblLev.Location = new System.Drawing.Point(10, 18);
			this.lblLev.Name = "lblLev";
			this.lblLev.Size = new System.Drawing.Size(70, 16);
			this.lblLev.TabIndex = 0;
			this.lblLev.Text = "Level, %";
			// 
			// lblCol
			// 
			this.lblCol.Location = new System.Drawing.Point(85, 18);
			this.lblCol.Name = "lblCol";
			this.lblCol.Size = new System.Drawing.Size(60, 16);
			this.lblCol.TabIndex = 1;
			this.lblCol.Text = "Colour";
			// 
			// lblMax
			// 
			this.lblMax.Location = new System.Drawing.Point(150, 18);
			this.lblMax.Name = "lblMax";
			this.lblMax.Size = new System.Drawing.Size(80, 16);
			this.lblMax.TabIndex = 2;
			this.lblMax.Text = "Max SPL";
			// 
			// nudLev0
			// 
			this.nudLev0.Enabled = false;
			this.nudLev0.Location = new System.Drawing.Point(10, 38);
			this.nudLev0.Maximum = new decimal(new int[] { 100, 0, 0, 0});
			this.nudLev0.Name = "nudLev0";
			this.nudLev0.Size = new System.Drawing.Size(60, 20);
			this.nudLev0.TabIndex = 3;
			// 
			// btnCol0
			// 
			this.btnCol0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol0.Location = new System.Drawing.Point(85, 37);
			this.btnCol0.Name = "btnCol0";
			this.btnCol0.Size = new System.Drawing.Size(50, 22);
			this.btnCol0.TabIndex = 4;
			this.btnCol0.UseVisualStyleBackColor = false;
			this.btnCol0.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// nudLev1
			// 
			this.nudLev1.Location = new System.Drawing.Point(10, 65);
			this.nudLev1.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.nudLev1.Name = "nudLev1";
			this.nudLev1.Size = new System.Drawing.Size(60, 20);
			this.nudLev1.TabIndex = 5;
			// 
			// btnCol1
			// 
			this.btnCol1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol1.Location = new System.Drawing.Point(85, 64);
			this.btnCol1.Name = "btnCol1";
			this.btnCol1.Size = new System.Drawing.Size(50, 22);
			this.btnCol1.TabIndex = 6;
			this.btnCol1.UseVisualStyleBackColor = false;
			this.btnCol1.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// rbMax1
			// 
			this.rbMax1.Location = new System.Drawing.Point(165, 65);
			this.rbMax1.Name = "rbMax1";
			this.rbMax1.Size = new System.Drawing.Size(20, 20);
			this.rbMax1.TabIndex = 7;
			this.rbMax1.Text = "";
			this.rbMax1.UseVisualStyleBackColor = true;
			// 
			// nudLev2
			// 
			this.nudLev2.Location = new System.Drawing.Point(10, 92);
			this.nudLev2.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.nudLev2.Name = "nudLev2";
			this.nudLev2.Size = new System.Drawing.Size(60, 20);
			this.nudLev2.TabIndex = 8;
			// 
			// btnCol2
			// 
			this.btnCol2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol2.Location = new System.Drawing.Point(85, 91);
			this.btnCol2.Name = "btnCol2";
			this.btnCol2.Size = new System.Drawing.Size(50, 22);
			this.btnCol2.TabIndex = 9;
			this.btnCol2.UseVisualStyleBackColor = false;
			this.btnCol2.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// rbMax2
			// 
			this.rbMax2.Location = new System.Drawing.Point(165, 92);
			this.rbMax2.Name = "rbMax2";
			this.rbMax2.Size = new System.Drawing.Size(20, 20);
			this.rbMax2.TabIndex = 10;
			this.rbMax2.Text = "";
			this.rbMax2.UseVisualStyleBackColor = true;
			// 
			// nudLev3
			// 
			this.nudLev3.Location = new System.Drawing.Point(10, 119);
			this.nudLev3.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.nudLev3.Name = "nudLev3";
			this.nudLev3.Size = new System.Drawing.Size(60, 20);
			this.nudLev3.TabIndex = 11;
			// 
			// btnCol3
			// 
			this.btnCol3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol3.Location = new System.Drawing.Point(85, 118);
			this.btnCol3.Name = "btnCol3";
			this.btnCol3.Size = new System.Drawing.Size(50, 22);
			this.btnCol3.TabIndex = 12;
			this.btnCol3.UseVisualStyleBackColor = false;
			this.btnCol3.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// rbMax3
			// 
			this.rbMax3.Location = new System.Drawing.Point(165, 119);
			this.rbMax3.Name = "rbMax3";
			this.rbMax3.Size = new System.Drawing.Size(20, 20);
			this.rbMax3.TabIndex = 13;
			this.rbMax3.Text = "";
			this.rbMax3.UseVisualStyleBackColor = true;
			// 
			// nudLev4
			// 
			this.nudLev4.Location = new System.Drawing.Point(10, 146);
			this.nudLev4.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.nudLev4.Name = "nudLev4";
			this.nudLev4.Size = new System.Drawing.Size(60, 20);
			this.nudLev4.TabIndex = 14;
			// 
			// btnCol4
			// 
			this.btnCol4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol4.Location = new System.Drawing.Point(85, 145);
			this.btnCol4.Name = "btnCol4";
			this.btnCol4.Size = new System.Drawing.Size(50, 22);
			this.btnCol4.TabIndex = 15;
			this.btnCol4.UseVisualStyleBackColor = false;
			this.btnCol4.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// rbMax4
			// 
			this.rbMax4.Location = new System.Drawing.Point(165, 146);
			this.rbMax4.Name = "rbMax4";
			this.rbMax4.Size = new System.Drawing.Size(20, 20);
			this.rbMax4.TabIndex = 16;
			this.rbMax4.Text = "";
			this.rbMax4.UseVisualStyleBackColor = true;
			// 
			// nudLev5
			// 
			this.nudLev5.Location = new System.Drawing.Point(10, 173);
			this.nudLev5.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.nudLev5.Name = "nudLev5";
			this.nudLev5.Size = new System.Drawing.Size(60, 20);
			this.nudLev5.TabIndex = 17;
			// 
			// btnCol5
			// 
			this.btnCol5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCol5.Location = new System.Drawing.Point(85, 172);
			this.btnCol5.Name = "btnCol5";
			this.btnCol5.Size = new System.Drawing.Size(50, 22);
			this.btnCol5.TabIndex = 18;
			this.btnCol5.UseVisualStyleBackColor = false;
			this.btnCol5.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// rbMax5
			// 
			this.rbMax5.Location = new System.Drawing.Point(165, 173);
			this.rbMax5.Name = "rbMax5";
			this.rbMax5.Size = new System.Drawing.Size(20, 20);
			this.rbMax5.TabIndex = 19;
			this.rbMax5.Text = "";
			this.rbMax5.UseVisualStyleBackColor = true;
			// 
			// grpIso
			// 
			this.grpIso.Controls.Add(this.btnIso0);
			this.grpIso.Controls.Add(this.btnIso1);
			this.grpIso.Controls.Add(this.btnIso2);
			this.grpIso.Location = new System.Drawing.Point(280, 8);
			this.grpIso.Name = "grpIso";
			this.grpIso.Size = new System.Drawing.Size(270, 52);
			this.grpIso.TabIndex = 1;
			this.grpIso.TabStop = false;
			this.grpIso.Text = "Isobar colours";
			// 
			// btnIso0
			// 
			this.btnIso0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIso0.Location = new System.Drawing.Point(10, 20);
			this.btnIso0.Name = "btnIso0";
			this.btnIso0.Size = new System.Drawing.Size(50, 22);
			this.btnIso0.TabIndex = 0;
			this.btnIso0.UseVisualStyleBackColor = false;
			this.btnIso0.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnIso1
			// 
			this.btnIso1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIso1.Location = new System.Drawing.Point(70, 20);
			this.btnIso1.Name = "btnIso1";
			this.btnIso1.Size = new System.Drawing.Size(50, 22);
			this.btnIso1.TabIndex = 1;
			this.btnIso1.UseVisualStyleBackColor = false;
			this.btnIso1.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnIso2
			// 
			this.btnIso2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIso2.Location = new System.Drawing.Point(130, 20);
			this.btnIso2.Name = "btnIso2";
			this.btnIso2.Size = new System.Drawing.Size(50, 22);
			this.btnIso2.TabIndex = 2;
			this.btnIso2.UseVisualStyleBackColor = false;
			this.btnIso2.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// grpLine
			// 
			this.grpLine.Controls.Add(this.btnLine0);
			this.grpLine.Controls.Add(this.btnLine1);
			this.grpLine.Controls.Add(this.btnLine2);
			this.grpLine.Controls.Add(this.btnLine3);
			this.grpLine.Location = new System.Drawing.Point(280, 66);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(270, 52);
			this.grpLine.TabIndex = 2;
			this.grpLine.TabStop = false;
			this.grpLine.Text = "Plane line colours";
			// 
			// btnLine0
			// 
			this.btnLine0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLine0.Location = new System.Drawing.Point(10, 20);
			this.btnLine0.Name = "btnLine0";
			this.btnLine0.Size = new System.Drawing.Size(50, 22);
			this.btnLine0.TabIndex = 0;
			this.btnLine0.UseVisualStyleBackColor = false;
			this.btnLine0.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnLine1
			// 
			this.btnLine1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLine1.Location = new System.Drawing.Point(70, 20);
			this.btnLine1.Name = "btnLine1";
			this.btnLine1.Size = new System.Drawing.Size(50, 22);
			this.btnLine1.TabIndex = 1;
			this.btnLine1.UseVisualStyleBackColor = false;
			this.btnLine1.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnLine2
			// 
			this.btnLine2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLine2.Location = new System.Drawing.Point(130, 20);
			this.btnLine2.Name = "btnLine2";
			this.btnLine2.Size = new System.Drawing.Size(50, 22);
			this.btnLine2.TabIndex = 2;
			this.btnLine2.UseVisualStyleBackColor = false;
			this.btnLine2.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnLine3
			// 
			this.btnLine3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLine3.Location = new System.Drawing.Point(190, 20);
			this.btnLine3.Name = "btnLine3";
			this.btnLine3.Size = new System.Drawing.Size(50, 22);
			this.btnLine3.TabIndex = 3;
			this.btnLine3.UseVisualStyleBackColor = false;
			this.btnLine3.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// grpRoom
			// 
			this.grpRoom.Controls.Add(this.lblRoom);
			this.grpRoom.Controls.Add(this.btnRoom);
			this.grpRoom.Controls.Add(this.lblRoomGrid);
			this.grpRoom.Controls.Add(this.btnRoomGrid);
			this.grpRoom.Controls.Add(this.lblListPlane);
			this.grpRoom.Controls.Add(this.btnListPlane);
			this.grpRoom.Location = new System.Drawing.Point(280, 124);
			this.grpRoom.Name = "grpRoom";
			this.grpRoom.Size = new System.Drawing.Size(270, 89);
			this.grpRoom.TabIndex = 3;
			this.grpRoom.TabStop = false;
			this.grpRoom.Text = "Room colours";
			// 
			// lblRoom
			// 
			this.lblRoom.Location = new System.Drawing.Point(10, 22);
			this.lblRoom.Name = "lblRoom";
			this.lblRoom.Size = new System.Drawing.Size(80, 16);
			this.lblRoom.TabIndex = 0;
			this.lblRoom.Text = "Background";
			// 
			// btnRoom
			// 
			this.btnRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRoom.Location = new System.Drawing.Point(10, 40);
			this.btnRoom.Name = "btnRoom";
			this.btnRoom.Size = new System.Drawing.Size(60, 22);
			this.btnRoom.TabIndex = 1;
			this.btnRoom.UseVisualStyleBackColor = false;
			this.btnRoom.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// lblRoomGrid
			// 
			this.lblRoomGrid.Location = new System.Drawing.Point(95, 22);
			this.lblRoomGrid.Name = "lblRoomGrid";
			this.lblRoomGrid.Size = new System.Drawing.Size(80, 16);
			this.lblRoomGrid.TabIndex = 2;
			this.lblRoomGrid.Text = "Grid";
			// 
			// btnRoomGrid
			// 
			this.btnRoomGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRoomGrid.Location = new System.Drawing.Point(95, 40);
			this.btnRoomGrid.Name = "btnRoomGrid";
			this.btnRoomGrid.Size = new System.Drawing.Size(60, 22);
			this.btnRoomGrid.TabIndex = 3;
			this.btnRoomGrid.UseVisualStyleBackColor = false;
			this.btnRoomGrid.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// lblListPlane
			// 
			this.lblListPlane.Location = new System.Drawing.Point(180, 22);
			this.lblListPlane.Name = "lblListPlane";
			this.lblListPlane.Size = new System.Drawing.Size(80, 16);
			this.lblListPlane.TabIndex = 4;
			this.lblListPlane.Text = "Planes";
			// 
			// btnListPlane
			// 
			this.btnListPlane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnListPlane.Location = new System.Drawing.Point(180, 40);
			this.btnListPlane.Name = "btnListPlane";
			this.btnListPlane.Size = new System.Drawing.Size(60, 22);
			this.btnListPlane.TabIndex = 5;
			this.btnListPlane.UseVisualStyleBackColor = false;
			this.btnListPlane.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// grpIsoMode
			// 
			this.grpIsoMode.Controls.Add(this.rbIso1);
			this.grpIsoMode.Controls.Add(this.rbIso2);
			this.grpIsoMode.Controls.Add(this.rbIso3);
			this.grpIsoMode.Location = new System.Drawing.Point(10, 220);
			this.grpIsoMode.Name = "grpIsoMode";
			this.grpIsoMode.Size = new System.Drawing.Size(125, 95);
			this.grpIsoMode.TabIndex = 4;
			this.grpIsoMode.TabStop = false;
			this.grpIsoMode.Text = "Isobar step";
			// 
			// rbIso1
			// 
			this.rbIso1.Location = new System.Drawing.Point(10, 20);
			this.rbIso1.Name = "rbIso1";
			this.rbIso1.Size = new System.Drawing.Size(100, 20);
			this.rbIso1.TabIndex = 0;
			this.rbIso1.Text = "3 dB";
			this.rbIso1.UseVisualStyleBackColor = true;
			// 
			// rbIso2
			// 
			this.rbIso2.Location = new System.Drawing.Point(10, 43);
			this.rbIso2.Name = "rbIso2";
			this.rbIso2.Size = new System.Drawing.Size(100, 20);
			this.rbIso2.TabIndex = 1;
			this.rbIso2.Text = "2 dB";
			this.rbIso2.UseVisualStyleBackColor = true;
			// 
			// rbIso3
			// 
			this.rbIso3.Location = new System.Drawing.Point(10, 66);
			this.rbIso3.Name = "rbIso3";
			this.rbIso3.Size = new System.Drawing.Size(100, 20);
			this.rbIso3.TabIndex = 2;
			this.rbIso3.Text = "1 dB";
			this.rbIso3.UseVisualStyleBackColor = true;
			// 
			// grpUnits
			// 
			this.grpUnits.Controls.Add(this.rbDefFtLb);
			this.grpUnits.Controls.Add(this.rbDefMKg);
			this.grpUnits.Location = new System.Drawing.Point(145, 220);
			this.grpUnits.Name = "grpUnits";
			this.grpUnits.Size = new System.Drawing.Size(125, 95);
			this.grpUnits.TabIndex = 5;
			this.grpUnits.TabStop = false;
			this.grpUnits.Text = "Default units";
			// 
			// rbDefFtLb
			// 
			this.rbDefFtLb.Location = new System.Drawing.Point(10, 20);
			this.rbDefFtLb.Name = "rbDefFtLb";
			this.rbDefFtLb.Size = new System.Drawing.Size(100, 20);
			this.rbDefFtLb.TabIndex = 0;
			this.rbDefFtLb.Text = "ft / lb";
			this.rbDefFtLb.UseVisualStyleBackColor = true;
			// 
			// rbDefMKg
			// 
			this.rbDefMKg.Location = new System.Drawing.Point(10, 43);
			this.rbDefMKg.Name = "rbDefMKg";
			this.rbDefMKg.Size = new System.Drawing.Size(100, 20);
			this.rbDefMKg.TabIndex = 1;
			this.rbDefMKg.Text = "m / kg";
			this.rbDefMKg.UseVisualStyleBackColor = true;
			// 
			// grpCalc
			// 
			this.grpCalc.Controls.Add(this.lblDSP);
			this.grpCalc.Controls.Add(this.nudDSP);
			this.grpCalc.Controls.Add(this.lblOverAtt);
			this.grpCalc.Controls.Add(this.tbOverAtt);
			this.grpCalc.Location = new System.Drawing.Point(280, 220);
			this.grpCalc.Name = "grpCalc";
			this.grpCalc.Size = new System.Drawing.Size(270, 95);
			this.grpCalc.TabIndex = 6;
			this.grpCalc.TabStop = false;
			this.grpCalc.Text = "Calculation";
			// 
			// lblDSP
			// 
			this.lblDSP.Location = new System.Drawing.Point(10, 25);
			this.lblDSP.Name = "lblDSP";
			this.lblDSP.Size = new System.Drawing.Size(170, 16);
			this.lblDSP.TabIndex = 0;
			this.lblDSP.Text = "DSP preset (0 = none):";
			// 
			// nudDSP
			// 
			this.nudDSP.Location = new System.Drawing.Point(185, 22);
			this.nudDSP.Maximum = new decimal(new int[] { 100, 0, 0, 0});
			this.nudDSP.Name = "nudDSP";
			this.nudDSP.Size = new System.Drawing.Size(70, 20);
			this.nudDSP.TabIndex = 1;
			// 
			// lblOverAtt
			// 
			this.lblOverAtt.Location = new System.Drawing.Point(10, 55);
			this.lblOverAtt.Name = "lblOverAtt";
			this.lblOverAtt.Size = new System.Drawing.Size(170, 16);
			this.lblOverAtt.TabIndex = 2;
			this.lblOverAtt.Text = "Overall attenuation, dB:";
			// 
			// tbOverAtt
			// 
			this.tbOverAtt.Location = new System.Drawing.Point(185, 52);
			this.tbOverAtt.Name = "tbOverAtt";
			this.tbOverAtt.Size = new System.Drawing.Size(70, 20);
			this.tbOverAtt.TabIndex = 3;
			// 
			// chkSnapGrid
			// 
			this.chkSnapGrid.Location = new System.Drawing.Point(20, 325);
			this.chkSnapGrid.Name = "chkSnapGrid";
			this.chkSnapGrid.Size = new System.Drawing.Size(110, 20);
			this.chkSnapGrid.TabIndex = 7;
			this.chkSnapGrid.Text = "Snap to grid";
			this.chkSnapGrid.UseVisualStyleBackColor = true;
			// 
			// lblSnapSize
			// 
			this.lblSnapSize.Location = new System.Drawing.Point(135, 328);
			this.lblSnapSize.Name = "lblSnapSize";
			this.lblSnapSize.Size = new System.Drawing.Size(65, 16);
			this.lblSnapSize.TabIndex = 8;
			this.lblSnapSize.Text = "Snap size:";
			// 
			// tbSnapSize
			// 
			this.tbSnapSize.Location = new System.Drawing.Point(205, 325);
			this.tbSnapSize.Name = "tbSnapSize";
			this.tbSnapSize.Size = new System.Drawing.Size(65, 20);
			this.tbSnapSize.TabIndex = 9;
			// 
			// chkRaysSh
			// 
			this.chkRaysSh.Location = new System.Drawing.Point(290, 325);
			this.chkRaysSh.Name = "chkRaysSh";
			this.chkRaysSh.Size = new System.Drawing.Size(200, 20);
			this.chkRaysSh.TabIndex = 10;
			this.chkRaysSh.Text = "Show rays";
			this.chkRaysSh.UseVisualStyleBackColor = true;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(324, 356);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(70, 23);
			this.btnApply.TabIndex = 11;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(402, 356);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(480, 356);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// DlgOptions
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(560, 388);
			this.Controls.Add(this.grpColMap);
			this.Controls.Add(this.grpIso);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.grpRoom);
			this.Controls.Add(this.grpIsoMode);
			this.Controls.Add(this.grpUnits);
			this.Controls.Add(this.grpCalc);
			this.Controls.Add(this.chkSnapGrid);
			this.Controls.Add(this.lblSnapSize);
			this.Controls.Add(this.tbSnapSize);
			this.Controls.Add(this.chkRaysSh);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Advanced options";
			this.Load += new System.EventHandler(this.DlgOptions_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudLev0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLev5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDSP)).EndInit();
			this.grpColMap.ResumeLayout(false);
			this.grpIso.ResumeLayout(false);
			this.grpLine.ResumeLayout(false);
			this.grpRoom.ResumeLayout(false);
			this.grpIsoMode.ResumeLayout(false);
			this.grpUnits.ResumeLayout(false);
			this.grpCalc.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
