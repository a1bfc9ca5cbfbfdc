/*
 * Sets position, size, text and event handlers for the array configuration tab, its plot panels
 * and their child controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ELRITRA;
using System.Collections.Generic;


namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
    {
		/// <summary>
		/// Numbered rows share one handler set; for example, vsbSA2 through vsbSA24 all raise
		/// vsbSA2_Scroll, so the sender identifies the row.
		/// </summary>
		private void InitializeComponentPart5()
		{
            // 
            // tbBoxAttEd1
            // 
            this.tbBoxAttEd1.Name = "tbBoxAttEd1";
            this.tbBoxAttEd1.Size = new System.Drawing.Size(36, 20);
            this.tbBoxAttEd1.TabIndex = 61;
            this.tbBoxAttEd1.Text = "0";
            this.tbBoxAttEd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxAttEd1.TextChanged += new System.EventHandler(this.tbBoxAttEd_TextChanged);
            this.tbBoxAttEd1.Leave += new System.EventHandler(this.tbBoxAttEd_Leave);
            this.tbBoxAttEd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxAttEd_KeyPress);
            this.tbBoxAttEd1.Enter += new System.EventHandler(this.tbBoxAttEd_Enter);
            // 
            // lblSubLP
            // 
            this.lblSubLP.AutoSize = true;
            this.lblSubLP.Location = new System.Drawing.Point(690, 439);
            this.lblSubLP.Name = "lblSubLP";
            this.lblSubLP.Size = new System.Drawing.Size(42, 13);
            this.lblSubLP.TabIndex = 923;
            this.lblSubLP.Text = "Sub LP";
            // 
            // panelLegendText
            // 
            this.panelLegendText.Controls.Add(this.panelLegend);
            this.panelLegendText.Location = new System.Drawing.Point(955, 136);
            this.panelLegendText.Name = "panelLegendText";
            this.panelLegendText.Size = new System.Drawing.Size(58, 304);
            this.panelLegendText.TabIndex = 460;
            this.panelLegendText.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLegendText_Paint);
            // 
            // panelLegend
            // 
            this.panelLegend.Location = new System.Drawing.Point(25, 6);
            this.panelLegend.Name = "panelLegend";
            this.panelLegend.Size = new System.Drawing.Size(18, 280);
            this.panelLegend.TabIndex = 1;
            this.panelLegend.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLegend_Paint);
            // 
            // panFRtxt
            // 
            this.panFRtxt.Controls.Add(this.lblFR);
            this.panFRtxt.Controls.Add(this.panFR);
            this.panFRtxt.Location = new System.Drawing.Point(584, 458);
            this.panFRtxt.Name = "panFRtxt";
            this.panFRtxt.Size = new System.Drawing.Size(429, 178);
            this.panFRtxt.TabIndex = 459;
            this.panFRtxt.Paint += new System.Windows.Forms.PaintEventHandler(this.panFRtxt_Paint);
            // 
            // lblFR
            // 
            this.lblFR.AutoSize = true;
            this.lblFR.Location = new System.Drawing.Point(105, 2);
            this.lblFR.Name = "lblFR";
            this.lblFR.Size = new System.Drawing.Size(251, 13);
            this.lblFR.TabIndex = 1;
            this.lblFR.Text = "Frequency Response with DRADETIA V4 signal processing";
            this.lblFR.UseMnemonic = false;
            // 
            // panFR
            // 
            this.panFR.BackColor = System.Drawing.Color.White;
            this.panFR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFR.ContextMenuStrip = this.contMenuFrResp;
            this.panFR.Location = new System.Drawing.Point(31, 17);
            this.panFR.Name = "panFR";
            this.panFR.Size = new System.Drawing.Size(386, 146);
            this.panFR.TabIndex = 0;
            this.panFR.Paint += new System.Windows.Forms.PaintEventHandler(this.panFR_Paint);
            // 
            // contMenuFrResp
            // 
            this.contMenuFrResp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToToolStripMenuItem});
            this.contMenuFrResp.Name = "contMenuFrResp";
            this.contMenuFrResp.Size = new System.Drawing.Size(172, 26);
            // 
            // copyToToolStripMenuItem
            // 
            this.copyToToolStripMenuItem.Name = "copyToToolStripMenuItem";
            this.copyToToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToToolStripMenuItem.Text = "Copy to Clipboard";
            this.copyToToolStripMenuItem.Click += new System.EventHandler(this.copyToToolStripMenuItem_Click);
            // 
            // panelText
            // 
            this.panelText.Controls.Add(this.GLwin);
            this.panelText.Controls.Add(this.panelRoom);
            this.panelText.Location = new System.Drawing.Point(278, 107);
            this.panelText.Name = "panelText";
            this.panelText.Size = new System.Drawing.Size(678, 330);
            this.panelText.TabIndex = 394;
            this.panelText.Paint += new System.Windows.Forms.PaintEventHandler(this.panelText_Paint);
            // 
            // GLwin
            // 
            this.GLwin.Location = new System.Drawing.Point(25, 14);
            this.GLwin.Name = "GLwin";
            this.GLwin.Size = new System.Drawing.Size(122, 76);
            this.GLwin.TabIndex = 2;
            this.GLwin.Text = "gl1";
            this.GLwin.Visible = false;
            this.GLwin.MouseLeave += new System.EventHandler(this.GLwin_MouseLeave);
            this.GLwin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseMove);
            this.GLwin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseDown);
            this.GLwin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseUp);
            // 
            // panelRoom
            // 
            this.panelRoom.Controls.Add(this.tbError);
            this.panelRoom.Location = new System.Drawing.Point(25, 14);
            this.panelRoom.Name = "panelRoom";
            this.panelRoom.Size = new System.Drawing.Size(640, 300);
            this.panelRoom.TabIndex = 0;
            this.panelRoom.MouseLeave += new System.EventHandler(this.panelRoom_MouseLeave);
            this.panelRoom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRoom_Paint);
            this.panelRoom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseMove);
            this.panelRoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseDown);
            this.panelRoom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseUp);
            // 
            // tbError
            // 
            this.tbError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbError.ForeColor = System.Drawing.Color.Red;
            this.tbError.Location = new System.Drawing.Point(262, 21);
            this.tbError.Multiline = true;
            this.tbError.Name = "tbError";
            this.tbError.Size = new System.Drawing.Size(100, 20);
            this.tbError.TabIndex = 0;
            this.tbError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbError.Visible = false;
            // 
            // lblBoxAngleM
            // 
            this.lblBoxAngleM.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblBoxAngleM.Location = new System.Drawing.Point(138, 114);
            this.lblBoxAngleM.Name = "lblBoxAngleM";
            this.lblBoxAngleM.Size = new System.Drawing.Size(59, 46);
            this.lblBoxAngleM.TabIndex = 919;
            this.lblBoxAngleM.Text = "Box Angles (°)";
            this.lblBoxAngleM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRevM2
            // 
            this.lblRevM2.AutoSize = true;
            this.lblRevM2.BackColor = System.Drawing.Color.Transparent;
            this.lblRevM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevM2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblRevM2.Location = new System.Drawing.Point(120, 620);
            this.lblRevM2.Name = "lblRevM2";
            this.lblRevM2.Size = new System.Drawing.Size(25, 12);
            this.lblRevM2.TabIndex = 960;
            this.lblRevM2.Text = "Data";
            this.lblRevM2.Visible = false;
            // 
            // lblRevM1
            // 
            this.lblRevM1.AutoSize = true;
            this.lblRevM1.BackColor = System.Drawing.Color.Transparent;
            this.lblRevM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevM1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblRevM1.Location = new System.Drawing.Point(47, 621);
            this.lblRevM1.Name = "lblRevM1";
            this.lblRevM1.Size = new System.Drawing.Size(37, 12);
            this.lblRevM1.TabIndex = 959;
            this.lblRevM1.Text = "Version";
            // 
            // tabArrayConf
            // 
            this.tabArrayConf.AutoScroll = true;
            this.tabArrayConf.BackColor = System.Drawing.SystemColors.Control;
            this.tabArrayConf.Controls.Add(this.btn1degDnA);
            this.tabArrayConf.Controls.Add(this.btn1degUpA);
            this.tabArrayConf.Controls.Add(this.sbSA1);
            this.tabArrayConf.Controls.Add(this.tbProjectA);
            this.tabArrayConf.Controls.Add(this.grbNote);
            this.tabArrayConf.Controls.Add(this.tbBoxNum);
            this.tabArrayConf.Controls.Add(this.grbUnits);
            this.tabArrayConf.Controls.Add(this.lblBoxN);
            this.tabArrayConf.Controls.Add(this.lblBoxA24);
            this.tabArrayConf.Controls.Add(this.lblBoxA23);
            this.tabArrayConf.Controls.Add(this.lblBoxA22);
            this.tabArrayConf.Controls.Add(this.lblBoxA21);
            this.tabArrayConf.Controls.Add(this.lblBoxA20);
            this.tabArrayConf.Controls.Add(this.lblBoxA19);
            this.tabArrayConf.Controls.Add(this.lblBoxA18);
            this.tabArrayConf.Controls.Add(this.lblBoxA17);
            this.tabArrayConf.Controls.Add(this.lblBoxA16);
            this.tabArrayConf.Controls.Add(this.lblBoxA15);
            this.tabArrayConf.Controls.Add(this.lblBoxA14);
            this.tabArrayConf.Controls.Add(this.lblBoxA13);
            this.tabArrayConf.Controls.Add(this.lblBoxA12);
            this.tabArrayConf.Controls.Add(this.lblBoxA11);
            this.tabArrayConf.Controls.Add(this.lblBoxA10);
            this.tabArrayConf.Controls.Add(this.lblBoxA9);
            this.tabArrayConf.Controls.Add(this.lblBoxA8);
            this.tabArrayConf.Controls.Add(this.lblBoxA7);
            this.tabArrayConf.Controls.Add(this.lblBoxA6);
            this.tabArrayConf.Controls.Add(this.lblBoxA5);
            this.tabArrayConf.Controls.Add(this.lblBoxA4);
            this.tabArrayConf.Controls.Add(this.lblBoxA3);
            this.tabArrayConf.Controls.Add(this.lblBoxA2);
            this.tabArrayConf.Controls.Add(this.lblBoxA1);
            this.tabArrayConf.Controls.Add(this.vsbSA1);
            this.tabArrayConf.Controls.Add(this.grbSusp);
            this.tabArrayConf.Controls.Add(this.vsbBoxNum);
            this.tabArrayConf.Controls.Add(this.vsbSA24);
            this.tabArrayConf.Controls.Add(this.vsbSA23);
            this.tabArrayConf.Controls.Add(this.vsbSA22);
            this.tabArrayConf.Controls.Add(this.vsbSA21);
            this.tabArrayConf.Controls.Add(this.vsbSA20);
            this.tabArrayConf.Controls.Add(this.vsbSA19);
            this.tabArrayConf.Controls.Add(this.vsbSA18);
            this.tabArrayConf.Controls.Add(this.vsbSA17);
            this.tabArrayConf.Controls.Add(this.vsbSA16);
            this.tabArrayConf.Controls.Add(this.vsbSA15);
            this.tabArrayConf.Controls.Add(this.vsbSA14);
            this.tabArrayConf.Controls.Add(this.vsbSA13);
            this.tabArrayConf.Controls.Add(this.vsbSA12);
            this.tabArrayConf.Controls.Add(this.vsbSA11);
            this.tabArrayConf.Controls.Add(this.vsbSA10);
            this.tabArrayConf.Controls.Add(this.vsbSA9);
            this.tabArrayConf.Controls.Add(this.vsbSA8);
            this.tabArrayConf.Controls.Add(this.vsbSA7);
            this.tabArrayConf.Controls.Add(this.vsbSA6);
            this.tabArrayConf.Controls.Add(this.vsbSA5);
            this.tabArrayConf.Controls.Add(this.vsbSA4);
            this.tabArrayConf.Controls.Add(this.vsbSA3);
            this.tabArrayConf.Controls.Add(this.vsbSA2);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame23);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame22);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame21);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame20);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame19);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame18);
            this.tabArrayConf.Controls.Add(this.tbSA24);
            this.tabArrayConf.Controls.Add(this.tbSA23);
            this.tabArrayConf.Controls.Add(this.tbSA22);
            this.tabArrayConf.Controls.Add(this.tbSA21);
            this.tabArrayConf.Controls.Add(this.tbSA20);
            this.tabArrayConf.Controls.Add(this.tbSA19);
            this.tabArrayConf.Controls.Add(this.tbBox24);
            this.tabArrayConf.Controls.Add(this.tbBox23);
            this.tabArrayConf.Controls.Add(this.tbBox22);
            this.tabArrayConf.Controls.Add(this.tbBox21);
            this.tabArrayConf.Controls.Add(this.tbBox20);
            this.tabArrayConf.Controls.Add(this.tbBox19);
            this.tabArrayConf.Controls.Add(this.cbBox24);
            this.tabArrayConf.Controls.Add(this.cbBox23);
            this.tabArrayConf.Controls.Add(this.cbBox22);
            this.tabArrayConf.Controls.Add(this.cbBox21);
            this.tabArrayConf.Controls.Add(this.cbBox20);
            this.tabArrayConf.Controls.Add(this.cbBox19);
            this.tabArrayConf.Controls.Add(this.btnSetAll);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame17);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame16);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame15);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame14);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame13);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame12);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame11);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame10);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame9);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame8);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame7);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame6);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame5);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame4);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame3);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame2);
            this.tabArrayConf.Controls.Add(this.cbAdaptFrame1);
            this.tabArrayConf.Controls.Add(this.cbBox18);
            this.tabArrayConf.Controls.Add(this.cbBox17);
            this.tabArrayConf.Controls.Add(this.cbBox16);
            this.tabArrayConf.Controls.Add(this.cbBox15);
            this.tabArrayConf.Controls.Add(this.cbBox14);
            this.tabArrayConf.Controls.Add(this.cbBox13);
            this.tabArrayConf.Controls.Add(this.cbBox12);
            this.tabArrayConf.Controls.Add(this.cbBox11);
            this.tabArrayConf.Controls.Add(this.cbBox10);
            this.tabArrayConf.Controls.Add(this.cbBox9);
            this.tabArrayConf.Controls.Add(this.cbBox8);
            this.tabArrayConf.Controls.Add(this.cbBox7);
            this.tabArrayConf.Controls.Add(this.cbBox6);
            this.tabArrayConf.Controls.Add(this.cbBox5);
            this.tabArrayConf.Controls.Add(this.cbBox4);
            this.tabArrayConf.Controls.Add(this.cbBox3);
            this.tabArrayConf.Controls.Add(this.cbBox2);
            this.tabArrayConf.Controls.Add(this.cbBox1);
            this.tabArrayConf.Controls.Add(this.pbLogo2a);
            this.tabArrayConf.Controls.Add(this.pbLogo1a);
            this.tabArrayConf.Controls.Add(this.lblProjectAdv);
            this.tabArrayConf.Controls.Add(this.tbSA18);
            this.tabArrayConf.Controls.Add(this.tbSA17);
            this.tabArrayConf.Controls.Add(this.tbSA16);
            this.tabArrayConf.Controls.Add(this.tbSA15);
            this.tabArrayConf.Controls.Add(this.tbSA14);
            this.tabArrayConf.Controls.Add(this.tbSA13);
            this.tabArrayConf.Controls.Add(this.tbSA12);
            this.tabArrayConf.Controls.Add(this.tbSA11);
            this.tabArrayConf.Controls.Add(this.tbSA10);
            this.tabArrayConf.Controls.Add(this.tbSA9);
            this.tabArrayConf.Controls.Add(this.tbSA8);
            this.tabArrayConf.Controls.Add(this.tbSA7);
            this.tabArrayConf.Controls.Add(this.tbSA6);
            this.tabArrayConf.Controls.Add(this.tbSA5);
            this.tabArrayConf.Controls.Add(this.tbSA4);
            this.tabArrayConf.Controls.Add(this.tbSA3);
            this.tabArrayConf.Controls.Add(this.tbSA2);
            this.tabArrayConf.Controls.Add(this.tbBox18);
            this.tabArrayConf.Controls.Add(this.tbBox17);
            this.tabArrayConf.Controls.Add(this.tbBox16);
            this.tabArrayConf.Controls.Add(this.tbBox15);
            this.tabArrayConf.Controls.Add(this.tbBox14);
            this.tabArrayConf.Controls.Add(this.tbBox13);
            this.tabArrayConf.Controls.Add(this.tbBox12);
            this.tabArrayConf.Controls.Add(this.tbBox11);
            this.tabArrayConf.Controls.Add(this.tbBox10);
            this.tabArrayConf.Controls.Add(this.tbBox9);
            this.tabArrayConf.Controls.Add(this.tbBox8);
            this.tabArrayConf.Controls.Add(this.tbBox7);
            this.tabArrayConf.Controls.Add(this.tbBox6);
            this.tabArrayConf.Controls.Add(this.tbBox5);
            this.tabArrayConf.Controls.Add(this.tbBox4);
            this.tabArrayConf.Controls.Add(this.tbBox3);
            this.tabArrayConf.Controls.Add(this.tbBox2);
            this.tabArrayConf.Controls.Add(this.tbSA1);
            this.tabArrayConf.Controls.Add(this.lblNumBox);
            this.tabArrayConf.Controls.Add(this.lblFrame);
            this.tabArrayConf.Controls.Add(this.lblBoxAngle);
            this.tabArrayConf.Controls.Add(this.grbFrame);
            this.tabArrayConf.Controls.Add(this.grbCable);
            this.tabArrayConf.Controls.Add(this.grbArray);
            this.tabArrayConf.Controls.Add(this.grbSinglePnt);
            this.tabArrayConf.Controls.Add(this.grbRevTopFr);
            this.tabArrayConf.Controls.Add(this.grbDFact);
            this.tabArrayConf.Controls.Add(this.grbClust);
            this.tabArrayConf.Controls.Add(this.lblFrame23);
            this.tabArrayConf.Controls.Add(this.lblFrame22);
            this.tabArrayConf.Controls.Add(this.lblFrame21);
            this.tabArrayConf.Controls.Add(this.lblFrame20);
            this.tabArrayConf.Controls.Add(this.lblFrame19);
            this.tabArrayConf.Controls.Add(this.lblFrame18);
            this.tabArrayConf.Controls.Add(this.lblFrame17);
            this.tabArrayConf.Controls.Add(this.lblFrame16);
            this.tabArrayConf.Controls.Add(this.lblFrame15);
            this.tabArrayConf.Controls.Add(this.lblFrame14);
            this.tabArrayConf.Controls.Add(this.lblFrame13);
            this.tabArrayConf.Controls.Add(this.lblFrame12);
            this.tabArrayConf.Controls.Add(this.lblFrame11);
            this.tabArrayConf.Controls.Add(this.lblFrame10);
            this.tabArrayConf.Controls.Add(this.lblFrame9);
            this.tabArrayConf.Controls.Add(this.lblFrame8);
            this.tabArrayConf.Controls.Add(this.lblFrame7);
            this.tabArrayConf.Controls.Add(this.lblFrame6);
            this.tabArrayConf.Controls.Add(this.lblFrame5);
            this.tabArrayConf.Controls.Add(this.lblFrame4);
            this.tabArrayConf.Controls.Add(this.lblFrame3);
            this.tabArrayConf.Controls.Add(this.lblFrame2);
            this.tabArrayConf.Controls.Add(this.lblFrame1);
            this.tabArrayConf.Controls.Add(this.lblRev2);
            this.tabArrayConf.Controls.Add(this.lblRev1);
            this.tabArrayConf.Controls.Add(this.panelTopFrame);
            this.tabArrayConf.Location = new System.Drawing.Point(4, 22);
            this.tabArrayConf.Margin = new System.Windows.Forms.Padding(2);
            this.tabArrayConf.Name = "tabArrayConf";
            this.tabArrayConf.Padding = new System.Windows.Forms.Padding(2);
            this.tabArrayConf.Size = new System.Drawing.Size(1013, 636);
            this.tabArrayConf.TabIndex = 0;
            this.tabArrayConf.Text = "Array Configuration";
            this.tabArrayConf.Enter += new System.EventHandler(this.tabArrayConf_Enter);
            // 
            // btn1degDnA
            // 
            this.btn1degDnA.Image = global::ELRITRA.Properties.Resources.BtnDn;
            this.btn1degDnA.Location = new System.Drawing.Point(196, 172);
            this.btn1degDnA.Name = "btn1degDnA";
            this.btn1degDnA.Size = new System.Drawing.Size(21, 12);
            this.btn1degDnA.TabIndex = 31;
            this.btn1degDnA.UseVisualStyleBackColor = true;
            this.btn1degDnA.Click += new System.EventHandler(this.btn1degDnA_Click);
            // 
            // btn1degUpA
            // 
            this.btn1degUpA.Image = global::ELRITRA.Properties.Resources.BtnUp;
            this.btn1degUpA.Location = new System.Drawing.Point(196, 163);
            this.btn1degUpA.Name = "btn1degUpA";
            this.btn1degUpA.Size = new System.Drawing.Size(21, 12);
            this.btn1degUpA.TabIndex = 31;
            this.btn1degUpA.UseVisualStyleBackColor = true;
            this.btn1degUpA.Click += new System.EventHandler(this.btn1degUpA_Click);
            // 
            // sbSA1
            // 
            this.sbSA1.Location = new System.Drawing.Point(139, 138);
            this.sbSA1.Maximum = 369;
            this.sbSA1.Name = "sbSA1";
            this.sbSA1.Size = new System.Drawing.Size(147, 21);
            this.sbSA1.TabIndex = 28;
            this.sbSA1.Value = 180;
            this.sbSA1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbSA1_Scroll);
            // 
            // tbProjectA
            // 
            this.tbProjectA.BackColor = System.Drawing.Color.White;
            this.tbProjectA.Location = new System.Drawing.Point(142, 4);
            this.tbProjectA.Multiline = true;
            this.tbProjectA.Name = "tbProjectA";
            this.tbProjectA.Size = new System.Drawing.Size(326, 36);
            this.tbProjectA.TabIndex = 0;
            this.tbProjectA.TextChanged += new System.EventHandler(this.tbProjectA_TextChanged);
            // 
            // grbNote
            // 
            this.grbNote.Controls.Add(this.lblNote2);
            this.grbNote.Controls.Add(this.lblNote1);
            this.grbNote.Location = new System.Drawing.Point(95, 38);
            this.grbNote.Margin = new System.Windows.Forms.Padding(2);
            this.grbNote.Name = "grbNote";
            this.grbNote.Padding = new System.Windows.Forms.Padding(2);
            this.grbNote.Size = new System.Drawing.Size(383, 72);
            this.grbNote.TabIndex = 0;
            this.grbNote.TabStop = false;
            this.grbNote.Text = "Note:";
            // 
            // lblNote2
            // 
            this.lblNote2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote2.Location = new System.Drawing.Point(182, 17);
            this.lblNote2.Name = "lblNote2";
            this.lblNote2.Size = new System.Drawing.Size(197, 50);
            this.lblNote2.TabIndex = 1;
            this.lblNote2.Text = "Technology Loudspeaker Enclosures Intended for Overhead Suspension), Section 5.3.4" +
                ", specifies minimum 5:1 design factor. Consult a qualified rigger.";
            // 
            // lblNote1
            // 
            this.lblNote1.BackColor = System.Drawing.Color.Transparent;
            this.lblNote1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote1.Location = new System.Drawing.Point(5, 16);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Size = new System.Drawing.Size(170, 50);
            this.lblNote1.TabIndex = 0;
            this.lblNote1.Text = "Double-point suspension with even load distribution on array frame is recommended" +
                " for minimized risk. ANSI Standard E1.8-2005 (Entertainment ";
            // 
            // tbBoxNum
            // 
            this.tbBoxNum.Location = new System.Drawing.Point(64, 115);
            this.tbBoxNum.Margin = new System.Windows.Forms.Padding(0);
            this.tbBoxNum.Name = "tbBoxNum";
            this.tbBoxNum.Size = new System.Drawing.Size(32, 20);
            this.tbBoxNum.TabIndex = 1;
            this.tbBoxNum.Text = "4";
            this.tbBoxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBoxNum.Leave += new System.EventHandler(this.tbBoxNum_Leave);
            this.tbBoxNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBoxNum_KeyPress);
            this.tbBoxNum.Enter += new System.EventHandler(this.tbBoxNum_Enter);
            // 
            // grbUnits
            // 
            this.grbUnits.Controls.Add(this.rbMKg);
            this.grbUnits.Controls.Add(this.rbFtLb);

            this.grbUnits.Location = new System.Drawing.Point(491, 2);
            this.grbUnits.Margin = new System.Windows.Forms.Padding(2);
            this.grbUnits.Name = "grbUnits";
            this.grbUnits.Padding = new System.Windows.Forms.Padding(2);
            this.grbUnits.Size = new System.Drawing.Size(80, 75);
            this.grbUnits.TabIndex = 64;
            this.grbUnits.TabStop = false;
            this.grbUnits.Text = "Units";
            // 
            // rbMKg
            // 
            this.rbMKg.AutoSize = true;
            this.rbMKg.Location = new System.Drawing.Point(13, 46);
            this.rbMKg.Margin = new System.Windows.Forms.Padding(2);
            this.rbMKg.Name = "rbMKg";
            this.rbMKg.Size = new System.Drawing.Size(50, 17);
            this.rbMKg.TabIndex = 93;
            this.rbMKg.TabStop = true;
            this.rbMKg.Text = "m/kg";
            this.rbMKg.UseVisualStyleBackColor = true;
            // 
            // rbFtLb
            // 
            this.rbFtLb.AutoSize = true;
            this.rbFtLb.Location = new System.Drawing.Point(13, 21);
            this.rbFtLb.Margin = new System.Windows.Forms.Padding(2);
            this.rbFtLb.Name = "rbFtLb";
            this.rbFtLb.Size = new System.Drawing.Size(44, 17);
            this.rbFtLb.TabIndex = 92;
            this.rbFtLb.TabStop = true;
            this.rbFtLb.Text = "ft/lb";
            this.rbFtLb.UseVisualStyleBackColor = true;
            this.rbFtLb.CheckedChanged += new System.EventHandler(this.rbFtLb_CheckedChanged);
            // 
            // lblBoxN
            // 
            this.lblBoxN.AutoSize = true;
            this.lblBoxN.Location = new System.Drawing.Point(2, 147);
            this.lblBoxN.Name = "lblBoxN";
            this.lblBoxN.Size = new System.Drawing.Size(35, 13);
            this.lblBoxN.TabIndex = 510;
            this.lblBoxN.Text = "Box #";
            // 
            // lblBoxA24
            // 
            this.lblBoxA24.AutoSize = true;
            this.lblBoxA24.Location = new System.Drawing.Point(3, 603);
            this.lblBoxA24.Name = "lblBoxA24";
            this.lblBoxA24.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA24.TabIndex = 534;
            this.lblBoxA24.Text = "24";
            // 
            // lblBoxA23
            // 
            this.lblBoxA23.AutoSize = true;
            this.lblBoxA23.Location = new System.Drawing.Point(3, 584);
            this.lblBoxA23.Name = "lblBoxA23";
            this.lblBoxA23.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA23.TabIndex = 533;
            this.lblBoxA23.Text = "23";
            // 
            // lblBoxA22
            // 
            this.lblBoxA22.AutoSize = true;
            this.lblBoxA22.Location = new System.Drawing.Point(3, 565);
            this.lblBoxA22.Name = "lblBoxA22";
            this.lblBoxA22.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA22.TabIndex = 532;
            this.lblBoxA22.Text = "22";
            // 
            // lblBoxA21
            // 
            this.lblBoxA21.AutoSize = true;
            this.lblBoxA21.Location = new System.Drawing.Point(3, 546);
            this.lblBoxA21.Name = "lblBoxA21";
            this.lblBoxA21.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA21.TabIndex = 531;
            this.lblBoxA21.Text = "21";
            // 
            // lblBoxA20
            // 
            this.lblBoxA20.AutoSize = true;
            this.lblBoxA20.Location = new System.Drawing.Point(3, 527);
            this.lblBoxA20.Name = "lblBoxA20";
            this.lblBoxA20.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA20.TabIndex = 530;
            this.lblBoxA20.Text = "20";
            // 
            // lblBoxA19
            // 
            this.lblBoxA19.AutoSize = true;
            this.lblBoxA19.Location = new System.Drawing.Point(3, 508);
            this.lblBoxA19.Name = "lblBoxA19";
            this.lblBoxA19.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA19.TabIndex = 529;
            this.lblBoxA19.Text = "19";
            // 
            // lblBoxA18
            // 
            this.lblBoxA18.AutoSize = true;
            this.lblBoxA18.Location = new System.Drawing.Point(3, 489);
            this.lblBoxA18.Name = "lblBoxA18";
            this.lblBoxA18.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA18.TabIndex = 528;
            this.lblBoxA18.Text = "18";
            // 
            // lblBoxA17
            // 
            this.lblBoxA17.AutoSize = true;
            this.lblBoxA17.Location = new System.Drawing.Point(3, 470);
            this.lblBoxA17.Name = "lblBoxA17";
            this.lblBoxA17.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA17.TabIndex = 527;
            this.lblBoxA17.Text = "17";
            // 
            // lblBoxA16
            // 
            this.lblBoxA16.AutoSize = true;
            this.lblBoxA16.Location = new System.Drawing.Point(3, 451);
            this.lblBoxA16.Name = "lblBoxA16";
            this.lblBoxA16.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA16.TabIndex = 526;
            this.lblBoxA16.Text = "16";
            // 
            // lblBoxA15
            // 
            this.lblBoxA15.AutoSize = true;
            this.lblBoxA15.Location = new System.Drawing.Point(3, 432);
            this.lblBoxA15.Name = "lblBoxA15";
            this.lblBoxA15.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA15.TabIndex = 525;
            this.lblBoxA15.Text = "15";
            // 
            // lblBoxA14
            // 
            this.lblBoxA14.AutoSize = true;
            this.lblBoxA14.Location = new System.Drawing.Point(3, 413);
            this.lblBoxA14.Name = "lblBoxA14";
            this.lblBoxA14.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA14.TabIndex = 524;
            this.lblBoxA14.Text = "14";
            // 
            // lblBoxA13
            // 
            this.lblBoxA13.AutoSize = true;
            this.lblBoxA13.Location = new System.Drawing.Point(3, 394);
            this.lblBoxA13.Name = "lblBoxA13";
            this.lblBoxA13.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA13.TabIndex = 523;
            this.lblBoxA13.Text = "13";
            // 
            // lblBoxA12
            // 
            this.lblBoxA12.AutoSize = true;
            this.lblBoxA12.Location = new System.Drawing.Point(3, 375);
            this.lblBoxA12.Name = "lblBoxA12";
            this.lblBoxA12.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA12.TabIndex = 522;
            this.lblBoxA12.Text = "12";
            // 
            // lblBoxA11
            // 
            this.lblBoxA11.AutoSize = true;
            this.lblBoxA11.Location = new System.Drawing.Point(3, 356);
            this.lblBoxA11.Name = "lblBoxA11";
            this.lblBoxA11.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA11.TabIndex = 521;
            this.lblBoxA11.Text = "11";
            // 
            // lblBoxA10
            // 
            this.lblBoxA10.AutoSize = true;
            this.lblBoxA10.Location = new System.Drawing.Point(3, 337);
            this.lblBoxA10.Name = "lblBoxA10";
            this.lblBoxA10.Size = new System.Drawing.Size(19, 13);
            this.lblBoxA10.TabIndex = 520;
            this.lblBoxA10.Text = "10";
            // 
            // lblBoxA9
            // 
            this.lblBoxA9.AutoSize = true;
            this.lblBoxA9.Location = new System.Drawing.Point(9, 318);
            this.lblBoxA9.Name = "lblBoxA9";
            this.lblBoxA9.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA9.TabIndex = 519;
            this.lblBoxA9.Text = "9";
            // 
            // lblBoxA8
            // 
            this.lblBoxA8.AutoSize = true;
            this.lblBoxA8.Location = new System.Drawing.Point(9, 299);
            this.lblBoxA8.Name = "lblBoxA8";
            this.lblBoxA8.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA8.TabIndex = 518;
            this.lblBoxA8.Text = "8";
            // 
            // lblBoxA7
            // 
            this.lblBoxA7.AutoSize = true;
            this.lblBoxA7.Location = new System.Drawing.Point(9, 280);
            this.lblBoxA7.Name = "lblBoxA7";
            this.lblBoxA7.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA7.TabIndex = 517;
            this.lblBoxA7.Text = "7";
            // 
            // lblBoxA6
            // 
            this.lblBoxA6.AutoSize = true;
            this.lblBoxA6.Location = new System.Drawing.Point(9, 261);
            this.lblBoxA6.Name = "lblBoxA6";
            this.lblBoxA6.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA6.TabIndex = 516;
            this.lblBoxA6.Text = "6";
            // 
            // lblBoxA5
            // 
            this.lblBoxA5.AutoSize = true;
            this.lblBoxA5.Location = new System.Drawing.Point(9, 242);
            this.lblBoxA5.Name = "lblBoxA5";
            this.lblBoxA5.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA5.TabIndex = 515;
            this.lblBoxA5.Text = "5";
            // 
            // lblBoxA4
            // 
            this.lblBoxA4.AutoSize = true;
            this.lblBoxA4.Location = new System.Drawing.Point(9, 223);
            this.lblBoxA4.Name = "lblBoxA4";
            this.lblBoxA4.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA4.TabIndex = 514;
            this.lblBoxA4.Text = "4";
            // 
            // lblBoxA3
            // 
            this.lblBoxA3.AutoSize = true;
            this.lblBoxA3.Location = new System.Drawing.Point(9, 204);
            this.lblBoxA3.Name = "lblBoxA3";
            this.lblBoxA3.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA3.TabIndex = 513;
            this.lblBoxA3.Text = "3";
            // 
            // lblBoxA2
            // 
            this.lblBoxA2.AutoSize = true;
            this.lblBoxA2.Location = new System.Drawing.Point(9, 185);
            this.lblBoxA2.Name = "lblBoxA2";
            this.lblBoxA2.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA2.TabIndex = 512;
            this.lblBoxA2.Text = "2";
            // 
            // lblBoxA1
            // 
            this.lblBoxA1.AutoSize = true;
            this.lblBoxA1.Location = new System.Drawing.Point(9, 166);
            this.lblBoxA1.Name = "lblBoxA1";
            this.lblBoxA1.Size = new System.Drawing.Size(13, 13);
            this.lblBoxA1.TabIndex = 511;
            this.lblBoxA1.Text = "1";
            // 
            // vsbSA1
            // 
            this.vsbSA1.Location = new System.Drawing.Point(176, 163);
            this.vsbSA1.Maximum = 10;
            this.vsbSA1.Name = "vsbSA1";
            this.vsbSA1.Size = new System.Drawing.Size(20, 20);
            this.vsbSA1.TabIndex = 30;
            this.vsbSA1.Value = 10;
            this.vsbSA1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA1_Scroll);
            // 
            // grbSusp
            // 
            this.grbSusp.Controls.Add(this.panelTextA);
            this.grbSusp.Location = new System.Drawing.Point(491, 81);
            this.grbSusp.Margin = new System.Windows.Forms.Padding(2);
            this.grbSusp.Name = "grbSusp";
            this.grbSusp.Padding = new System.Windows.Forms.Padding(2);
            this.grbSusp.Size = new System.Drawing.Size(515, 549);
            this.grbSusp.TabIndex = 210;
            this.grbSusp.TabStop = false;
            this.grbSusp.Text = "Suspension Detail";
            // 
            // panelTextA
            // 
            this.panelTextA.BackColor = System.Drawing.Color.Silver;
            this.panelTextA.Controls.Add(this.label1);
            this.panelTextA.Controls.Add(this.vsbScaleA);
            this.panelTextA.Controls.Add(this.panelPlotA);
            this.panelTextA.Controls.Add(this.label49);
            this.panelTextA.Controls.Add(this.label51);
            this.panelTextA.Controls.Add(this.label48);
            this.panelTextA.Controls.Add(this.lblSusp1);
            this.panelTextA.Location = new System.Drawing.Point(5, 16);
            this.panelTextA.Margin = new System.Windows.Forms.Padding(2);
            this.panelTextA.Name = "panelTextA";
            this.panelTextA.Size = new System.Drawing.Size(505, 528);
            this.panelTextA.TabIndex = 1;
            this.panelTextA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTextA_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 460);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 212;
            this.label1.Text = "Note:";
            // 
            // vsbScaleA
            // 
            this.vsbScaleA.LargeChange = 8;
            this.vsbScaleA.Location = new System.Drawing.Point(11, 25);
            this.vsbScaleA.Maximum = 71;
            this.vsbScaleA.Minimum = 8;
            this.vsbScaleA.Name = "vsbScaleA";
            this.vsbScaleA.Size = new System.Drawing.Size(21, 252);
            this.vsbScaleA.SmallChange = 2;
            this.vsbScaleA.TabIndex = 94;
            this.vsbScaleA.Value = 48;
            this.vsbScaleA.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbScaleA_Scroll);
            // 
            // panelPlotA
            // 
            this.panelPlotA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlotA.ContextMenuStrip = this.contMenuSusp;
            this.panelPlotA.Controls.Add(this.tbMess);
            this.panelPlotA.Location = new System.Drawing.Point(74, 20);
            this.panelPlotA.Name = "panelPlotA";
            this.panelPlotA.Size = new System.Drawing.Size(420, 480);
            this.panelPlotA.TabIndex = 5;
            this.panelPlotA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPlotA_Paint);
            this.panelPlotA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPlotA_MouseMove);
            // 
            // contMenuSusp
            // 
            this.contMenuSusp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem1});
            this.contMenuSusp.Name = "contMenuSusp";
            this.contMenuSusp.Size = new System.Drawing.Size(172, 26);
            // 
            // copyToClipboardToolStripMenuItem1
            // 
            this.copyToClipboardToolStripMenuItem1.Name = "copyToClipboardToolStripMenuItem1";
            this.copyToClipboardToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.copyToClipboardToolStripMenuItem1.Text = "Copy to Clipboard";
            this.copyToClipboardToolStripMenuItem1.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem1_Click);
            // 
            // tbMess
            // 
            this.tbMess.Location = new System.Drawing.Point(116, 447);
            this.tbMess.Name = "tbMess";
            this.tbMess.Size = new System.Drawing.Size(227, 20);
            this.tbMess.TabIndex = 0;
            this.tbMess.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(2, 316);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(42, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "(ft or m)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 576);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(118, 13);
            this.label51.TabIndex = 211;
            this.label51.Text = "Version 0.015  8/12/09";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(2, 477);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(60, 51);
            this.label48.TabIndex = 2;
            this.label48.Text = "Grey line denotes CG axis.";
            // 
            // lblSusp1
            // 
            this.lblSusp1.Location = new System.Drawing.Point(1, 283);
            this.lblSusp1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSusp1.Name = "lblSusp1";
            this.lblSusp1.Size = new System.Drawing.Size(43, 30);
            this.lblSusp1.TabIndex = 3;
            this.lblSusp1.Text = "Vertical scale";
            this.lblSusp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vsbBoxNum
            // 
            this.vsbBoxNum.Location = new System.Drawing.Point(96, 115);
            this.vsbBoxNum.Maximum = 10;
            this.vsbBoxNum.Name = "vsbBoxNum";
            this.vsbBoxNum.Size = new System.Drawing.Size(20, 20);
            this.vsbBoxNum.TabIndex = 2;
            this.vsbBoxNum.Value = 10;
            this.vsbBoxNum.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbBoxNum_Scroll);
            // 
            // vsbSA24
            // 
            this.vsbSA24.Location = new System.Drawing.Point(196, 600);
            this.vsbSA24.Maximum = 10;
            this.vsbSA24.Name = "vsbSA24";
            this.vsbSA24.Size = new System.Drawing.Size(20, 20);
            this.vsbSA24.TabIndex = 117;
            this.vsbSA24.Value = 10;
            this.vsbSA24.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA23
            // 
            this.vsbSA23.Location = new System.Drawing.Point(196, 581);
            this.vsbSA23.Maximum = 10;
            this.vsbSA23.Name = "vsbSA23";
            this.vsbSA23.Size = new System.Drawing.Size(20, 20);
            this.vsbSA23.TabIndex = 116;
            this.vsbSA23.Value = 10;
            this.vsbSA23.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA22
            // 
            this.vsbSA22.Location = new System.Drawing.Point(196, 562);
            this.vsbSA22.Maximum = 10;
            this.vsbSA22.Name = "vsbSA22";
            this.vsbSA22.Size = new System.Drawing.Size(20, 20);
            this.vsbSA22.TabIndex = 115;
            this.vsbSA22.Value = 10;
            this.vsbSA22.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA21
            // 
            this.vsbSA21.Location = new System.Drawing.Point(196, 543);
            this.vsbSA21.Maximum = 10;
            this.vsbSA21.Name = "vsbSA21";
            this.vsbSA21.Size = new System.Drawing.Size(20, 20);
            this.vsbSA21.TabIndex = 114;
            this.vsbSA21.Value = 10;
            this.vsbSA21.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA20
            // 
            this.vsbSA20.Location = new System.Drawing.Point(196, 524);
            this.vsbSA20.Maximum = 10;
            this.vsbSA20.Name = "vsbSA20";
            this.vsbSA20.Size = new System.Drawing.Size(20, 20);
            this.vsbSA20.TabIndex = 113;
            this.vsbSA20.Value = 10;
            this.vsbSA20.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA19
            // 
            this.vsbSA19.Location = new System.Drawing.Point(196, 505);
            this.vsbSA19.Maximum = 10;
            this.vsbSA19.Name = "vsbSA19";
            this.vsbSA19.Size = new System.Drawing.Size(20, 20);
            this.vsbSA19.TabIndex = 112;
            this.vsbSA19.Value = 10;
            this.vsbSA19.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA18
            // 
            this.vsbSA18.Location = new System.Drawing.Point(196, 486);
            this.vsbSA18.Maximum = 10;
            this.vsbSA18.Name = "vsbSA18";
            this.vsbSA18.Size = new System.Drawing.Size(20, 20);
            this.vsbSA18.TabIndex = 111;
            this.vsbSA18.Value = 10;
            this.vsbSA18.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA17
            // 
            this.vsbSA17.Location = new System.Drawing.Point(196, 467);
            this.vsbSA17.Maximum = 10;
            this.vsbSA17.Name = "vsbSA17";
            this.vsbSA17.Size = new System.Drawing.Size(20, 20);
            this.vsbSA17.TabIndex = 110;
            this.vsbSA17.Value = 10;
            this.vsbSA17.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA16
            // 
            this.vsbSA16.Location = new System.Drawing.Point(196, 448);
            this.vsbSA16.Maximum = 10;
            this.vsbSA16.Name = "vsbSA16";
            this.vsbSA16.Size = new System.Drawing.Size(20, 20);
            this.vsbSA16.TabIndex = 109;
            this.vsbSA16.Value = 10;
            this.vsbSA16.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA15
            // 
            this.vsbSA15.Location = new System.Drawing.Point(196, 429);
            this.vsbSA15.Maximum = 10;
            this.vsbSA15.Name = "vsbSA15";
            this.vsbSA15.Size = new System.Drawing.Size(20, 20);
            this.vsbSA15.TabIndex = 108;
            this.vsbSA15.Value = 10;
            this.vsbSA15.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA14
            // 
            this.vsbSA14.Location = new System.Drawing.Point(196, 410);
            this.vsbSA14.Maximum = 10;
            this.vsbSA14.Name = "vsbSA14";
            this.vsbSA14.Size = new System.Drawing.Size(20, 20);
            this.vsbSA14.TabIndex = 107;
            this.vsbSA14.Value = 10;
            this.vsbSA14.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA13
            // 
            this.vsbSA13.Location = new System.Drawing.Point(196, 391);
            this.vsbSA13.Maximum = 10;
            this.vsbSA13.Name = "vsbSA13";
            this.vsbSA13.Size = new System.Drawing.Size(20, 20);
            this.vsbSA13.TabIndex = 106;
            this.vsbSA13.Value = 10;
            this.vsbSA13.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA12
            // 
            this.vsbSA12.Location = new System.Drawing.Point(196, 372);
            this.vsbSA12.Maximum = 10;
            this.vsbSA12.Name = "vsbSA12";
            this.vsbSA12.Size = new System.Drawing.Size(20, 20);
            this.vsbSA12.TabIndex = 105;
            this.vsbSA12.Value = 10;
            this.vsbSA12.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA11
            // 
            this.vsbSA11.Location = new System.Drawing.Point(196, 353);
            this.vsbSA11.Maximum = 10;
            this.vsbSA11.Name = "vsbSA11";
            this.vsbSA11.Size = new System.Drawing.Size(20, 20);
            this.vsbSA11.TabIndex = 104;
            this.vsbSA11.Value = 10;
            this.vsbSA11.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA10
            // 
            this.vsbSA10.Location = new System.Drawing.Point(196, 334);
            this.vsbSA10.Maximum = 10;
            this.vsbSA10.Name = "vsbSA10";
            this.vsbSA10.Size = new System.Drawing.Size(20, 20);
            this.vsbSA10.TabIndex = 103;
            this.vsbSA10.Value = 10;
            this.vsbSA10.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA9
            // 
            this.vsbSA9.Location = new System.Drawing.Point(196, 315);
            this.vsbSA9.Maximum = 10;
            this.vsbSA9.Name = "vsbSA9";
            this.vsbSA9.Size = new System.Drawing.Size(20, 20);
            this.vsbSA9.TabIndex = 102;
            this.vsbSA9.Value = 10;
            this.vsbSA9.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA8
            // 
            this.vsbSA8.Location = new System.Drawing.Point(196, 296);
            this.vsbSA8.Maximum = 10;
            this.vsbSA8.Name = "vsbSA8";
            this.vsbSA8.Size = new System.Drawing.Size(20, 20);
            this.vsbSA8.TabIndex = 101;
            this.vsbSA8.Value = 10;
            this.vsbSA8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA7
            // 
            this.vsbSA7.Location = new System.Drawing.Point(196, 277);
            this.vsbSA7.Maximum = 10;
            this.vsbSA7.Name = "vsbSA7";
            this.vsbSA7.Size = new System.Drawing.Size(20, 20);
            this.vsbSA7.TabIndex = 100;
            this.vsbSA7.Value = 10;
            this.vsbSA7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA6
            // 
            this.vsbSA6.Location = new System.Drawing.Point(196, 258);
            this.vsbSA6.Maximum = 10;
            this.vsbSA6.Name = "vsbSA6";
            this.vsbSA6.Size = new System.Drawing.Size(20, 20);
            this.vsbSA6.TabIndex = 99;
            this.vsbSA6.Value = 10;
            this.vsbSA6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA5
            // 
            this.vsbSA5.Location = new System.Drawing.Point(196, 239);
            this.vsbSA5.Maximum = 10;
            this.vsbSA5.Name = "vsbSA5";
            this.vsbSA5.Size = new System.Drawing.Size(20, 20);
            this.vsbSA5.TabIndex = 98;
            this.vsbSA5.Value = 10;
            this.vsbSA5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA4
            // 
            this.vsbSA4.Location = new System.Drawing.Point(196, 220);
            this.vsbSA4.Maximum = 10;
            this.vsbSA4.Name = "vsbSA4";
            this.vsbSA4.Size = new System.Drawing.Size(20, 20);
            this.vsbSA4.TabIndex = 97;
            this.vsbSA4.Value = 10;
            this.vsbSA4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA3
            // 
            this.vsbSA3.Location = new System.Drawing.Point(196, 201);
            this.vsbSA3.Maximum = 10;
            this.vsbSA3.Name = "vsbSA3";
            this.vsbSA3.Size = new System.Drawing.Size(20, 20);
            this.vsbSA3.TabIndex = 96;
            this.vsbSA3.Value = 10;
            this.vsbSA3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // vsbSA2
            // 
            this.vsbSA2.Location = new System.Drawing.Point(196, 182);
            this.vsbSA2.Maximum = 10;
            this.vsbSA2.Name = "vsbSA2";
            this.vsbSA2.Size = new System.Drawing.Size(20, 20);
            this.vsbSA2.TabIndex = 95;
            this.vsbSA2.Value = 10;
            this.vsbSA2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbSA2_Scroll);
            // 
            // cbAdaptFrame23
            // 
            this.cbAdaptFrame23.DropDownHeight = 240;
            this.cbAdaptFrame23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame23.FormattingEnabled = true;
            this.cbAdaptFrame23.IntegralHeight = false;
            this.cbAdaptFrame23.Items.AddRange(new object[] {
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
            this.cbAdaptFrame23.Location = new System.Drawing.Point(219, 600);
            this.cbAdaptFrame23.Name = "cbAdaptFrame23";
            this.cbAdaptFrame23.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame23.TabIndex = 77;
            this.cbAdaptFrame23.Visible = false;
            this.cbAdaptFrame23.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame22
            // 
            this.cbAdaptFrame22.DropDownHeight = 240;
            this.cbAdaptFrame22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame22.FormattingEnabled = true;
            this.cbAdaptFrame22.IntegralHeight = false;
            this.cbAdaptFrame22.Items.AddRange(new object[] {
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
            this.cbAdaptFrame22.Location = new System.Drawing.Point(219, 581);
            this.cbAdaptFrame22.Name = "cbAdaptFrame22";
            this.cbAdaptFrame22.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame22.TabIndex = 76;
            this.cbAdaptFrame22.Visible = false;
            this.cbAdaptFrame22.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame21
            // 
            this.cbAdaptFrame21.DropDownHeight = 240;
            this.cbAdaptFrame21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame21.FormattingEnabled = true;
            this.cbAdaptFrame21.IntegralHeight = false;
            this.cbAdaptFrame21.Items.AddRange(new object[] {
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
            this.cbAdaptFrame21.Location = new System.Drawing.Point(219, 562);
            this.cbAdaptFrame21.Name = "cbAdaptFrame21";
            this.cbAdaptFrame21.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame21.TabIndex = 75;
            this.cbAdaptFrame21.Visible = false;
            this.cbAdaptFrame21.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame20
            // 
            this.cbAdaptFrame20.DropDownHeight = 240;
            this.cbAdaptFrame20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame20.FormattingEnabled = true;
            this.cbAdaptFrame20.IntegralHeight = false;
            this.cbAdaptFrame20.Items.AddRange(new object[] {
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
            this.cbAdaptFrame20.Location = new System.Drawing.Point(219, 543);
            this.cbAdaptFrame20.Name = "cbAdaptFrame20";
            this.cbAdaptFrame20.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame20.TabIndex = 74;
            this.cbAdaptFrame20.Visible = false;
            this.cbAdaptFrame20.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame19
            // 
            this.cbAdaptFrame19.DropDownHeight = 240;
            this.cbAdaptFrame19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame19.FormattingEnabled = true;
            this.cbAdaptFrame19.IntegralHeight = false;
            this.cbAdaptFrame19.Items.AddRange(new object[] {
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
            this.cbAdaptFrame19.Location = new System.Drawing.Point(219, 524);
            this.cbAdaptFrame19.Name = "cbAdaptFrame19";
            this.cbAdaptFrame19.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame19.TabIndex = 73;
            this.cbAdaptFrame19.Visible = false;
            this.cbAdaptFrame19.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // cbAdaptFrame18
            // 
            this.cbAdaptFrame18.DropDownHeight = 240;
            this.cbAdaptFrame18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdaptFrame18.FormattingEnabled = true;
            this.cbAdaptFrame18.IntegralHeight = false;
            this.cbAdaptFrame18.Items.AddRange(new object[] {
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
            this.cbAdaptFrame18.Location = new System.Drawing.Point(219, 505);
            this.cbAdaptFrame18.Name = "cbAdaptFrame18";
            this.cbAdaptFrame18.Size = new System.Drawing.Size(82, 21);
            this.cbAdaptFrame18.TabIndex = 72;
            this.cbAdaptFrame18.Visible = false;
            this.cbAdaptFrame18.SelectedIndexChanged += new System.EventHandler(this.cbAdaptFrame_SelectedIndexChanged);
            // 
            // tbSA24
            // 
            this.tbSA24.Location = new System.Drawing.Point(164, 600);
            this.tbSA24.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA24.Name = "tbSA24";
            this.tbSA24.Size = new System.Drawing.Size(32, 20);
            this.tbSA24.TabIndex = 54;
            this.tbSA24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA24.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA24.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA23
            // 
            this.tbSA23.Location = new System.Drawing.Point(164, 581);
            this.tbSA23.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA23.Name = "tbSA23";
            this.tbSA23.Size = new System.Drawing.Size(32, 20);
            this.tbSA23.TabIndex = 53;
            this.tbSA23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA23.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA23.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA22
            // 
            this.tbSA22.Location = new System.Drawing.Point(164, 562);
            this.tbSA22.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA22.Name = "tbSA22";
            this.tbSA22.Size = new System.Drawing.Size(32, 20);
            this.tbSA22.TabIndex = 52;
            this.tbSA22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA22.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA22.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA21
            // 
            this.tbSA21.Location = new System.Drawing.Point(164, 543);
            this.tbSA21.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA21.Name = "tbSA21";
            this.tbSA21.Size = new System.Drawing.Size(32, 20);
            this.tbSA21.TabIndex = 51;
            this.tbSA21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA21.Leave += new System.EventHandler(this.tbSA2_Leave);
            this.tbSA21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSA2_KeyPress);
            this.tbSA21.Enter += new System.EventHandler(this.tbSA2_Enter);
            // 
            // tbSA20
            // 
            this.tbSA20.Location = new System.Drawing.Point(164, 524);
            this.tbSA20.Margin = new System.Windows.Forms.Padding(0);
            this.tbSA20.Name = "tbSA20";
            this.tbSA20.Size = new System.Drawing.Size(32, 20);
            this.tbSA20.TabIndex = 50;
            this.tbSA20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSA20.Leave += new System.EventHandler(this.tbSA2_Leave);

		}
    }
}
