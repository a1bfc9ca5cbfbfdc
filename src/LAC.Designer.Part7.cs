using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ELRITRA
{
	
	public partial class LAC : System.Windows.Forms.Form
	{

		private void InitializeComponentPart7()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LAC));
            this.tbSA18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA18.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA18.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA17
            // 
            this.tbSA17.Location = new System.Drawing.Point(164, 467);
            this.tbSA17.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA17.Name = "tbSA17";
            this.tbSA17.Size = new System.Drawing.Size(32, 20);
            this.tbSA17.TabIndex = 47;
            this.tbSA17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA17.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA17.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA16
            // 
            this.tbSA16.Location = new System.Drawing.Point(164, 448);
            this.tbSA16.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA16.Name = "tbSA16";
            this.tbSA16.Size = new System.Drawing.Size(32, 20);
            this.tbSA16.TabIndex = 46;
            this.tbSA16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA16.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA16.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA15
            // 
            this.tbSA15.Location = new System.Drawing.Point(164, 429);
            this.tbSA15.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA15.Name = "tbSA15";
            this.tbSA15.Size = new System.Drawing.Size(32, 20);
            this.tbSA15.TabIndex = 45;
            this.tbSA15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA15.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA15.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA14
            // 
            this.tbSA14.Location = new System.Drawing.Point(164, 410);
            this.tbSA14.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA14.Name = "tbSA14";
            this.tbSA14.Size = new System.Drawing.Size(32, 20);
            this.tbSA14.TabIndex = 44;
            this.tbSA14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA14.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA14.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA13
            // 
            this.tbSA13.Location = new System.Drawing.Point(164, 391);
            this.tbSA13.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA13.Name = "tbSA13";
            this.tbSA13.Size = new System.Drawing.Size(32, 20);
            this.tbSA13.TabIndex = 43;
            this.tbSA13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA13.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA13.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA12
            // 
            this.tbSA12.Location = new System.Drawing.Point(164, 372);
            this.tbSA12.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA12.Name = "tbSA12";
            this.tbSA12.Size = new System.Drawing.Size(32, 20);
            this.tbSA12.TabIndex = 42;
            this.tbSA12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA12.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA12.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA11
            // 
            this.tbSA11.Location = new System.Drawing.Point(164, 353);
            this.tbSA11.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA11.Name = "tbSA11";
            this.tbSA11.Size = new System.Drawing.Size(32, 20);
            this.tbSA11.TabIndex = 41;
            this.tbSA11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA11.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA11.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA10
            // 
            this.tbSA10.Location = new System.Drawing.Point(164, 334);
            this.tbSA10.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA10.Name = "tbSA10";
            this.tbSA10.Size = new System.Drawing.Size(32, 20);
            this.tbSA10.TabIndex = 40;
            this.tbSA10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA10.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA10.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA9
            // 
            this.tbSA9.Location = new System.Drawing.Point(164, 315);
            this.tbSA9.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA9.Name = "tbSA9";
            this.tbSA9.Size = new System.Drawing.Size(32, 20);
            this.tbSA9.TabIndex = 39;
            this.tbSA9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA9.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA9.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA8
            // 
            this.tbSA8.Location = new System.Drawing.Point(164, 296);
            this.tbSA8.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA8.Name = "tbSA8";
            this.tbSA8.Size = new System.Drawing.Size(32, 20);
            this.tbSA8.TabIndex = 38;
            this.tbSA8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA8.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA8.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA7
            // 
            this.tbSA7.Location = new System.Drawing.Point(164, 277);
            this.tbSA7.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA7.Name = "tbSA7";
            this.tbSA7.Size = new System.Drawing.Size(32, 20);
            this.tbSA7.TabIndex = 37;
            this.tbSA7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA7.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA7.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA6
            // 
            this.tbSA6.Location = new System.Drawing.Point(164, 258);
            this.tbSA6.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA6.Name = "tbSA6";
            this.tbSA6.Size = new System.Drawing.Size(32, 20);
            this.tbSA6.TabIndex = 36;
            this.tbSA6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA6.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA6.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA5
            // 
            this.tbSA5.Location = new System.Drawing.Point(164, 239);
            this.tbSA5.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA5.Name = "tbSA5";
            this.tbSA5.Size = new System.Drawing.Size(32, 20);
            this.tbSA5.TabIndex = 35;
            this.tbSA5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA5.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA5.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA4
            // 
            this.tbSA4.Location = new System.Drawing.Point(164, 220);
            this.tbSA4.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA4.Name = "tbSA4";
            this.tbSA4.Size = new System.Drawing.Size(32, 20);
            this.tbSA4.TabIndex = 34;
            this.tbSA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA4.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA4.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA3
            // 
            this.tbSA3.Location = new System.Drawing.Point(164, 201);
            this.tbSA3.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA3.Name = "tbSA3";
            this.tbSA3.Size = new System.Drawing.Size(32, 20);
            this.tbSA3.TabIndex = 33;
            this.tbSA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA3.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA3.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA2
            // 
            this.tbSA2.Location = new System.Drawing.Point(164, 182);
            this.tbSA2.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA2.Name = "tbSA2";
            this.tbSA2.Size = new System.Drawing.Size(32, 20);
            this.tbSA2.TabIndex = 32;
            this.tbSA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA2.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA2.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbBox18
            // 
            this.tbBox18.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox18.Location = new System.Drawing.Point(139, 486);
            this.tbBox18.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox18.Name = "tbBox18";
            this.tbBox18.ReadOnly = true;
            this.tbBox18.Size = new System.Drawing.Size(26, 20);
            this.tbBox18.TabIndex = 44;
            this.tbBox18.TabStop = false;
            this.tbBox18.Text = "ON";
            // 
            // tbBox17
            // 
            this.tbBox17.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox17.Location = new System.Drawing.Point(139, 467);
            this.tbBox17.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox17.Name = "tbBox17";
            this.tbBox17.ReadOnly = true;
            this.tbBox17.Size = new System.Drawing.Size(26, 20);
            this.tbBox17.TabIndex = 42;
            this.tbBox17.TabStop = false;
            this.tbBox17.Text = "ON";
            // 
            // tbBox16
            // 
            this.tbBox16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox16.Location = new System.Drawing.Point(139, 448);
            this.tbBox16.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox16.Name = "tbBox16";
            this.tbBox16.ReadOnly = true;
            this.tbBox16.Size = new System.Drawing.Size(26, 20);
            this.tbBox16.TabIndex = 40;
            this.tbBox16.TabStop = false;
            this.tbBox16.Text = "ON";
            // 
            // tbBox15
            // 
            this.tbBox15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox15.Location = new System.Drawing.Point(139, 429);
            this.tbBox15.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox15.Name = "tbBox15";
            this.tbBox15.ReadOnly = true;
            this.tbBox15.Size = new System.Drawing.Size(26, 20);
            this.tbBox15.TabIndex = 38;
            this.tbBox15.TabStop = false;
            this.tbBox15.Text = "ON";
            // 
            // tbBox14
            // 
            this.tbBox14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox14.Location = new System.Drawing.Point(139, 410);
            this.tbBox14.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox14.Name = "tbBox14";
            this.tbBox14.ReadOnly = true;
            this.tbBox14.Size = new System.Drawing.Size(26, 20);
            this.tbBox14.TabIndex = 36;
            this.tbBox14.TabStop = false;
            this.tbBox14.Text = "ON";
            // 
            // tbBox13
            // 
            this.tbBox13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox13.Location = new System.Drawing.Point(139, 391);
            this.tbBox13.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox13.Name = "tbBox13";
            this.tbBox13.ReadOnly = true;
            this.tbBox13.Size = new System.Drawing.Size(26, 20);
            this.tbBox13.TabIndex = 34;
            this.tbBox13.TabStop = false;
            this.tbBox13.Text = "ON";
            // 
            // tbBox12
            // 
            this.tbBox12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox12.Location = new System.Drawing.Point(139, 372);
            this.tbBox12.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox12.Name = "tbBox12";
            this.tbBox12.ReadOnly = true;
            this.tbBox12.Size = new System.Drawing.Size(26, 20);
            this.tbBox12.TabIndex = 32;
            this.tbBox12.TabStop = false;
            this.tbBox12.Text = "ON";
            // 
            // tbBox11
            // 
            this.tbBox11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox11.Location = new System.Drawing.Point(139, 353);
            this.tbBox11.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox11.Name = "tbBox11";
            this.tbBox11.ReadOnly = true;
            this.tbBox11.Size = new System.Drawing.Size(26, 20);
            this.tbBox11.TabIndex = 30;
            this.tbBox11.TabStop = false;
            this.tbBox11.Text = "ON";
            // 
            // tbBox10
            // 
            this.tbBox10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox10.Location = new System.Drawing.Point(139, 334);
            this.tbBox10.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox10.Name = "tbBox10";
            this.tbBox10.ReadOnly = true;
            this.tbBox10.Size = new System.Drawing.Size(26, 20);
            this.tbBox10.TabIndex = 28;
            this.tbBox10.TabStop = false;
            this.tbBox10.Text = "ON";
            // 
            // tbBox9
            // 
            this.tbBox9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox9.Location = new System.Drawing.Point(139, 315);
            this.tbBox9.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox9.Name = "tbBox9";
            this.tbBox9.ReadOnly = true;
            this.tbBox9.Size = new System.Drawing.Size(26, 20);
            this.tbBox9.TabIndex = 26;
            this.tbBox9.TabStop = false;
            this.tbBox9.Text = "ON";
            // 
            // tbBox8
            // 
            this.tbBox8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox8.Location = new System.Drawing.Point(139, 296);
            this.tbBox8.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox8.Name = "tbBox8";
            this.tbBox8.ReadOnly = true;
            this.tbBox8.Size = new System.Drawing.Size(26, 20);
            this.tbBox8.TabIndex = 24;
            this.tbBox8.TabStop = false;
            this.tbBox8.Text = "ON";
            // 
            // tbBox7
            // 
            this.tbBox7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox7.Location = new System.Drawing.Point(139, 277);
            this.tbBox7.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox7.Name = "tbBox7";
            this.tbBox7.ReadOnly = true;
            this.tbBox7.Size = new System.Drawing.Size(26, 20);
            this.tbBox7.TabIndex = 22;
            this.tbBox7.TabStop = false;
            this.tbBox7.Text = "ON";
            // 
            // tbBox6
            // 
            this.tbBox6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox6.Location = new System.Drawing.Point(139, 258);
            this.tbBox6.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox6.Name = "tbBox6";
            this.tbBox6.ReadOnly = true;
            this.tbBox6.Size = new System.Drawing.Size(26, 20);
            this.tbBox6.TabIndex = 20;
            this.tbBox6.TabStop = false;
            this.tbBox6.Text = "ON";
            // 
            // tbBox5
            // 
            this.tbBox5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox5.Location = new System.Drawing.Point(139, 239);
            this.tbBox5.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox5.Name = "tbBox5";
            this.tbBox5.ReadOnly = true;
            this.tbBox5.Size = new System.Drawing.Size(26, 20);
            this.tbBox5.TabIndex = 18;
            this.tbBox5.TabStop = false;
            this.tbBox5.Text = "ON";
            // 
            // tbBox4
            // 
            this.tbBox4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox4.Location = new System.Drawing.Point(139, 220);
            this.tbBox4.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox4.Name = "tbBox4";
            this.tbBox4.ReadOnly = true;
            this.tbBox4.Size = new System.Drawing.Size(26, 20);
            this.tbBox4.TabIndex = 16;
            this.tbBox4.TabStop = false;
            this.tbBox4.Text = "ON";
            // 
            // tbBox3
            // 
            this.tbBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox3.Location = new System.Drawing.Point(139, 201);
            this.tbBox3.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox3.Name = "tbBox3";
            this.tbBox3.ReadOnly = true;
            this.tbBox3.Size = new System.Drawing.Size(26, 20);
            this.tbBox3.TabIndex = 14;
            this.tbBox3.TabStop = false;
            this.tbBox3.Text = "ON";
            // 
            // tbBox2
            // 
            this.tbBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBox2.Location = new System.Drawing.Point(139, 182);
            this.tbBox2.Margin = new System.Windows.Forms.Padding(0);
            this.tbBox2.Name = "tbBox2";
            this.tbBox2.ReadOnly = true;
            this.tbBox2.Size = new System.Drawing.Size(26, 20);
            this.tbBox2.TabIndex = 12;
            this.tbBox2.TabStop = false;
            this.tbBox2.Text = "ON";
            // 
            // tbSA1
            // 
            this.tbSA1.Location = new System.Drawing.Point(139, 163);
            this.tbSA1.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA1.Name = "tbSA1";
            this.tbSA1.Size = new System.Drawing.Size(37, 20);
            this.tbSA1.TabIndex = 29;
            this.tbSA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA1.Leave += new System.EventHandler(this.tbSA1_Leave);
            this.tbSA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA1_KeyPress);
            this.tbSA1.Enter += new System.EventHandler(this.tbSA1_Enter);
            // 
            // lblNumBox
            // 
            this.lblNumBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblNumBox.Location = new System.Drawing.Point(0, 108);
            this.lblNumBox.Name = "lblNumBox";
            this.lblNumBox.Size = new System.Drawing.Size(60, 30);
            this.lblNumBox.TabIndex = 922;
            this.lblNumBox.Text = "Number of Boxes";
            this.lblNumBox.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(221, 166);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(84, 13);
            this.lblFrame.TabIndex = 122;
            this.lblFrame.Text = "Adapter Frames:";
            // 
            // lblBoxAngle
            // 
            this.lblBoxAngle.AutoSize = true;
            this.lblBoxAngle.Location = new System.Drawing.Point(158, 121);
            this.lblBoxAngle.Name = "lblBoxAngle";
            this.lblBoxAngle.Size = new System.Drawing.Size(73, 13);
            this.lblBoxAngle.TabIndex = 920;
            this.lblBoxAngle.Text = "Box Angles (°)";
            // 
            // grbFrame
            // 
            this.grbFrame.Controls.Add(this.cbRearPoint);
            this.grbFrame.Controls.Add(this.lblRrPnt);
            this.grbFrame.Controls.Add(this.cbFrame);
            this.grbFrame.Controls.Add(this.cbFrontPoint);
            this.grbFrame.Controls.Add(this.lblFrPnt);
            this.grbFrame.Location = new System.Drawing.Point(318, 319);
            this.grbFrame.Name = "grbFrame";
            this.grbFrame.Size = new System.Drawing.Size(160, 100);
            this.grbFrame.TabIndex = 935;
            this.grbFrame.TabStop = false;
            this.grbFrame.Text = "Frame Options:";
            // 
            // cbRearPoint
            // 
            this.cbRearPoint.FormattingEnabled = true;
            this.cbRearPoint.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.cbRearPoint.Location = new System.Drawing.Point(102, 70);
            this.cbRearPoint.Margin = new System.Windows.Forms.Padding(2);
            this.cbRearPoint.MaxDropDownItems = 12;
            this.cbRearPoint.Name = "cbRearPoint";
            this.cbRearPoint.Size = new System.Drawing.Size(52, 21);
            this.cbRearPoint.TabIndex = 91;
            this.cbRearPoint.SelectedIndexChanged += new System.EventHandler(this.cbRearPoint_SelectedIndexChanged);
            // 
            // lblRrPnt
            // 
            this.lblRrPnt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblRrPnt.AutoSize = true;
            this.lblRrPnt.Location = new System.Drawing.Point(3, 72);
            this.lblRrPnt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRrPnt.Name = "lblRrPnt";
            this.lblRrPnt.Size = new System.Drawing.Size(94, 13);
            this.lblRrPnt.TabIndex = 930;
            this.lblRrPnt.Text = "Rear Attach Point:";
            // 
            // cbFrame
            // 
            this.cbFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrame.FormattingEnabled = true;
            this.cbFrame.Items.AddRange(new object[] {
            "No Frame",
            "Array Frame (AF)",
            "Small Frame (SF)",
            "Both (AF + SF)",
            "Both (SF + SF)",
            "Ground Stack (AF)",
            "Ground Stack (SF)"});
            this.cbFrame.Location = new System.Drawing.Point(35, 19);
            this.cbFrame.Margin = new System.Windows.Forms.Padding(2);
            this.cbFrame.Name = "cbFrame";
            this.cbFrame.Size = new System.Drawing.Size(119, 21);
            this.cbFrame.TabIndex = 89;
            this.cbFrame.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbFrame_DrawItem);
            this.cbFrame.SelectedIndexChanged += new System.EventHandler(this.cbFrame_SelectedIndexChanged);
            // 
            // cbFrontPoint
            // 
            this.cbFrontPoint.FormattingEnabled = true;
            this.cbFrontPoint.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbFrontPoint.Location = new System.Drawing.Point(102, 45);
            this.cbFrontPoint.Margin = new System.Windows.Forms.Padding(2);
            this.cbFrontPoint.MaxDropDownItems = 11;
            this.cbFrontPoint.Name = "cbFrontPoint";
            this.cbFrontPoint.Size = new System.Drawing.Size(52, 21);
            this.cbFrontPoint.TabIndex = 90;
            this.cbFrontPoint.SelectedIndexChanged += new System.EventHandler(this.cbFrontPoint_SelectedIndexChanged);
            // 
            // lblFrPnt
            // 
            this.lblFrPnt.AutoSize = true;
            this.lblFrPnt.Location = new System.Drawing.Point(2, 48);
            this.lblFrPnt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFrPnt.Name = "lblFrPnt";
            this.lblFrPnt.Size = new System.Drawing.Size(95, 13);
            this.lblFrPnt.TabIndex = 928;
            this.lblFrPnt.Text = "Front Attach Point:";
            // 
            // grbCable
            // 
            this.grbCable.Controls.Add(this.tbCableWeight);
            this.grbCable.Controls.Add(this.vsbCW);
            this.grbCable.Controls.Add(this.lblCableWeight);
            this.grbCable.Location = new System.Drawing.Point(319, 275);
            this.grbCable.Name = "grbCable";
            this.grbCable.Size = new System.Drawing.Size(158, 42);
            this.grbCable.TabIndex = 934;
            this.grbCable.TabStop = false;
            this.grbCable.Text = "Add Cable Weight:";
            // 
            // tbCableWeight
            // 
            this.tbCableWeight.Location = new System.Drawing.Point(33, 16);
            this.tbCableWeight.Name = "tbCableWeight";
            this.tbCableWeight.Size = new System.Drawing.Size(46, 20);
            this.tbCableWeight.TabIndex = 87;
            this.tbCableWeight.Leave += new System.EventHandler(this.tbCableWeight_Leave);
            this.tbCableWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCableWeight_KeyPress);
            this.tbCableWeight.Enter += new System.EventHandler(this.tbCableWeight_Enter);
            // 
            // vsbCW
            // 
            this.vsbCW.Location = new System.Drawing.Point(79, 16);
            this.vsbCW.Maximum = 10;
            this.vsbCW.Name = "vsbCW";
            this.vsbCW.Size = new System.Drawing.Size(20, 20);
            this.vsbCW.TabIndex = 88;
            this.vsbCW.Value = 10;
            this.vsbCW.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbCW_Scroll);
            // 
            // lblCableWeight
            // 
            this.lblCableWeight.AutoSize = true;
            this.lblCableWeight.Location = new System.Drawing.Point(101, 20);
            this.lblCableWeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCableWeight.Name = "lblCableWeight";
            this.lblCableWeight.Size = new System.Drawing.Size(26, 13);
            this.lblCableWeight.TabIndex = 6;
            this.lblCableWeight.Text = "(lbs)";
            this.lblCableWeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grbArray
            // 
            this.grbArray.Controls.Add(this.lblArrayDepth);
            this.grbArray.Controls.Add(this.lblRrPntMsg);
            this.grbArray.Controls.Add(this.lblArrayHeight);
            this.grbArray.Controls.Add(this.lblFrPntMsg);
            this.grbArray.Controls.Add(this.label130);
            this.grbArray.Controls.Add(this.lblRigPntSpan);
            this.grbArray.Controls.Add(this.label131);
            this.grbArray.Controls.Add(this.label121);
            this.grbArray.Controls.Add(this.lblTotalWeightSusp);
            this.grbArray.Controls.Add(this.label123);
            this.grbArray.Controls.Add(this.lblRrFigPntLoad);
            this.grbArray.Controls.Add(this.label125);
            this.grbArray.Controls.Add(this.lblFrFigPntLoad);
            this.grbArray.Controls.Add(this.label127);
            this.grbArray.Controls.Add(this.label132);
            this.grbArray.Location = new System.Drawing.Point(318, 421);
            this.grbArray.Margin = new System.Windows.Forms.Padding(2);
            this.grbArray.Name = "grbArray";
            this.grbArray.Padding = new System.Windows.Forms.Padding(2);
            this.grbArray.Size = new System.Drawing.Size(158, 209);
            this.grbArray.TabIndex = 933;
            this.grbArray.TabStop = false;
            this.grbArray.Text = "Array && Frame Mechanics ";
            // 
            // lblArrayDepth
            // 
            this.lblArrayDepth.AutoSize = true;
            this.lblArrayDepth.BackColor = System.Drawing.Color.Transparent;
            this.lblArrayDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrayDepth.Location = new System.Drawing.Point(105, 179);
            this.lblArrayDepth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblArrayDepth.Name = "lblArrayDepth";
            this.lblArrayDepth.Size = new System.Drawing.Size(15, 13);
            this.lblArrayDepth.TabIndex = 35;
            this.lblArrayDepth.Text = "ft";
            // 
            // lblRrPntMsg
            // 
            this.lblRrPntMsg.AutoSize = true;
            this.lblRrPntMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrPntMsg.ForeColor = System.Drawing.Color.Red;
            this.lblRrPntMsg.Location = new System.Drawing.Point(6, 76);
            this.lblRrPntMsg.Name = "lblRrPntMsg";
            this.lblRrPntMsg.Size = new System.Drawing.Size(23, 13);
            this.lblRrPntMsg.TabIndex = 9;
            this.lblRrPntMsg.Text = "lbl1";
            this.lblRrPntMsg.Visible = false;
            // 
            // lblArrayHeight
            // 
            this.lblArrayHeight.AutoSize = true;
            this.lblArrayHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblArrayHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrayHeight.Location = new System.Drawing.Point(105, 157);
            this.lblArrayHeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblArrayHeight.Name = "lblArrayHeight";
            this.lblArrayHeight.Size = new System.Drawing.Size(15, 13);
            this.lblArrayHeight.TabIndex = 34;
            this.lblArrayHeight.Text = "ft";
            // 
            // lblFrPntMsg
            // 
            this.lblFrPntMsg.AutoSize = true;
            this.lblFrPntMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrPntMsg.ForeColor = System.Drawing.Color.Red;
            this.lblFrPntMsg.Location = new System.Drawing.Point(6, 39);
            this.lblFrPntMsg.Name = "lblFrPntMsg";
            this.lblFrPntMsg.Size = new System.Drawing.Size(23, 13);
            this.lblFrPntMsg.TabIndex = 8;
            this.lblFrPntMsg.Text = "lbl1";
            this.lblFrPntMsg.Visible = false;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.BackColor = System.Drawing.Color.Transparent;
            this.label130.Location = new System.Drawing.Point(32, 179);
            this.label130.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(66, 13);
            this.label130.TabIndex = 33;
            this.label130.Text = "Array Depth:";
            // 
            // lblRigPntSpan
            // 
            this.lblRigPntSpan.AutoSize = true;
            this.lblRigPntSpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRigPntSpan.ForeColor = System.Drawing.Color.Black;
            this.lblRigPntSpan.Location = new System.Drawing.Point(105, 136);
            this.lblRigPntSpan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRigPntSpan.Name = "lblRigPntSpan";
            this.lblRigPntSpan.Size = new System.Drawing.Size(15, 13);
            this.lblRigPntSpan.TabIndex = 7;
            this.lblRigPntSpan.Text = "ft";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.BackColor = System.Drawing.Color.Transparent;
            this.label131.Location = new System.Drawing.Point(30, 157);
            this.label131.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(68, 13);
            this.label131.TabIndex = 32;
            this.label131.Text = "Array Height:";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(2, 136);
            this.label121.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(96, 13);
            this.label121.TabIndex = 6;
            this.label121.Text = "Attach Point Span:";
            // 
            // lblTotalWeightSusp
            // 
            this.lblTotalWeightSusp.AutoSize = true;
            this.lblTotalWeightSusp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeightSusp.ForeColor = System.Drawing.Color.Black;
            this.lblTotalWeightSusp.Location = new System.Drawing.Point(100, 96);
            this.lblTotalWeightSusp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalWeightSusp.Name = "lblTotalWeightSusp";
            this.lblTotalWeightSusp.Size = new System.Drawing.Size(23, 13);
            this.lblTotalWeightSusp.TabIndex = 5;
            this.lblTotalWeightSusp.Text = "lbs";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(21, 96);
            this.label123.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(71, 13);
            this.label123.TabIndex = 4;
            this.label123.Text = "Total Weight:";
            this.label123.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRrFigPntLoad
            // 
            this.lblRrFigPntLoad.AutoSize = true;
            this.lblRrFigPntLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrFigPntLoad.ForeColor = System.Drawing.Color.Black;
            this.lblRrFigPntLoad.Location = new System.Drawing.Point(100, 59);
            this.lblRrFigPntLoad.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRrFigPntLoad.Name = "lblRrFigPntLoad";
            this.lblRrFigPntLoad.Size = new System.Drawing.Size(23, 13);
            this.lblRrFigPntLoad.TabIndex = 3;
            this.lblRrFigPntLoad.Text = "lbs";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(5, 59);
            this.label125.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(87, 13);
            this.label125.TabIndex = 2;
            this.label125.Text = "Rear Point Load:";
            this.label125.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrFigPntLoad
            // 
            this.lblFrFigPntLoad.AutoSize = true;
            this.lblFrFigPntLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrFigPntLoad.ForeColor = System.Drawing.Color.Black;
            this.lblFrFigPntLoad.Location = new System.Drawing.Point(100, 23);
            this.lblFrFigPntLoad.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFrFigPntLoad.Name = "lblFrFigPntLoad";
            this.lblFrFigPntLoad.Size = new System.Drawing.Size(23, 13);
            this.lblFrFigPntLoad.TabIndex = 1;
            this.lblFrFigPntLoad.Text = "lbs";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(4, 23);
            this.label127.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(88, 13);
            this.label127.TabIndex = 0;
            this.label127.Text = "Front Point Load:";
            this.label127.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.BackColor = System.Drawing.Color.Transparent;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.ForeColor = System.Drawing.Color.Silver;
            this.label132.Location = new System.Drawing.Point(7, 109);
            this.label132.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(143, 13);
            this.label132.TabIndex = 31;
            this.label132.Text = "                                  ";
            this.label132.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grbSinglePnt
            // 
            this.grbSinglePnt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grbSinglePnt.Controls.Add(this.rbSinglePointYes);
            this.grbSinglePnt.Controls.Add(this.rbSinglePointNo);
            this.grbSinglePnt.Location = new System.Drawing.Point(318, 235);
            this.grbSinglePnt.Margin = new System.Windows.Forms.Padding(2);
            this.grbSinglePnt.Name = "grbSinglePnt";
            this.grbSinglePnt.Padding = new System.Windows.Forms.Padding(2);
            this.grbSinglePnt.Size = new System.Drawing.Size(160, 38);
            this.grbSinglePnt.TabIndex = 926;
            this.grbSinglePnt.TabStop = false;
            this.grbSinglePnt.Text = "Single Point Suspend:";
            // 
            // rbSinglePointYes
            // 
            this.rbSinglePointYes.AutoSize = true;
            this.rbSinglePointYes.Location = new System.Drawing.Point(81, 15);
            this.rbSinglePointYes.Margin = new System.Windows.Forms.Padding(2);
            this.rbSinglePointYes.Name = "rbSinglePointYes";
            this.rbSinglePointYes.Size = new System.Drawing.Size(43, 17);
            this.rbSinglePointYes.TabIndex = 86;
            this.rbSinglePointYes.TabStop = true;
            this.rbSinglePointYes.Text = "Yes";
            this.rbSinglePointYes.UseVisualStyleBackColor = true;
            // 
            // rbSinglePointNo
            // 
            this.rbSinglePointNo.AutoSize = true;
            this.rbSinglePointNo.Location = new System.Drawing.Point(37, 15);
            this.rbSinglePointNo.Margin = new System.Windows.Forms.Padding(2);
            this.rbSinglePointNo.Name = "rbSinglePointNo";
            this.rbSinglePointNo.Size = new System.Drawing.Size(39, 17);
            this.rbSinglePointNo.TabIndex = 85;
            this.rbSinglePointNo.TabStop = true;
            this.rbSinglePointNo.Text = "No";
            this.rbSinglePointNo.UseVisualStyleBackColor = true;
            this.rbSinglePointNo.CheckedChanged += new System.EventHandler(this.rbSinglePointNo_CheckedChanged);
            // 
            // grbRevTopFr
            // 
            this.grbRevTopFr.Controls.Add(this.rbRevTopFrYes);
            this.grbRevTopFr.Controls.Add(this.rbRevTopFrNo);
            this.grbRevTopFr.Location = new System.Drawing.Point(318, 195);
            this.grbRevTopFr.Margin = new System.Windows.Forms.Padding(2);
            this.grbRevTopFr.Name = "grbRevTopFr";
            this.grbRevTopFr.Padding = new System.Windows.Forms.Padding(2);
            this.grbRevTopFr.Size = new System.Drawing.Size(160, 38);
            this.grbRevTopFr.TabIndex = 925;
            this.grbRevTopFr.TabStop = false;
            this.grbRevTopFr.Text = "Reverse Top Frame:";
            // 
            // rbRevTopFrYes
            // 
            this.rbRevTopFrYes.AutoSize = true;
            this.rbRevTopFrYes.Location = new System.Drawing.Point(81, 15);
            this.rbRevTopFrYes.Margin = new System.Windows.Forms.Padding(2);
            this.rbRevTopFrYes.Name = "rbRevTopFrYes";
            this.rbRevTopFrYes.Size = new System.Drawing.Size(43, 17);
            this.rbRevTopFrYes.TabIndex = 84;
            this.rbRevTopFrYes.TabStop = true;
            this.rbRevTopFrYes.Text = "Yes";
            this.rbRevTopFrYes.UseVisualStyleBackColor = true;
            // 
            // rbRevTopFrNo
            // 
            this.rbRevTopFrNo.AutoSize = true;
            this.rbRevTopFrNo.Location = new System.Drawing.Point(37, 15);
            this.rbRevTopFrNo.Margin = new System.Windows.Forms.Padding(2);
            this.rbRevTopFrNo.Name = "rbRevTopFrNo";
            this.rbRevTopFrNo.Size = new System.Drawing.Size(39, 17);
            this.rbRevTopFrNo.TabIndex = 83;
            this.rbRevTopFrNo.TabStop = true;
            this.rbRevTopFrNo.Text = "No";
            this.rbRevTopFrNo.UseVisualStyleBackColor = true;
            this.rbRevTopFrNo.CheckedChanged += new System.EventHandler(this.rbRevTopFrNo_CheckedChanged);
            // 
            // grbDFact
            // 
            this.grbDFact.Controls.Add(this.rbDF10_1);
            this.grbDFact.Controls.Add(this.rbDF7_1);
            this.grbDFact.Controls.Add(this.rbDF5_1);
            this.grbDFact.Location = new System.Drawing.Point(318, 155);
            this.grbDFact.Name = "grbDFact";
            this.grbDFact.Size = new System.Drawing.Size(160, 38);
            this.grbDFact.TabIndex = 924;
            this.grbDFact.TabStop = false;
            this.grbDFact.Text = "Design Factor";
            // 
            // rbDF10_1
            // 
            this.rbDF10_1.AutoSize = true;
            this.rbDF10_1.Location = new System.Drawing.Point(102, 15);
            this.rbDF10_1.Name = "rbDF10_1";
            this.rbDF10_1.Size = new System.Drawing.Size(46, 17);
            this.rbDF10_1.TabIndex = 82;
            this.rbDF10_1.TabStop = true;
            this.rbDF10_1.Text = "10:1";
            this.rbDF10_1.UseVisualStyleBackColor = true;
            this.rbDF10_1.CheckedChanged += new System.EventHandler(this.rbDF10_1_CheckedChanged);
            // 
            // rbDF7_1
            // 
            this.rbDF7_1.AutoSize = true;
            this.rbDF7_1.Location = new System.Drawing.Point(55, 15);
            this.rbDF7_1.Name = "rbDF7_1";
            this.rbDF7_1.Size = new System.Drawing.Size(40, 17);
            this.rbDF7_1.TabIndex = 81;
            this.rbDF7_1.TabStop = true;
            this.rbDF7_1.Text = "7:1";
            this.rbDF7_1.UseVisualStyleBackColor = true;
            this.rbDF7_1.CheckedChanged += new System.EventHandler(this.rbDF7_1_CheckedChanged);
            // 
            // rbDF5_1
            // 
            this.rbDF5_1.AutoSize = true;
            this.rbDF5_1.Location = new System.Drawing.Point(8, 15);
            this.rbDF5_1.Name = "rbDF5_1";
            this.rbDF5_1.Size = new System.Drawing.Size(40, 17);
            this.rbDF5_1.TabIndex = 80;
            this.rbDF5_1.TabStop = true;
            this.rbDF5_1.Text = "5:1";
            this.rbDF5_1.UseVisualStyleBackColor = true;
            this.rbDF5_1.CheckedChanged += new System.EventHandler(this.rbDF5_1_CheckedChanged);
            // 
            // grbClust
            // 
            this.grbClust.Controls.Add(this.rbGround);
            this.grbClust.Controls.Add(this.rbFlown);
            this.grbClust.Location = new System.Drawing.Point(318, 115);
            this.grbClust.Margin = new System.Windows.Forms.Padding(2);
            this.grbClust.Name = "grbClust";
            this.grbClust.Padding = new System.Windows.Forms.Padding(2);
            this.grbClust.Size = new System.Drawing.Size(160, 38);
            this.grbClust.TabIndex = 63;
            this.grbClust.TabStop = false;
            this.grbClust.Text = "Cluster Type";
            // 
            // rbGround
            // 
            this.rbGround.AutoSize = true;
            this.rbGround.Location = new System.Drawing.Point(76, 15);
            this.rbGround.Margin = new System.Windows.Forms.Padding(2);
            this.rbGround.Name = "rbGround";
            this.rbGround.Size = new System.Drawing.Size(60, 17);
            this.rbGround.TabIndex = 79;
            this.rbGround.TabStop = true;
            this.rbGround.Text = "Ground";
            this.rbGround.UseVisualStyleBackColor = true;
            // 
            // rbFlown
            // 
            this.rbFlown.AutoSize = true;
            this.rbFlown.Location = new System.Drawing.Point(8, 15);
            this.rbFlown.Margin = new System.Windows.Forms.Padding(2);
            this.rbFlown.Name = "rbFlown";
            this.rbFlown.Size = new System.Drawing.Size(53, 17);
            this.rbFlown.TabIndex = 78;
            this.rbFlown.TabStop = true;
            this.rbFlown.Text = "Flown";
            this.rbFlown.UseVisualStyleBackColor = true;
            this.rbFlown.CheckedChanged += new System.EventHandler(this.rbFlown_CheckedChanged);

            // 
            // lblFrame23
            // 
            this.lblFrame23.AutoSize = true;
            this.lblFrame23.Location = new System.Drawing.Point(304, 605);
            this.lblFrame23.Name = "lblFrame23";
            this.lblFrame23.Size = new System.Drawing.Size(33, 13);
            this.lblFrame23.TabIndex = 183;
            this.lblFrame23.Text = "Label";
            this.lblFrame23.Visible = false;
            // 
            // lblFrame22
            // 
            this.lblFrame22.AutoSize = true;
            this.lblFrame22.Location = new System.Drawing.Point(304, 587);
            this.lblFrame22.Name = "lblFrame22";
            this.lblFrame22.Size = new System.Drawing.Size(33, 13);
            this.lblFrame22.TabIndex = 182;
            this.lblFrame22.Text = "Label";
            this.lblFrame22.Visible = false;
            // 
            // lblFrame21
            // 
            this.lblFrame21.AutoSize = true;
            this.lblFrame21.Location = new System.Drawing.Point(304, 568);
            this.lblFrame21.Name = "lblFrame21";
            this.lblFrame21.Size = new System.Drawing.Size(33, 13);
            this.lblFrame21.TabIndex = 181;
            this.lblFrame21.Text = "Label";
            this.lblFrame21.Visible = false;
            // 
            // lblFrame20
            // 
            this.lblFrame20.AutoSize = true;
            this.lblFrame20.Location = new System.Drawing.Point(304, 548);
            this.lblFrame20.Name = "lblFrame20";
            this.lblFrame20.Size = new System.Drawing.Size(33, 13);
            this.lblFrame20.TabIndex = 180;
            this.lblFrame20.Text = "Label";
            this.lblFrame20.Visible = false;
            // 
            // lblFrame19
            // 
            this.lblFrame19.AutoSize = true;
            this.lblFrame19.Location = new System.Drawing.Point(304, 529);
            this.lblFrame19.Name = "lblFrame19";
            this.lblFrame19.Size = new System.Drawing.Size(33, 13);
            this.lblFrame19.TabIndex = 179;
            this.lblFrame19.Text = "Label";
            this.lblFrame19.Visible = false;
            // 
            // lblFrame18
            // 
            this.lblFrame18.AutoSize = true;
            this.lblFrame18.Location = new System.Drawing.Point(304, 510);
            this.lblFrame18.Name = "lblFrame18";
            this.lblFrame18.Size = new System.Drawing.Size(33, 13);
            this.lblFrame18.TabIndex = 178;
            this.lblFrame18.Text = "Label";
            this.lblFrame18.Visible = false;
            // 
            // lblFrame17
            // 
            this.lblFrame17.AutoSize = true;
            this.lblFrame17.Location = new System.Drawing.Point(304, 491);
            this.lblFrame17.Name = "lblFrame17";
            this.lblFrame17.Size = new System.Drawing.Size(33, 13);
            this.lblFrame17.TabIndex = 139;
            this.lblFrame17.Text = "Label";
            this.lblFrame17.Visible = false;
            // 
            // lblFrame16
            // 
            this.lblFrame16.AutoSize = true;
            this.lblFrame16.Location = new System.Drawing.Point(304, 472);
            this.lblFrame16.Name = "lblFrame16";
            this.lblFrame16.Size = new System.Drawing.Size(33, 13);
            this.lblFrame16.TabIndex = 138;
            this.lblFrame16.Text = "Label";
            this.lblFrame16.Visible = false;
            // 
            // lblFrame15
            // 
            this.lblFrame15.AutoSize = true;
            this.lblFrame15.Location = new System.Drawing.Point(304, 453);
            this.lblFrame15.Name = "lblFrame15";
            this.lblFrame15.Size = new System.Drawing.Size(33, 13);
            this.lblFrame15.TabIndex = 137;
            this.lblFrame15.Text = "Label";
            this.lblFrame15.Visible = false;
            // 
            // lblFrame14
            // 
            this.lblFrame14.AutoSize = true;
            this.lblFrame14.Location = new System.Drawing.Point(304, 434);
            this.lblFrame14.Name = "lblFrame14";
            this.lblFrame14.Size = new System.Drawing.Size(33, 13);
            this.lblFrame14.TabIndex = 136;
            this.lblFrame14.Text = "Label";
            this.lblFrame14.Visible = false;
            // 
            // lblFrame13
            // 
            this.lblFrame13.AutoSize = true;
            this.lblFrame13.Location = new System.Drawing.Point(304, 416);
            this.lblFrame13.Name = "lblFrame13";
            this.lblFrame13.Size = new System.Drawing.Size(33, 13);
            this.lblFrame13.TabIndex = 135;
            this.lblFrame13.Text = "Label";
            this.lblFrame13.Visible = false;
            // 
            // lblFrame12
            // 
            this.lblFrame12.AutoSize = true;
            this.lblFrame12.Location = new System.Drawing.Point(304, 398);
            this.lblFrame12.Name = "lblFrame12";
            this.lblFrame12.Size = new System.Drawing.Size(33, 13);
            this.lblFrame12.TabIndex = 134;
            this.lblFrame12.Text = "Label";
            this.lblFrame12.Visible = false;
            // 
            // lblFrame11
            // 
            this.lblFrame11.AutoSize = true;
            this.lblFrame11.Location = new System.Drawing.Point(304, 377);
            this.lblFrame11.Name = "lblFrame11";
            this.lblFrame11.Size = new System.Drawing.Size(33, 13);
            this.lblFrame11.TabIndex = 133;
            this.lblFrame11.Text = "Label";
            this.lblFrame11.Visible = false;
            // 
            // lblFrame10
            // 
            this.lblFrame10.AutoSize = true;
            this.lblFrame10.Location = new System.Drawing.Point(304, 358);
            this.lblFrame10.Name = "lblFrame10";
            this.lblFrame10.Size = new System.Drawing.Size(33, 13);
            this.lblFrame10.TabIndex = 132;
            this.lblFrame10.Text = "Label";
            this.lblFrame10.Visible = false;
            // 
            // lblFrame9
            // 
            this.lblFrame9.AutoSize = true;
            this.lblFrame9.Location = new System.Drawing.Point(304, 340);
            this.lblFrame9.Name = "lblFrame9";
            this.lblFrame9.Size = new System.Drawing.Size(33, 13);
            this.lblFrame9.TabIndex = 131;
            this.lblFrame9.Text = "Label";
            this.lblFrame9.Visible = false;
            // 
            // lblFrame8
            // 
            this.lblFrame8.AutoSize = true;
            this.lblFrame8.Location = new System.Drawing.Point(304, 321);
            this.lblFrame8.Name = "lblFrame8";
            this.lblFrame8.Size = new System.Drawing.Size(33, 13);
            this.lblFrame8.TabIndex = 130;
            this.lblFrame8.Text = "Label";
            this.lblFrame8.Visible = false;
            // 
            // lblFrame7
            // 
            this.lblFrame7.AutoSize = true;
            this.lblFrame7.Location = new System.Drawing.Point(304, 303);
            this.lblFrame7.Name = "lblFrame7";
            this.lblFrame7.Size = new System.Drawing.Size(33, 13);
            this.lblFrame7.TabIndex = 129;
            this.lblFrame7.Text = "Label";
            this.lblFrame7.Visible = false;
            // 
            // lblFrame6
            // 
            this.lblFrame6.AutoSize = true;
            this.lblFrame6.Location = new System.Drawing.Point(304, 283);
            this.lblFrame6.Name = "lblFrame6";
            this.lblFrame6.Size = new System.Drawing.Size(33, 13);
            this.lblFrame6.TabIndex = 128;
            this.lblFrame6.Text = "Label";
            this.lblFrame6.Visible = false;
            // 
            // lblFrame5
            // 
            this.lblFrame5.AutoSize = true;
            this.lblFrame5.Location = new System.Drawing.Point(304, 265);
            this.lblFrame5.Name = "lblFrame5";
            this.lblFrame5.Size = new System.Drawing.Size(33, 13);
            this.lblFrame5.TabIndex = 127;
            this.lblFrame5.Text = "Label";
            this.lblFrame5.Visible = false;
            // 
            // lblFrame4
            // 
            this.lblFrame4.AutoSize = true;
            this.lblFrame4.Location = new System.Drawing.Point(304, 246);
            this.lblFrame4.Name = "lblFrame4";
            this.lblFrame4.Size = new System.Drawing.Size(33, 13);
            this.lblFrame4.TabIndex = 126;
            this.lblFrame4.Text = "Label";
            this.lblFrame4.Visible = false;
            // 
            // lblFrame3
            // 
            this.lblFrame3.AutoSize = true;
            this.lblFrame3.Location = new System.Drawing.Point(304, 227);
            this.lblFrame3.Name = "lblFrame3";
            this.lblFrame3.Size = new System.Drawing.Size(33, 13);
            this.lblFrame3.TabIndex = 125;
            this.lblFrame3.Text = "Label";
            this.lblFrame3.Visible = false;
            // 
            // lblFrame2
            // 
            this.lblFrame2.AutoSize = true;
            this.lblFrame2.Location = new System.Drawing.Point(304, 207);
            this.lblFrame2.Name = "lblFrame2";
            this.lblFrame2.Size = new System.Drawing.Size(33, 13);
            this.lblFrame2.TabIndex = 124;
            this.lblFrame2.Text = "Label";
            this.lblFrame2.Visible = false;
            // 
            // lblFrame1
            // 
            this.lblFrame1.AutoSize = true;
            this.lblFrame1.Location = new System.Drawing.Point(304, 188);
            this.lblFrame1.Name = "lblFrame1";
            this.lblFrame1.Size = new System.Drawing.Size(33, 13);
            this.lblFrame1.TabIndex = 123;
            this.lblFrame1.Text = "Label";
            this.lblFrame1.Visible = false;
            // 
            // lblRev2
            // 
            this.lblRev2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblRev2.AutoSize = true;
            this.lblRev2.BackColor = System.Drawing.Color.Transparent;
            this.lblRev2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRev2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblRev2.Location = new System.Drawing.Point(124, 620);
            this.lblRev2.Name = "lblRev2";
            this.lblRev2.Size = new System.Drawing.Size(36, 12);
            this.lblRev2.TabIndex = 214;
            this.lblRev2.Text = "5/13/10";
            this.lblRev2.Visible = false;
            // 
            // lblRev1
            // 
            this.lblRev1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblRev1.AutoSize = true;
            this.lblRev1.BackColor = System.Drawing.Color.Transparent;
            this.lblRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRev1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblRev1.Location = new System.Drawing.Point(47, 621);
            this.lblRev1.Name = "lblRev1";
            this.lblRev1.Size = new System.Drawing.Size(76, 12);
            this.lblRev1.TabIndex = 213;
            this.lblRev1.Text = "Version 1.0.0.0.1";
            // 
            // panelTopFrame
            // 
            this.panelTopFrame.BackColor = System.Drawing.Color.Silver;
            this.panelTopFrame.Controls.Add(this.label110);
            this.panelTopFrame.Location = new System.Drawing.Point(595, 6);
            this.panelTopFrame.Name = "panelTopFrame";
            this.panelTopFrame.Size = new System.Drawing.Size(386, 70);
            this.panelTopFrame.TabIndex = 921;
            this.panelTopFrame.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTopFrame_Paint);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(89, 3);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(188, 15);
            this.label110.TabIndex = 0;
            this.label110.Text = "Top Frame Attachment Location";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator12,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator13,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator18,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(160, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(160, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = global::ELRITRA.Properties.Resources.PrintPreviewHS;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Pre&view";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(160, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyAcoustMapToClipboardToolStripMenuItem,
            this.copyFrRespToClipboardToolStripMenuItem,
            this.copySuspToClipboardToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // copyAcoustMapToClipboardToolStripMenuItem
            // 
            this.copyAcoustMapToClipboardToolStripMenuItem.Name = "copyAcoustMapToClipboardToolStripMenuItem";
            this.copyAcoustMapToClipboardToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.copyAcoustMapToClipboardToolStripMenuItem.Text = "Copy Acoustical Mapping plot to Clipboard";
            this.copyAcoustMapToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyAcoustMapToClipboardToolStripMenuItem_Click);
            // 
            // copyFrRespToClipboardToolStripMenuItem
            // 
            this.copyFrRespToClipboardToolStripMenuItem.Name = "copyFrRespToClipboardToolStripMenuItem";
            this.copyFrRespToClipboardToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.copyFrRespToClipboardToolStripMenuItem.Text = "Copy Frequency Response graph to Clipboard";
            this.copyFrRespToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyFrRespToClipboardToolStripMenuItem_Click);
            // 
            // copySuspToClipboardToolStripMenuItem
            // 
            this.copySuspToClipboardToolStripMenuItem.Name = "copySuspToClipboardToolStripMenuItem";
            this.copySuspToClipboardToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.copySuspToClipboardToolStripMenuItem.Text = "Copy Suspension Detail view to Clipboard";
            this.copySuspToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copySuspToClipboardToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator17,
            this.checkForUpdatesToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.contentsToolStripMenuItem.Text = "User's Guide";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(170, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			
			
		}    
    }
}
