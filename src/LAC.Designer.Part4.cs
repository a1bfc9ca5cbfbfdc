/*
 * Lays out the form's numbered rows of drop-down lists, read-only "ON" boxes, labels and text
 * boxes, and attaches row-shared event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ELRITRA.Properties;

namespace ELRITRA
{
	/// <summary>
	/// Summary description for LAC.
	/// </summary>
	// ReSharper disable once IdentifierTypo
	// ReSharper disable once InconsistentNaming
	// ReSharper disable once ClassNeverInstantiated.Global
	public partial class LAC : Form
	{
		/// <summary>
		/// Rows stack 19 pixels apart: row 2 sits at y=182, row 3 at 201.
		/// </summary>
		private void InitializeComponentPart4()
		{
			tbSA10A.Name = "tbSA10A";
			tbSA10A.Size = new Size(32, 20);
			tbSA10A.TabIndex = 40;
			tbSA10A.Text = "0";
			tbSA10A.TextAlign = HorizontalAlignment.Center;
			tbSA10A.TextChanged += tbSA2A_TextChanged;
			tbSA10A.Leave += tbSA2A_Leave;
			tbSA10A.KeyPress += tbSA2A_KeyPress;
			tbSA10A.Enter += tbSA2A_Enter;
			// 
			// tbSA9A
			// 
			tbSA9A.Location = new Point(164, 315);
			tbSA9A.Margin = new Padding(0);
			tbSA9A.Name = "tbSA9A";
			tbSA9A.Size = new Size(32, 20);
			tbSA9A.TabIndex = 39;
			tbSA9A.Text = "0";
			tbSA9A.TextAlign = HorizontalAlignment.Center;
			tbSA9A.TextChanged += tbSA2A_TextChanged;
			tbSA9A.Leave += tbSA2A_Leave;
			tbSA9A.KeyPress += tbSA2A_KeyPress;
			tbSA9A.Enter += tbSA2A_Enter;
			// 
			// tbSA8A
			// 
			tbSA8A.Location = new Point(164, 296);
			tbSA8A.Margin = new Padding(0);
			tbSA8A.Name = "tbSA8A";
			tbSA8A.Size = new Size(32, 20);
			tbSA8A.TabIndex = 38;
			tbSA8A.Text = "0";
			tbSA8A.TextAlign = HorizontalAlignment.Center;
			tbSA8A.TextChanged += tbSA2A_TextChanged;
			tbSA8A.Leave += tbSA2A_Leave;
			tbSA8A.KeyPress += tbSA2A_KeyPress;
			tbSA8A.Enter += tbSA2A_Enter;
			// 
			// tbSA7A
			// 
			tbSA7A.Location = new Point(164, 277);
			tbSA7A.Margin = new Padding(0);
			tbSA7A.Name = "tbSA7A";
			tbSA7A.Size = new Size(32, 20);
			tbSA7A.TabIndex = 37;
			tbSA7A.Text = "0";
			tbSA7A.TextAlign = HorizontalAlignment.Center;
			tbSA7A.TextChanged += tbSA2A_TextChanged;
			tbSA7A.Leave += tbSA2A_Leave;
			tbSA7A.KeyPress += tbSA2A_KeyPress;
			tbSA7A.Enter += tbSA2A_Enter;
			// 
			// tbSA6A
			// 
			tbSA6A.Location = new Point(164, 258);
			tbSA6A.Margin = new Padding(0);
			tbSA6A.Name = "tbSA6A";
			tbSA6A.Size = new Size(32, 20);
			tbSA6A.TabIndex = 36;
			tbSA6A.Text = "0";
			tbSA6A.TextAlign = HorizontalAlignment.Center;
			tbSA6A.TextChanged += tbSA2A_TextChanged;
			tbSA6A.Leave += tbSA2A_Leave;
			tbSA6A.KeyPress += tbSA2A_KeyPress;
			tbSA6A.Enter += tbSA2A_Enter;
			// 
			// tbSA5A
			// 
			tbSA5A.Location = new Point(164, 239);
			tbSA5A.Margin = new Padding(0);
			tbSA5A.Name = "tbSA5A";
			tbSA5A.Size = new Size(32, 20);
			tbSA5A.TabIndex = 35;
			tbSA5A.Text = "0";
			tbSA5A.TextAlign = HorizontalAlignment.Center;
			tbSA5A.TextChanged += tbSA2A_TextChanged;
			tbSA5A.Leave += tbSA2A_Leave;
			tbSA5A.KeyPress += tbSA2A_KeyPress;
			tbSA5A.Enter += tbSA2A_Enter;
			// 
			// tbSA4A
			// 
			tbSA4A.Location = new Point(164, 220);
			tbSA4A.Margin = new Padding(0);
			tbSA4A.Name = "tbSA4A";
			tbSA4A.Size = new Size(32, 20);
			tbSA4A.TabIndex = 34;
			tbSA4A.Text = "0";
			tbSA4A.TextAlign = HorizontalAlignment.Center;
			tbSA4A.TextChanged += tbSA2A_TextChanged;
			tbSA4A.Leave += tbSA2A_Leave;
			tbSA4A.KeyPress += tbSA2A_KeyPress;
			tbSA4A.Enter += tbSA2A_Enter;
			// 
			// tbSA3A
			// 
			tbSA3A.Location = new Point(164, 201);
			tbSA3A.Margin = new Padding(0);
			tbSA3A.Name = "tbSA3A";
			tbSA3A.Size = new Size(32, 20);
			tbSA3A.TabIndex = 33;
			tbSA3A.Text = "0";
			tbSA3A.TextAlign = HorizontalAlignment.Center;
			tbSA3A.TextChanged += tbSA2A_TextChanged;
			tbSA3A.Leave += tbSA2A_Leave;
			tbSA3A.KeyPress += tbSA2A_KeyPress;
			tbSA3A.Enter += tbSA2A_Enter;
			// 
			// tbSA2A
			// 
			tbSA2A.Location = new Point(164, 182);
			tbSA2A.Margin = new Padding(0);
			tbSA2A.Name = "tbSA2A";
			tbSA2A.Size = new Size(32, 20);
			tbSA2A.TabIndex = 32;
			tbSA2A.Text = "0";
			tbSA2A.TextAlign = HorizontalAlignment.Center;
			tbSA2A.TextChanged += tbSA2A_TextChanged;
			tbSA2A.Leave += tbSA2A_Leave;
			tbSA2A.KeyPress += tbSA2A_KeyPress;
			tbSA2A.Enter += tbSA2A_Enter;
			// 
			// tbBox18A
			// 
			tbBox18A.BackColor = SystemColors.ButtonFace;
			tbBox18A.Location = new Point(139, 486);
			tbBox18A.Margin = new Padding(0);
			tbBox18A.Name = "tbBox18A";
			tbBox18A.ReadOnly = true;
			tbBox18A.Size = new Size(26, 20);
			tbBox18A.TabIndex = 852;
			tbBox18A.TabStop = false;
			tbBox18A.Text = "ON";
			// 
			// tbBox17A
			// 
			tbBox17A.BackColor = SystemColors.ButtonFace;
			tbBox17A.Location = new Point(139, 467);
			tbBox17A.Margin = new Padding(0);
			tbBox17A.Name = "tbBox17A";
			tbBox17A.ReadOnly = true;
			tbBox17A.Size = new Size(26, 20);
			tbBox17A.TabIndex = 851;
			tbBox17A.TabStop = false;
			tbBox17A.Text = "ON";
			// 
			// tbBox16A
			// 
			tbBox16A.BackColor = SystemColors.ButtonFace;
			tbBox16A.Location = new Point(139, 448);
			tbBox16A.Margin = new Padding(0);
			tbBox16A.Name = "tbBox16A";
			tbBox16A.ReadOnly = true;
			tbBox16A.Size = new Size(26, 20);
			tbBox16A.TabIndex = 850;
			tbBox16A.TabStop = false;
			tbBox16A.Text = "ON";
			// 
			// tbBox15A
			// 
			tbBox15A.BackColor = SystemColors.ButtonFace;
			tbBox15A.Location = new Point(139, 429);
			tbBox15A.Margin = new Padding(0);
			tbBox15A.Name = "tbBox15A";
			tbBox15A.ReadOnly = true;
			tbBox15A.Size = new Size(26, 20);
			tbBox15A.TabIndex = 849;
			tbBox15A.TabStop = false;
			tbBox15A.Text = "ON";
			// 
			// tbBox14A
			// 
			tbBox14A.BackColor = SystemColors.ButtonFace;
			tbBox14A.Location = new Point(139, 410);
			tbBox14A.Margin = new Padding(0);
			tbBox14A.Name = "tbBox14A";
			tbBox14A.ReadOnly = true;
			tbBox14A.Size = new Size(26, 20);
			tbBox14A.TabIndex = 848;
			tbBox14A.TabStop = false;
			tbBox14A.Text = "ON";
			// 
			// tbBox13A
			// 
			tbBox13A.BackColor = SystemColors.ButtonFace;
			tbBox13A.Location = new Point(139, 391);
			tbBox13A.Margin = new Padding(0);
			tbBox13A.Name = "tbBox13A";
			tbBox13A.ReadOnly = true;
			tbBox13A.Size = new Size(26, 20);
			tbBox13A.TabIndex = 847;
			tbBox13A.TabStop = false;
			tbBox13A.Text = "ON";
			// 
			// tbBox12A
			// 
			tbBox12A.BackColor = SystemColors.ButtonFace;
			tbBox12A.Location = new Point(139, 372);
			tbBox12A.Margin = new Padding(0);
			tbBox12A.Name = "tbBox12A";
			tbBox12A.ReadOnly = true;
			tbBox12A.Size = new Size(26, 20);
			tbBox12A.TabIndex = 846;
			tbBox12A.TabStop = false;
			tbBox12A.Text = "ON";
			// 
			// tbBox11A
			// 
			tbBox11A.BackColor = SystemColors.ButtonFace;
			tbBox11A.Location = new Point(139, 353);
			tbBox11A.Margin = new Padding(0);
			tbBox11A.Name = "tbBox11A";
			tbBox11A.ReadOnly = true;
			tbBox11A.Size = new Size(26, 20);
			tbBox11A.TabIndex = 845;
			tbBox11A.TabStop = false;
			tbBox11A.Text = "ON";
			// 
			// tbBox10A
			// 
			tbBox10A.BackColor = SystemColors.ButtonFace;
			tbBox10A.Location = new Point(139, 334);
			tbBox10A.Margin = new Padding(0);
			tbBox10A.Name = "tbBox10A";
			tbBox10A.ReadOnly = true;
			tbBox10A.Size = new Size(26, 20);
			tbBox10A.TabIndex = 844;
			tbBox10A.TabStop = false;
			tbBox10A.Text = "ON";
			// 
			// tbBox9A
			// 
			tbBox9A.BackColor = SystemColors.ButtonFace;
			tbBox9A.Location = new Point(139, 315);
			tbBox9A.Margin = new Padding(0);
			tbBox9A.Name = "tbBox9A";
			tbBox9A.ReadOnly = true;
			tbBox9A.Size = new Size(26, 20);
			tbBox9A.TabIndex = 843;
			tbBox9A.TabStop = false;
			tbBox9A.Text = "ON";
			// 
			// tbBox8A
			// 
			tbBox8A.BackColor = SystemColors.ButtonFace;
			tbBox8A.Location = new Point(139, 296);
			tbBox8A.Margin = new Padding(0);
			tbBox8A.Name = "tbBox8A";
			tbBox8A.ReadOnly = true;
			tbBox8A.Size = new Size(26, 20);
			tbBox8A.TabIndex = 842;
			tbBox8A.TabStop = false;
			tbBox8A.Text = "ON";
			// 
			// tbBox7A
			// 
			tbBox7A.BackColor = SystemColors.ButtonFace;
			tbBox7A.Location = new Point(139, 277);
			tbBox7A.Margin = new Padding(0);
			tbBox7A.Name = "tbBox7A";
			tbBox7A.ReadOnly = true;
			tbBox7A.Size = new Size(26, 20);
			tbBox7A.TabIndex = 841;
			tbBox7A.TabStop = false;
			tbBox7A.Text = "ON";
			// 
			// tbBox6A
			// 
			tbBox6A.BackColor = SystemColors.ButtonFace;
			tbBox6A.Location = new Point(139, 258);
			tbBox6A.Margin = new Padding(0);
			tbBox6A.Name = "tbBox6A";
			tbBox6A.ReadOnly = true;
			tbBox6A.Size = new Size(26, 20);
			tbBox6A.TabIndex = 840;
			tbBox6A.TabStop = false;
			tbBox6A.Text = "ON";
			// 
			// tbBox5A
			// 
			tbBox5A.BackColor = SystemColors.ButtonFace;
			tbBox5A.Location = new Point(139, 239);
			tbBox5A.Margin = new Padding(0);
			tbBox5A.Name = "tbBox5A";
			tbBox5A.ReadOnly = true;
			tbBox5A.Size = new Size(26, 20);
			tbBox5A.TabIndex = 839;
			tbBox5A.TabStop = false;
			tbBox5A.Text = "ON";
			// 
			// tbBox4A
			// 
			tbBox4A.BackColor = SystemColors.ButtonFace;
			tbBox4A.Location = new Point(139, 220);
			tbBox4A.Margin = new Padding(0);
			tbBox4A.Name = "tbBox4A";
			tbBox4A.ReadOnly = true;
			tbBox4A.Size = new Size(26, 20);
			tbBox4A.TabIndex = 838;
			tbBox4A.TabStop = false;
			tbBox4A.Text = "ON";
			// 
			// tbBox3A
			// 
			tbBox3A.BackColor = SystemColors.ButtonFace;
			tbBox3A.Location = new Point(139, 201);
			tbBox3A.Margin = new Padding(0);
			tbBox3A.Name = "tbBox3A";
			tbBox3A.ReadOnly = true;
			tbBox3A.Size = new Size(26, 20);
			tbBox3A.TabIndex = 837;
			tbBox3A.TabStop = false;
			tbBox3A.Text = "ON";
			// 
			// tbBox2A
			// 
			tbBox2A.BackColor = SystemColors.ButtonFace;
			tbBox2A.Location = new Point(139, 182);
			tbBox2A.Margin = new Padding(0);
			tbBox2A.Name = "tbBox2A";
			tbBox2A.ReadOnly = true;
			tbBox2A.Size = new Size(26, 20);
			tbBox2A.TabIndex = 836;
			tbBox2A.TabStop = false;
			tbBox2A.Text = "ON";
			// 
			// lblBoxM24
			// 
			lblBoxM24.AutoSize = true;
			lblBoxM24.Location = new Point(3, 603);
			lblBoxM24.Name = "lblBoxM24";
			lblBoxM24.Size = new Size(19, 13);
			lblBoxM24.TabIndex = 509;
			lblBoxM24.Text = "24";
			// 
			// lblBoxM23
			// 
			lblBoxM23.AutoSize = true;
			lblBoxM23.Location = new Point(3, 584);
			lblBoxM23.Name = "lblBoxM23";
			lblBoxM23.Size = new Size(19, 13);
			lblBoxM23.TabIndex = 508;
			lblBoxM23.Text = "23";
			// 
			// lblBoxM22
			// 
			lblBoxM22.AutoSize = true;
			lblBoxM22.Location = new Point(3, 565);
			lblBoxM22.Name = "lblBoxM22";
			lblBoxM22.Size = new Size(19, 13);
			lblBoxM22.TabIndex = 507;
			lblBoxM22.Text = "22";
			// 
			// lblBoxM21
			// 
			lblBoxM21.AutoSize = true;
			lblBoxM21.Location = new Point(3, 546);
			lblBoxM21.Name = "lblBoxM21";
			lblBoxM21.Size = new Size(19, 13);
			lblBoxM21.TabIndex = 506;
			lblBoxM21.Text = "21";
			// 
			// lblBoxM20
			// 
			lblBoxM20.AutoSize = true;
			lblBoxM20.Location = new Point(3, 527);
			lblBoxM20.Name = "lblBoxM20";
			lblBoxM20.Size = new Size(19, 13);
			lblBoxM20.TabIndex = 505;
			lblBoxM20.Text = "20";
			// 
			// lblBoxM19
			// 
			lblBoxM19.AutoSize = true;
			lblBoxM19.Location = new Point(3, 508);
			lblBoxM19.Name = "lblBoxM19";
			lblBoxM19.Size = new Size(19, 13);
			lblBoxM19.TabIndex = 504;
			lblBoxM19.Text = "19";
			// 
			// cbBox24A
			// 
			cbBox24A.DropDownHeight = 300;
			cbBox24A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox24A.FormattingEnabled = true;
			cbBox24A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox24A.Items.AddRange(new object[] {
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
			cbBox24A.Location = new Point(47, 600);
			cbBox24A.Name = "cbBox24A";
			cbBox24A.Size = new Size(90, 21);
			cbBox24A.TabIndex = 27;
			cbBox24A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox24A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox24A.Enter += cbBoxA_Enter;
			// 
			// cbBox23A
			// 
			cbBox23A.DropDownHeight = 300;
			cbBox23A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox23A.FormattingEnabled = true;
			cbBox23A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox23A.Items.AddRange(new object[] {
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
			cbBox23A.Location = new Point(47, 581);
			cbBox23A.Name = "cbBox23A";
			cbBox23A.Size = new Size(90, 21);
			cbBox23A.TabIndex = 26;
			cbBox23A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox23A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox23A.Enter += cbBoxA_Enter;
			// 
			// cbBox22A
			// 
			cbBox22A.DropDownHeight = 300;
			cbBox22A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox22A.FormattingEnabled = true;
			cbBox22A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox22A.Items.AddRange(new object[] {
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
			cbBox22A.Location = new Point(47, 562);
			cbBox22A.Name = "cbBox22A";
			cbBox22A.Size = new Size(90, 21);
			cbBox22A.TabIndex = 25;
			cbBox22A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox22A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox22A.Enter += cbBoxA_Enter;
			// 
			// cbBox21A
			// 
			cbBox21A.DropDownHeight = 300;
			cbBox21A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox21A.FormattingEnabled = true;
			cbBox21A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox21A.Items.AddRange(new object[] {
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
			cbBox21A.Location = new Point(47, 543);
			cbBox21A.Name = "cbBox21A";
			cbBox21A.Size = new Size(90, 21);
			cbBox21A.TabIndex = 24;
			cbBox21A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox21A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox21A.Enter += cbBoxA_Enter;
			// 
			// cbBox20A
			// 
			cbBox20A.DropDownHeight = 300;
			cbBox20A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox20A.FormattingEnabled = true;
			cbBox20A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox20A.Items.AddRange(new object[] {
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
			cbBox20A.Location = new Point(47, 524);
			cbBox20A.Name = "cbBox20A";
			cbBox20A.Size = new Size(90, 21);
			cbBox20A.TabIndex = 23;
			cbBox20A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox20A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox20A.Enter += cbBoxA_Enter;
			// 
			// cbBox19A
			// 
			cbBox19A.DropDownHeight = 300;
			cbBox19A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox19A.FormattingEnabled = true;
			cbBox19A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox19A.Items.AddRange(new object[] {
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
			cbBox19A.Location = new Point(47, 505);
			cbBox19A.Name = "cbBox19A";
			cbBox19A.Size = new Size(90, 21);
			cbBox19A.TabIndex = 22;
			cbBox19A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox19A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox19A.Enter += cbBoxA_Enter;
			// 
			// btnSetAllM
			// 
			btnSetAllM.Location = new Point(47, 138);
			btnSetAllM.Name = "btnSetAllM";
			btnSetAllM.Size = new Size(90, 21);
			btnSetAllM.TabIndex = 3;
			btnSetAllM.Text = "Set All Boxes";
			btnSetAllM.UseVisualStyleBackColor = true;
			btnSetAllM.Click += btnSetAllA_Click;
			btnSetAllM.MouseEnter += btnSetAllM_MouseEnter;
			// 
			// lblBoxM18
			// 
			lblBoxM18.AutoSize = true;
			lblBoxM18.Location = new Point(3, 489);
			lblBoxM18.Name = "lblBoxM18";
			lblBoxM18.Size = new Size(19, 13);
			lblBoxM18.TabIndex = 496;
			lblBoxM18.Text = "18";
			// 
			// cbBox18A
			// 
			cbBox18A.DropDownHeight = 300;
			cbBox18A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox18A.FormattingEnabled = true;
			cbBox18A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox18A.Items.AddRange(new object[] {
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
			cbBox18A.Location = new Point(47, 486);
			cbBox18A.Name = "cbBox18A";
			cbBox18A.Size = new Size(90, 21);
			cbBox18A.TabIndex = 21;
			cbBox18A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox18A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox18A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM17
			// 
			lblBoxM17.AutoSize = true;
			lblBoxM17.Location = new Point(3, 470);
			lblBoxM17.Name = "lblBoxM17";
			lblBoxM17.Size = new Size(19, 13);
			lblBoxM17.TabIndex = 494;
			lblBoxM17.Text = "17";
			// 
			// cbBox17A
			// 
			cbBox17A.DropDownHeight = 300;
			cbBox17A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox17A.FormattingEnabled = true;
			cbBox17A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox17A.Items.AddRange(new object[] {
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
			cbBox17A.Location = new Point(47, 467);
			cbBox17A.Name = "cbBox17A";
			cbBox17A.Size = new Size(90, 21);
			cbBox17A.TabIndex = 20;
			cbBox17A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox17A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox17A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM16
			// 
			lblBoxM16.AutoSize = true;
			lblBoxM16.Location = new Point(3, 451);
			lblBoxM16.Name = "lblBoxM16";
			lblBoxM16.Size = new Size(19, 13);
			lblBoxM16.TabIndex = 492;
			lblBoxM16.Text = "16";
			// 
			// cbBox16A
			// 
			cbBox16A.DropDownHeight = 300;
			cbBox16A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox16A.FormattingEnabled = true;
			cbBox16A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox16A.Items.AddRange(new object[] {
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
			cbBox16A.Location = new Point(47, 448);
			cbBox16A.Name = "cbBox16A";
			cbBox16A.Size = new Size(90, 21);
			cbBox16A.TabIndex = 19;
			cbBox16A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox16A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox16A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM15
			// 
			lblBoxM15.AutoSize = true;
			lblBoxM15.Location = new Point(3, 432);
			lblBoxM15.Name = "lblBoxM15";
			lblBoxM15.Size = new Size(19, 13);
			lblBoxM15.TabIndex = 490;
			lblBoxM15.Text = "15";
			// 
			// cbBox15A
			// 
			cbBox15A.DropDownHeight = 300;
			cbBox15A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox15A.FormattingEnabled = true;
			cbBox15A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox15A.Items.AddRange(new object[] {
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
			cbBox15A.Location = new Point(47, 429);
			cbBox15A.Name = "cbBox15A";
			cbBox15A.Size = new Size(90, 21);
			cbBox15A.TabIndex = 18;
			cbBox15A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox15A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox15A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM14
			// 
			lblBoxM14.AutoSize = true;
			lblBoxM14.Location = new Point(3, 413);
			lblBoxM14.Name = "lblBoxM14";
			lblBoxM14.Size = new Size(19, 13);
			lblBoxM14.TabIndex = 488;
			lblBoxM14.Text = "14";
			// 
			// cbBox14A
			// 
			cbBox14A.DropDownHeight = 300;
			cbBox14A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox14A.FormattingEnabled = true;
			cbBox14A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox14A.Items.AddRange(new object[] {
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
			cbBox14A.Location = new Point(47, 410);
			cbBox14A.Name = "cbBox14A";
			cbBox14A.Size = new Size(90, 21);
			cbBox14A.TabIndex = 17;
			cbBox14A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox14A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox14A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM13
			// 
			lblBoxM13.AutoSize = true;
			lblBoxM13.Location = new Point(3, 394);
			lblBoxM13.Name = "lblBoxM13";
			lblBoxM13.Size = new Size(19, 13);
			lblBoxM13.TabIndex = 486;
			lblBoxM13.Text = "13";
			// 
			// cbBox13A
			// 
			cbBox13A.DropDownHeight = 300;
			cbBox13A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox13A.FormattingEnabled = true;
			cbBox13A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox13A.Items.AddRange(new object[] {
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
			cbBox13A.Location = new Point(47, 391);
			cbBox13A.Name = "cbBox13A";
			cbBox13A.Size = new Size(90, 21);
			cbBox13A.TabIndex = 16;
			cbBox13A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox13A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox13A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM12
			// 
			lblBoxM12.AutoSize = true;
			lblBoxM12.Location = new Point(3, 375);
			lblBoxM12.Name = "lblBoxM12";
			lblBoxM12.Size = new Size(19, 13);
			lblBoxM12.TabIndex = 484;
			lblBoxM12.Text = "12";
			// 
			// cbBox12A
			// 
			cbBox12A.DropDownHeight = 300;
			cbBox12A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox12A.FormattingEnabled = true;
			cbBox12A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox12A.Items.AddRange(new object[] {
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
			cbBox12A.Location = new Point(47, 372);
			cbBox12A.Name = "cbBox12A";
			cbBox12A.Size = new Size(90, 21);
			cbBox12A.TabIndex = 15;
			cbBox12A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox12A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox12A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM11
			// 
			lblBoxM11.AutoSize = true;
			lblBoxM11.Location = new Point(3, 356);
			lblBoxM11.Name = "lblBoxM11";
			lblBoxM11.Size = new Size(19, 13);
			lblBoxM11.TabIndex = 482;
			lblBoxM11.Text = "11";
			// 
			// cbBox11A
			// 
			cbBox11A.DropDownHeight = 300;
			cbBox11A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox11A.FormattingEnabled = true;
			cbBox11A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox11A.Items.AddRange(new object[] {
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
			cbBox11A.Location = new Point(47, 353);
			cbBox11A.Name = "cbBox11A";
			cbBox11A.Size = new Size(90, 21);
			cbBox11A.TabIndex = 14;
			cbBox11A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox11A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox11A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM10
			// 
			lblBoxM10.AutoSize = true;
			lblBoxM10.Location = new Point(3, 337);
			lblBoxM10.Name = "lblBoxM10";
			lblBoxM10.Size = new Size(19, 13);
			lblBoxM10.TabIndex = 480;
			lblBoxM10.Text = "10";
			// 
			// cbBox10A
			// 
			cbBox10A.DropDownHeight = 300;
			cbBox10A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox10A.FormattingEnabled = true;
			cbBox10A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox10A.Items.AddRange(new object[] {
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
			cbBox10A.Location = new Point(47, 334);
			cbBox10A.Name = "cbBox10A";
			cbBox10A.Size = new Size(90, 21);
			cbBox10A.TabIndex = 13;
			cbBox10A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox10A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox10A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM9
			// 
			lblBoxM9.AutoSize = true;
			lblBoxM9.Location = new Point(9, 318);
			lblBoxM9.Name = "lblBoxM9";
			lblBoxM9.Size = new Size(13, 13);
			lblBoxM9.TabIndex = 478;
			lblBoxM9.Text = "9";
			// 
			// cbBox9A
			// 
			cbBox9A.DropDownHeight = 300;
			cbBox9A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox9A.FormattingEnabled = true;
			cbBox9A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox9A.Items.AddRange(new object[] {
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
			cbBox9A.Location = new Point(47, 315);
			cbBox9A.Name = "cbBox9A";
			cbBox9A.Size = new Size(90, 21);
			cbBox9A.TabIndex = 12;
			cbBox9A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox9A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox9A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM8
			// 
			lblBoxM8.AutoSize = true;
			lblBoxM8.Location = new Point(9, 299);
			lblBoxM8.Name = "lblBoxM8";
			lblBoxM8.Size = new Size(13, 13);
			lblBoxM8.TabIndex = 476;
			lblBoxM8.Text = "8";
			// 
			// cbBox8A
			// 
			cbBox8A.DropDownHeight = 300;
			cbBox8A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox8A.FormattingEnabled = true;
			cbBox8A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox8A.Items.AddRange(new object[] {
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
			cbBox8A.Location = new Point(47, 296);
			cbBox8A.Name = "cbBox8A";
			cbBox8A.Size = new Size(90, 21);
			cbBox8A.TabIndex = 11;
			cbBox8A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox8A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox8A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM7
			// 
			lblBoxM7.AutoSize = true;
			lblBoxM7.Location = new Point(9, 280);
			lblBoxM7.Name = "lblBoxM7";
			lblBoxM7.Size = new Size(13, 13);
			lblBoxM7.TabIndex = 474;
			lblBoxM7.Text = "7";
			// 
			// cbBox7A
			// 
			cbBox7A.DropDownHeight = 300;
			cbBox7A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox7A.FormattingEnabled = true;
			cbBox7A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox7A.Items.AddRange(new object[] {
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
			cbBox7A.Location = new Point(47, 277);
			cbBox7A.Name = "cbBox7A";
			cbBox7A.Size = new Size(90, 21);
			cbBox7A.TabIndex = 10;
			cbBox7A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox7A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox7A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM6
			// 
			lblBoxM6.AutoSize = true;
			lblBoxM6.Location = new Point(9, 261);
			lblBoxM6.Name = "lblBoxM6";
			lblBoxM6.Size = new Size(13, 13);
			lblBoxM6.TabIndex = 472;
			lblBoxM6.Text = "6";
			// 
			// cbBox6A
			// 
			cbBox6A.DropDownHeight = 300;
			cbBox6A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox6A.FormattingEnabled = true;
			cbBox6A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox6A.Items.AddRange(new object[] {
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
			cbBox6A.Location = new Point(47, 258);
			cbBox6A.Name = "cbBox6A";
			cbBox6A.Size = new Size(90, 21);
			cbBox6A.TabIndex = 9;
			cbBox6A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox6A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox6A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM5
			// 
			lblBoxM5.AutoSize = true;
			lblBoxM5.Location = new Point(9, 242);
			lblBoxM5.Name = "lblBoxM5";
			lblBoxM5.Size = new Size(13, 13);
			lblBoxM5.TabIndex = 470;
			lblBoxM5.Text = "5";
			// 
			// cbBox5A
			// 
			cbBox5A.DropDownHeight = 300;
			cbBox5A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox5A.FormattingEnabled = true;
			cbBox5A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox5A.Items.AddRange(new object[] {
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
			cbBox5A.Location = new Point(47, 239);
			cbBox5A.Name = "cbBox5A";
			cbBox5A.Size = new Size(90, 21);
			cbBox5A.TabIndex = 8;
			cbBox5A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox5A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox5A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM4
			// 
			lblBoxM4.AutoSize = true;
			lblBoxM4.Location = new Point(9, 223);
			lblBoxM4.Name = "lblBoxM4";
			lblBoxM4.Size = new Size(13, 13);
			lblBoxM4.TabIndex = 468;
			lblBoxM4.Text = "4";
			// 
			// cbBox4A
			// 
			cbBox4A.DropDownHeight = 300;
			cbBox4A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox4A.FormattingEnabled = true;
			cbBox4A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox4A.Items.AddRange(new object[] {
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
			cbBox4A.Location = new Point(47, 220);
			cbBox4A.Name = "cbBox4A";
			cbBox4A.Size = new Size(90, 21);
			cbBox4A.TabIndex = 7;
			cbBox4A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox4A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox4A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM3
			// 
			lblBoxM3.AutoSize = true;
			lblBoxM3.Location = new Point(9, 204);
			lblBoxM3.Name = "lblBoxM3";
			lblBoxM3.Size = new Size(13, 13);
			lblBoxM3.TabIndex = 466;
			lblBoxM3.Text = "3";
			// 
			// cbBox3A
			// 
			cbBox3A.DropDownHeight = 300;
			cbBox3A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox3A.FormattingEnabled = true;
			cbBox3A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox3A.Items.AddRange(new object[] {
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
			cbBox3A.Location = new Point(47, 201);
			cbBox3A.Name = "cbBox3A";
			cbBox3A.Size = new Size(90, 21);
			cbBox3A.TabIndex = 6;
			cbBox3A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox3A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox3A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM2
			// 
			lblBoxM2.AutoSize = true;
			lblBoxM2.Location = new Point(9, 185);
			lblBoxM2.Name = "lblBoxM2";
			lblBoxM2.Size = new Size(13, 13);
			lblBoxM2.TabIndex = 464;
			lblBoxM2.Text = "2";
			// 
			// cbBox2A
			// 
			cbBox2A.DropDownHeight = 300;
			cbBox2A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox2A.FormattingEnabled = true;
			cbBox2A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox2A.Items.AddRange(new object[] {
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
			cbBox2A.Location = new Point(47, 182);
			cbBox2A.Name = "cbBox2A";
			cbBox2A.Size = new Size(90, 21);
			cbBox2A.TabIndex = 5;
			cbBox2A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox2A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			cbBox2A.Enter += cbBoxA_Enter;
			// 
			// lblBoxM1
			// 
			lblBoxM1.AutoSize = true;
			lblBoxM1.Location = new Point(9, 166);
			lblBoxM1.Name = "lblBoxM1";
			lblBoxM1.Size = new Size(13, 13);
			lblBoxM1.TabIndex = 462;
			lblBoxM1.Text = "1";
			// 
			// cbBox1A
			// 
			cbBox1A.DropDownHeight = 300;
			cbBox1A.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBox1A.FormattingEnabled = true;
			cbBox1A.IntegralHeight = false;
			// ReSharper disable once CoVariantArrayConversion
			cbBox1A.Items.AddRange(new object[] {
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
			cbBox1A.Location = new Point(47, 163);
			cbBox1A.Name = "cbBox1A";
			cbBox1A.Size = new Size(90, 21);
			cbBox1A.TabIndex = 4;
			cbBox1A.SelectionChangeCommitted += cbBoxA_SelectionChangeCommitted;
			cbBox1A.SelectedIndexChanged += cbBoxA_SelectedIndexChanged;
			// 
			// lblProgress
			// 
			lblProgress.Location = new Point(276, 437);
			lblProgress.Name = "lblProgress";
			lblProgress.Size = new Size(77, 18);
			lblProgress.TabIndex = 119;
			lblProgress.Text = "Progress";
			// 
			// cbRays
			// 
			cbRays.AutoSize = true;
			cbRays.Checked = true;
			cbRays.CheckState = CheckState.Checked;
			cbRays.Location = new Point(305, 459);
			cbRays.Name = "cbRays";
			cbRays.Size = new Size(80, 17);
			cbRays.TabIndex = 87;
			cbRays.Text = "Show Rays";
			cbRays.UseVisualStyleBackColor = true;
			cbRays.CheckedChanged += cbRays_CheckedChanged;
			// 
			// grbGrType
			// 
			grbGrType.Controls.Add(rbColMap);
			grbGrType.Controls.Add(rbSPL1);
			grbGrType.Controls.Add(rbISO);
			grbGrType.Location = new Point(305, 518);
			grbGrType.Name = "grbGrType";
			grbGrType.Size = new Size(126, 102);
			grbGrType.TabIndex = 424;
			grbGrType.TabStop = false;
			grbGrType.Text = "Graph Type";
			// 
			// rbColMap
			// 
			rbColMap.AutoSize = true;
			rbColMap.Location = new Point(8, 19);
			rbColMap.Name = "rbColMap";
			rbColMap.Size = new Size(89, 17);
			rbColMap.TabIndex = 92;
			rbColMap.TabStop = true;
			rbColMap.Text = "SPL Mapping";
			rbColMap.UseVisualStyleBackColor = true;
			rbColMap.CheckedChanged += rbColMap_CheckedChanged;
			// 
			// rbSPL1
			// 
			rbSPL1.AutoSize = true;
			rbSPL1.Location = new Point(8, 73);
			rbSPL1.Name = "rbSPL1";
			rbSPL1.Size = new Size(102, 17);
			rbSPL1.TabIndex = 94;
			rbSPL1.TabStop = true;
			rbSPL1.Text = "SPL Attenuation";
			rbSPL1.UseVisualStyleBackColor = true;
			rbSPL1.CheckedChanged += rbSPL1_CheckedChanged;
			// 
			// rbISO
			// 
			rbISO.AutoSize = true;
			rbISO.Location = new Point(8, 46);
			rbISO.Name = "rbISO";
			rbISO.Size = new Size(84, 17);
			rbISO.TabIndex = 93;
			rbISO.TabStop = true;
			rbISO.Text = "0 dB Isobars";
			rbISO.UseVisualStyleBackColor = true;
			rbISO.CheckedChanged += rbISO_CheckedChanged;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = Resources.dradetia_logo2;
			pictureBox1.Location = new Point(5, 72);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(78, 12);
			pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex = 393;
			pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			pictureBox2.Image = Resources.dradetia_logo1;
			pictureBox2.Location = new Point(5, 5);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(78, 64);
			pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox2.TabIndex = 392;
			pictureBox2.TabStop = false;
			pictureBox2.Click += pictureBox2_Click;
			// 
			// tbProjectM
			// 
			tbProjectM.BackColor = Color.White;
			tbProjectM.Location = new Point(142, 4);
			tbProjectM.Multiline = true;
			tbProjectM.Name = "tbProjectM";
			tbProjectM.Size = new Size(326, 36);
			tbProjectM.TabIndex = 0;
			tbProjectM.TextChanged += tbProjectM_TextChanged;
			tbProjectM.Leave += tbProjectM_Leave;
			// 
			// lblProjectM
			// 
			lblProjectM.AutoSize = true;
			lblProjectM.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblProjectM.Location = new Point(89, 8);
			lblProjectM.Name = "lblProjectM";
			lblProjectM.Size = new Size(51, 15);
			lblProjectM.TabIndex = 390;
			lblProjectM.Text = "Project:";
			// 
			// lblNumBoxM
			// 
			lblNumBoxM.Location = new Point(0, 108);
			lblNumBoxM.Name = "lblNumBoxM";
			lblNumBoxM.Size = new Size(60, 30);
			lblNumBoxM.TabIndex = 909;
			lblNumBoxM.Text = "Number of Boxes";
			lblNumBoxM.TextAlign = ContentAlignment.TopCenter;
			// 
			// tbSA1A
			// 
			tbSA1A.Location = new Point(139, 163);
			tbSA1A.Margin = new Padding(0);
			tbSA1A.Name = "tbSA1A";
			tbSA1A.Size = new Size(37, 20);
			tbSA1A.TabIndex = 28;
			tbSA1A.Text = "0";
			tbSA1A.TextAlign = HorizontalAlignment.Center;
			tbSA1A.TextChanged += tb_TextChanged;
			tbSA1A.Leave += tbSA1A_Leave;
			tbSA1A.KeyPress += tbSA1A_KeyPress;
			tbSA1A.Enter += tbSA1A_Enter;
			// 
			// tbBoxAttEd1
			// 
			tbBoxAttEd1.Location = new Point(218, 163);
			tbBoxAttEd1.Margin = new Padding(0);
		}
	}
}
