namespace ELRITRA
{
    partial class LAC
    {
        private void InitializeComponentPart3()
        {
            this.rbFreq1.Location = new System.Drawing.Point(125, 12);
            this.rbFreq1.Name = "rbFreq1";
            this.rbFreq1.Size = new System.Drawing.Size(14, 13);
            this.rbFreq1.TabIndex = 107;
            this.rbFreq1.TabStop = true;
            this.rbFreq1.UseVisualStyleBackColor = true;
            this.rbFreq1.CheckedChanged += new System.EventHandler(this.rbFreq1_CheckedChanged);
            // 
            // chbFreq1
            // 
            this.chbFreq1.AutoSize = true;
            this.chbFreq1.Location = new System.Drawing.Point(8, 19);
            this.chbFreq1.Name = "chbFreq1";
            this.chbFreq1.Size = new System.Drawing.Size(15, 14);
            this.chbFreq1.TabIndex = 95;
            this.chbFreq1.UseVisualStyleBackColor = true;
            this.chbFreq1.CheckedChanged += new System.EventHandler(this.chbFreq1_CheckedChanged);
            // 
            // chbFreq3
            // 
            this.chbFreq3.AutoSize = true;
            this.chbFreq3.Location = new System.Drawing.Point(8, 59);
            this.chbFreq3.Name = "chbFreq3";
            this.chbFreq3.Size = new System.Drawing.Size(15, 14);
            this.chbFreq3.TabIndex = 97;
            this.chbFreq3.UseVisualStyleBackColor = true;
            this.chbFreq3.CheckedChanged += new System.EventHandler(this.chbFreq3_CheckedChanged);
            // 
            // chbFreq2
            // 
            this.chbFreq2.AutoSize = true;
            this.chbFreq2.Location = new System.Drawing.Point(8, 39);
            this.chbFreq2.Name = "chbFreq2";
            this.chbFreq2.Size = new System.Drawing.Size(15, 14);
            this.chbFreq2.TabIndex = 96;
            this.chbFreq2.UseVisualStyleBackColor = true;
            this.chbFreq2.CheckedChanged += new System.EventHandler(this.chbFreq2_CheckedChanged);
            // 
            // chbFreq4
            // 
            this.chbFreq4.AutoSize = true;
            this.chbFreq4.Location = new System.Drawing.Point(8, 79);
            this.chbFreq4.Name = "chbFreq4";
            this.chbFreq4.Size = new System.Drawing.Size(15, 14);
            this.chbFreq4.TabIndex = 98;
            this.chbFreq4.UseVisualStyleBackColor = true;
            this.chbFreq4.CheckedChanged += new System.EventHandler(this.chbFreq4_CheckedChanged);
            // 
            // panelFrq1
            // 
            this.panelFrq1.Location = new System.Drawing.Point(112, 23);
            this.panelFrq1.Name = "panelFrq1";
            this.panelFrq1.Size = new System.Drawing.Size(25, 10);
            this.panelFrq1.TabIndex = 438;
            // 
            // panelFrq2
            // 
            this.panelFrq2.Location = new System.Drawing.Point(112, 43);
            this.panelFrq2.Name = "panelFrq2";
            this.panelFrq2.Size = new System.Drawing.Size(25, 10);
            this.panelFrq2.TabIndex = 439;
            // 
            // panelFrq3
            // 
            this.panelFrq3.Location = new System.Drawing.Point(112, 63);
            this.panelFrq3.Name = "panelFrq3";
            this.panelFrq3.Size = new System.Drawing.Size(25, 10);
            this.panelFrq3.TabIndex = 440;
            // 
            // panelFrq4
            // 
            this.panelFrq4.Location = new System.Drawing.Point(112, 83);
            this.panelFrq4.Name = "panelFrq4";
            this.panelFrq4.Size = new System.Drawing.Size(25, 10);
            this.panelFrq4.TabIndex = 441;
            // 
            // vsbFreq3
            // 
            this.vsbFreq3.Location = new System.Drawing.Point(87, 56);
            this.vsbFreq3.Maximum = 10;
            this.vsbFreq3.Name = "vsbFreq3";
            this.vsbFreq3.Size = new System.Drawing.Size(20, 21);
            this.vsbFreq3.TabIndex = 105;
            this.vsbFreq3.Value = 10;
            this.vsbFreq3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq3_Scroll);
            // 
            // vsbFreq2
            // 
            this.vsbFreq2.Location = new System.Drawing.Point(87, 36);
            this.vsbFreq2.Maximum = 10;
            this.vsbFreq2.Name = "vsbFreq2";
            this.vsbFreq2.Size = new System.Drawing.Size(20, 21);
            this.vsbFreq2.TabIndex = 104;
            this.vsbFreq2.Value = 10;
            this.vsbFreq2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq2_Scroll);
            // 
            // vsbFreq4
            // 
            this.vsbFreq4.Location = new System.Drawing.Point(87, 76);
            this.vsbFreq4.Maximum = 10;
            this.vsbFreq4.Name = "vsbFreq4";
            this.vsbFreq4.Size = new System.Drawing.Size(20, 21);
            this.vsbFreq4.TabIndex = 106;
            this.vsbFreq4.Value = 10;
            this.vsbFreq4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq4_Scroll);
            // 
            // vsbFreq1
            // 
            this.vsbFreq1.Location = new System.Drawing.Point(87, 16);
            this.vsbFreq1.Maximum = 10;
            this.vsbFreq1.Name = "vsbFreq1";
            this.vsbFreq1.Size = new System.Drawing.Size(20, 21);
            this.vsbFreq1.TabIndex = 103;
            this.vsbFreq1.Value = 10;
            this.vsbFreq1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq1_Scroll);
            // 
            // hsbSmooth
            // 
            this.hsbSmooth.LargeChange = 1;
            this.hsbSmooth.Location = new System.Drawing.Point(305, 499);
            this.hsbSmooth.Maximum = 4;
            this.hsbSmooth.Name = "hsbSmooth";
            this.hsbSmooth.Size = new System.Drawing.Size(120, 16);
            this.hsbSmooth.TabIndex = 90;
            this.hsbSmooth.Value = 4;
            this.hsbSmooth.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSmooth_Scroll);
            // 
            // lblSPLzoom
            // 
            this.lblSPLzoom.AutoSize = true;
            this.lblSPLzoom.Location = new System.Drawing.Point(471, 485);
            this.lblSPLzoom.Name = "lblSPLzoom";
            this.lblSPLzoom.Size = new System.Drawing.Size(75, 13);
            this.lblSPLzoom.TabIndex = 458;
            this.lblSPLzoom.Text = "SPL plot zoom";
            // 
            // hsbZoom
            // 
            this.hsbZoom.LargeChange = 5;
            this.hsbZoom.Location = new System.Drawing.Point(458, 499);
            this.hsbZoom.Maximum = 45;
            this.hsbZoom.Minimum = 1;
            this.hsbZoom.Name = "hsbZoom";
            this.hsbZoom.Size = new System.Drawing.Size(120, 16);
            this.hsbZoom.TabIndex = 91;
            this.hsbZoom.Value = 20;
            this.hsbZoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbZoom_Scroll);
            // 
            // btn1degDn
            // 
            this.btn1degDn.Image = global::ELRITRA.Properties.Resources.BtnDn;
            this.btn1degDn.Location = new System.Drawing.Point(196, 172);
            this.btn1degDn.Name = "btn1degDn";
            this.btn1degDn.Size = new System.Drawing.Size(21, 12);
            this.btn1degDn.TabIndex = 31;
            this.btn1degDn.UseVisualStyleBackColor = true;
            this.btn1degDn.Click += new System.EventHandler(this.btn1degDn_Click);
            // 
            // btn1degUp
            // 
            this.btn1degUp.Image = global::ELRITRA.Properties.Resources.BtnUp;
            this.btn1degUp.Location = new System.Drawing.Point(196, 163);
            this.btn1degUp.Name = "btn1degUp";
            this.btn1degUp.Size = new System.Drawing.Size(21, 12);
            this.btn1degUp.TabIndex = 30;
            this.btn1degUp.UseVisualStyleBackColor = true;
            this.btn1degUp.Click += new System.EventHandler(this.btn1degUp_Click);
            // 
            // tbBoxNumA
            // 
            this.tbBoxNumA.Location = new System.Drawing.Point(64, 115);
            this.tbBoxNumA.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxNumA.Name = "tbBoxNumA";
            this.tbBoxNumA.Size = new System.Drawing.Size(32, 20);
            this.tbBoxNumA.TabIndex = 2;
            this.tbBoxNumA.Text = "4";
            this.tbBoxNumA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxNumA.Leave += new System.EventHandler(this.tbBoxNumA_Leave);
            this.tbBoxNumA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxNumA_KeyPress);
            this.tbBoxNumA.Enter += new System.EventHandler(this.tbBoxNumA_Enter);
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(93, 58);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(27, 13);
            this.lblStep.TabIndex = 935;
            this.lblStep.Text = "Run";
            this.lblStep.Visible = false;
            // 
            // vsbFreqSub
            // 
            this.vsbFreqSub.Location = new System.Drawing.Point(795, 435);
            this.vsbFreqSub.Maximum = 10;
            this.vsbFreqSub.Name = "vsbFreqSub";
            this.vsbFreqSub.Size = new System.Drawing.Size(20, 21);
            this.vsbFreqSub.TabIndex = 135;
            this.vsbFreqSub.Value = 10;
            this.vsbFreqSub.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreqSub_Scroll);
            // 
            // vsbFreqTop
            // 
            this.vsbFreqTop.Location = new System.Drawing.Point(925, 435);
            this.vsbFreqTop.Maximum = 10;
            this.vsbFreqTop.Name = "vsbFreqTop";
            this.vsbFreqTop.Size = new System.Drawing.Size(20, 21);
            this.vsbFreqTop.TabIndex = 137;
            this.vsbFreqTop.Value = 10;
            this.vsbFreqTop.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreqTop_Scroll);
            // 
            // cbLink
            // 
            this.cbLink.AutoSize = true;
            this.cbLink.Location = new System.Drawing.Point(956, 439);
            this.cbLink.Name = "cbLink";
            this.cbLink.Size = new System.Drawing.Size(46, 17);
            this.cbLink.TabIndex = 138;
            this.cbLink.Text = "Link";
            this.cbLink.UseVisualStyleBackColor = true;
            this.cbLink.CheckedChanged += new System.EventHandler(this.cbLink_CheckedChanged);
            // 
            // lblTopHP
            // 
            this.lblTopHP.AutoSize = true;
            this.lblTopHP.Location = new System.Drawing.Point(819, 439);
            this.lblTopHP.Name = "lblTopHP";
            this.lblTopHP.Size = new System.Drawing.Size(44, 13);
            this.lblTopHP.TabIndex = 925;
            this.lblTopHP.Text = "Top HP";
            // 
            // cbFreqTop
            // 
            this.cbFreqTop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFreqTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFreqTop.FormattingEnabled = true;
            this.cbFreqTop.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200"});
            this.cbFreqTop.Location = new System.Drawing.Point(867, 435);
            this.cbFreqTop.MaxDropDownItems = 18;
            this.cbFreqTop.Name = "cbFreqTop";
            this.cbFreqTop.Size = new System.Drawing.Size(58, 21);
            this.cbFreqTop.TabIndex = 136;
            this.cbFreqTop.SelectedIndexChanged += new System.EventHandler(this.cbFreqTop_SelectedIndexChanged);
            // 
            // cbFreqSub
            // 
            this.cbFreqSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFreqSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFreqSub.FormattingEnabled = true;
            this.cbFreqSub.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200"});
            this.cbFreqSub.Location = new System.Drawing.Point(736, 435);
            this.cbFreqSub.MaxDropDownItems = 18;
            this.cbFreqSub.Name = "cbFreqSub";
            this.cbFreqSub.Size = new System.Drawing.Size(58, 21);
            this.cbFreqSub.TabIndex = 135;
            this.cbFreqSub.SelectedIndexChanged += new System.EventHandler(this.cbFreqSub_SelectedIndexChanged);
            // 
            // lblFrRange
            // 
            this.lblFrRange.AutoSize = true;
            this.lblFrRange.Location = new System.Drawing.Point(609, 439);
            this.lblFrRange.Name = "lblFrRange";
            this.lblFrRange.Size = new System.Drawing.Size(69, 13);
            this.lblFrRange.TabIndex = 921;
            this.lblFrRange.Text = "Freq. Range:";
            this.lblFrRange.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBoxNM
            // 
            this.lblBoxNM.AutoSize = true;
            this.lblBoxNM.Location = new System.Drawing.Point(2, 147);
            this.lblBoxNM.Name = "lblBoxNM";
            this.lblBoxNM.Size = new System.Drawing.Size(35, 13);
            this.lblBoxNM.TabIndex = 0;
            this.lblBoxNM.Text = "Box #";
            // 
            // vsbBoxAtt1
            // 
            this.vsbBoxAtt1.Location = new System.Drawing.Point(254, 163);
            this.vsbBoxAtt1.Maximum = 10;
            this.vsbBoxAtt1.Name = "vsbBoxAtt1";
            this.vsbBoxAtt1.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt1.TabIndex = 162;
            this.vsbBoxAtt1.Value = 10;
            this.vsbBoxAtt1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbSA1A
            // 
            this.vsbSA1A.Location = new System.Drawing.Point(176, 163);
            this.vsbSA1A.Maximum = 10;
            this.vsbSA1A.Name = "vsbSA1A";
            this.vsbSA1A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA1A.TabIndex = 29;
            this.vsbSA1A.Value = 10;
            this.vsbSA1A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA1A_Scroll);
            // 
            // vsbBoxNumA
            // 
            this.vsbBoxNumA.Location = new System.Drawing.Point(96, 115);
            this.vsbBoxNumA.Maximum = 10;
            this.vsbBoxNumA.Name = "vsbBoxNumA";
            this.vsbBoxNumA.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxNumA.TabIndex = 2;
            this.vsbBoxNumA.Value = 10;
            this.vsbBoxNumA.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxNumA_Scroll);
            // 
            // chbRel
            // 
            this.chbRel.AutoSize = true;
            this.chbRel.Location = new System.Drawing.Point(949, 120);
            this.chbRel.Margin = new System.Windows.Forms.Padding(0);
            this.chbRel.Name = "chbRel";
            this.chbRel.Size = new System.Drawing.Size(58, 17);
            this.chbRel.TabIndex = 134;
            this.chbRel.Text = "Rel dB";
            this.chbRel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbRel.UseVisualStyleBackColor = true;
            this.chbRel.CheckedChanged += new System.EventHandler(this.chbRel_CheckedChanged);
            // 
            // vsbBoxAtt24
            // 
            this.vsbBoxAtt24.Location = new System.Drawing.Point(254, 600);
            this.vsbBoxAtt24.Maximum = 10;
            this.vsbBoxAtt24.Name = "vsbBoxAtt24";
            this.vsbBoxAtt24.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt24.TabIndex = 185;
            this.vsbBoxAtt24.Value = 10;
            this.vsbBoxAtt24.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt23
            // 
            this.vsbBoxAtt23.Location = new System.Drawing.Point(254, 581);
            this.vsbBoxAtt23.Maximum = 10;
            this.vsbBoxAtt23.Name = "vsbBoxAtt23";
            this.vsbBoxAtt23.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt23.TabIndex = 184;
            this.vsbBoxAtt23.Value = 10;
            this.vsbBoxAtt23.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt22
            // 
            this.vsbBoxAtt22.Location = new System.Drawing.Point(254, 562);
            this.vsbBoxAtt22.Maximum = 10;
            this.vsbBoxAtt22.Name = "vsbBoxAtt22";
            this.vsbBoxAtt22.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt22.TabIndex = 183;
            this.vsbBoxAtt22.Value = 10;
            this.vsbBoxAtt22.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt21
            // 
            this.vsbBoxAtt21.Location = new System.Drawing.Point(254, 543);
            this.vsbBoxAtt21.Maximum = 10;
            this.vsbBoxAtt21.Name = "vsbBoxAtt21";
            this.vsbBoxAtt21.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt21.TabIndex = 182;
            this.vsbBoxAtt21.Value = 10;
            this.vsbBoxAtt21.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt20
            // 
            this.vsbBoxAtt20.Location = new System.Drawing.Point(254, 524);
            this.vsbBoxAtt20.Maximum = 10;
            this.vsbBoxAtt20.Name = "vsbBoxAtt20";
            this.vsbBoxAtt20.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt20.TabIndex = 181;
            this.vsbBoxAtt20.Value = 10;
            this.vsbBoxAtt20.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt19
            // 
            this.vsbBoxAtt19.Location = new System.Drawing.Point(254, 505);
            this.vsbBoxAtt19.Maximum = 10;
            this.vsbBoxAtt19.Name = "vsbBoxAtt19";
            this.vsbBoxAtt19.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt19.TabIndex = 180;
            this.vsbBoxAtt19.Value = 10;
            this.vsbBoxAtt19.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt18
            // 
            this.vsbBoxAtt18.Location = new System.Drawing.Point(254, 486);
            this.vsbBoxAtt18.Maximum = 10;
            this.vsbBoxAtt18.Name = "vsbBoxAtt18";
            this.vsbBoxAtt18.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt18.TabIndex = 179;
            this.vsbBoxAtt18.Value = 10;
            this.vsbBoxAtt18.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt17
            // 
            this.vsbBoxAtt17.Location = new System.Drawing.Point(254, 467);
            this.vsbBoxAtt17.Maximum = 10;
            this.vsbBoxAtt17.Name = "vsbBoxAtt17";
            this.vsbBoxAtt17.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt17.TabIndex = 178;
            this.vsbBoxAtt17.Value = 10;
            this.vsbBoxAtt17.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt16
            // 
            this.vsbBoxAtt16.Location = new System.Drawing.Point(254, 448);
            this.vsbBoxAtt16.Maximum = 10;
            this.vsbBoxAtt16.Name = "vsbBoxAtt16";
            this.vsbBoxAtt16.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt16.TabIndex = 177;
            this.vsbBoxAtt16.Value = 10;
            this.vsbBoxAtt16.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt15
            // 
            this.vsbBoxAtt15.Location = new System.Drawing.Point(254, 429);
            this.vsbBoxAtt15.Maximum = 10;
            this.vsbBoxAtt15.Name = "vsbBoxAtt15";
            this.vsbBoxAtt15.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt15.TabIndex = 176;
            this.vsbBoxAtt15.Value = 10;
            this.vsbBoxAtt15.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt14
            // 
            this.vsbBoxAtt14.Location = new System.Drawing.Point(254, 410);
            this.vsbBoxAtt14.Maximum = 10;
            this.vsbBoxAtt14.Name = "vsbBoxAtt14";
            this.vsbBoxAtt14.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt14.TabIndex = 175;
            this.vsbBoxAtt14.Value = 10;
            this.vsbBoxAtt14.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt13
            // 
            this.vsbBoxAtt13.Location = new System.Drawing.Point(254, 391);
            this.vsbBoxAtt13.Maximum = 10;
            this.vsbBoxAtt13.Name = "vsbBoxAtt13";
            this.vsbBoxAtt13.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt13.TabIndex = 174;
            this.vsbBoxAtt13.Value = 10;
            this.vsbBoxAtt13.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt12
            // 
            this.vsbBoxAtt12.Location = new System.Drawing.Point(254, 372);
            this.vsbBoxAtt12.Maximum = 10;
            this.vsbBoxAtt12.Name = "vsbBoxAtt12";
            this.vsbBoxAtt12.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt12.TabIndex = 173;
            this.vsbBoxAtt12.Value = 10;
            this.vsbBoxAtt12.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt11
            // 
            this.vsbBoxAtt11.Location = new System.Drawing.Point(254, 353);
            this.vsbBoxAtt11.Maximum = 10;
            this.vsbBoxAtt11.Name = "vsbBoxAtt11";
            this.vsbBoxAtt11.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt11.TabIndex = 172;
            this.vsbBoxAtt11.Value = 10;
            this.vsbBoxAtt11.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt10
            // 
            this.vsbBoxAtt10.Location = new System.Drawing.Point(254, 334);
            this.vsbBoxAtt10.Maximum = 10;
            this.vsbBoxAtt10.Name = "vsbBoxAtt10";
            this.vsbBoxAtt10.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt10.TabIndex = 171;
            this.vsbBoxAtt10.Value = 10;
            this.vsbBoxAtt10.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt9
            // 
            this.vsbBoxAtt9.Location = new System.Drawing.Point(254, 315);
            this.vsbBoxAtt9.Maximum = 10;
            this.vsbBoxAtt9.Name = "vsbBoxAtt9";
            this.vsbBoxAtt9.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt9.TabIndex = 170;
            this.vsbBoxAtt9.Value = 10;
            this.vsbBoxAtt9.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt8
            // 
            this.vsbBoxAtt8.Location = new System.Drawing.Point(254, 296);
            this.vsbBoxAtt8.Maximum = 10;
            this.vsbBoxAtt8.Name = "vsbBoxAtt8";
            this.vsbBoxAtt8.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt8.TabIndex = 169;
            this.vsbBoxAtt8.Value = 10;
            this.vsbBoxAtt8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt7
            // 
            this.vsbBoxAtt7.Location = new System.Drawing.Point(254, 277);
            this.vsbBoxAtt7.Maximum = 10;
            this.vsbBoxAtt7.Name = "vsbBoxAtt7";
            this.vsbBoxAtt7.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt7.TabIndex = 168;
            this.vsbBoxAtt7.Value = 10;
            this.vsbBoxAtt7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt6
            // 
            this.vsbBoxAtt6.Location = new System.Drawing.Point(254, 258);
            this.vsbBoxAtt6.Maximum = 10;
            this.vsbBoxAtt6.Name = "vsbBoxAtt6";
            this.vsbBoxAtt6.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt6.TabIndex = 167;
            this.vsbBoxAtt6.Value = 10;
            this.vsbBoxAtt6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt5
            // 
            this.vsbBoxAtt5.Location = new System.Drawing.Point(254, 239);
            this.vsbBoxAtt5.Maximum = 10;
            this.vsbBoxAtt5.Name = "vsbBoxAtt5";
            this.vsbBoxAtt5.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt5.TabIndex = 166;
            this.vsbBoxAtt5.Value = 10;
            this.vsbBoxAtt5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt4
            // 
            this.vsbBoxAtt4.Location = new System.Drawing.Point(254, 220);
            this.vsbBoxAtt4.Maximum = 10;
            this.vsbBoxAtt4.Name = "vsbBoxAtt4";
            this.vsbBoxAtt4.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt4.TabIndex = 165;
            this.vsbBoxAtt4.Value = 10;
            this.vsbBoxAtt4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt3
            // 
            this.vsbBoxAtt3.Location = new System.Drawing.Point(254, 201);
            this.vsbBoxAtt3.Maximum = 10;
            this.vsbBoxAtt3.Name = "vsbBoxAtt3";
            this.vsbBoxAtt3.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt3.TabIndex = 164;
            this.vsbBoxAtt3.Value = 10;
            this.vsbBoxAtt3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // vsbBoxAtt2
            // 
            this.vsbBoxAtt2.Location = new System.Drawing.Point(254, 182);
            this.vsbBoxAtt2.Maximum = 10;
            this.vsbBoxAtt2.Name = "vsbBoxAtt2";
            this.vsbBoxAtt2.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxAtt2.TabIndex = 163;
            this.vsbBoxAtt2.Value = 10;
            this.vsbBoxAtt2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxAtt_Scroll);
            // 
            // tbBoxAttEd24
            // 
            this.tbBoxAttEd24.Location = new System.Drawing.Point(218, 600);
            this.tbBoxAttEd24.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd24.Name = "tbBoxAttEd24";
            this.tbBoxAttEd24.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd24.TabIndex = 84;
            this.tbBoxAttEd24.Text = "0";
            this.tbBoxAttEd24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd24.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd24.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd24.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd23
            // 
            this.tbBoxAttEd23.Location = new System.Drawing.Point(218, 581);
            this.tbBoxAttEd23.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd23.Name = "tbBoxAttEd23";
            this.tbBoxAttEd23.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd23.TabIndex = 83;
            this.tbBoxAttEd23.Text = "0";
            this.tbBoxAttEd23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd23.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd23.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd23.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd22
            // 
            this.tbBoxAttEd22.Location = new System.Drawing.Point(218, 562);
            this.tbBoxAttEd22.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd22.Name = "tbBoxAttEd22";
            this.tbBoxAttEd22.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd22.TabIndex = 82;
            this.tbBoxAttEd22.Text = "0";
            this.tbBoxAttEd22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd22.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd22.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd22.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd21
            // 
            this.tbBoxAttEd21.Location = new System.Drawing.Point(218, 543);
            this.tbBoxAttEd21.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd21.Name = "tbBoxAttEd21";
            this.tbBoxAttEd21.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd21.TabIndex = 81;
            this.tbBoxAttEd21.Text = "0";
            this.tbBoxAttEd21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd21.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd21.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd21.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd20
            // 
            this.tbBoxAttEd20.Location = new System.Drawing.Point(218, 524);
            this.tbBoxAttEd20.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd20.Name = "tbBoxAttEd20";
            this.tbBoxAttEd20.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd20.TabIndex = 80;
            this.tbBoxAttEd20.Text = "0";
            this.tbBoxAttEd20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd20.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd20.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd20.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd19
            // 
            this.tbBoxAttEd19.Location = new System.Drawing.Point(218, 505);
            this.tbBoxAttEd19.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd19.Name = "tbBoxAttEd19";
            this.tbBoxAttEd19.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd19.TabIndex = 79;
            this.tbBoxAttEd19.Text = "0";
            this.tbBoxAttEd19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd19.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd19.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd19.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd18
            // 
            this.tbBoxAttEd18.Location = new System.Drawing.Point(218, 486);
            this.tbBoxAttEd18.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd18.Name = "tbBoxAttEd18";
            this.tbBoxAttEd18.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd18.TabIndex = 78;
            this.tbBoxAttEd18.Text = "0";
            this.tbBoxAttEd18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd18.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd18.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd18.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd17
            // 
            this.tbBoxAttEd17.Location = new System.Drawing.Point(218, 467);
            this.tbBoxAttEd17.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd17.Name = "tbBoxAttEd17";
            this.tbBoxAttEd17.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd17.TabIndex = 77;
            this.tbBoxAttEd17.Text = "0";
            this.tbBoxAttEd17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd17.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd17.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd17.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd16
            // 
            this.tbBoxAttEd16.Location = new System.Drawing.Point(218, 448);
            this.tbBoxAttEd16.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd16.Name = "tbBoxAttEd16";
            this.tbBoxAttEd16.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd16.TabIndex = 76;
            this.tbBoxAttEd16.Text = "0";
            this.tbBoxAttEd16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd16.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd16.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd16.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd15
            // 
            this.tbBoxAttEd15.Location = new System.Drawing.Point(218, 429);
            this.tbBoxAttEd15.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd15.Name = "tbBoxAttEd15";
            this.tbBoxAttEd15.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd15.TabIndex = 75;
            this.tbBoxAttEd15.Text = "0";
            this.tbBoxAttEd15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd15.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd15.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd15.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd14
            // 
            this.tbBoxAttEd14.Location = new System.Drawing.Point(218, 410);
            this.tbBoxAttEd14.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd14.Name = "tbBoxAttEd14";
            this.tbBoxAttEd14.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd14.TabIndex = 74;
            this.tbBoxAttEd14.Text = "0";
            this.tbBoxAttEd14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd14.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd14.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd14.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd13
            // 
            this.tbBoxAttEd13.Location = new System.Drawing.Point(218, 391);
            this.tbBoxAttEd13.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd13.Name = "tbBoxAttEd13";
            this.tbBoxAttEd13.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd13.TabIndex = 73;
            this.tbBoxAttEd13.Text = "0";
            this.tbBoxAttEd13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd13.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd13.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd13.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd12
            // 
            this.tbBoxAttEd12.Location = new System.Drawing.Point(218, 372);
            this.tbBoxAttEd12.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd12.Name = "tbBoxAttEd12";
            this.tbBoxAttEd12.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd12.TabIndex = 72;
            this.tbBoxAttEd12.Text = "0";
            this.tbBoxAttEd12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd12.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd12.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd12.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd11
            // 
            this.tbBoxAttEd11.Location = new System.Drawing.Point(218, 353);
            this.tbBoxAttEd11.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd11.Name = "tbBoxAttEd11";
            this.tbBoxAttEd11.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd11.TabIndex = 71;
            this.tbBoxAttEd11.Text = "0";
            this.tbBoxAttEd11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd11.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd11.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd11.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd10
            // 
            this.tbBoxAttEd10.Location = new System.Drawing.Point(218, 334);
            this.tbBoxAttEd10.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd10.Name = "tbBoxAttEd10";
            this.tbBoxAttEd10.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd10.TabIndex = 70;
            this.tbBoxAttEd10.Text = "0";
            this.tbBoxAttEd10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd10.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd10.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd10.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd9
            // 
            this.tbBoxAttEd9.Location = new System.Drawing.Point(218, 315);
            this.tbBoxAttEd9.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd9.Name = "tbBoxAttEd9";
            this.tbBoxAttEd9.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd9.TabIndex = 69;
            this.tbBoxAttEd9.Text = "0";
            this.tbBoxAttEd9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd9.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd9.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd9.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd8
            // 
            this.tbBoxAttEd8.Location = new System.Drawing.Point(218, 296);
            this.tbBoxAttEd8.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd8.Name = "tbBoxAttEd8";
            this.tbBoxAttEd8.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd8.TabIndex = 68;
            this.tbBoxAttEd8.Text = "0";
            this.tbBoxAttEd8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd8.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd8.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd8.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd7
            // 
            this.tbBoxAttEd7.Location = new System.Drawing.Point(218, 277);
            this.tbBoxAttEd7.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd7.Name = "tbBoxAttEd7";
            this.tbBoxAttEd7.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd7.TabIndex = 67;
            this.tbBoxAttEd7.Text = "0";
            this.tbBoxAttEd7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd7.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd7.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd7.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd6
            // 
            this.tbBoxAttEd6.Location = new System.Drawing.Point(218, 258);
            this.tbBoxAttEd6.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd6.Name = "tbBoxAttEd6";
            this.tbBoxAttEd6.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd6.TabIndex = 66;
            this.tbBoxAttEd6.Text = "0";
            this.tbBoxAttEd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd6.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd6.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd6.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd5
            // 
            this.tbBoxAttEd5.Location = new System.Drawing.Point(218, 239);
            this.tbBoxAttEd5.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd5.Name = "tbBoxAttEd5";
            this.tbBoxAttEd5.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd5.TabIndex = 65;
            this.tbBoxAttEd5.Text = "0";
            this.tbBoxAttEd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd5.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd5.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd5.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd4
            // 
            this.tbBoxAttEd4.Location = new System.Drawing.Point(218, 220);
            this.tbBoxAttEd4.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd4.Name = "tbBoxAttEd4";
            this.tbBoxAttEd4.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd4.TabIndex = 64;
            this.tbBoxAttEd4.Text = "0";
            this.tbBoxAttEd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd4.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd4.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd4.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd3
            // 
            this.tbBoxAttEd3.Location = new System.Drawing.Point(218, 201);
            this.tbBoxAttEd3.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd3.Name = "tbBoxAttEd3";
            this.tbBoxAttEd3.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd3.TabIndex = 63;
            this.tbBoxAttEd3.Text = "0";
            this.tbBoxAttEd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd3.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd3.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd3.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // tbBoxAttEd2
            // 
            this.tbBoxAttEd2.Location = new System.Drawing.Point(218, 182);
            this.tbBoxAttEd2.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxAttEd2.Name = "tbBoxAttEd2";
            this.tbBoxAttEd2.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd2.TabIndex = 62;
            this.tbBoxAttEd2.Text = "0";
            this.tbBoxAttEd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd2.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd2.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd2.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // vsbSA24A
            // 
            this.vsbSA24A.Location = new System.Drawing.Point(196, 600);
            this.vsbSA24A.Maximum = 10;
            this.vsbSA24A.Name = "vsbSA24A";
            this.vsbSA24A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA24A.TabIndex = 161;
            this.vsbSA24A.Value = 10;
            this.vsbSA24A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA23A
            // 
            this.vsbSA23A.Location = new System.Drawing.Point(196, 581);
            this.vsbSA23A.Maximum = 10;
            this.vsbSA23A.Name = "vsbSA23A";
            this.vsbSA23A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA23A.TabIndex = 160;
            this.vsbSA23A.Value = 10;
            this.vsbSA23A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA22A
            // 
            this.vsbSA22A.Location = new System.Drawing.Point(196, 562);
            this.vsbSA22A.Maximum = 10;
            this.vsbSA22A.Name = "vsbSA22A";
            this.vsbSA22A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA22A.TabIndex = 159;
            this.vsbSA22A.Value = 10;
            this.vsbSA22A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA21A
            // 
            this.vsbSA21A.Location = new System.Drawing.Point(196, 543);
            this.vsbSA21A.Maximum = 10;
            this.vsbSA21A.Name = "vsbSA21A";
            this.vsbSA21A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA21A.TabIndex = 158;
            this.vsbSA21A.Value = 10;
            this.vsbSA21A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA20A
            // 
            this.vsbSA20A.Location = new System.Drawing.Point(196, 524);
            this.vsbSA20A.Maximum = 10;
            this.vsbSA20A.Name = "vsbSA20A";
            this.vsbSA20A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA20A.TabIndex = 157;
            this.vsbSA20A.Value = 10;
            this.vsbSA20A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA19A
            // 
            this.vsbSA19A.Location = new System.Drawing.Point(196, 505);
            this.vsbSA19A.Maximum = 10;
            this.vsbSA19A.Name = "vsbSA19A";
            this.vsbSA19A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA19A.TabIndex = 156;
            this.vsbSA19A.Value = 10;
            this.vsbSA19A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA18A
            // 
            this.vsbSA18A.Location = new System.Drawing.Point(196, 486);
            this.vsbSA18A.Maximum = 10;
            this.vsbSA18A.Name = "vsbSA18A";
            this.vsbSA18A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA18A.TabIndex = 155;
            this.vsbSA18A.Value = 10;
            this.vsbSA18A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA17A
            // 
            this.vsbSA17A.Location = new System.Drawing.Point(196, 467);
            this.vsbSA17A.Maximum = 10;
            this.vsbSA17A.Name = "vsbSA17A";
            this.vsbSA17A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA17A.TabIndex = 154;
            this.vsbSA17A.Value = 10;
            this.vsbSA17A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA16A
            // 
            this.vsbSA16A.Location = new System.Drawing.Point(196, 448);
            this.vsbSA16A.Maximum = 10;
            this.vsbSA16A.Name = "vsbSA16A";
            this.vsbSA16A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA16A.TabIndex = 153;
            this.vsbSA16A.Value = 10;
            this.vsbSA16A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA15A
            // 
            this.vsbSA15A.Location = new System.Drawing.Point(196, 429);
            this.vsbSA15A.Maximum = 10;
            this.vsbSA15A.Name = "vsbSA15A";
            this.vsbSA15A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA15A.TabIndex = 152;
            this.vsbSA15A.Value = 10;
            this.vsbSA15A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA14A
            // 
            this.vsbSA14A.Location = new System.Drawing.Point(196, 410);
            this.vsbSA14A.Maximum = 10;
            this.vsbSA14A.Name = "vsbSA14A";
            this.vsbSA14A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA14A.TabIndex = 151;
            this.vsbSA14A.Value = 10;
            this.vsbSA14A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA13A
            // 
            this.vsbSA13A.Location = new System.Drawing.Point(196, 391);
            this.vsbSA13A.Maximum = 10;
            this.vsbSA13A.Name = "vsbSA13A";
            this.vsbSA13A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA13A.TabIndex = 150;
            this.vsbSA13A.Value = 10;
            this.vsbSA13A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA12A
            // 
            this.vsbSA12A.Location = new System.Drawing.Point(196, 372);
            this.vsbSA12A.Maximum = 10;
            this.vsbSA12A.Name = "vsbSA12A";
            this.vsbSA12A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA12A.TabIndex = 149;
            this.vsbSA12A.Value = 10;
            this.vsbSA12A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA11A
            // 
            this.vsbSA11A.Location = new System.Drawing.Point(196, 353);
            this.vsbSA11A.Maximum = 10;
            this.vsbSA11A.Name = "vsbSA11A";
            this.vsbSA11A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA11A.TabIndex = 148;
            this.vsbSA11A.Value = 10;
            this.vsbSA11A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA10A
            // 
            this.vsbSA10A.Location = new System.Drawing.Point(196, 334);
            this.vsbSA10A.Maximum = 10;
            this.vsbSA10A.Name = "vsbSA10A";
            this.vsbSA10A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA10A.TabIndex = 147;
            this.vsbSA10A.Value = 10;
            this.vsbSA10A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA9A
            // 
            this.vsbSA9A.Location = new System.Drawing.Point(196, 315);
            this.vsbSA9A.Maximum = 10;
            this.vsbSA9A.Name = "vsbSA9A";
            this.vsbSA9A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA9A.TabIndex = 146;
            this.vsbSA9A.Value = 10;
            this.vsbSA9A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA8A
            // 
            this.vsbSA8A.Location = new System.Drawing.Point(196, 296);
            this.vsbSA8A.Maximum = 10;
            this.vsbSA8A.Name = "vsbSA8A";
            this.vsbSA8A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA8A.TabIndex = 145;
            this.vsbSA8A.Value = 10;
            this.vsbSA8A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA7A
            // 
            this.vsbSA7A.Location = new System.Drawing.Point(196, 277);
            this.vsbSA7A.Maximum = 10;
            this.vsbSA7A.Name = "vsbSA7A";
            this.vsbSA7A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA7A.TabIndex = 144;
            this.vsbSA7A.Value = 10;
            this.vsbSA7A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA6A
            // 
            this.vsbSA6A.Location = new System.Drawing.Point(196, 258);
            this.vsbSA6A.Maximum = 10;
            this.vsbSA6A.Name = "vsbSA6A";
            this.vsbSA6A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA6A.TabIndex = 143;
            this.vsbSA6A.Value = 10;
            this.vsbSA6A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA5A
            // 
            this.vsbSA5A.Location = new System.Drawing.Point(196, 239);
            this.vsbSA5A.Maximum = 10;
            this.vsbSA5A.Name = "vsbSA5A";
            this.vsbSA5A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA5A.TabIndex = 142;
            this.vsbSA5A.Value = 10;
            this.vsbSA5A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA4A
            // 
            this.vsbSA4A.Location = new System.Drawing.Point(196, 220);
            this.vsbSA4A.Maximum = 10;
            this.vsbSA4A.Name = "vsbSA4A";
            this.vsbSA4A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA4A.TabIndex = 141;
            this.vsbSA4A.Value = 10;
            this.vsbSA4A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA3A
            // 
            this.vsbSA3A.Location = new System.Drawing.Point(196, 201);
            this.vsbSA3A.Maximum = 10;
            this.vsbSA3A.Name = "vsbSA3A";
            this.vsbSA3A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA3A.TabIndex = 140;
            this.vsbSA3A.Value = 10;
            this.vsbSA3A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // vsbSA2A
            // 
            this.vsbSA2A.Location = new System.Drawing.Point(196, 182);
            this.vsbSA2A.Maximum = 10;
            this.vsbSA2A.Name = "vsbSA2A";
            this.vsbSA2A.Size = new System.Drawing.Size(20, 20);
            this.vsbSA2A.TabIndex = 139;
            this.vsbSA2A.Value = 10;
            this.vsbSA2A.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2A_Scroll);
            // 
            // tbSA24A
            // 
            this.tbSA24A.Location = new System.Drawing.Point(164, 600);
            this.tbSA24A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA24A.Name = "tbSA24A";
            this.tbSA24A.Size = new System.Drawing.Size(32, 20);
            this.tbSA24A.TabIndex = 54;
            this.tbSA24A.Text = "0";
            this.tbSA24A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA24A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA24A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA24A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA24A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA23A
            // 
            this.tbSA23A.Location = new System.Drawing.Point(164, 581);
            this.tbSA23A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA23A.Name = "tbSA23A";
            this.tbSA23A.Size = new System.Drawing.Size(32, 20);
            this.tbSA23A.TabIndex = 53;
            this.tbSA23A.Text = "0";
            this.tbSA23A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA23A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA23A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA23A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA23A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA22A
            // 
            this.tbSA22A.Location = new System.Drawing.Point(164, 562);
            this.tbSA22A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA22A.Name = "tbSA22A";
            this.tbSA22A.Size = new System.Drawing.Size(32, 20);
            this.tbSA22A.TabIndex = 52;
            this.tbSA22A.Text = "0";
            this.tbSA22A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA22A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA22A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA22A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA22A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA21A
            // 
            this.tbSA21A.Location = new System.Drawing.Point(164, 543);
            this.tbSA21A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA21A.Name = "tbSA21A";
            this.tbSA21A.Size = new System.Drawing.Size(32, 20);
            this.tbSA21A.TabIndex = 51;
            this.tbSA21A.Text = "0";
            this.tbSA21A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA21A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA21A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA21A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA21A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA20A
            // 
            this.tbSA20A.Location = new System.Drawing.Point(164, 524);
            this.tbSA20A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA20A.Name = "tbSA20A";
            this.tbSA20A.Size = new System.Drawing.Size(32, 20);
            this.tbSA20A.TabIndex = 50;
            this.tbSA20A.Text = "0";
            this.tbSA20A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA20A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA20A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA20A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA20A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA19A
            // 
            this.tbSA19A.Location = new System.Drawing.Point(164, 505);
            this.tbSA19A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA19A.Name = "tbSA19A";
            this.tbSA19A.Size = new System.Drawing.Size(32, 20);
            this.tbSA19A.TabIndex = 49;
            this.tbSA19A.Text = "0";
            this.tbSA19A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA19A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA19A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA19A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA19A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbBox24A
            // 
            this.tbBox24A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox24A.Location = new System.Drawing.Point(139, 600);
            this.tbBox24A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox24A.Name = "tbBox24A";
            this.tbBox24A.ReadOnly = true;
            this.tbBox24A.Size = new System.Drawing.Size(26, 20);
            this.tbBox24A.TabIndex = 858;
            this.tbBox24A.TabStop = false;
            this.tbBox24A.Text = "ON";
            // 
            // tbBox23A
            // 
            this.tbBox23A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox23A.Location = new System.Drawing.Point(139, 581);
            this.tbBox23A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox23A.Name = "tbBox23A";
            this.tbBox23A.ReadOnly = true;
            this.tbBox23A.Size = new System.Drawing.Size(26, 20);
            this.tbBox23A.TabIndex = 857;
            this.tbBox23A.TabStop = false;
            this.tbBox23A.Text = "ON";
            // 
            // tbBox22A
            // 
            this.tbBox22A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox22A.Location = new System.Drawing.Point(139, 562);
            this.tbBox22A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox22A.Name = "tbBox22A";
            this.tbBox22A.ReadOnly = true;
            this.tbBox22A.Size = new System.Drawing.Size(26, 20);
            this.tbBox22A.TabIndex = 856;
            this.tbBox22A.TabStop = false;
            this.tbBox22A.Text = "ON";
            // 
            // tbBox21A
            // 
            this.tbBox21A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox21A.Location = new System.Drawing.Point(139, 543);
            this.tbBox21A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox21A.Name = "tbBox21A";
            this.tbBox21A.ReadOnly = true;
            this.tbBox21A.Size = new System.Drawing.Size(26, 20);
            this.tbBox21A.TabIndex = 855;
            this.tbBox21A.TabStop = false;
            this.tbBox21A.Text = "ON";
            // 
            // tbBox20A
            // 
            this.tbBox20A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox20A.Location = new System.Drawing.Point(139, 524);
            this.tbBox20A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox20A.Name = "tbBox20A";
            this.tbBox20A.ReadOnly = true;
            this.tbBox20A.Size = new System.Drawing.Size(26, 20);
            this.tbBox20A.TabIndex = 854;
            this.tbBox20A.TabStop = false;
            this.tbBox20A.Text = "ON";
            // 
            // tbBox19A
            // 
            this.tbBox19A.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox19A.Location = new System.Drawing.Point(139, 505);
            this.tbBox19A.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox19A.Name = "tbBox19A";
            this.tbBox19A.ReadOnly = true;
            this.tbBox19A.Size = new System.Drawing.Size(26, 20);
            this.tbBox19A.TabIndex = 853;
            this.tbBox19A.TabStop = false;
            this.tbBox19A.Text = "ON";
            // 
            // tbSA18A
            // 
            this.tbSA18A.Location = new System.Drawing.Point(164, 486);
            this.tbSA18A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA18A.Name = "tbSA18A";
            this.tbSA18A.Size = new System.Drawing.Size(32, 20);
            this.tbSA18A.TabIndex = 48;
            this.tbSA18A.Text = "0";
            this.tbSA18A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA18A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA18A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA18A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA18A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA17A
            // 
            this.tbSA17A.Location = new System.Drawing.Point(164, 467);
            this.tbSA17A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA17A.Name = "tbSA17A";
            this.tbSA17A.Size = new System.Drawing.Size(32, 20);
            this.tbSA17A.TabIndex = 47;
            this.tbSA17A.Text = "0";
            this.tbSA17A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA17A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA17A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA17A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA17A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA16A
            // 
            this.tbSA16A.Location = new System.Drawing.Point(164, 448);
            this.tbSA16A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA16A.Name = "tbSA16A";
            this.tbSA16A.Size = new System.Drawing.Size(32, 20);
            this.tbSA16A.TabIndex = 46;
            this.tbSA16A.Text = "0";
            this.tbSA16A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA16A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA16A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA16A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA16A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA15A
            // 
            this.tbSA15A.Location = new System.Drawing.Point(164, 429);
            this.tbSA15A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA15A.Name = "tbSA15A";
            this.tbSA15A.Size = new System.Drawing.Size(32, 20);
            this.tbSA15A.TabIndex = 45;
            this.tbSA15A.Text = "0";
            this.tbSA15A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA15A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA15A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA15A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA15A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA14A
            // 
            this.tbSA14A.Location = new System.Drawing.Point(164, 410);
            this.tbSA14A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA14A.Name = "tbSA14A";
            this.tbSA14A.Size = new System.Drawing.Size(32, 20);
            this.tbSA14A.TabIndex = 44;
            this.tbSA14A.Text = "0";
            this.tbSA14A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA14A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA14A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA14A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA14A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA13A
            // 
            this.tbSA13A.Location = new System.Drawing.Point(164, 391);
            this.tbSA13A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA13A.Name = "tbSA13A";
            this.tbSA13A.Size = new System.Drawing.Size(32, 20);
            this.tbSA13A.TabIndex = 43;
            this.tbSA13A.Text = "0";
            this.tbSA13A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA13A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA13A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA13A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA13A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA12A
            // 
            this.tbSA12A.Location = new System.Drawing.Point(164, 372);
            this.tbSA12A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA12A.Name = "tbSA12A";
            this.tbSA12A.Size = new System.Drawing.Size(32, 20);
            this.tbSA12A.TabIndex = 42;
            this.tbSA12A.Text = "0";
            this.tbSA12A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA12A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA12A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA12A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA12A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA11A
            // 
            this.tbSA11A.Location = new System.Drawing.Point(164, 353);
            this.tbSA11A.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA11A.Name = "tbSA11A";
            this.tbSA11A.Size = new System.Drawing.Size(32, 20);
            this.tbSA11A.TabIndex = 41;
            this.tbSA11A.Text = "0";
            this.tbSA11A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA11A.TextChanged += new System.EventHandler(this.tbSA2A_TextChanged);
            this.tbSA11A.Leave += new System.EventHandler(this.tbSA2A_Leave);
            this.tbSA11A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2A_KeyPress);
            this.tbSA11A.Enter += new System.EventHandler(this.tbSA2A_Enter);
            // 
            // tbSA10A
            // 
            this.tbSA10A.Location = new System.Drawing.Point(164, 334);
            this.tbSA10A.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
