namespace ELRITRA {
    using System;
    
    
    public partial class LAC : System.Windows.Forms.Form {
        
        private void InitializeComponentPart6() {
            this.tbSA20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA20.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA19
            // 
            this.tbSA19.Location = new System.Drawing.Point(164, 505);
            this.tbSA19.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA19.Name = "tbSA19";
            this.tbSA19.Size = new System.Drawing.Size(32, 20);
            this.tbSA19.TabIndex = 49;
            this.tbSA19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA19.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA19.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbBox24
            // 
            this.tbBox24.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox24.Location = new System.Drawing.Point(139, 600);
            this.tbBox24.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox24.Name = "tbBox24";
            this.tbBox24.ReadOnly = true;
            this.tbBox24.Size = new System.Drawing.Size(26, 20);
            this.tbBox24.TabIndex = 165;
            this.tbBox24.TabStop = false;
            this.tbBox24.Text = "ON";
            // 
            // tbBox23
            // 
            this.tbBox23.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox23.Location = new System.Drawing.Point(139, 581);
            this.tbBox23.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox23.Name = "tbBox23";
            this.tbBox23.ReadOnly = true;
            this.tbBox23.Size = new System.Drawing.Size(26, 20);
            this.tbBox23.TabIndex = 163;
            this.tbBox23.TabStop = false;
            this.tbBox23.Text = "ON";
            // 
            // tbBox22
            // 
            this.tbBox22.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox22.Location = new System.Drawing.Point(139, 562);
            this.tbBox22.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox22.Name = "tbBox22";
            this.tbBox22.ReadOnly = true;
            this.tbBox22.Size = new System.Drawing.Size(26, 20);
            this.tbBox22.TabIndex = 161;
            this.tbBox22.TabStop = false;
            this.tbBox22.Text = "ON";
            // 
            // tbBox21
            // 
            this.tbBox21.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox21.Location = new System.Drawing.Point(139, 543);
            this.tbBox21.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox21.Name = "tbBox21";
            this.tbBox21.ReadOnly = true;
            this.tbBox21.Size = new System.Drawing.Size(26, 20);
            this.tbBox21.TabIndex = 159;
            this.tbBox21.TabStop = false;
            this.tbBox21.Text = "ON";
            // 
            // tbBox20
            // 
            this.tbBox20.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox20.Location = new System.Drawing.Point(139, 524);
            this.tbBox20.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox20.Name = "tbBox20";
            this.tbBox20.ReadOnly = true;
            this.tbBox20.Size = new System.Drawing.Size(26, 20);
            this.tbBox20.TabIndex = 157;
            this.tbBox20.TabStop = false;
            this.tbBox20.Text = "ON";
            // 
            // tbBox19
            // 
            this.tbBox19.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox19.Location = new System.Drawing.Point(139, 505);
            this.tbBox19.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox19.Name = "tbBox19";
            this.tbBox19.ReadOnly = true;
            this.tbBox19.Size = new System.Drawing.Size(26, 20);
            this.tbBox19.TabIndex = 155;
            this.tbBox19.TabStop = false;
            this.tbBox19.Text = "ON";
            // 
            // cbBox24
            // 
            this.cbBox24.DropDownHeight = 300;
            this.cbBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox24.FormattingEnabled = true;
            this.cbBox24.IntegralHeight = false;
            this.cbBox24.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox24.Location = new System.Drawing.Point(47, 600);
            this.cbBox24.Name = "cbBox24";
            this.cbBox24.Size = new System.Drawing.Size(90, 21);
            this.cbBox24.TabIndex = 27;
            this.cbBox24.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox24.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox24.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox23
            // 
            this.cbBox23.DropDownHeight = 300;
            this.cbBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox23.FormattingEnabled = true;
            this.cbBox23.IntegralHeight = false;
            this.cbBox23.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox23.Location = new System.Drawing.Point(47, 581);
            this.cbBox23.Name = "cbBox23";
            this.cbBox23.Size = new System.Drawing.Size(90, 21);
            this.cbBox23.TabIndex = 26;
            this.cbBox23.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox23.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox23.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox22
            // 
            this.cbBox22.DropDownHeight = 300;
            this.cbBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox22.FormattingEnabled = true;
            this.cbBox22.IntegralHeight = false;
            this.cbBox22.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox22.Location = new System.Drawing.Point(47, 562);
            this.cbBox22.Name = "cbBox22";
            this.cbBox22.Size = new System.Drawing.Size(90, 21);
            this.cbBox22.TabIndex = 25;
            this.cbBox22.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox22.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox22.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox21
            // 
            this.cbBox21.DropDownHeight = 300;
            this.cbBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox21.FormattingEnabled = true;
            this.cbBox21.IntegralHeight = false;
            this.cbBox21.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox21.Location = new System.Drawing.Point(47, 543);
            this.cbBox21.Name = "cbBox21";
            this.cbBox21.Size = new System.Drawing.Size(90, 21);
            this.cbBox21.TabIndex = 24;
            this.cbBox21.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox21.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox21.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox20
            // 
            this.cbBox20.DropDownHeight = 300;
            this.cbBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox20.FormattingEnabled = true;
            this.cbBox20.IntegralHeight = false;
            this.cbBox20.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox20.Location = new System.Drawing.Point(47, 524);
            this.cbBox20.Name = "cbBox20";
            this.cbBox20.Size = new System.Drawing.Size(90, 21);
            this.cbBox20.TabIndex = 23;
            this.cbBox20.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox20.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox20.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox19
            // 
            this.cbBox19.DropDownHeight = 300;
            this.cbBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox19.FormattingEnabled = true;
            this.cbBox19.IntegralHeight = false;
            this.cbBox19.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox19.Location = new System.Drawing.Point(47, 505);
            this.cbBox19.Name = "cbBox19";
            this.cbBox19.Size = new System.Drawing.Size(90, 21);
            this.cbBox19.TabIndex = 22;
            this.cbBox19.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox19.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox19.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Location = new System.Drawing.Point(47, 138);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(90, 21);
            this.btnSetAll.TabIndex = 3;
            this.btnSetAll.Text = "Set All Boxes";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            this.btnSetAll.MouseEnter += new System.EventHandler(this.btnSetAll_MouseEnter);
            // 
            // cbAdaptFrame17
            // 
            this.cbAdaptFrame17.DropDownHeight = 240;
            this.cbAdaptFrame17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame17.FormattingEnabled = true;
            this.cbAdaptFrame17.IntegralHeight = false;
            this.cbAdaptFrame17.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame17.Location = new System.Drawing.Point(219, 486);
            this.cbAdaptFrame17.Name = "cbAdaptFrame17";
            this.cbAdaptFrame17.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame17.TabIndex = 71;
            this.cbAdaptFrame17.Visible = false;
            this.cbAdaptFrame17.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame16
            // 
            this.cbAdaptFrame16.DropDownHeight = 240;
            this.cbAdaptFrame16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame16.FormattingEnabled = true;
            this.cbAdaptFrame16.IntegralHeight = false;
            this.cbAdaptFrame16.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame16.Location = new System.Drawing.Point(219, 467);
            this.cbAdaptFrame16.Name = "cbAdaptFrame16";
            this.cbAdaptFrame16.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame16.TabIndex = 70;
            this.cbAdaptFrame16.Visible = false;
            this.cbAdaptFrame16.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame15
            // 
            this.cbAdaptFrame15.DropDownHeight = 240;
            this.cbAdaptFrame15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame15.FormattingEnabled = true;
            this.cbAdaptFrame15.IntegralHeight = false;
            this.cbAdaptFrame15.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame15.Location = new System.Drawing.Point(219, 448);
            this.cbAdaptFrame15.Name = "cbAdaptFrame15";
            this.cbAdaptFrame15.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame15.TabIndex = 69;
            this.cbAdaptFrame15.Visible = false;
            this.cbAdaptFrame15.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame14
            // 
            this.cbAdaptFrame14.DropDownHeight = 240;
            this.cbAdaptFrame14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame14.FormattingEnabled = true;
            this.cbAdaptFrame14.IntegralHeight = false;
            this.cbAdaptFrame14.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame14.Location = new System.Drawing.Point(219, 429);
            this.cbAdaptFrame14.Name = "cbAdaptFrame14";
            this.cbAdaptFrame14.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame14.TabIndex = 68;
            this.cbAdaptFrame14.Visible = false;
            this.cbAdaptFrame14.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame13
            // 
            this.cbAdaptFrame13.DropDownHeight = 240;
            this.cbAdaptFrame13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame13.FormattingEnabled = true;
            this.cbAdaptFrame13.IntegralHeight = false;
            this.cbAdaptFrame13.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame13.Location = new System.Drawing.Point(219, 410);
            this.cbAdaptFrame13.Name = "cbAdaptFrame13";
            this.cbAdaptFrame13.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame13.TabIndex = 67;
            this.cbAdaptFrame13.Visible = false;
            this.cbAdaptFrame13.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame12
            // 
            this.cbAdaptFrame12.DropDownHeight = 240;
            this.cbAdaptFrame12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame12.FormattingEnabled = true;
            this.cbAdaptFrame12.IntegralHeight = false;
            this.cbAdaptFrame12.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame12.Location = new System.Drawing.Point(219, 391);
            this.cbAdaptFrame12.Name = "cbAdaptFrame12";
            this.cbAdaptFrame12.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame12.TabIndex = 66;
            this.cbAdaptFrame12.Visible = false;
            this.cbAdaptFrame12.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame11
            // 
            this.cbAdaptFrame11.DropDownHeight = 240;
            this.cbAdaptFrame11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame11.FormattingEnabled = true;
            this.cbAdaptFrame11.IntegralHeight = false;
            this.cbAdaptFrame11.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame11.Location = new System.Drawing.Point(219, 372);
            this.cbAdaptFrame11.Name = "cbAdaptFrame11";
            this.cbAdaptFrame11.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame11.TabIndex = 65;
            this.cbAdaptFrame11.Visible = false;
            this.cbAdaptFrame11.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame10
            // 
            this.cbAdaptFrame10.DropDownHeight = 240;
            this.cbAdaptFrame10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame10.FormattingEnabled = true;
            this.cbAdaptFrame10.IntegralHeight = false;
            this.cbAdaptFrame10.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame10.Location = new System.Drawing.Point(219, 353);
            this.cbAdaptFrame10.Name = "cbAdaptFrame10";
            this.cbAdaptFrame10.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame10.TabIndex = 64;
            this.cbAdaptFrame10.Visible = false;
            this.cbAdaptFrame10.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame9
            // 
            this.cbAdaptFrame9.DropDownHeight = 240;
            this.cbAdaptFrame9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame9.FormattingEnabled = true;
            this.cbAdaptFrame9.IntegralHeight = false;
            this.cbAdaptFrame9.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame9.Location = new System.Drawing.Point(219, 334);
            this.cbAdaptFrame9.Name = "cbAdaptFrame9";
            this.cbAdaptFrame9.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame9.TabIndex = 63;
            this.cbAdaptFrame9.Visible = false;
            this.cbAdaptFrame9.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame8
            // 
            this.cbAdaptFrame8.DropDownHeight = 240;
            this.cbAdaptFrame8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame8.FormattingEnabled = true;
            this.cbAdaptFrame8.IntegralHeight = false;
            this.cbAdaptFrame8.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame8.Location = new System.Drawing.Point(219, 315);
            this.cbAdaptFrame8.Name = "cbAdaptFrame8";
            this.cbAdaptFrame8.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame8.TabIndex = 62;
            this.cbAdaptFrame8.Visible = false;
            this.cbAdaptFrame8.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame7
            // 
            this.cbAdaptFrame7.DropDownHeight = 240;
            this.cbAdaptFrame7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame7.FormattingEnabled = true;
            this.cbAdaptFrame7.IntegralHeight = false;
            this.cbAdaptFrame7.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame7.Location = new System.Drawing.Point(219, 296);
            this.cbAdaptFrame7.Name = "cbAdaptFrame7";
            this.cbAdaptFrame7.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame7.TabIndex = 61;
            this.cbAdaptFrame7.Visible = false;
            this.cbAdaptFrame7.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame6
            // 
            this.cbAdaptFrame6.DropDownHeight = 240;
            this.cbAdaptFrame6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame6.FormattingEnabled = true;
            this.cbAdaptFrame6.IntegralHeight = false;
            this.cbAdaptFrame6.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame6.Location = new System.Drawing.Point(219, 277);
            this.cbAdaptFrame6.Name = "cbAdaptFrame6";
            this.cbAdaptFrame6.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame6.TabIndex = 60;
            this.cbAdaptFrame6.Visible = false;
            this.cbAdaptFrame6.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame5
            // 
            this.cbAdaptFrame5.DropDownHeight = 240;
            this.cbAdaptFrame5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame5.FormattingEnabled = true;
            this.cbAdaptFrame5.IntegralHeight = false;
            this.cbAdaptFrame5.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame5.Location = new System.Drawing.Point(219, 258);
            this.cbAdaptFrame5.Name = "cbAdaptFrame5";
            this.cbAdaptFrame5.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame5.TabIndex = 59;
            this.cbAdaptFrame5.Visible = false;
            this.cbAdaptFrame5.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame4
            // 
            this.cbAdaptFrame4.DropDownHeight = 240;
            this.cbAdaptFrame4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame4.FormattingEnabled = true;
            this.cbAdaptFrame4.IntegralHeight = false;
            this.cbAdaptFrame4.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame4.Location = new System.Drawing.Point(219, 239);
            this.cbAdaptFrame4.Name = "cbAdaptFrame4";
            this.cbAdaptFrame4.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame4.TabIndex = 58;
            this.cbAdaptFrame4.Visible = false;
            this.cbAdaptFrame4.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame3
            // 
            this.cbAdaptFrame3.DropDownHeight = 240;
            this.cbAdaptFrame3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame3.FormattingEnabled = true;
            this.cbAdaptFrame3.IntegralHeight = false;
            this.cbAdaptFrame3.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame3.Location = new System.Drawing.Point(219, 219);
            this.cbAdaptFrame3.Name = "cbAdaptFrame3";
            this.cbAdaptFrame3.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame3.TabIndex = 57;
            this.cbAdaptFrame3.Visible = false;
            this.cbAdaptFrame3.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame2
            // 
            this.cbAdaptFrame2.DropDownHeight = 240;
            this.cbAdaptFrame2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame2.FormattingEnabled = true;
            this.cbAdaptFrame2.IntegralHeight = false;
            this.cbAdaptFrame2.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame2.Location = new System.Drawing.Point(219, 201);
            this.cbAdaptFrame2.Name = "cbAdaptFrame2";
            this.cbAdaptFrame2.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame2.TabIndex = 56;
            this.cbAdaptFrame2.Visible = false;
            this.cbAdaptFrame2.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame1
            // 
            this.cbAdaptFrame1.DropDownHeight = 240;
            this.cbAdaptFrame1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame1.FormattingEnabled = true;
            this.cbAdaptFrame1.IntegralHeight = false;
            this.cbAdaptFrame1.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP"});
            this.cbAdaptFrame1.Location = new System.Drawing.Point(219, 182);
            this.cbAdaptFrame1.Name = "cbAdaptFrame1";
            this.cbAdaptFrame1.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame1.TabIndex = 55;
            this.cbAdaptFrame1.Visible = false;
            this.cbAdaptFrame1.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbBox18
            // 
            this.cbBox18.DropDownHeight = 300;
            this.cbBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox18.FormattingEnabled = true;
            this.cbBox18.IntegralHeight = false;
            this.cbBox18.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox18.Location = new System.Drawing.Point(47, 486);
            this.cbBox18.Name = "cbBox18";
            this.cbBox18.Size = new System.Drawing.Size(90, 21);
            this.cbBox18.TabIndex = 21;
            this.cbBox18.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox18.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox18.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox17
            // 
            this.cbBox17.DropDownHeight = 300;
            this.cbBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox17.FormattingEnabled = true;
            this.cbBox17.IntegralHeight = false;
            this.cbBox17.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox17.Location = new System.Drawing.Point(47, 467);
            this.cbBox17.Name = "cbBox17";
            this.cbBox17.Size = new System.Drawing.Size(90, 21);
            this.cbBox17.TabIndex = 20;
            this.cbBox17.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox17.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox17.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox16
            // 
            this.cbBox16.DropDownHeight = 300;
            this.cbBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox16.FormattingEnabled = true;
            this.cbBox16.IntegralHeight = false;
            this.cbBox16.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox16.Location = new System.Drawing.Point(47, 448);
            this.cbBox16.Name = "cbBox16";
            this.cbBox16.Size = new System.Drawing.Size(90, 21);
            this.cbBox16.TabIndex = 19;
            this.cbBox16.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox16.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox16.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox15
            // 
            this.cbBox15.DropDownHeight = 300;
            this.cbBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox15.FormattingEnabled = true;
            this.cbBox15.IntegralHeight = false;
            this.cbBox15.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox15.Location = new System.Drawing.Point(47, 429);
            this.cbBox15.Name = "cbBox15";
            this.cbBox15.Size = new System.Drawing.Size(90, 21);
            this.cbBox15.TabIndex = 18;
            this.cbBox15.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox15.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox15.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox14
            // 
            this.cbBox14.DropDownHeight = 300;
            this.cbBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox14.FormattingEnabled = true;
            this.cbBox14.IntegralHeight = false;
            this.cbBox14.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox14.Location = new System.Drawing.Point(47, 410);
            this.cbBox14.Name = "cbBox14";
            this.cbBox14.Size = new System.Drawing.Size(90, 21);
            this.cbBox14.TabIndex = 17;
            this.cbBox14.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox14.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox14.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox13
            // 
            this.cbBox13.DropDownHeight = 300;
            this.cbBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox13.FormattingEnabled = true;
            this.cbBox13.IntegralHeight = false;
            this.cbBox13.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox13.Location = new System.Drawing.Point(47, 391);
            this.cbBox13.Name = "cbBox13";
            this.cbBox13.Size = new System.Drawing.Size(90, 21);
            this.cbBox13.TabIndex = 16;
            this.cbBox13.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox13.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox13.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox12
            // 
            this.cbBox12.DropDownHeight = 300;
            this.cbBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox12.FormattingEnabled = true;
            this.cbBox12.IntegralHeight = false;
            this.cbBox12.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox12.Location = new System.Drawing.Point(47, 372);
            this.cbBox12.Name = "cbBox12";
            this.cbBox12.Size = new System.Drawing.Size(90, 21);
            this.cbBox12.TabIndex = 15;
            this.cbBox12.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox12.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox12.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox11
            // 
            this.cbBox11.DropDownHeight = 300;
            this.cbBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox11.FormattingEnabled = true;
            this.cbBox11.IntegralHeight = false;
            this.cbBox11.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox11.Location = new System.Drawing.Point(47, 353);
            this.cbBox11.Name = "cbBox11";
            this.cbBox11.Size = new System.Drawing.Size(90, 21);
            this.cbBox11.TabIndex = 14;
            this.cbBox11.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox11.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox11.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox10
            // 
            this.cbBox10.DropDownHeight = 300;
            this.cbBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox10.FormattingEnabled = true;
            this.cbBox10.IntegralHeight = false;
            this.cbBox10.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox10.Location = new System.Drawing.Point(47, 334);
            this.cbBox10.Name = "cbBox10";
            this.cbBox10.Size = new System.Drawing.Size(90, 21);
            this.cbBox10.TabIndex = 13;
            this.cbBox10.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox10.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox10.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox9
            // 
            this.cbBox9.DropDownHeight = 300;
            this.cbBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox9.FormattingEnabled = true;
            this.cbBox9.IntegralHeight = false;
            this.cbBox9.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox9.Location = new System.Drawing.Point(47, 315);
            this.cbBox9.Name = "cbBox9";
            this.cbBox9.Size = new System.Drawing.Size(90, 21);
            this.cbBox9.TabIndex = 12;
            this.cbBox9.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox9.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox9.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox8
            // 
            this.cbBox8.DropDownHeight = 300;
            this.cbBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox8.FormattingEnabled = true;
            this.cbBox8.IntegralHeight = false;
            this.cbBox8.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox8.Location = new System.Drawing.Point(47, 296);
            this.cbBox8.Name = "cbBox8";
            this.cbBox8.Size = new System.Drawing.Size(90, 21);
            this.cbBox8.TabIndex = 11;
            this.cbBox8.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox8.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox8.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox7
            // 
            this.cbBox7.DropDownHeight = 300;
            this.cbBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox7.FormattingEnabled = true;
            this.cbBox7.IntegralHeight = false;
            this.cbBox7.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox7.Location = new System.Drawing.Point(47, 277);
            this.cbBox7.Name = "cbBox7";
            this.cbBox7.Size = new System.Drawing.Size(90, 21);
            this.cbBox7.TabIndex = 10;
            this.cbBox7.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox7.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox7.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox6
            // 
            this.cbBox6.DropDownHeight = 300;
            this.cbBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox6.FormattingEnabled = true;
            this.cbBox6.IntegralHeight = false;
            this.cbBox6.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox6.Location = new System.Drawing.Point(47, 258);
            this.cbBox6.Name = "cbBox6";
            this.cbBox6.Size = new System.Drawing.Size(90, 21);
            this.cbBox6.TabIndex = 9;
            this.cbBox6.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox6.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox6.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox5
            // 
            this.cbBox5.DropDownHeight = 300;
            this.cbBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox5.FormattingEnabled = true;
            this.cbBox5.IntegralHeight = false;
            this.cbBox5.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox5.Location = new System.Drawing.Point(47, 239);
            this.cbBox5.Name = "cbBox5";
            this.cbBox5.Size = new System.Drawing.Size(90, 21);
            this.cbBox5.TabIndex = 8;
            this.cbBox5.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox5.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox5.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox4
            // 
            this.cbBox4.DropDownHeight = 300;
            this.cbBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox4.FormattingEnabled = true;
            this.cbBox4.IntegralHeight = false;
            this.cbBox4.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox4.Location = new System.Drawing.Point(47, 220);
            this.cbBox4.Name = "cbBox4";
            this.cbBox4.Size = new System.Drawing.Size(90, 21);
            this.cbBox4.TabIndex = 7;
            this.cbBox4.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox4.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox4.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox3
            // 
            this.cbBox3.DropDownHeight = 300;
            this.cbBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox3.FormattingEnabled = true;
            this.cbBox3.IntegralHeight = false;
            this.cbBox3.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox3.Location = new System.Drawing.Point(47, 201);
            this.cbBox3.Name = "cbBox3";
            this.cbBox3.Size = new System.Drawing.Size(90, 21);
            this.cbBox3.TabIndex = 6;
            this.cbBox3.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox3.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox3.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox2
            // 
            this.cbBox2.DropDownHeight = 300;
            this.cbBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox2.FormattingEnabled = true;
            this.cbBox2.IntegralHeight = false;
            this.cbBox2.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox2.Location = new System.Drawing.Point(47, 182);
            this.cbBox2.Name = "cbBox2";
            this.cbBox2.Size = new System.Drawing.Size(90, 21);
            this.cbBox2.TabIndex = 5;
            this.cbBox2.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox2.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            this.cbBox2.Enter += new System.EventHandler(this.cbBox_Enter);
            // 
            // cbBox1
            // 
            this.cbBox1.DropDownHeight = 300;
            this.cbBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox1.FormattingEnabled = true;
            this.cbBox1.IntegralHeight = false;
            this.cbBox1.Items.AddRange(new object[] {
                        "VT4889",
                        "VT4889-1",
                        "VT4889ADP",
                        "VT4888",
                        "VT4888DP",
                        "VT4887",
                        "VT4887A",
                        "VT4887ADP",
                        "VT4886",
                        "VT4880",
                        "VT4880A",
                        "VT4880ADP",
                        "VT4882",
                        "VT4882DP",
                        "VT4881",
                        "VT4881A",
                        "VT4881ADP",
                        "VT4883"});
            this.cbBox1.Location = new System.Drawing.Point(47, 163);
            this.cbBox1.Name = "cbBox1";
            this.cbBox1.Size = new System.Drawing.Size(90, 21);
            this.cbBox1.TabIndex = 4;
            this.cbBox1.SelectionChangeCommitted += new System.EventHandler(this.cbBox_SelectionChangeCommitted);
            this.cbBox1.SelectedIndexChanged += new System.EventHandler(this.cbBox_SelectedIndexChanged);
            // 
            // pbLogo2a
            // 
            this.pbLogo2a.Image = global::ELRITRA.Properties.Resources.dradetia_logo2;
            this.pbLogo2a.Location = new System.Drawing.Point(5, 72);
            this.pbLogo2a.Name = "pbLogo2a";
            this.pbLogo2a.Size = new System.Drawing.Size(78, 12);
            this.pbLogo2a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo2a.TabIndex = 68;
            this.pbLogo2a.TabStop = false;
            // 
            // pbLogo1a
            // 
            this.pbLogo1a.Image = global::ELRITRA.Properties.Resources.dradetia_logo1;
            this.pbLogo1a.Location = new System.Drawing.Point(5, 5);
            this.pbLogo1a.Name = "pbLogo1a";
            this.pbLogo1a.Size = new System.Drawing.Size(78, 64);
            this.pbLogo1a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo1a.TabIndex = 67;
            this.pbLogo1a.TabStop = false;
            this.pbLogo1a.Click += new System.EventHandler(this.pbLogo1a_Click);
            // 
            // lblProjectAdv
            // 
            this.lblProjectAdv.AutoSize = true;
            this.lblProjectAdv.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectAdv.Location = new System.Drawing.Point(89, 8);
            this.lblProjectAdv.Name = "lblProjectAdv";
            this.lblProjectAdv.Size = new System.Drawing.Size(51, 15);
            this.lblProjectAdv.TabIndex = 66;
            this.lblProjectAdv.Text = "Project:";
            // 
            // tbSA18
            // 
            this.tbSA18.Location = new System.Drawing.Point(164, 486);
            this.tbSA18.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA18.Name = "tbSA18";
            this.tbSA18.Size = new System.Drawing.Size(32, 20);
            this.tbSA18.TabIndex = 48;
        }
    }
}
