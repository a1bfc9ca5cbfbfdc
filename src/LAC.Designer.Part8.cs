/*
 * Sets up the form's toolbar, context menus, file dialogs, background workers and panels, then
 * resumes the held layouts and lays the form out last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Media;
using System.ServiceModel;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LAC));

            this.contactToolStripMenuItem.Text = "Contact...";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            //about
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //openFileDialog1
            this.openFileDialog1.DefaultExt = "LineAC";
            this.openFileDialog1.Filter = "LineAC Files (*.lineac)|*.lineac";
            this.openFileDialog1.Title = "Open Project File";
            //saveFileDialog1
            this.saveFileDialog1.DefaultExt = "LineAC";
            this.saveFileDialog1.Filter = "LineAC Files (*.lineac)|*.lineac";
            this.saveFileDialog1.Title = "Save Project File";
            // BGWORKER
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            this.bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);

            //toolStrip1
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator15,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.printPreviewToolStripButton,
            this.toolStripSeparator14,            
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1018, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // toolStripSeparator15
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            
            // openToolStripButton
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // saveToolStripButton
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // printToolStripButton
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // printPreviewToolStripButton
            this.printPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printPreviewToolStripButton.Image = global::ELRITRA.Properties.Resources.PrintPreviewHS;
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printPreviewToolStripButton.Text = "Print Pre&view";
            this.printPreviewToolStripButton.ToolTipText = "Print Preview";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);            
            // toolStripSeparator14
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // helpToolStripButton
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);

            this.contMenuFR1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFRToolStripMenuItem,
            this.hideFRToolStripMenuItem,
            this.hideAllFRToolStripMenuItem,
            this.toolStripSeparator6,
            this.addPlaneToolStripMenuItem1,
            this.deletePlaneToolStripMenuItem});
            this.contMenuFR1.Name = "contextMenuStrip1";
            this.contMenuFR1.Size = new System.Drawing.Size(204, 120);
            // showFRToolStripMenuItem
            this.showFRToolStripMenuItem.Name = "showFRToolStripMenuItem";
            this.showFRToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.showFRToolStripMenuItem.Text = "Add Freq. Probe";
            this.showFRToolStripMenuItem.Click += new System.EventHandler(this.showFRToolStripMenuItem_Click);
            // hideFRToolStripMenuItem
            this.hideFRToolStripMenuItem.Name = "hideFRToolStripMenuItem";
            this.hideFRToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.hideFRToolStripMenuItem.Text = "Remove Freq. Probe";
            this.hideFRToolStripMenuItem.Click += new System.EventHandler(this.hideFRToolStripMenuItem_Click);
            // hideAllFRToolStripMenuItem
            this.hideAllFRToolStripMenuItem.Name = "hideAllFRToolStripMenuItem";
            this.hideAllFRToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.hideAllFRToolStripMenuItem.Text = "Remove All Freq. Probes";
            this.hideAllFRToolStripMenuItem.Click += new System.EventHandler(this.hideAllFRToolStripMenuItem_Click);
            //toolStripSeparator
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(200, 6);
            // addPlaneToolStripMenuItem1
            this.addPlaneToolStripMenuItem1.Name = "addPlaneToolStripMenuItem1";
            this.addPlaneToolStripMenuItem1.Size = new System.Drawing.Size(203, 22);
            this.addPlaneToolStripMenuItem1.Text = "Add Plane";
            this.addPlaneToolStripMenuItem1.Click += new System.EventHandler(this.addPlaneToolStripMenuItem1_Click);
            // deletePlaneToolStripMenuItem
            this.deletePlaneToolStripMenuItem.Name = "deletePlaneToolStripMenuItem";
            this.deletePlaneToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.deletePlaneToolStripMenuItem.Text = "Remove Plane";
            this.deletePlaneToolStripMenuItem.Click += new System.EventHandler(this.deletePlaneToolStripMenuItem_Click);

            //bgWorkerIso
            this.bgWorkerIso.WorkerReportsProgress = true;
            this.bgWorkerIso.WorkerSupportsCancellation = true;
            this.bgWorkerIso.DoWork += new DoWorkEventHandler(bgWorkerIso_DoWork);
            this.bgWorkerIso.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorkerIso_RunWorkerCompleted);
            this.bgWorkerIso.ProgressChanged += new ProgressChangedEventHandler(bgWorkerIso_ProgressChanged);

            //bgWorkerSPL
            this.bgWorkerSPL.WorkerReportsProgress = true;
            this.bgWorkerSPL.WorkerSupportsCancellation = true;
            this.bgWorkerSPL.DoWork += new DoWorkEventHandler(bgWorkerSPL_DoWork);
            this.bgWorkerSPL.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorkerSPL_RunWorkerCompleted);
            this.bgWorkerSPL.ProgressChanged += new ProgressChangedEventHandler(bgWorkerSPL_ProgressChanged);

            // numericUpDown1
            this.numericUpDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(151, 72);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(15, 31);
            this.numericUpDown1.TabIndex = 67;
            // label112
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(113, 80);
            this.label112.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(29, 13);
            this.label112.TabIndex = 6;
            this.label112.Text = "0 lbs";
            // label113
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(16, 80);
            this.label113.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(96, 13);
            this.label113.TabIndex = 5;
            this.label113.Text = "Add Cable Weight:";
            // radioButton6
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(89, 44);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(43, 17);
            this.radioButton6.TabIndex = 4;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Yes";
            this.radioButton6.UseVisualStyleBackColor = true;
            // radioButton7
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(49, 44);
            this.radioButton7.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(39, 17);
            this.radioButton7.TabIndex = 3;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "No";
            this.radioButton7.UseVisualStyleBackColor = true;
            // label114
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(34, 24);
            this.label114.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(111, 13);
            this.label114.TabIndex = 0;
            this.label114.Text = "Single Point Suspend:";
            // comboBox1
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "No Frame",
            "Array Frame (AF)",
            "Small Frame (SF)",
            "Both (AF + SF)",
            "Both (SF + SF)",
            "Ground Stack (AF)",
            "Ground Stack (SF)"});
            this.comboBox1.Location = new System.Drawing.Point(30, 22);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(119, 21);
            this.comboBox1.TabIndex = 0;
            // label109
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(66, 8);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(243, 18);
            this.label109.TabIndex = 0;
            this.label109.Text = "Top Frame Attachment Location";
            
            this.contMenuPlanes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPlaneToolStripMenuItem,
            this.toolStripSeparator16,
            this.copyToClipboardToolStripMenuItem});
            this.contMenuPlanes.Name = "contMenuPlanes";
            this.contMenuPlanes.Size = new System.Drawing.Size(172, 54);
            // addPlaneToolStripMenuItem
            this.addPlaneToolStripMenuItem.Name = "addPlaneToolStripMenuItem";
            this.addPlaneToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.addPlaneToolStripMenuItem.Text = "Add Plane";
            this.addPlaneToolStripMenuItem.Click += new System.EventHandler(this.addPlaneToolStripMenuItem_Click);
            // toolStripSeparator16
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(168, 6);
            // copyToClipboardToolStripMenuItem
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToClipboardToolStripMenuItem.Text = "Copy to Clipboard";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            
            //radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(13, 46);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(50, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "m/kg";
            this.radioButton1.UseVisualStyleBackColor = true;
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(13, 21);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(44, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "ft/lb";
            this.radioButton2.UseVisualStyleBackColor = true;

            //bgWorkerFR
            this.bgWorkerFR.WorkerReportsProgress = true;
            this.bgWorkerFR.WorkerSupportsCancellation = true;
            this.bgWorkerFR.DoWork += new DoWorkEventHandler(bgWorkerFR_DoWork);
            this.bgWorkerFR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorkerFR_RunWorkerCompleted);
            this.bgWorkerFR.ProgressChanged += new ProgressChangedEventHandler(bgWorkerFR_ProgressChanged);
            // doubleBufferPanel1
            this.doubleBufferPanel1.BackColor = System.Drawing.Color.Silver;
            this.doubleBufferPanel1.Controls.Add(this.doubleBufferPanel2);
            this.doubleBufferPanel1.Controls.Add(this.label45);
            this.doubleBufferPanel1.Controls.Add(this.label46);
            this.doubleBufferPanel1.Controls.Add(this.vScrollBar1);
            this.doubleBufferPanel1.Controls.Add(this.label47);
            this.doubleBufferPanel1.Location = new System.Drawing.Point(4, 17);
            this.doubleBufferPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanel1.Name = "doubleBufferPanel1";
            this.doubleBufferPanel1.Size = new System.Drawing.Size(569, 582);
            this.doubleBufferPanel1.TabIndex = 1;
            // doubleBufferPanel2
            this.doubleBufferPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.doubleBufferPanel2.Location = new System.Drawing.Point(132, 23);
            this.doubleBufferPanel2.Name = "doubleBufferPanel2";
            this.doubleBufferPanel2.Size = new System.Drawing.Size(416, 520);
            this.doubleBufferPanel2.TabIndex = 5;
            // label45
            this.label45.Location = new System.Drawing.Point(4, 24);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(52, 66);
            this.label45.TabIndex = 2;
            this.label45.Text = "Note: Grey line denotes CG axis.";
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(4, 453);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "(ft or m)";
            // vScrollBar1
            this.vScrollBar1.LargeChange = 8;
            this.vScrollBar1.Location = new System.Drawing.Point(17, 167);
            this.vScrollBar1.Maximum = 71;
            this.vScrollBar1.Minimum = 8;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(21, 252);
            this.vScrollBar1.SmallChange = 2;
            this.vScrollBar1.TabIndex = 0;
            this.vScrollBar1.Value = 42;
            // label47
            this.label47.Location = new System.Drawing.Point(4, 427);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(45, 30);
            this.label47.TabIndex = 3;
            this.label47.Text = "Vertical scale";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // LAC
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 709);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabCntrMain);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "LAC";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DRADETIA Line Array Calculator II";
            this.Load += new System.EventHandler(this.LAC_Load);
            this.Shown += new System.EventHandler(this.LAC_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LAC_FormClosing);

            this.tabCntrMain.ResumeLayout(false);
            this.tabMapping.ResumeLayout(false);
            this.tabMapping.PerformLayout();
            this.grbAir.ResumeLayout(false);
            this.grbAir.PerformLayout();
            this.grbAtt.ResumeLayout(false);
            this.grbAtt.PerformLayout();
            this.grbRoomDef.ResumeLayout(false);
            this.grbRoomDef.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grbUnitsM.ResumeLayout(false);
            this.grbUnitsM.PerformLayout();
            this.grbFreq.ResumeLayout(false);
            this.grbFreq.PerformLayout();
            this.grbGrType.ResumeLayout(false);
            this.grbGrType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelLegendText.ResumeLayout(false);
            this.panFRtxt.ResumeLayout(false);
            this.panFRtxt.PerformLayout();
            this.contMenuFrResp.ResumeLayout(false);            
            this.panelText.ResumeLayout(false);
            this.panelRoom.ResumeLayout(false);
            this.panelRoom.PerformLayout();

            this.tabArrayConf.ResumeLayout(false);
            this.tabArrayConf.PerformLayout();
            this.grbNote.ResumeLayout(false);
            this.grbUnits.ResumeLayout(false);
            this.grbUnits.PerformLayout();
            this.grbSusp.ResumeLayout(false);
            this.panelTextA.ResumeLayout(false);
            this.panelTextA.PerformLayout();
            this.panelPlotA.ResumeLayout(false);
            this.panelPlotA.PerformLayout();
            this.contMenuSusp.ResumeLayout(false);                        
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo1a)).EndInit();
            this.grbFrame.ResumeLayout(false);
            this.grbFrame.PerformLayout();
            this.grbCable.ResumeLayout(false);
            this.grbCable.PerformLayout();
            this.grbArray.ResumeLayout(false);
            this.grbArray.PerformLayout();
            this.grbSinglePnt.ResumeLayout(false);
            this.grbSinglePnt.PerformLayout();
            this.grbRevTopFr.ResumeLayout(false);
            this.grbRevTopFr.PerformLayout();
            this.grbDFact.ResumeLayout(false);
            this.grbDFact.PerformLayout();
            this.grbClust.ResumeLayout(false);
            this.grbClust.PerformLayout();
            this.panelTopFrame.ResumeLayout(false);
            this.panelTopFrame.PerformLayout();

            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contMenuFR1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();            
            this.contMenuPlanes.ResumeLayout(false);            
            this.doubleBufferPanel1.ResumeLayout(false);
            this.doubleBufferPanel1.PerformLayout();            
            this.ResumeLayout(false);
            this.PerformLayout();            
        }
    }
}
