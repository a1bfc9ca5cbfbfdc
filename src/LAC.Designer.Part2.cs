/*
 * Sets the layout, default values and event handlers of the form's room, air, frequency and EQ
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceModel;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// All 24 EQ buttons share the one btnBoxEQ_Click handler.
		/// </summary>
		void InitializeComponentPart2()
		{
			this.tabMapping.Enter += new System.EventHandler(this.tabMapping_Enter);
			//
			// lblPos
			//
			this.lblPos.BackColor = System.Drawing.SystemColors.Control;
			this.lblPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPos.Location = new System.Drawing.Point(502, 436);
			this.lblPos.Name = "lblPos";
			this.lblPos.Size = new System.Drawing.Size(100, 18);
			this.lblPos.TabIndex = 3;
			//
			// btnBoxEQ24
			//
			this.btnBoxEQ24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ24.Location = new System.Drawing.Point(21, 600);
			this.btnBoxEQ24.Name = "btnBoxEQ24";
			this.btnBoxEQ24.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ24.TabIndex = 605;
			this.btnBoxEQ24.Text = "EQ";
			this.btnBoxEQ24.UseVisualStyleBackColor = true;
			this.btnBoxEQ24.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ23
			//
			this.btnBoxEQ23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ23.Location = new System.Drawing.Point(21, 581);
			this.btnBoxEQ23.Name = "btnBoxEQ23";
			this.btnBoxEQ23.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ23.TabIndex = 604;
			this.btnBoxEQ23.Text = "EQ";
			this.btnBoxEQ23.UseVisualStyleBackColor = true;
			this.btnBoxEQ23.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ22
			//
			this.btnBoxEQ22.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnBoxEQ22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ22.Location = new System.Drawing.Point(21, 562);
			this.btnBoxEQ22.Name = "btnBoxEQ22";
			this.btnBoxEQ22.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ22.TabIndex = 603;
			this.btnBoxEQ22.Text = "EQ";
			this.btnBoxEQ22.UseVisualStyleBackColor = true;
			this.btnBoxEQ22.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ21
			//
			this.btnBoxEQ21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ21.Location = new System.Drawing.Point(21, 543);
			this.btnBoxEQ21.Name = "btnBoxEQ21";
			this.btnBoxEQ21.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ21.TabIndex = 602;
			this.btnBoxEQ21.Text = "EQ";
			this.btnBoxEQ21.UseVisualStyleBackColor = true;
			this.btnBoxEQ21.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ20
			//
			this.btnBoxEQ20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ20.Location = new System.Drawing.Point(21, 524);
			this.btnBoxEQ20.Name = "btnBoxEQ20";
			this.btnBoxEQ20.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ20.TabIndex = 601;
			this.btnBoxEQ20.Text = "EQ";
			this.btnBoxEQ20.UseVisualStyleBackColor = true;
			this.btnBoxEQ20.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ19
			//
			this.btnBoxEQ19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ19.Location = new System.Drawing.Point(21, 505);
			this.btnBoxEQ19.Name = "btnBoxEQ19";
			this.btnBoxEQ19.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ19.TabIndex = 600;
			this.btnBoxEQ19.Text = "EQ";
			this.btnBoxEQ19.UseVisualStyleBackColor = true;
			this.btnBoxEQ19.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ18
			//
			this.btnBoxEQ18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ18.Location = new System.Drawing.Point(21, 486);
			this.btnBoxEQ18.Name = "btnBoxEQ18";
			this.btnBoxEQ18.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ18.TabIndex = 599;
			this.btnBoxEQ18.Text = "EQ";
			this.btnBoxEQ18.UseVisualStyleBackColor = true;
			this.btnBoxEQ18.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ17
			//
			this.btnBoxEQ17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ17.Location = new System.Drawing.Point(21, 467);
			this.btnBoxEQ17.Name = "btnBoxEQ17";
			this.btnBoxEQ17.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ17.TabIndex = 598;
			this.btnBoxEQ17.Text = "EQ";
			this.btnBoxEQ17.UseVisualStyleBackColor = true;
			this.btnBoxEQ17.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ16
			//
			this.btnBoxEQ16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ16.Location = new System.Drawing.Point(21, 448);
			this.btnBoxEQ16.Name = "btnBoxEQ16";
			this.btnBoxEQ16.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ16.TabIndex = 597;
			this.btnBoxEQ16.Text = "EQ";
			this.btnBoxEQ16.UseVisualStyleBackColor = true;
			this.btnBoxEQ16.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ15
			//
			this.btnBoxEQ15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ15.Location = new System.Drawing.Point(21, 429);
			this.btnBoxEQ15.Name = "btnBoxEQ15";
			this.btnBoxEQ15.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ15.TabIndex = 596;
			this.btnBoxEQ15.Text = "EQ";
			this.btnBoxEQ15.UseVisualStyleBackColor = true;
			this.btnBoxEQ15.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ14
			//
			this.btnBoxEQ14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ14.Location = new System.Drawing.Point(21, 410);
			this.btnBoxEQ14.Name = "btnBoxEQ14";
			this.btnBoxEQ14.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ14.TabIndex = 595;
			this.btnBoxEQ14.Text = "EQ";
			this.btnBoxEQ14.UseVisualStyleBackColor = true;
			this.btnBoxEQ14.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ13
			//
			this.btnBoxEQ13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ13.Location = new System.Drawing.Point(21, 391);
			this.btnBoxEQ13.Name = "btnBoxEQ13";
			this.btnBoxEQ13.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ13.TabIndex = 594;
			this.btnBoxEQ13.Text = "EQ";
			this.btnBoxEQ13.UseVisualStyleBackColor = true;
			this.btnBoxEQ13.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ12
			//
			this.btnBoxEQ12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ12.Location = new System.Drawing.Point(21, 372);
			this.btnBoxEQ12.Name = "btnBoxEQ12";
			this.btnBoxEQ12.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ12.TabIndex = 593;
			this.btnBoxEQ12.Text = "EQ";
			this.btnBoxEQ12.UseVisualStyleBackColor = true;
			this.btnBoxEQ12.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ11
			//
			this.btnBoxEQ11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ11.Location = new System.Drawing.Point(21, 353);
			this.btnBoxEQ11.Name = "btnBoxEQ11";
			this.btnBoxEQ11.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ11.TabIndex = 592;
			this.btnBoxEQ11.Text = "EQ";
			this.btnBoxEQ11.UseVisualStyleBackColor = true;
			this.btnBoxEQ11.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ10
			//
			this.btnBoxEQ10.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnBoxEQ10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ10.Location = new System.Drawing.Point(21, 334);
			this.btnBoxEQ10.Name = "btnBoxEQ10";
			this.btnBoxEQ10.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ10.TabIndex = 591;
			this.btnBoxEQ10.Text = "EQ";
			this.btnBoxEQ10.UseVisualStyleBackColor = true;
			this.btnBoxEQ10.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ9
			//
			this.btnBoxEQ9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnBoxEQ9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ9.Location = new System.Drawing.Point(21, 315);
			this.btnBoxEQ9.Name = "btnBoxEQ9";
			this.btnBoxEQ9.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ9.TabIndex = 590;
			this.btnBoxEQ9.Text = "EQ";
			this.btnBoxEQ9.UseVisualStyleBackColor = true;
			this.btnBoxEQ9.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ8
			//
			this.btnBoxEQ8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnBoxEQ8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ8.Location = new System.Drawing.Point(21, 296);
			this.btnBoxEQ8.Name = "btnBoxEQ8";
			this.btnBoxEQ8.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ8.TabIndex = 589;
			this.btnBoxEQ8.Text = "EQ";
			this.btnBoxEQ8.UseVisualStyleBackColor = true;
			this.btnBoxEQ8.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ7
			//
			this.btnBoxEQ7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ7.Location = new System.Drawing.Point(21, 277);
			this.btnBoxEQ7.Name = "btnBoxEQ7";
			this.btnBoxEQ7.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ7.TabIndex = 588;
			this.btnBoxEQ7.Text = "EQ";
			this.btnBoxEQ7.UseVisualStyleBackColor = true;
			this.btnBoxEQ7.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ6
			//
			this.btnBoxEQ6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ6.Location = new System.Drawing.Point(21, 258);
			this.btnBoxEQ6.Name = "btnBoxEQ6";
			this.btnBoxEQ6.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ6.TabIndex = 587;
			this.btnBoxEQ6.Text = "EQ";
			this.btnBoxEQ6.UseVisualStyleBackColor = true;
			this.btnBoxEQ6.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ5
			//
			this.btnBoxEQ5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ5.Location = new System.Drawing.Point(21, 239);
			this.btnBoxEQ5.Name = "btnBoxEQ5";
			this.btnBoxEQ5.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ5.TabIndex = 586;
			this.btnBoxEQ5.Text = "EQ";
			this.btnBoxEQ5.UseVisualStyleBackColor = true;
			this.btnBoxEQ5.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ4
			//
			this.btnBoxEQ4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ4.Location = new System.Drawing.Point(21, 220);
			this.btnBoxEQ4.Name = "btnBoxEQ4";
			this.btnBoxEQ4.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ4.TabIndex = 585;
			this.btnBoxEQ4.Text = "EQ";
			this.btnBoxEQ4.UseVisualStyleBackColor = true;
			this.btnBoxEQ4.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ3
			//
			this.btnBoxEQ3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ3.Location = new System.Drawing.Point(21, 201);
			this.btnBoxEQ3.Name = "btnBoxEQ3";
			this.btnBoxEQ3.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ3.TabIndex = 584;
			this.btnBoxEQ3.Text = "EQ";
			this.btnBoxEQ3.UseVisualStyleBackColor = true;
			this.btnBoxEQ3.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ2
			//
			this.btnBoxEQ2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ2.Location = new System.Drawing.Point(21, 182);
			this.btnBoxEQ2.Name = "btnBoxEQ2";
			this.btnBoxEQ2.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ2.TabIndex = 583;
			this.btnBoxEQ2.Text = "EQ";
			this.btnBoxEQ2.UseVisualStyleBackColor = true;
			this.btnBoxEQ2.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// btnBoxEQ1
			//
			this.btnBoxEQ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBoxEQ1.Location = new System.Drawing.Point(21, 163);
			this.btnBoxEQ1.Name = "btnBoxEQ1";
			this.btnBoxEQ1.Size = new System.Drawing.Size(26, 20);
			this.btnBoxEQ1.TabIndex = 582;
			this.btnBoxEQ1.Text = "EQ";
			this.btnBoxEQ1.UseVisualStyleBackColor = true;
			this.btnBoxEQ1.Click += new System.EventHandler(this.btnBoxEQ_Click);
			//
			// grbAir
			//
			this.grbAir.Controls.Add(this.lblTemp);
			this.grbAir.Controls.Add(this.tbTemp);
			this.grbAir.Controls.Add(this.vsbTemp);
			this.grbAir.Controls.Add(this.label91);
			this.grbAir.Controls.Add(this.tbHumid);
			this.grbAir.Controls.Add(this.vsbHumid);
			this.grbAir.Controls.Add(this.label92);
			this.grbAir.Controls.Add(this.label93);
			this.grbAir.Location = new System.Drawing.Point(142, 41);
			this.grbAir.Name = "grbAir";
			this.grbAir.Size = new System.Drawing.Size(137, 75);
			this.grbAir.TabIndex = 960;
			this.grbAir.TabStop = false;
			this.grbAir.Text = "Air Parameters";
			//
			// lblTemp
			//
			this.lblTemp.AutoSize = true;
			this.lblTemp.Location = new System.Drawing.Point(108, 24);
			this.lblTemp.Name = "lblTemp";
			this.lblTemp.Size = new System.Drawing.Size(23, 13);
			this.lblTemp.TabIndex = 453;
			this.lblTemp.Text = "(°F)";
			//
			// tbTemp
			//
			this.tbTemp.Location = new System.Drawing.Point(58, 21);
			this.tbTemp.Margin = new System.Windows.Forms.Padding(0);
			this.tbTemp.Name = "tbTemp";
			this.tbTemp.Size = new System.Drawing.Size(30, 20);
			this.tbTemp.TabIndex = 55;
			this.tbTemp.Text = "72";
			this.tbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbTemp.Leave += new System.EventHandler(this.tbTemp_Leave);
			this.tbTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTemp_KeyPress);
			this.tbTemp.Enter += new System.EventHandler(this.tbTemp_Enter);
			//
			// vsbTemp
			//
			this.vsbTemp.Location = new System.Drawing.Point(88, 21);
			this.vsbTemp.Maximum = 10;
			this.vsbTemp.Name = "vsbTemp";
			this.vsbTemp.Size = new System.Drawing.Size(20, 20);
			this.vsbTemp.TabIndex = 56;
			this.vsbTemp.Value = 10;
			this.vsbTemp.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbTemp_Scroll);
			//
			// label91
			//
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(109, 51);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(21, 13);
			this.label91.TabIndex = 452;
			this.label91.Text = "(%)";
			//
			// tbHumid
			//
			this.tbHumid.Location = new System.Drawing.Point(58, 48);
			this.tbHumid.Margin = new System.Windows.Forms.Padding(0);
			this.tbHumid.Name = "tbHumid";
			this.tbHumid.Size = new System.Drawing.Size(30, 20);
			this.tbHumid.TabIndex = 57;
			this.tbHumid.Text = "50";
			this.tbHumid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHumid.Leave += new System.EventHandler(this.tbHumid_Leave);
			this.tbHumid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHumid_KeyPress);
			this.tbHumid.Enter += new System.EventHandler(this.tbHumid_Enter);
			//
			// vsbHumid
			//
			this.vsbHumid.Location = new System.Drawing.Point(88, 48);
			this.vsbHumid.Maximum = 10;
			this.vsbHumid.Name = "vsbHumid";
			this.vsbHumid.Size = new System.Drawing.Size(20, 20);
			this.vsbHumid.TabIndex = 58;
			this.vsbHumid.Value = 10;
			this.vsbHumid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbHumid_Scroll);
			//
			// label92
			//
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(5, 51);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(47, 13);
			this.label92.TabIndex = 451;
			this.label92.Text = "Humidity";
			//
			// label93
			//
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(16, 24);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(37, 13);
			this.label93.TabIndex = 450;
			this.label93.Text = "Temp.";
			//
			// grbAtt
			//
			this.grbAtt.Controls.Add(this.rbDel);
			this.grbAtt.Controls.Add(this.rbAtt);
			this.grbAtt.Location = new System.Drawing.Point(198, 116);
			this.grbAtt.Name = "grbAtt";
			this.grbAtt.Size = new System.Drawing.Size(81, 45);
			this.grbAtt.TabIndex = 0;
			this.grbAtt.TabStop = false;
			//
			// rbDel
			//
			this.rbDel.AutoSize = true;
			this.rbDel.Location = new System.Drawing.Point(5, 26);
			this.rbDel.Name = "rbDel";
			this.rbDel.Size = new System.Drawing.Size(66, 17);
			this.rbDel.TabIndex = 60;
			this.rbDel.TabStop = true;
			this.rbDel.Text = "Del. (ms)";
			this.rbDel.UseVisualStyleBackColor = true;
			//
			// rbAtt
			//
			this.rbAtt.AutoSize = true;
			this.rbAtt.Checked = true;
			this.rbAtt.Location = new System.Drawing.Point(5, 9);
			this.rbAtt.Name = "rbAtt";
			this.rbAtt.Size = new System.Drawing.Size(69, 17);
			this.rbAtt.TabIndex = 59;
			this.rbAtt.TabStop = true;
			this.rbAtt.Text = "Gain (dB)";
			this.rbAtt.UseVisualStyleBackColor = true;
			this.rbAtt.CheckedChanged += new System.EventHandler(this.rbAtt_CheckedChanged);
			//
			// grbRoomDef
			//
			this.grbRoomDef.Controls.Add(this.tbHorDistBot);
			this.grbRoomDef.Controls.Add(this.tbSLockY);
			this.grbRoomDef.Controls.Add(this.label9);
			this.grbRoomDef.Controls.Add(this.label7);
			this.grbRoomDef.Controls.Add(this.tbVerDistBot);
			this.grbRoomDef.Controls.Add(this.label6);
			this.grbRoomDef.Controls.Add(this.label8);
			this.grbRoomDef.Controls.Add(this.lblSpBot);
			this.grbRoomDef.Controls.Add(this.rbDistAngle);
			this.grbRoomDef.Controls.Add(this.rbCoords);
			this.grbRoomDef.Controls.Add(this.tbHeightRrPl4);
			this.grbRoomDef.Controls.Add(this.tbHeightRrPl3);
			this.grbRoomDef.Controls.Add(this.tbHeightRrPl2);
			this.grbRoomDef.Controls.Add(this.tbDistRrPl4);
			this.grbRoomDef.Controls.Add(this.tbHeightFrPl4);
			this.grbRoomDef.Controls.Add(this.tbDistFrPl4);
			this.grbRoomDef.Controls.Add(this.tbDistRrPl3);
			this.grbRoomDef.Controls.Add(this.tbHeightFrPl3);
			this.grbRoomDef.Controls.Add(this.tbDistFrPl3);
			this.grbRoomDef.Controls.Add(this.tbDistRrPl2);
			this.grbRoomDef.Controls.Add(this.tbHeightFrPl2);
			this.grbRoomDef.Controls.Add(this.tbDistFrPl2);
			this.grbRoomDef.Controls.Add(this.tbHeightRrPl1);
			this.grbRoomDef.Controls.Add(this.tbVerDist);
			this.grbRoomDef.Controls.Add(this.tbHorDist);
			this.grbRoomDef.Controls.Add(this.tbSLockX);
			this.grbRoomDef.Controls.Add(this.lblSp);
			this.grbRoomDef.Controls.Add(this.lblSLockMes);
			this.grbRoomDef.Controls.Add(this.label3);
			this.grbRoomDef.Controls.Add(this.lblSLock);
			this.grbRoomDef.Controls.Add(this.tbHeightFrPl1);
			this.grbRoomDef.Controls.Add(this.tbDistFrPl1);
			this.grbRoomDef.Controls.Add(this.tbDistRrPl1);
			this.grbRoomDef.Controls.Add(this.lblPl4);
			this.grbRoomDef.Controls.Add(this.lblPl3);
			this.grbRoomDef.Controls.Add(this.lblPl2);
			this.grbRoomDef.Controls.Add(this.label81);
			this.grbRoomDef.Controls.Add(this.label84);
			this.grbRoomDef.Controls.Add(this.lblPl1);
			this.grbRoomDef.Controls.Add(this.label90);
			this.grbRoomDef.Controls.Add(this.label82);
			this.grbRoomDef.Controls.Add(this.label88);
			this.grbRoomDef.Controls.Add(this.label83);
			this.grbRoomDef.Controls.Add(this.label14);
			this.grbRoomDef.Controls.Add(this.lblRearY);
			this.grbRoomDef.Controls.Add(this.lblFrontY);
			this.grbRoomDef.Controls.Add(this.lblRearX);
			this.grbRoomDef.Controls.Add(this.lblFrontX);
			this.grbRoomDef.Location = new System.Drawing.Point(476, 0);
			this.grbRoomDef.Name = "grbRoomDef";
			this.grbRoomDef.Size = new System.Drawing.Size(522, 118);
			this.grbRoomDef.TabIndex = 954;
			this.grbRoomDef.TabStop = false;
			this.grbRoomDef.Text = "Room Dimensions";
			//
			// tbHorDistBot
			//
			this.tbHorDistBot.Location = new System.Drawing.Point(137, 48);
			this.tbHorDistBot.Margin = new System.Windows.Forms.Padding(0);
			this.tbHorDistBot.Name = "tbHorDistBot";
			this.tbHorDistBot.Size = new System.Drawing.Size(46, 20);
			this.tbHorDistBot.TabIndex = 118;
			this.tbHorDistBot.Text = "0";
			this.tbHorDistBot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHorDistBot.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHorDistBot.Leave += new System.EventHandler(this.tbHorDistBot_Leave);
			this.tbHorDistBot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHorDistBot_KeyPress);
			this.tbHorDistBot.Enter += new System.EventHandler(this.tbHorDistBot_Enter);
			//
			// tbSLockY
			//
			this.tbSLockY.Location = new System.Drawing.Point(183, 93);
			this.tbSLockY.Margin = new System.Windows.Forms.Padding(0);
			this.tbSLockY.Name = "tbSLockY";
			this.tbSLockY.Size = new System.Drawing.Size(45, 20);
			this.tbSLockY.TabIndex = 115;
			this.tbSLockY.Text = "0";
			this.tbSLockY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSLockY.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbSLockY.Leave += new System.EventHandler(this.tbSLockY_Leave);
			this.tbSLockY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSLockY_KeyPress);
			this.tbSLockY.Enter += new System.EventHandler(this.tbSLockY_Enter);
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(46, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(79, 13);
			this.label9.TabIndex = 975;
			this.label9.Text = "Bottom of Array";
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(60, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 13);
			this.label7.TabIndex = 974;
			this.label7.Text = "Top of Array";
			//
			// tbVerDistBot
			//
			this.tbVerDistBot.Location = new System.Drawing.Point(182, 48);
			this.tbVerDistBot.Margin = new System.Windows.Forms.Padding(0);
			this.tbVerDistBot.Name = "tbVerDistBot";
			this.tbVerDistBot.Size = new System.Drawing.Size(45, 20);
			this.tbVerDistBot.TabIndex = 118;
			this.tbVerDistBot.Text = "0";
			this.tbVerDistBot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbVerDistBot.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbVerDistBot.Leave += new System.EventHandler(this.tbVerDistBot_Leave);
			this.tbVerDistBot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVerDistBot_KeyPress);
			this.tbVerDistBot.Enter += new System.EventHandler(this.tbVerDistBot_Enter);
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(185, 15);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 13);
			this.label6.TabIndex = 971;
			this.label6.Text = "Vert.(Y)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label8
			//
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(132, 15);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 13);
			this.label8.TabIndex = 970;
			this.label8.Text = "Horiz.(X)";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblSpBot
			//
			this.lblSpBot.AutoSize = true;
			this.lblSpBot.Location = new System.Drawing.Point(230, 51);
			this.lblSpBot.Name = "lblSpBot";
			this.lblSpBot.Size = new System.Drawing.Size(19, 13);
			this.lblSpBot.TabIndex = 963;
			this.lblSpBot.Text = "(ft)";
			//
			// rbDistAngle
			//
			this.rbDistAngle.AutoSize = true;
			this.rbDistAngle.Location = new System.Drawing.Point(183, 74);
			this.rbDistAngle.Name = "rbDistAngle";
			this.rbDistAngle.Size = new System.Drawing.Size(75, 17);
			this.rbDistAngle.TabIndex = 113;
			this.rbDistAngle.Text = "Dist/Angle";
			this.rbDistAngle.UseVisualStyleBackColor = true;
			//
			// rbCoords
			//
			this.rbCoords.AutoSize = true;
			this.rbCoords.Checked = true;
			this.rbCoords.Location = new System.Drawing.Point(100, 74);
			this.rbCoords.Name = "rbCoords";
			this.rbCoords.Size = new System.Drawing.Size(79, 17);
			this.rbCoords.TabIndex = 112;
			this.rbCoords.TabStop = true;
			this.rbCoords.Text = "Coord (X,Y)";
			this.rbCoords.UseVisualStyleBackColor = true;
			this.rbCoords.CheckedChanged += new System.EventHandler(this.rbCoords_CheckedChanged);
			//
			// tbHeightRrPl4
			//
			this.tbHeightRrPl4.Location = new System.Drawing.Point(449, 93);
			this.tbHeightRrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl4.Name = "tbHeightRrPl4";
			this.tbHeightRrPl4.Size = new System.Drawing.Size(45, 20);
			this.tbHeightRrPl4.TabIndex = 134;
			this.tbHeightRrPl4.Text = "0";
			this.tbHeightRrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl4.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightRrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightRrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl4.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightRrPl3
			//
			this.tbHeightRrPl3.Location = new System.Drawing.Point(449, 74);
			this.tbHeightRrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl3.Name = "tbHeightRrPl3";
			this.tbHeightRrPl3.Size = new System.Drawing.Size(45, 20);
			this.tbHeightRrPl3.TabIndex = 130;
			this.tbHeightRrPl3.Text = "0";
			this.tbHeightRrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl3.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightRrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightRrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl3.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightRrPl2
			//
			this.tbHeightRrPl2.Location = new System.Drawing.Point(449, 55);
			this.tbHeightRrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl2.Name = "tbHeightRrPl2";
			this.tbHeightRrPl2.Size = new System.Drawing.Size(45, 20);
			this.tbHeightRrPl2.TabIndex = 126;
			this.tbHeightRrPl2.Text = "0";
			this.tbHeightRrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl2.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightRrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightRrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl2.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistRrPl4
			//
			this.tbDistRrPl4.Location = new System.Drawing.Point(405, 93);
			this.tbDistRrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl4.Name = "tbDistRrPl4";
			this.tbDistRrPl4.Size = new System.Drawing.Size(46, 20);
			this.tbDistRrPl4.TabIndex = 133;
			this.tbDistRrPl4.Text = "0";
			this.tbDistRrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl4.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistRrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistRrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl4.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightFrPl4
			//
			this.tbHeightFrPl4.Location = new System.Drawing.Point(359, 93);
			this.tbHeightFrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl4.Name = "tbHeightFrPl4";
			this.tbHeightFrPl4.Size = new System.Drawing.Size(45, 20);
			this.tbHeightFrPl4.TabIndex = 132;
			this.tbHeightFrPl4.Text = "0";
			this.tbHeightFrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl4.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightFrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightFrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl4.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistFrPl4
			//
			this.tbDistFrPl4.Location = new System.Drawing.Point(315, 93);
			this.tbDistFrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl4.Name = "tbDistFrPl4";
			this.tbDistFrPl4.Size = new System.Drawing.Size(46, 20);
			this.tbDistFrPl4.TabIndex = 131;
			this.tbDistFrPl4.Text = "0";
			this.tbDistFrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl4.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistFrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistFrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl4.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistRrPl3
			//
			this.tbDistRrPl3.Location = new System.Drawing.Point(405, 74);
			this.tbDistRrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl3.Name = "tbDistRrPl3";
			this.tbDistRrPl3.Size = new System.Drawing.Size(46, 20);
			this.tbDistRrPl3.TabIndex = 129;
			this.tbDistRrPl3.Text = "0";
			this.tbDistRrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl3.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistRrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistRrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl3.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightFrPl3
			//
			this.tbHeightFrPl3.Location = new System.Drawing.Point(359, 74);
			this.tbHeightFrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl3.Name = "tbHeightFrPl3";
			this.tbHeightFrPl3.Size = new System.Drawing.Size(45, 20);
			this.tbHeightFrPl3.TabIndex = 128;
			this.tbHeightFrPl3.Text = "0";
			this.tbHeightFrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl3.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightFrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightFrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl3.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistFrPl3
			//
			this.tbDistFrPl3.Location = new System.Drawing.Point(315, 74);
			this.tbDistFrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl3.Name = "tbDistFrPl3";
			this.tbDistFrPl3.Size = new System.Drawing.Size(46, 20);
			this.tbDistFrPl3.TabIndex = 127;
			this.tbDistFrPl3.Text = "0";
			this.tbDistFrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl3.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistFrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistFrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl3.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistRrPl2
			//
			this.tbDistRrPl2.Location = new System.Drawing.Point(405, 55);
			this.tbDistRrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl2.Name = "tbDistRrPl2";
			this.tbDistRrPl2.Size = new System.Drawing.Size(46, 20);
			this.tbDistRrPl2.TabIndex = 125;
			this.tbDistRrPl2.Text = "0";
			this.tbDistRrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl2.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistRrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistRrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl2.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightFrPl2
			//
			this.tbHeightFrPl2.Location = new System.Drawing.Point(359, 55);
			this.tbHeightFrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl2.Name = "tbHeightFrPl2";
			this.tbHeightFrPl2.Size = new System.Drawing.Size(45, 20);
			this.tbHeightFrPl2.TabIndex = 124;
			this.tbHeightFrPl2.Text = "0";
			this.tbHeightFrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl2.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightFrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightFrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl2.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistFrPl2
			//
			this.tbDistFrPl2.Location = new System.Drawing.Point(315, 55);
			this.tbDistFrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl2.Name = "tbDistFrPl2";
			this.tbDistFrPl2.Size = new System.Drawing.Size(46, 20);
			this.tbDistFrPl2.TabIndex = 123;
			this.tbDistFrPl2.Text = "0";
			this.tbDistFrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl2.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistFrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistFrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl2.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbHeightRrPl1
			//
			this.tbHeightRrPl1.Location = new System.Drawing.Point(449, 36);
			this.tbHeightRrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl1.Name = "tbHeightRrPl1";
			this.tbHeightRrPl1.Size = new System.Drawing.Size(45, 20);
			this.tbHeightRrPl1.TabIndex = 122;
			this.tbHeightRrPl1.Text = "0";
			this.tbHeightRrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl1.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightRrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightRrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl1.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbVerDist
			//
			this.tbVerDist.Location = new System.Drawing.Point(182, 29);
			this.tbVerDist.Margin = new System.Windows.Forms.Padding(0);
			this.tbVerDist.Name = "tbVerDist";
			this.tbVerDist.Size = new System.Drawing.Size(45, 20);
			this.tbVerDist.TabIndex = 117;
			this.tbVerDist.Text = "0";
			this.tbVerDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbVerDist.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbVerDist.Leave += new System.EventHandler(this.tbVerDist_Leave);
			this.tbVerDist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVerDist_KeyPress);
			this.tbVerDist.Enter += new System.EventHandler(this.tbVerDist_Enter);
			//
			// tbHorDist
			//
			this.tbHorDist.Location = new System.Drawing.Point(137, 29);
			this.tbHorDist.Margin = new System.Windows.Forms.Padding(0);
			this.tbHorDist.Name = "tbHorDist";
			this.tbHorDist.Size = new System.Drawing.Size(46, 20);
			this.tbHorDist.TabIndex = 116;
			this.tbHorDist.Text = "0";
			this.tbHorDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHorDist.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHorDist.Leave += new System.EventHandler(this.tbHorDist_Leave);
			this.tbHorDist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHorDist_KeyPress);
			this.tbHorDist.Enter += new System.EventHandler(this.tbHorDist_Enter);
			//
			// tbSLockX
			//
			this.tbSLockX.Location = new System.Drawing.Point(138, 93);
			this.tbSLockX.Margin = new System.Windows.Forms.Padding(0);
			this.tbSLockX.Name = "tbSLockX";
			this.tbSLockX.Size = new System.Drawing.Size(46, 20);
			this.tbSLockX.TabIndex = 114;
			this.tbSLockX.Text = "0";
			this.tbSLockX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSLockX.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbSLockX.Leave += new System.EventHandler(this.tbSLockX_Leave);
			this.tbSLockX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSLockX_KeyPress);
			this.tbSLockX.Enter += new System.EventHandler(this.tbSLockX_Enter);
			//
			// lblSp
			//
			this.lblSp.AutoSize = true;
			this.lblSp.Location = new System.Drawing.Point(230, 32);
			this.lblSp.Name = "lblSp";
			this.lblSp.Size = new System.Drawing.Size(19, 13);
			this.lblSp.TabIndex = 2;
			this.lblSp.Text = "(ft)";
			//
			// lblSLockMes
			//
			this.lblSLockMes.AutoSize = true;
			this.lblSLockMes.Location = new System.Drawing.Point(230, 96);
			this.lblSLockMes.Name = "lblSLockMes";
			this.lblSLockMes.Size = new System.Drawing.Size(19, 13);
			this.lblSLockMes.TabIndex = 952;
			this.lblSLockMes.Text = "(ft)";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 959;
			this.label3.Text = "Plane Definition:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// lblSLock
			//
			this.lblSLock.AutoSize = true;
			this.lblSLock.Location = new System.Drawing.Point(3, 96);
			this.lblSLock.Name = "lblSLock";
			this.lblSLock.Size = new System.Drawing.Size(112, 13);
			this.lblSLock.TabIndex = 958;
			this.lblSLock.Text = "RangeFinder Location";
			this.lblSLock.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// tbHeightFrPl1
			//
			this.tbHeightFrPl1.Location = new System.Drawing.Point(359, 36);
			this.tbHeightFrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl1.Name = "tbHeightFrPl1";
			this.tbHeightFrPl1.Size = new System.Drawing.Size(45, 20);
			this.tbHeightFrPl1.TabIndex = 120;
			this.tbHeightFrPl1.Text = "0";
			this.tbHeightFrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl1.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbHeightFrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbHeightFrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl1.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistFrPl1
			//
			this.tbDistFrPl1.Location = new System.Drawing.Point(315, 36);
			this.tbDistFrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl1.Name = "tbDistFrPl1";
			this.tbDistFrPl1.Size = new System.Drawing.Size(46, 20);
			this.tbDistFrPl1.TabIndex = 119;
			this.tbDistFrPl1.Text = "0";
			this.tbDistFrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl1.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistFrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistFrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl1.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// tbDistRrPl1
			//
			this.tbDistRrPl1.Location = new System.Drawing.Point(405, 36);
			this.tbDistRrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl1.Name = "tbDistRrPl1";
			this.tbDistRrPl1.Size = new System.Drawing.Size(46, 20);
			this.tbDistRrPl1.TabIndex = 121;
			this.tbDistRrPl1.Text = "0";
			this.tbDistRrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl1.TextChanged += new System.EventHandler(this.tb_TextChanged);
			this.tbDistRrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			this.tbDistRrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl1.Enter += new System.EventHandler(this.tbDist_Enter);
			//
			// lblPl4
			//
			this.lblPl4.AutoSize = true;
			this.lblPl4.Location = new System.Drawing.Point(498, 96);
			this.lblPl4.Name = "lblPl4";
			this.lblPl4.Size = new System.Drawing.Size(19, 13);
			this.lblPl4.TabIndex = 950;
			this.lblPl4.Text = "(ft)";
			//
			// lblPl3
			//
			this.lblPl3.AutoSize = true;
			this.lblPl3.Location = new System.Drawing.Point(498, 77);
			this.lblPl3.Name = "lblPl3";
			this.lblPl3.Size = new System.Drawing.Size(19, 13);
			this.lblPl3.TabIndex = 949;
			this.lblPl3.Text = "(ft)";
			//
			// lblPl2
			//
			this.lblPl2.AutoSize = true;
			this.lblPl2.Location = new System.Drawing.Point(498, 58);
			this.lblPl2.Name = "lblPl2";
			this.lblPl2.Size = new System.Drawing.Size(19, 13);
			this.lblPl2.TabIndex = 948;
			this.lblPl2.Text = "(ft)";
			//
			// label81
			//
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(267, 96);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(43, 13);
			this.label81.TabIndex = 92;
			this.label81.Text = "Plane 4";
			this.label81.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// label84
			//
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(267, 39);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(43, 13);
			this.label84.TabIndex = 77;
			this.label84.Text = "Plane 1";
			this.label84.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// lblPl1
			//
			this.lblPl1.AutoSize = true;
			this.lblPl1.Location = new System.Drawing.Point(498, 39);
			this.lblPl1.Name = "lblPl1";
			this.lblPl1.Size = new System.Drawing.Size(19, 13);
			this.lblPl1.TabIndex = 947;
			this.lblPl1.Text = "(ft)";
			//
			// label90
			//
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(432, 9);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(30, 13);
			this.label90.TabIndex = 946;
			this.label90.Text = "Rear";
			//
			// label82
			//
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(267, 77);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(43, 13);
			this.label82.TabIndex = 87;
			this.label82.Text = "Plane 3";
			this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// label88
			//
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(345, 9);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(31, 13);
			this.label88.TabIndex = 945;
			this.label88.Text = "Front";
			//
			// label83
			//
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(267, 58);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(43, 13);
			this.label83.TabIndex = 82;
			this.label83.Text = "Plane 2";
			this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// label14
			//
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(32, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(94, 13);
			this.label14.TabIndex = 938;
			this.label14.Text = "Speaker Location:";
			//
			// lblRearY
			//
			this.lblRearY.AutoSize = true;
			this.lblRearY.BackColor = System.Drawing.Color.Transparent;
			this.lblRearY.Location = new System.Drawing.Point(455, 22);
			this.lblRearY.Name = "lblRearY";
			this.lblRearY.Size = new System.Drawing.Size(42, 13);
			this.lblRearY.TabIndex = 944;
			this.lblRearY.Text = "Vert.(Y)";
			this.lblRearY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblFrontY
			//
			this.lblFrontY.AutoSize = true;
			this.lblFrontY.BackColor = System.Drawing.Color.Transparent;
			this.lblFrontY.Location = new System.Drawing.Point(360, 22);
			this.lblFrontY.Name = "lblFrontY";
			this.lblFrontY.Size = new System.Drawing.Size(42, 13);
			this.lblFrontY.TabIndex = 942;
			this.lblFrontY.Text = "Vert.(Y)";
			this.lblFrontY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblRearX
			//
			this.lblRearX.BackColor = System.Drawing.Color.Transparent;
			this.lblRearX.Location = new System.Drawing.Point(402, 22);
			this.lblRearX.Name = "lblRearX";
			this.lblRearX.Size = new System.Drawing.Size(56, 13);
			this.lblRearX.TabIndex = 943;
			this.lblRearX.Text = "Horiz.(X)";
			this.lblRearX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblFrontX
			//
			this.lblFrontX.BackColor = System.Drawing.Color.Transparent;
			this.lblFrontX.Location = new System.Drawing.Point(307, 22);
			this.lblFrontX.Name = "lblFrontX";
			this.lblFrontX.Size = new System.Drawing.Size(56, 13);
			this.lblFrontX.TabIndex = 941;
			this.lblFrontX.Text = "Horiz.(X)";
			this.lblFrontX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// cbLockPlanes
			//
			this.cbLockPlanes.AutoSize = true;
			this.cbLockPlanes.Location = new System.Drawing.Point(384, 99);
			this.cbLockPlanes.Name = "cbLockPlanes";
			this.cbLockPlanes.Size = new System.Drawing.Size(85, 17);
			this.cbLockPlanes.TabIndex = 86;
			this.cbLockPlanes.Text = "Lock Planes";
			this.cbLockPlanes.UseVisualStyleBackColor = true;
			this.cbLockPlanes.CheckedChanged += new System.EventHandler(this.cbLockPlanes_CheckedChanged);
			//
			// cbLockSp
			//
			this.cbLockSp.AutoSize = true;
			this.cbLockSp.Location = new System.Drawing.Point(301, 99);
			this.cbLockSp.Name = "cbLockSp";
			this.cbLockSp.Size = new System.Drawing.Size(77, 17);
			this.cbLockSp.TabIndex = 85;
			this.cbLockSp.Text = "Lock Array";
			this.cbLockSp.UseVisualStyleBackColor = true;
			this.cbLockSp.CheckedChanged += new System.EventHandler(this.cbLockSp_CheckedChanged);
			//
			// pbProgress
			//
			this.pbProgress.Location = new System.Drawing.Point(357, 438);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(138, 12);
			this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbProgress.TabIndex = 933;
			//
			// groupBox6
			//
			this.groupBox6.Controls.Add(this.rbDSPSPL);
			this.groupBox6.Controls.Add(this.rbMaxSPL);
			this.groupBox6.Location = new System.Drawing.Point(404, 452);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(180, 31);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			//
			// rbDSPSPL
			//
			this.rbDSPSPL.AutoSize = true;
			this.rbDSPSPL.Checked = true;
			this.rbDSPSPL.Location = new System.Drawing.Point(6, 10);
			this.rbDSPSPL.Name = "rbDSPSPL";
			this.rbDSPSPL.Size = new System.Drawing.Size(70, 17);
			this.rbDSPSPL.TabIndex = 89;
			this.rbDSPSPL.TabStop = true;
			this.rbDSPSPL.Text = "DSP SPL";
			this.rbDSPSPL.UseVisualStyleBackColor = true;
			//
			// rbMaxSPL
			//
			this.rbMaxSPL.AutoSize = true;
			this.rbMaxSPL.Location = new System.Drawing.Point(91, 10);
			this.rbMaxSPL.Name = "rbMaxSPL";
			this.rbMaxSPL.Size = new System.Drawing.Size(68, 17);
			this.rbMaxSPL.TabIndex = 88;
			this.rbMaxSPL.Text = "Max SPL";
			this.rbMaxSPL.UseVisualStyleBackColor = true;
			this.rbMaxSPL.CheckedChanged += new System.EventHandler(this.rbMaxSPL_CheckedChanged);
			//
			// grbUnitsM
			//
			this.grbUnitsM.Controls.Add(this.rbMKgM);
			this.grbUnitsM.Controls.Add(this.rbFtLbM);
			this.grbUnitsM.Location = new System.Drawing.Point(289, 42);
			this.grbUnitsM.Margin = new System.Windows.Forms.Padding(2);
			this.grbUnitsM.Name = "grbUnitsM";
			this.grbUnitsM.Padding = new System.Windows.Forms.Padding(2);
			this.grbUnitsM.Size = new System.Drawing.Size(179, 36);
			this.grbUnitsM.TabIndex = 958;
			this.grbUnitsM.TabStop = false;
			this.grbUnitsM.Text = "Units";
			//
			// rbMKgM
			//
			this.rbMKgM.AutoSize = true;
			this.rbMKgM.Location = new System.Drawing.Point(99, 13);
			this.rbMKgM.Margin = new System.Windows.Forms.Padding(2);
			this.rbMKgM.Name = "rbMKgM";
			this.rbMKgM.Size = new System.Drawing.Size(50, 17);
			this.rbMKgM.TabIndex = 86;
			this.rbMKgM.TabStop = true;
			this.rbMKgM.Text = "m/kg";
			this.rbMKgM.UseVisualStyleBackColor = true;
			//
			// rbFtLbM
			//
			this.rbFtLbM.AutoSize = true;
			this.rbFtLbM.Location = new System.Drawing.Point(38, 13);
			this.rbFtLbM.Margin = new System.Windows.Forms.Padding(2);
			this.rbFtLbM.Name = "rbFtLbM";
			this.rbFtLbM.Size = new System.Drawing.Size(44, 17);
			this.rbFtLbM.TabIndex = 85;
			this.rbFtLbM.TabStop = true;
			this.rbFtLbM.Text = "ft/lb";
			this.rbFtLbM.UseVisualStyleBackColor = true;
			this.rbFtLbM.CheckedChanged += new System.EventHandler(this.rbFtLbM_CheckedChanged);
			//
			// lblSmooth
			//
			this.lblSmooth.AutoSize = true;
			this.lblSmooth.Location = new System.Drawing.Point(336, 485);
			this.lblSmooth.Name = "lblSmooth";
			this.lblSmooth.Size = new System.Drawing.Size(57, 13);
			this.lblSmooth.TabIndex = 445;
			this.lblSmooth.Text = "Smoothing";
			//
			// grbFreq
			//
			this.grbFreq.Controls.Add(this.cbFreq4);
			this.grbFreq.Controls.Add(this.cbFreq3);
			this.grbFreq.Controls.Add(this.cbFreq2);
			this.grbFreq.Controls.Add(this.cbFreq1);
			this.grbFreq.Controls.Add(this.rbFreq4);
			this.grbFreq.Controls.Add(this.rbFreq3);
			this.grbFreq.Controls.Add(this.rbFreq2);
			this.grbFreq.Controls.Add(this.rbFreq1);
			this.grbFreq.Controls.Add(this.chbFreq1);
			this.grbFreq.Controls.Add(this.chbFreq3);
			this.grbFreq.Controls.Add(this.chbFreq2);
			this.grbFreq.Controls.Add(this.chbFreq4);
			this.grbFreq.Controls.Add(this.panelFrq1);
			this.grbFreq.Controls.Add(this.panelFrq2);
			this.grbFreq.Controls.Add(this.panelFrq3);
			this.grbFreq.Controls.Add(this.panelFrq4);
			this.grbFreq.Controls.Add(this.vsbFreq3);
			this.grbFreq.Controls.Add(this.vsbFreq2);
			this.grbFreq.Controls.Add(this.vsbFreq4);
			this.grbFreq.Controls.Add(this.vsbFreq1);
			this.grbFreq.Location = new System.Drawing.Point(440, 518);
			this.grbFreq.Name = "grbFreq";
			this.grbFreq.Size = new System.Drawing.Size(144, 102);
			this.grbFreq.TabIndex = 955;
			this.grbFreq.TabStop = false;
			this.grbFreq.Text = "Frequencies";
			//
			// cbFreq4
			//
			this.cbFreq4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq4.FormattingEnabled = true;
			this.cbFreq4.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq4.Location = new System.Drawing.Point(26, 76);
			this.cbFreq4.MaxDropDownItems = 20;
			this.cbFreq4.Name = "cbFreq4";
			this.cbFreq4.Size = new System.Drawing.Size(60, 21);
			this.cbFreq4.TabIndex = 102;
			this.cbFreq4.SelectedIndexChanged += new System.EventHandler(this.cbFreq4_SelectedIndexChanged);
			//
			// cbFreq3
			//
			this.cbFreq3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq3.FormattingEnabled = true;
			this.cbFreq3.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq3.Location = new System.Drawing.Point(26, 56);
			this.cbFreq3.MaxDropDownItems = 20;
			this.cbFreq3.Name = "cbFreq3";
			this.cbFreq3.Size = new System.Drawing.Size(60, 21);
			this.cbFreq3.TabIndex = 101;
			this.cbFreq3.SelectedIndexChanged += new System.EventHandler(this.cbFreq3_SelectedIndexChanged);
			//
			// cbFreq2
			//
			this.cbFreq2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq2.FormattingEnabled = true;
			this.cbFreq2.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq2.Location = new System.Drawing.Point(26, 36);
			this.cbFreq2.MaxDropDownItems = 20;
			this.cbFreq2.Name = "cbFreq2";
			this.cbFreq2.Size = new System.Drawing.Size(60, 21);
			this.cbFreq2.TabIndex = 100;
			this.cbFreq2.SelectedIndexChanged += new System.EventHandler(this.cbFreq2_SelectedIndexChanged);
			//
			// cbFreq1
			//
			this.cbFreq1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq1.FormattingEnabled = true;
			this.cbFreq1.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq1.Location = new System.Drawing.Point(26, 16);
			this.cbFreq1.MaxDropDownItems = 20;
			this.cbFreq1.Name = "cbFreq1";
			this.cbFreq1.Size = new System.Drawing.Size(60, 21);
			this.cbFreq1.TabIndex = 99;
			this.cbFreq1.SelectedIndexChanged += new System.EventHandler(this.cbFreq1_SelectedIndexChanged);
			//
			// rbFreq4
			//
			this.rbFreq4.AutoSize = true;
			this.rbFreq4.Location = new System.Drawing.Point(125, 72);
			this.rbFreq4.Name = "rbFreq4";
			this.rbFreq4.Size = new System.Drawing.Size(14, 13);
			this.rbFreq4.TabIndex = 111;
			this.rbFreq4.TabStop = true;
			this.rbFreq4.UseVisualStyleBackColor = true;
			this.rbFreq4.CheckedChanged += new System.EventHandler(this.rbFreq4_CheckedChanged);
			//
			// rbFreq3
			//
			this.rbFreq3.AutoSize = true;
			this.rbFreq3.Location = new System.Drawing.Point(125, 51);
			this.rbFreq3.Name = "rbFreq3";
			this.rbFreq3.Size = new System.Drawing.Size(14, 13);
			this.rbFreq3.TabIndex = 110;
			this.rbFreq3.TabStop = true;
			this.rbFreq3.UseVisualStyleBackColor = true;
			this.rbFreq3.CheckedChanged += new System.EventHandler(this.rbFreq3_CheckedChanged);
			//
			// rbFreq2
			//
			this.rbFreq2.AutoSize = true;
			this.rbFreq2.Location = new System.Drawing.Point(125, 32);
			this.rbFreq2.Name = "rbFreq2";
			this.rbFreq2.Size = new System.Drawing.Size(14, 13);
			this.rbFreq2.TabIndex = 108;
			this.rbFreq2.TabStop = true;
			this.rbFreq2.UseVisualStyleBackColor = true;
			this.rbFreq2.CheckedChanged += new System.EventHandler(this.rbFreq2_CheckedChanged);
			//
			// rbFreq1
			//
			this.rbFreq1.AutoSize = true;
		}
	}
}
