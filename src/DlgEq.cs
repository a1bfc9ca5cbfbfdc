/*
 * Shows a 27-band level editor: each band has a Fader ranging from -19 to +6, where -19 is shown
 * as OFF, and a text box. nAttFr holds the current levels, indexed by the Tag set on both controls
 * of a band. Faders can be tied into up to 8 groups held in SlGroup, and a drag, typed value or
 * arrow step on any member goes through trbFreq_Scroll, which shifts every member by the same
 * amount. A group is built by Ctrl+clicking faders, which marks a pending group, and then pressing
 * Group; Ungroup dissolves the group of the last fader clicked. Load and Reset push nAttFr,
 * SlGroup, nB and bCopy onto the controls, so values set in these public fields beforehand are
 * what the form shows. The five events carry plain EventArgs, so handlers read results from the
 * form's public fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceModel;


namespace ELRITRA
{
	/// <summary>
	/// Summary description for DlgEq.
	/// </summary>
	internal class DlgEq : System.Windows.Forms.Form
	{
        /// <summary>
        /// Raised by the OK button before the form closes.
        /// </summary>
        public event System.EventHandler OK = default(System.EventHandler);

        /// <summary>
        /// Raised by the Apply button; this handler does not call Close.
        /// </summary>
        public event System.EventHandler Apply = default(System.EventHandler);

        /// <summary>
        /// Raised by the Cancel button before Close; the form itself restores nothing in nAttFr or
        /// SlGroup.
        /// </summary>
        public event System.EventHandler Cancel = default(System.EventHandler);

        /// <summary>
        /// Raised at the end of CopyData, after the snapshot is taken.
        /// </summary>
        public event System.EventHandler EqCopy = default(System.EventHandler);

        /// <summary>
        /// Raised at the start of PasteData, before the form re-reads nAttFr and SlGroup, so
        /// whatever a handler writes there is what gets shown.
        /// </summary>
        public event System.EventHandler EqPaste = default(System.EventHandler);

		/// <summary>
		/// The constructor also lists these faders and the text boxes in SlArr and TbArr, so code
		/// can reach band i by index.
		/// </summary>
		private Fader trbFreq1;
		private Fader trbFreq2;
		private Fader trbFreq3;
		private Fader trbFreq4;
		private Fader trbFreq5;
		private Fader trbFreq6;
		private Fader trbFreq7;
		private Fader trbFreq8;
		private Fader trbFreq9;
		private System.Windows.Forms.Label lblFr7;
		private System.Windows.Forms.Label lblFr8;
		private System.Windows.Forms.Label lblFr9;
		private System.Windows.Forms.Label lblFr10;
		private System.Windows.Forms.Label lblFr11;
		private System.Windows.Forms.Label lblFr12;
		private System.Windows.Forms.Label lblFr13;
		private System.Windows.Forms.Label lblFr14;
		private System.Windows.Forms.Label lblFr15;
		private System.Windows.Forms.Label lblFr16;
		private System.Windows.Forms.Label lblFr17;
		private System.Windows.Forms.Label lblFr18;
		private System.Windows.Forms.Label lblFr19;
		private System.Windows.Forms.Label lblFr20;
		private System.Windows.Forms.Label lblFr21;
		private System.Windows.Forms.Label lblFr22;
		private System.Windows.Forms.Label lblFr23;
		private System.Windows.Forms.Label lblFr24;
		private System.Windows.Forms.Label lblFr25;
		private System.Windows.Forms.Label lblFr26;
		private System.Windows.Forms.Label lblFr27;
		private System.Windows.Forms.Label lblLev1;
		private System.Windows.Forms.Label lblLev2;
		private System.Windows.Forms.Label lblLev3;
		private System.Windows.Forms.Label lblLev4;
		private System.Windows.Forms.Label lblLev5;
		private System.Windows.Forms.TextBox tbValFreq1;
		private System.Windows.Forms.TextBox tbValFreq2;
		private System.Windows.Forms.TextBox tbValFreq3;
		private System.Windows.Forms.TextBox tbValFreq4;
		private System.Windows.Forms.TextBox tbValFreq5;
		private System.Windows.Forms.TextBox tbValFreq6;
		private System.Windows.Forms.TextBox tbValFreq7;
		private System.Windows.Forms.TextBox tbValFreq8;
		private System.Windows.Forms.TextBox tbValFreq9;
		private System.Windows.Forms.TextBox tbValFreq10;
		private System.Windows.Forms.TextBox tbValFreq11;
		private System.Windows.Forms.TextBox tbValFreq12;
		private System.Windows.Forms.TextBox tbValFreq13;
		private System.Windows.Forms.TextBox tbValFreq14;
		private System.Windows.Forms.TextBox tbValFreq15;
		private System.Windows.Forms.TextBox tbValFreq16;
		private System.Windows.Forms.TextBox tbValFreq17;
		private System.Windows.Forms.TextBox tbValFreq18;
		private System.Windows.Forms.TextBox tbValFreq19;
		private System.Windows.Forms.TextBox tbValFreq20;
		private System.Windows.Forms.TextBox tbValFreq21;
		private System.Windows.Forms.Button btnCopy;
		private System.Windows.Forms.Button btnPaste;
		private System.Windows.Forms.Button btnFlat;
		private System.Windows.Forms.Button btnGroup;
		private System.Windows.Forms.Button btnUngroup;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblLev6;
		private Fader trbFreq10;
		private Fader trbFreq11;
		private Fader trbFreq12;
		private Fader trbFreq13;
		private Fader trbFreq14;
		private Fader trbFreq15;
		private Fader trbFreq16;
		private Fader trbFreq17;
		private Fader trbFreq18;
		private Fader trbFreq19;
		private Fader trbFreq20;
		private Fader trbFreq21;
		private System.Windows.Forms.TextBox tbValFreq27;
		private System.Windows.Forms.TextBox tbValFreq26;
		private System.Windows.Forms.TextBox tbValFreq25;
		private System.Windows.Forms.TextBox tbValFreq24;
		private System.Windows.Forms.TextBox tbValFreq23;
		private System.Windows.Forms.TextBox tbValFreq22;
		private Fader trbFreq27;
		private Fader trbFreq26;
		private Fader trbFreq25;
		private Fader trbFreq24;
		private Fader trbFreq23;
		private Fader trbFreq22;
		private System.Windows.Forms.Label lblFr6;
		private System.Windows.Forms.Label lblFr5;
		private System.Windows.Forms.Label lblFr4;
		private System.Windows.Forms.Label lblFr3;
		private System.Windows.Forms.Label lblFr2;
		private System.Windows.Forms.Label lblFr1;
		private System.Windows.Forms.Button btnApply;
		/// <summary>
		/// Current level per band, from -19 (OFF) to +6; index 0 is the band labelled 20 and index
		/// 26 the one labelled 10k.
		/// </summary>
		public SByte[] nAttFr = new SByte[27];
		/// <summary>
		/// Snapshot of nAttFr taken by CopyData; it belongs to this instance, unlike SlGroup0.
		/// </summary>
		public SByte[] nAttFr0 = new SByte[27];
		/// <summary>
		/// Zero-based box number; the title shows nB+1, so 0 gives "EQ - Box 1".
		/// </summary>
		public int nB;
		/// <summary>
		/// Up to 8 group slots; a slot is in use when bGroup is true, and bSlNum[i] marks band i as
		/// a member.
		/// </summary>
		public eqGROUP[] SlGroup = new eqGROUP[8];
		public int nBoxNum;
		/// <summary>
		/// When true, Load and Reset enable Paste; CopyData sets it.
		/// </summary>
		public bool bCopy;
		/// <summary>
		/// Group snapshot written by CopyData. Because it is static, it is shared by every DlgEq
		/// and outlives a closed dialog, and the constructor creates its entries only once.
		/// </summary>
		private static eqGROUP[] SlGroup0 = new eqGROUP[8];

		/// <summary>
		/// True while Ctrl+clicks are collecting faders into slot nGr and Group has not yet
		/// committed them.
		/// </summary>
		bool bGrStart;

		/// <summary>
		/// Slot of the group being formed, or -1 when none is.
		/// </summary>
		int nGr;
		/// <summary>
		/// Index of the fader last pressed with the mouse; Ungroup acts on its group. It starts at
		/// 0.
		/// </summary>
		int nFocus;

		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The fader and text box for band i sit at index i in both arrays.
		/// </summary>
		Fader[] SlArr = new Fader[27];
		TextBox[] TbArr = new TextBox[27];

		/// <summary>
		/// Creates the controls, zeroes both level arrays and builds the index arrays and group
		/// slots; field values reach the controls only later, in Load or Reset.
		/// </summary>
		public DlgEq()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			int i;
			
			

			for (i=0; i<27; ++i)
			{
				nAttFr[i] = 0;
				nAttFr0[i] = 0;
			}
			this.nBoxNum = -1;

			SlArr[0] = this.trbFreq1;
			SlArr[1] = this.trbFreq2;
			SlArr[2] = this.trbFreq3;
			SlArr[3] = this.trbFreq4;
			SlArr[4] = this.trbFreq5;
			SlArr[5] = this.trbFreq6;
			SlArr[6] = this.trbFreq7;
			SlArr[7] = this.trbFreq8;
			SlArr[8] = this.trbFreq9;
			SlArr[9] = this.trbFreq10;
			SlArr[10] = this.trbFreq11;
			SlArr[11] = this.trbFreq12;
			SlArr[12] = this.trbFreq13;
			SlArr[13] = this.trbFreq14;
			SlArr[14] = this.trbFreq15;
			SlArr[15] = this.trbFreq16;
			SlArr[16] = this.trbFreq17;
			SlArr[17] = this.trbFreq18;
			SlArr[18] = this.trbFreq19;
			SlArr[19] = this.trbFreq20;
			SlArr[20] = this.trbFreq21;
			SlArr[21] = this.trbFreq22;
			SlArr[22] = this.trbFreq23;
			SlArr[23] = this.trbFreq24;
			SlArr[24] = this.trbFreq25;
			SlArr[25] = this.trbFreq26;
			SlArr[26] = this.trbFreq27;

			TbArr[0] = this.tbValFreq1;
			TbArr[1] = this.tbValFreq2;
			TbArr[2] = this.tbValFreq3;
			TbArr[3] = this.tbValFreq4;
			TbArr[4] = this.tbValFreq5;
			TbArr[5] = this.tbValFreq6;
			TbArr[6] = this.tbValFreq7;
			TbArr[7] = this.tbValFreq8;
			TbArr[8] = this.tbValFreq9;
			TbArr[9] = this.tbValFreq10;
			TbArr[10] = this.tbValFreq11;
			TbArr[11] = this.tbValFreq12;
			TbArr[12] = this.tbValFreq13;
			TbArr[13] = this.tbValFreq14;
			TbArr[14] = this.tbValFreq15;
			TbArr[15] = this.tbValFreq16;
			TbArr[16] = this.tbValFreq17;
			TbArr[17] = this.tbValFreq18;
			TbArr[18] = this.tbValFreq19;
			TbArr[19] = this.tbValFreq20;
			TbArr[20] = this.tbValFreq21;
			TbArr[21] = this.tbValFreq22;
			TbArr[22] = this.tbValFreq23;
			TbArr[23] = this.tbValFreq24;
			TbArr[24] = this.tbValFreq25;
			TbArr[25] = this.tbValFreq26;
			TbArr[26] = this.tbValFreq27;

			// The handlers recover the band index from Tag with an (int) cast, so every control
			// here must get its index.
			for (i=0; i<27; ++i)
			{
				TbArr[i].Tag = i;
                SlArr[i].Tag = i;
			}

			// Each dialog gets fresh empty groups, while the shared SlGroup0 entries are created
			// only by the first dialog.
			for (i=0; i<8; ++i)
			{
				SlGroup[i] = new eqGROUP();

				if (SlGroup0[i] == null)
					SlGroup0[i] = new eqGROUP();
			}
			bGrStart = false;
			nGr = -1;
		}

		/// <summary>
		/// Runs when the form is first shown: adjusts fonts for DPI, pushes nAttFr and SlGroup onto
		/// the controls, cancels any pending group, and sets Paste and the title.
		/// </summary>
		private void DlgEq_Load(object sender, System.EventArgs e)
		{
			float dpi = 96;
			using (Graphics g = this.CreateGraphics())
			{
				dpi = g.DpiX;
			}

			Font fnt1 = new Font(this.lblFr1.Font.FontFamily, 7);
			Font fnt2 = new Font(this.lblFr1.Font.FontFamily, 6.5F);
			Font fnt3 = new Font(this.btnCopy.Font.FontFamily, 6.5F);
			// AutoScaleMode is None, so the fixed pixel layout does not grow with DPI; at 120 DPI
			// or more the labels and buttons get smaller point sizes so their text still fits.
			if (dpi >= 120)
			{
				this.lblFr1.Font = fnt1;
				this.lblFr2.Font = fnt1;
				this.lblFr3.Font = fnt1;
				this.lblFr4.Font = fnt1;
				this.lblFr5.Font = fnt1;
				this.lblFr6.Font = fnt1;
				this.lblFr7.Font = fnt1;
				this.lblFr8.Font = fnt1;
				this.lblFr9.Font = fnt1;
				this.lblFr10.Font = fnt1;
				this.lblFr11.Font = fnt1;
				this.lblFr12.Font = fnt1;
				this.lblFr13.Font = fnt1;
				this.lblFr14.Font = fnt1;
				this.lblFr15.Font = fnt1;
				this.lblFr16.Font = fnt1;
				this.lblFr17.Font = fnt1;
				this.lblFr18.Font = fnt1;
				this.lblFr19.Font = fnt1;
				this.lblFr20.Font = fnt1;
				this.lblFr21.Font = fnt1;
				this.lblFr22.Font = fnt1;
				this.lblFr23.Font = fnt1;
				this.lblFr24.Font = fnt1;
				this.lblFr25.Font = fnt1;
				this.lblFr26.Font = fnt1;
				this.lblFr27.Font = fnt1;

				this.lblLev1.Font = fnt2;
				this.lblLev2.Font = fnt2;
				this.lblLev3.Font = fnt2;
				this.lblLev4.Font = fnt2;
				this.lblLev5.Font = fnt2;
				this.lblLev6.Font = fnt2;

				this.btnCopy.Font = fnt3;
				this.btnPaste.Font = fnt3;
				this.btnFlat.Font = fnt3;
				this.btnGroup.Font = fnt3;
				this.btnUngroup.Font = fnt3;
				this.btnApply.Font = fnt3;
				this.btnOK.Font = fnt3;
				this.btnCancel.Font = fnt3;
			}

			for (int i=0; i<27; ++i)
			{
				// A level outside -19..+6 would not fit the Fader range, so it is replaced by 0.
				if (nAttFr[i]<-19 || nAttFr[i]>6)
					nAttFr[i] = 0;

				SlArr[i].Value = nAttFr[i];
				SlArr[i].Parent = this;
				this.SetEditText(TbArr[i], nAttFr[i]);
				TbArr[i].BackColor = SystemColors.ButtonFace;
			}

			// Marks each member of an active group on its fader; nGroupCol is set along with
			// nGroup.
			for (int j=0; j<8; ++j)
			{
				if (SlGroup[j].bGroup == true)
				{
					for (int i=0; i<27; ++i)
					{
						if (SlGroup[j].bSlNum[i] == true)
						{
							SlArr[i].bGroup = true;
							SlArr[i].nGroup = j;
							SlArr[i].nGroupCol = j;
						}
					}
				}
			}
				
			bGrStart = false;
			nGr = -1;

			if (bCopy)
				btnPaste.Enabled = true;
			else
				btnPaste.Enabled = false;

			this.Text = "EQ - Box " + (this.nB+1).ToString();
		}

		/// <summary>
		/// Band text: -19 shows as OFF and any other level as its number, so -5 shows as "-5".
		/// </summary>
		private void SetEditText(TextBox tb, SByte nAtt)
		{
			if (nAtt == -19)
			{
				tb.Text = "OFF";
			}
			else
			{
				tb.Text = nAtt.ToString();
			}
		}

		/// <summary>
		/// Applies a fader's new value to nAttFr and its text box; the text-box handlers also call
		/// it after setting the fader's Value. A fader takes the group path only when bGroup is set
		/// and nGroup is assigned, so a fader still pending in an uncommitted group moves alone.
		/// </summary>
		private void trbFreq_Scroll(object sender, System.EventArgs e)
		{
			Fader sl = (Fader)sender;
			int nId = (int)sl.Tag;

			if ((sl.bGroup == true) && (sl.nGroup != -1))
			{
			    int nGroup = sl.nGroup;

                if ((nGroup < 0) || (nGroup > 7))
                    return;

                // nAttFr still holds the level from before this move, so n0 is the step: a move
                // from 2 to 5 gives n0 = 3.
                int nAtt0 = nAttFr[nId];
                int nAtt = sl.Value;
                int n0 = nAtt - nAtt0;

                // The group stops at the top: the step is cut so that no member goes above +6.
                for (int i = 0; i < 27; ++i)
                    if (SlGroup[nGroup].bSlNum[i] && (nAttFr[i] + n0 > 6))
                        n0 = 6 - nAttFr[i];
                // Worked case: members at 2 and 5, and the first is dragged to 5. The cap loop
                // cuts n0 from 3 to 1, so the dragged fader is pulled back to 3 and the other goes
                // to 6.
                sl.Value = nAtt0 + n0;

                for (int i = 0; i < 27; ++i)
                {
                    if (SlGroup[nGroup].bSlNum[i] == true)
                    {
                        // The moved fader takes its slider value, which may have been cut back;
                        // the others add the step.
                        if (i == nId)
                        {
                            nAttFr[i] = (SByte)sl.Value;
                        }
                        else
                        {
                            nAttFr[i] += (SByte)n0;

                        }

                        // For group members the level, text and slider are held to -18..+6, so a
                        // shift never shows OFF (-19). A member at -16 shifted by -4 shows -18.
                        if (nAttFr[i] > 6)
                        {
                            nAttFr[i] = 6;
                            SetEditText(TbArr[i], 6);
                            SlArr[i].Value = 6;
                        }
                        else if (nAttFr[i] < -18)
                        {
                            nAttFr[i] = -18;
                            SetEditText(TbArr[i], -18);
                            SlArr[i].Value = -18;
                        }
                        else
                        {
                            SetEditText(TbArr[i], nAttFr[i]);
                            SlArr[i].Value = nAttFr[i];
                        }
                    }
                }
			}
			else
			{
                // A fader outside any group may reach -19, which its text shows as OFF.
                nAttFr[nId] = (SByte)sl.Value;
                SetEditText(TbArr[nId], nAttFr[nId]);
			}
		}
		/// <summary>
		/// Focus on a fader highlights its band's text box; Leave greys it again.
		/// </summary>
		private void trbFreq_Enter(object sender, System.EventArgs e)
		{
			Fader sl = (Fader)sender;
			int nId = (int)sl.Tag;

			TbArr[nId].BackColor = SystemColors.Window;
		}

		private void trbFreq_Leave(object sender, System.EventArgs e)
		{
			Fader sl = (Fader)sender;
			int nId = (int)sl.Tag;

			TbArr[nId].BackColor = SystemColors.ButtonFace;
		}

		/// <summary>
		/// Clearing AcceptButton keeps Return from clicking OK while typing, so it reaches
		/// tbValFreq_KeyDown as a value entry; tbValFreq_Leave puts it back.
		/// </summary>
		private void tbValFreq_Enter(object sender, System.EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			tb.BackColor = SystemColors.Window;
			AcceptButton = null;
		}

		/// <summary>
		/// Return accepts the typed value, and Up and Down step it by 1 dB; other keys are left to
		/// the text box. Each accepted route ends by setting the fader and running trbFreq_Scroll.
		/// </summary>
		private void tbValFreq_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int nId = (int)tb.Tag;
			Fader sl = SlArr[nId];
			String sUser;
			int nUser = 0;

			bool bErr = false;

			if (e.KeyCode == Keys.Return) // To accept keyboard editing of value
			{
				sUser = tb.Text;
				// OFF is refused for a grouped band; the text is matched without regard to case.
				if ((sl.bGroup == true) && (sl.nGroup != -1) && (sUser.ToLower() == "off"))
				{
					System.Windows.Forms.MessageBox.Show("For group are allowed values from +6 dB to -18 dB");
					tb.Focus();
					tb.SelectAll();

					return;
				}

				// OFF is the only way to type -19, because a typed -19 fails the -18..+6 check
				// below.
				if (sUser.ToLower() == "off")
				{
					nUser = -19;
					SlArr[nId].Value = SlArr[nId].Minimum;
				}
				else
				{
					try
					{
						nUser = Int32.Parse(sUser);
					}
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
						tb.Focus();
						tb.SelectAll();

						return;
					}

					if ((nUser > 6) || (nUser < -18))
					{
						System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
						tb.Focus();
						tb.SelectAll();
						return;
					}
					else
					{
						SlArr[nId].Value = nUser;
					}
				}

				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Up)
			{
				sUser = tb.Text;
				// Up from OFF gives -18, and Up at +6 does nothing.
				if (sUser.ToLower() == "off")
				{
					nUser = -19;
				}
				else
				{
					try
					{
						nUser = Int32.Parse(sUser);
					}
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
						return;
					}

					if ((nUser > 6) || (nUser < -18))
					{
						System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
						return;
					}
				}

				if (nUser == 6)
					return;

				++nUser;
			}
			else if (e.KeyCode == Keys.Down)
			{
				sUser = tb.Text;
				// Down at OFF does nothing. Down from -18 gives -19, which an ungrouped band shows
				// as OFF and a grouped band is clamped back to -18 in trbFreq_Scroll.
				if (sUser.ToLower() == "off")
				{
					return;
				}
				else
				{
					try
					{
						nUser = Int32.Parse(sUser);
					}
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
						return;
					}

					if ((nUser > 6) || (nUser < -18))
					{
						System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
						return;
					}
				}

				--nUser;
			}
			else
				return;

			// Typed or stepped, the level goes the way of a drag, so nAttFr and the group follow.
			sl.Value = nUser;
			trbFreq_Scroll(sl, EventArgs.Empty);
		}

		/// <summary>
		/// Records the pressed fader for Ungroup and handles group building. With only Ctrl held,
		/// the first click picks the lowest free slot and each click adds the fader as a pending
		/// member, with bGroup and colour set but nGroup still -1. A click without Ctrl while a
		/// group is pending drops all its pending members.
		/// </summary>
		private void trbFreq_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Fader sl = (Fader)sender;
			int nId = (int)sl.Tag;
			int i;

			nFocus = nId;

			if (Control.ModifierKeys == Keys.Control)
			{
				// Start novoi group
				if (!bGrStart)
				{
					nGr = -1;

					// If all 8 slots are active, the click is ignored and no group starts.
					for (i=0; i<8; ++i)
					{
						if (SlGroup[i].bGroup == false)
						{
							nGr = i;
							break;
						}
					}

					if (nGr == -1)
						return;
				}

				// Don't include Fader into group, to which it belongs to

				if (SlArr[nId].nGroup != -1)
					return;

				this.bGrStart = true;

				SlArr[nId].bGroup = true;
				SlArr[nId].nGroupCol = this.nGr;
				SlGroup[this.nGr].bSlNum[nId] = true;
			}
			else
			{
				// New group isn't forming, FAder doesn't belong to any group - forget about previous group
				if (bGrStart)
				{
					if (nGr != -1)
					{
						for (i=0; i<27; ++i)
						{
							if (SlGroup[this.nGr].bSlNum[i] == true)
							{
								SlArr[i].bGroup = false;
								SlArr[i].Refresh();
								SlGroup[this.nGr].bSlNum[i] = false;
							}
						}
					}
				}

				bGrStart = false;
			}
		}

		/// <summary>
		/// Commits the pending group: the slot becomes active and each member's nGroup is set,
		/// which is what makes trbFreq_Scroll move them together. It does nothing if no Ctrl+click
		/// started a group.
		/// </summary>
		private void btnGroup_Click(object sender, System.EventArgs e)
		{
			if (!bGrStart)
				return;

			SlGroup[nGr].bGroup = true;

			for (int i=0; i<27; ++i)
			{
				if (SlGroup[nGr].bSlNum[i] == true)
				{
					SlArr[i].nGroup = nGr;
					SlArr[i].Refresh();
				}
			}

			bGrStart = false;
		}

		/// <summary>
		/// Dissolves the group of the fader last clicked (nFocus). If that fader has no group,
		/// nGroup is -1 and only the pending flag is cleared.
		/// </summary>
		private void btnUngroup_Click(object sender, System.EventArgs e)
		{
			bGrStart = false;

			int nGroup = SlArr[nFocus].nGroup;

			if ((nGroup < 0) || (nGroup > 7))
			{
				return;
			}
			else
			{
				SlGroup[nGroup].bGroup = false;
			}

			// Members are found by the nGroup on their faders, and the slot's bSlNum is cleared
			// for all 27 bands.
			for (int i=0; i<27; ++i)
			{
				if (SlArr[i].nGroup == nGroup)
				{
					SlArr[i].bGroup = false;
					SlArr[i].nGroup = -1;
					SlArr[i].Refresh();
				}

				SlGroup[nGroup].bSlNum[i] = false;
			}
		}

		/// <summary>
		/// Sets every band to 0 dB; group membership stays as it is.
		/// </summary>
		private void btnFlat_Click(object sender, System.EventArgs e)
		{
			for (int i=0; i<27; ++i)
			{
				nAttFr[i] = 0;
			}

			this.UpdateDlg();
		}

		/// <summary>
		/// Pushes nAttFr onto the faders and texts, then rebuilds the bGroup marks from the active
		/// slots in SlGroup. Only group members are refreshed.
		/// </summary>
		private void UpdateDlg()
		{
			int i;
			int j;

			for (i=0; i<27; ++i)
			{
				SlArr[i].Value = nAttFr[i];
				this.SetEditText(this.TbArr[i], this.nAttFr[i]);
				SlArr[i].bGroup = false;
			}

			for (j=0; j<8; ++j)
			{
				if (SlGroup[j].bGroup)
				{
					for (i=0; i<27; ++i)
					{
						if (SlGroup[j].bSlNum[i])
						{
							SlArr[i].bGroup = true;
							SlArr[i].nGroup = j;
							SlArr[i].Refresh();
						}
					}
				}
			}
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			CopyData();
		}

		/// <summary>
		/// Takes a snapshot: levels go into this dialog's nAttFr0, and group slots are copied
		/// element by element into the shared SlGroup0, so later edits to SlGroup do not change it.
		/// </summary>
		private void CopyData()
		{
			int i;
			for (i=0; i<27; ++i)
			{
				this.nAttFr0[i] = this.nAttFr[i];
			}
			for (i=0; i<8; ++i)
			{
				SlGroup0[i].bGroup = SlGroup[i].bGroup;

				for (int j=0; j < 27; ++j)
					SlGroup0[i].bSlNum[j] = SlGroup[i].bSlNum[j];
			}
			bCopy = true;

			if (EqCopy != null)
            {
                EqCopy(this, new System.EventArgs());
            }
		}

		private void btnPaste_Click(object sender, System.EventArgs e)
		{
			PasteData();
		}

		/// <summary>
		/// Lets EqPaste handlers act first, then shows nAttFr and SlGroup as they stand afterwards;
		/// this method itself reads neither nAttFr0 nor SlGroup0.
		/// </summary>
		private void PasteData()
		{
            if (EqPaste != null)
                EqPaste(this, new System.EventArgs());

            for (int i = 0; i < 8; ++i)
			{
				if (SlGroup[i].bGroup)
				{
					for (int j=0; j<27; ++j)
					{
						if (SlGroup[i].bSlNum[j])
						{
                            SlArr[j].bGroup = true;
                            SlArr[j].nGroup = i;
                            SlArr[j].nGroupCol = i;
						}
					}
				}
			}

			UpdateDlg();
		}

		/// <summary>
		/// Makes the same checks as Return in tbValFreq_KeyDown. On an error, focus goes back to
		/// the box and AcceptButton stays cleared; on success the value is applied and OK becomes
		/// the accept button again.
		/// </summary>
		private void tbValFreq_Leave(object sender, System.EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int nId = (int)tb.Tag;
			Fader sl = SlArr[nId];

			int nUser = 0;
			String s = ((TextBox)sender).Text;

			if ((sl.bGroup == true) && (sl.nGroup != -1) && (s.ToLower() == "off"))
			{
				System.Windows.Forms.MessageBox.Show("For group are allowed values from +6 dB to -18 dB");
				tb.Focus();
				tb.SelectAll();

				return;
			}

			if (s.ToLower() == "off")
			{
				nUser = -19;
				SlArr[nId].Value = SlArr[nId].Minimum;
			}
			else
			{
				try
				{
					nUser = Int32.Parse(s);
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
					tb.Focus();
					tb.SelectAll();

					return;
				}

				if ((nUser > 6) || (nUser < -18))
				{
					System.Windows.Forms.MessageBox.Show("The entered value is out of limits");
					tb.Focus();
					tb.SelectAll();

					return;
				}
				else
				{
					SlArr[nId].Value = nUser;
				}
			}
			// After a Return the value is already in nAttFr, so a grouped band gets n0 = 0 here
			// and nothing shifts.
			trbFreq_Scroll(sl, EventArgs.Empty);

			tb.BackColor = SystemColors.ButtonFace;
			AcceptButton = btnOK;
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
		    if (Apply != null)
            {
                Apply(this, new System.EventArgs());
            }
		}

		/// <summary>
		/// Reloads the controls from nAttFr, SlGroup, bCopy and nB as Load does, and can be called
		/// after Load. Unlike Load, it first clears every fader's group marks, so faders whose slot
		/// is no longer active lose them, and it repaints all faders.
		/// </summary>
		public void Reset()
		{
			int i;
			
			for (i=0; i<27; ++i)
			{
				if (nAttFr[i] < -19 || nAttFr[i] > 6)
					nAttFr[i] = 0;

				SlArr[i].Value = nAttFr[i];
				SlArr[i].Parent = this;
				this.SetEditText(TbArr[i], nAttFr[i]);
				TbArr[i].BackColor = SystemColors.ButtonFace;
			}

			for (i=0; i<27; ++i)
			{
				SlArr[i].bGroup = false;
				SlArr[i].nGroup = -1;
				SlArr[i].nGroupCol = -1;
			}

			for (int j=0; j<8; ++j)
			{
				if (SlGroup[j].bGroup == true)
				{
					for (i=0; i<27; ++i)
					{
						if (SlGroup[j].bSlNum[i] == true)
						{
							SlArr[i].bGroup = true;
							SlArr[i].nGroup = j;
							SlArr[i].nGroupCol = j;
						}
					}
				}
			}
			
			for (i=0; i<27; ++i)
			{
				SlArr[i].Refresh();
			}
				
			bGrStart = false;
			nGr = -1;

			if (bCopy)
				btnPaste.Enabled = true;
			else
				btnPaste.Enabled = false;

			this.Text = "EQ - Box " + (this.nB+1).ToString();
		}

		/// <summary>
		/// Raises OK and then closes, so handlers run while the controls still exist.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            if (OK != null)
            {
                OK(this, new System.EventArgs());
            }
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            if (Cancel != null)
            {
                Cancel(this, new System.EventArgs());
            }
			this.Close();
		}

		/// <summary>
		/// Ctrl+C and Ctrl+V copy and paste from anywhere in the form. The result of the base call
		/// is returned, so this override does not mark the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.C))
				this.CopyData();
			if (keyData == (Keys.Control | Keys.V))
				this.PasteData();

			return base.ProcessCmdKey (ref msg, keyData);
		}

		/// <summary>
		/// When disposing is true, the designer container is disposed before the base form.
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
			lblFr7 = new Label();
			lblFr8 = new Label();
			lblFr9 = new Label();
			lblFr10 = new Label();
			lblFr11 = new Label();
			lblFr12 = new Label();
			lblFr13 = new Label();
			lblFr14 = new Label();
			lblFr15 = new Label();
			lblFr16 = new Label();
			lblFr17 = new Label();
			lblFr18 = new Label();
			lblFr19 = new Label();
			lblFr20 = new Label();
			lblFr21 = new Label();
			lblFr22 = new Label();
			lblFr23 = new Label();
			lblFr24 = new Label();
			lblFr25 = new Label();
			lblFr26 = new Label();
			lblFr27 = new Label();
			lblLev1 = new Label();
			lblLev2 = new Label();
			lblLev3 = new Label();
			lblLev4 = new Label();
			lblLev5 = new Label();
			tbValFreq1 = new TextBox();
			tbValFreq2 = new TextBox();
			tbValFreq3 = new TextBox();
			tbValFreq4 = new TextBox();
			tbValFreq5 = new TextBox();
			tbValFreq6 = new TextBox();
			tbValFreq7 = new TextBox();
			tbValFreq8 = new TextBox();
			tbValFreq9 = new TextBox();
			tbValFreq10 = new TextBox();
			tbValFreq11 = new TextBox();
			tbValFreq12 = new TextBox();
			tbValFreq13 = new TextBox();
			tbValFreq14 = new TextBox();
			tbValFreq15 = new TextBox();
			tbValFreq16 = new TextBox();
			tbValFreq17 = new TextBox();
			tbValFreq18 = new TextBox();
			tbValFreq19 = new TextBox();
			tbValFreq20 = new TextBox();
			tbValFreq21 = new TextBox();
			btnCopy = new Button();
			btnPaste = new Button();
			btnFlat = new Button();
			btnGroup = new Button();
			btnUngroup = new Button();
			btnOK = new Button();
			btnCancel = new Button();
			lblLev6 = new Label();
			tbValFreq27 = new TextBox();
			tbValFreq26 = new TextBox();
			tbValFreq25 = new TextBox();
			tbValFreq24 = new TextBox();
			tbValFreq23 = new TextBox();
			tbValFreq22 = new TextBox();
			lblFr6 = new Label();
			lblFr5 = new Label();
			lblFr4 = new Label();
			lblFr3 = new Label();
			lblFr2 = new Label();
			lblFr1 = new Label();
			btnApply = new Button();
			trbFreq1 = new Fader();
			trbFreq2 = new Fader();
			trbFreq3 = new Fader();
			trbFreq4 = new Fader();
			trbFreq5 = new Fader();
			trbFreq6 = new Fader();
			trbFreq7 = new Fader();
			trbFreq8 = new Fader();
			trbFreq9 = new Fader();
			trbFreq10 = new Fader();
			trbFreq11 = new Fader();
			trbFreq12 = new Fader();
			trbFreq13 = new Fader();
			trbFreq14 = new Fader();
			trbFreq15 = new Fader();
			trbFreq16 = new Fader();
			trbFreq17 = new Fader();
			trbFreq18 = new Fader();
			trbFreq19 = new Fader();
			trbFreq20 = new Fader();
			trbFreq21 = new Fader();
			trbFreq22 = new Fader();
			trbFreq23 = new Fader();
			trbFreq24 = new Fader();
			trbFreq25 = new Fader();
			trbFreq26 = new Fader();
			trbFreq27 = new Fader();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq27)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFr7
			// 
			this.lblFr7.AutoSize = true;
			this.lblFr7.Location = new System.Drawing.Point(213, 1);
			this.lblFr7.Name = "lblFr7";
			this.lblFr7.Size = new System.Drawing.Size(25, 13);
			this.lblFr7.TabIndex = 1;
			this.lblFr7.Text = "100";
			this.lblFr7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr8
			// 
			this.lblFr8.AutoSize = true;
			this.lblFr8.Location = new System.Drawing.Point(241, 1);
			this.lblFr8.Name = "lblFr8";
			this.lblFr8.Size = new System.Drawing.Size(25, 13);
			this.lblFr8.TabIndex = 7;
			this.lblFr8.Text = "125";
			this.lblFr8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr9
			// 
			this.lblFr9.AutoSize = true;
			this.lblFr9.Location = new System.Drawing.Point(270, 1);
			this.lblFr9.Name = "lblFr9";
			this.lblFr9.Size = new System.Drawing.Size(25, 13);
			this.lblFr9.TabIndex = 8;
			this.lblFr9.Text = "160";
			this.lblFr9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr10
			// 
			this.lblFr10.AutoSize = true;
			this.lblFr10.Location = new System.Drawing.Point(297, 1);
			this.lblFr10.Name = "lblFr10";
			this.lblFr10.Size = new System.Drawing.Size(25, 13);
			this.lblFr10.TabIndex = 9;
			this.lblFr10.Text = "200";
			this.lblFr10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr11
			// 
			this.lblFr11.AutoSize = true;
			this.lblFr11.Location = new System.Drawing.Point(325, 1);
			this.lblFr11.Name = "lblFr11";
			this.lblFr11.Size = new System.Drawing.Size(25, 13);
			this.lblFr11.TabIndex = 10;
			this.lblFr11.Text = "250";
			this.lblFr11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr12
			// 
			this.lblFr12.AutoSize = true;
			this.lblFr12.Location = new System.Drawing.Point(353, 1);
			this.lblFr12.Name = "lblFr12";
			this.lblFr12.Size = new System.Drawing.Size(25, 13);
			this.lblFr12.TabIndex = 11;
			this.lblFr12.Text = "315";
			this.lblFr12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr13
			// 
			this.lblFr13.AutoSize = true;
			this.lblFr13.Location = new System.Drawing.Point(381, 1);
			this.lblFr13.Name = "lblFr13";
			this.lblFr13.Size = new System.Drawing.Size(25, 13);
			this.lblFr13.TabIndex = 12;
			this.lblFr13.Text = "400";
			this.lblFr13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr14
			// 
			this.lblFr14.AutoSize = true;
			this.lblFr14.Location = new System.Drawing.Point(409, 1);
			this.lblFr14.Name = "lblFr14";
			this.lblFr14.Size = new System.Drawing.Size(25, 13);
			this.lblFr14.TabIndex = 13;
			this.lblFr14.Text = "500";
			this.lblFr14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr15
			// 
			this.lblFr15.AutoSize = true;
			this.lblFr15.Location = new System.Drawing.Point(437, 1);
			this.lblFr15.Name = "lblFr15";
			this.lblFr15.Size = new System.Drawing.Size(25, 13);
			this.lblFr15.TabIndex = 14;
			this.lblFr15.Text = "630";
			this.lblFr15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr16
			// 
			this.lblFr16.AutoSize = true;
			this.lblFr16.Location = new System.Drawing.Point(465, 1);
			this.lblFr16.Name = "lblFr16";
			this.lblFr16.Size = new System.Drawing.Size(25, 13);
			this.lblFr16.TabIndex = 15;
			this.lblFr16.Text = "800";
			this.lblFr16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr17
			// 
			this.lblFr17.AutoSize = true;
			this.lblFr17.Location = new System.Drawing.Point(495, 1);
			this.lblFr17.Name = "lblFr17";
			this.lblFr17.Size = new System.Drawing.Size(19, 13);
			this.lblFr17.TabIndex = 16;
			this.lblFr17.Text = "1k";
			this.lblFr17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr18
			// 
			this.lblFr18.AutoSize = true;
			this.lblFr18.Location = new System.Drawing.Point(517, 1);
			this.lblFr18.Name = "lblFr18";
			this.lblFr18.Size = new System.Drawing.Size(34, 13);
			this.lblFr18.TabIndex = 17;
			this.lblFr18.Text = "1.25k";
			this.lblFr18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr19
			// 
			this.lblFr19.AutoSize = true;
			this.lblFr19.Location = new System.Drawing.Point(548, 1);
			this.lblFr19.Name = "lblFr19";
			this.lblFr19.Size = new System.Drawing.Size(28, 13);
			this.lblFr19.TabIndex = 18;
			this.lblFr19.Text = "1.6k";
			this.lblFr19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr20
			// 
			this.lblFr20.AutoSize = true;
			this.lblFr20.Location = new System.Drawing.Point(579, 1);
			this.lblFr20.Name = "lblFr20";
			this.lblFr20.Size = new System.Drawing.Size(19, 13);
			this.lblFr20.TabIndex = 19;
			this.lblFr20.Text = "2k";
			this.lblFr20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr21
			// 
			this.lblFr21.AutoSize = true;
			this.lblFr21.Location = new System.Drawing.Point(604, 1);
			this.lblFr21.Name = "lblFr21";
			this.lblFr21.Size = new System.Drawing.Size(28, 13);
			this.lblFr21.TabIndex = 20;
			this.lblFr21.Text = "2.5k";
			this.lblFr21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr22
			// 
			this.lblFr22.AutoSize = true;
			this.lblFr22.Location = new System.Drawing.Point(631, 1);
			this.lblFr22.Name = "lblFr22";
			this.lblFr22.Size = new System.Drawing.Size(34, 13);
			this.lblFr22.TabIndex = 21;
			this.lblFr22.Text = "3.15k";
			this.lblFr22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr23
			// 
			this.lblFr23.AutoSize = true;
			this.lblFr23.Location = new System.Drawing.Point(664, 1);
			this.lblFr23.Name = "lblFr23";
			this.lblFr23.Size = new System.Drawing.Size(19, 13);
			this.lblFr23.TabIndex = 22;
			this.lblFr23.Text = "4k";
			this.lblFr23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr24
			// 
			this.lblFr24.AutoSize = true;
			this.lblFr24.Location = new System.Drawing.Point(692, 1);
			this.lblFr24.Name = "lblFr24";
			this.lblFr24.Size = new System.Drawing.Size(19, 13);
			this.lblFr24.TabIndex = 23;
			this.lblFr24.Text = "5k";
			this.lblFr24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr25
			// 
			this.lblFr25.AutoSize = true;
			this.lblFr25.Location = new System.Drawing.Point(716, 1);
			this.lblFr25.Name = "lblFr25";
			this.lblFr25.Size = new System.Drawing.Size(28, 13);
			this.lblFr25.TabIndex = 24;
			this.lblFr25.Text = "6.3k";
			this.lblFr25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr26
			// 
			this.lblFr26.AutoSize = true;
			this.lblFr26.Location = new System.Drawing.Point(748, 1);
			this.lblFr26.Name = "lblFr26";
			this.lblFr26.Size = new System.Drawing.Size(19, 13);
			this.lblFr26.TabIndex = 25;
			this.lblFr26.Text = "8k";
			this.lblFr26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr27
			// 
			this.lblFr27.AutoSize = true;
			this.lblFr27.Location = new System.Drawing.Point(772, 1);
			this.lblFr27.Name = "lblFr27";
			this.lblFr27.Size = new System.Drawing.Size(25, 13);
			this.lblFr27.TabIndex = 26;
			this.lblFr27.Text = "10k";
			this.lblFr27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblLev1
			// 
			this.lblLev1.AutoSize = true;
			this.lblLev1.Location = new System.Drawing.Point(4, 14);
			this.lblLev1.Name = "lblLev1";
			this.lblLev1.Size = new System.Drawing.Size(35, 13);
			this.lblLev1.TabIndex = 43;
			this.lblLev1.Text = "+6 dB";
			// 
			// lblLev2
			// 
			this.lblLev2.AutoSize = true;
			this.lblLev2.Location = new System.Drawing.Point(10, 43);
			this.lblLev2.Name = "lblLev2";
			this.lblLev2.Size = new System.Drawing.Size(29, 13);
			this.lblLev2.TabIndex = 44;
			this.lblLev2.Text = "0 dB";
			// 
			// lblLev3
			// 
			this.lblLev3.AutoSize = true;
			this.lblLev3.Location = new System.Drawing.Point(7, 73);
			this.lblLev3.Name = "lblLev3";
			this.lblLev3.Size = new System.Drawing.Size(32, 13);
			this.lblLev3.TabIndex = 45;
			this.lblLev3.Text = "-6 dB";
			// 
			// lblLev4
			// 
			this.lblLev4.AutoSize = true;
			this.lblLev4.Location = new System.Drawing.Point(1, 101);
			this.lblLev4.Name = "lblLev4";
			this.lblLev4.Size = new System.Drawing.Size(38, 13);
			this.lblLev4.TabIndex = 46;
			this.lblLev4.Text = "-12 dB";
			// 
			// lblLev5
			// 
			this.lblLev5.AutoSize = true;
			this.lblLev5.BackColor = System.Drawing.Color.Transparent;
			this.lblLev5.Location = new System.Drawing.Point(1, 131);
			this.lblLev5.Name = "lblLev5";
			this.lblLev5.Size = new System.Drawing.Size(38, 13);
			this.lblLev5.TabIndex = 47;
			this.lblLev5.Text = "-18 dB";
			// 
			// tbValFreq1
			// 
			this.tbValFreq1.Location = new System.Drawing.Point(40, 151);
			this.tbValFreq1.Name = "tbValFreq1";
			this.tbValFreq1.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq1.TabIndex = 48;
			this.tbValFreq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq1.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq1.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq2
			// 
			this.tbValFreq2.Location = new System.Drawing.Point(68, 151);
			this.tbValFreq2.Name = "tbValFreq2";
			this.tbValFreq2.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq2.TabIndex = 49;
			this.tbValFreq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq2.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq2.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq3
			// 
			this.tbValFreq3.Location = new System.Drawing.Point(96, 151);
			this.tbValFreq3.Name = "tbValFreq3";
			this.tbValFreq3.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq3.TabIndex = 50;
			this.tbValFreq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq3.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq3.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq4
			// 
			this.tbValFreq4.Location = new System.Drawing.Point(124, 151);
			this.tbValFreq4.Name = "tbValFreq4";
			this.tbValFreq4.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq4.TabIndex = 51;
			this.tbValFreq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq4.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq4.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq5
			// 
			this.tbValFreq5.Location = new System.Drawing.Point(152, 151);
			this.tbValFreq5.Name = "tbValFreq5";
			this.tbValFreq5.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq5.TabIndex = 52;
			this.tbValFreq5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq5.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq5.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq6
			// 
			this.tbValFreq6.Location = new System.Drawing.Point(180, 151);
			this.tbValFreq6.Name = "tbValFreq6";
			this.tbValFreq6.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq6.TabIndex = 53;
			this.tbValFreq6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq6.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq6.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq7
			// 
			this.tbValFreq7.Location = new System.Drawing.Point(208, 151);
			this.tbValFreq7.Name = "tbValFreq7";
			this.tbValFreq7.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq7.TabIndex = 54;
			this.tbValFreq7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq7.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq7.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq8
			// 
			this.tbValFreq8.Location = new System.Drawing.Point(236, 151);
			this.tbValFreq8.Name = "tbValFreq8";
			this.tbValFreq8.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq8.TabIndex = 55;
			this.tbValFreq8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq8.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq8.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq9
			// 
			this.tbValFreq9.Location = new System.Drawing.Point(264, 151);
			this.tbValFreq9.Name = "tbValFreq9";
			this.tbValFreq9.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq9.TabIndex = 56;
			this.tbValFreq9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq9.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq9.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq10
			// 
			this.tbValFreq10.Location = new System.Drawing.Point(292, 151);
			this.tbValFreq10.Name = "tbValFreq10";
			this.tbValFreq10.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq10.TabIndex = 57;
			this.tbValFreq10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq10.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq10.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq11
			// 
			this.tbValFreq11.Location = new System.Drawing.Point(320, 151);
			this.tbValFreq11.Name = "tbValFreq11";
			this.tbValFreq11.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq11.TabIndex = 58;
			this.tbValFreq11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq11.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq11.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq12
			// 
			this.tbValFreq12.Location = new System.Drawing.Point(348, 151);
			this.tbValFreq12.Name = "tbValFreq12";
			this.tbValFreq12.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq12.TabIndex = 59;
			this.tbValFreq12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq12.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq12.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq13
			// 
			this.tbValFreq13.Location = new System.Drawing.Point(376, 151);
			this.tbValFreq13.Name = "tbValFreq13";
			this.tbValFreq13.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq13.TabIndex = 60;
			this.tbValFreq13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq13.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq13.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq14
			// 
			this.tbValFreq14.Location = new System.Drawing.Point(404, 151);
			this.tbValFreq14.Name = "tbValFreq14";
			this.tbValFreq14.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq14.TabIndex = 61;
			this.tbValFreq14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq14.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq14.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq15
			// 
			this.tbValFreq15.Location = new System.Drawing.Point(432, 151);
			this.tbValFreq15.Name = "tbValFreq15";
			this.tbValFreq15.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq15.TabIndex = 62;
			this.tbValFreq15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq15.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq15.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq16
			// 
			this.tbValFreq16.Location = new System.Drawing.Point(460, 151);
			this.tbValFreq16.Name = "tbValFreq16";
			this.tbValFreq16.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq16.TabIndex = 63;
			this.tbValFreq16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq16.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq16.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq17
			// 
			this.tbValFreq17.Location = new System.Drawing.Point(488, 151);
			this.tbValFreq17.Name = "tbValFreq17";
			this.tbValFreq17.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq17.TabIndex = 64;
			this.tbValFreq17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq17.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq17.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq18
			// 
			this.tbValFreq18.Location = new System.Drawing.Point(516, 151);
			this.tbValFreq18.Name = "tbValFreq18";
			this.tbValFreq18.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq18.TabIndex = 65;
			this.tbValFreq18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq18.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq18.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq19
			// 
			this.tbValFreq19.Location = new System.Drawing.Point(544, 151);
			this.tbValFreq19.Name = "tbValFreq19";
			this.tbValFreq19.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq19.TabIndex = 66;
			this.tbValFreq19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq19.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq19.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq20
			// 
			this.tbValFreq20.Location = new System.Drawing.Point(572, 151);
			this.tbValFreq20.Name = "tbValFreq20";
			this.tbValFreq20.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq20.TabIndex = 67;
			this.tbValFreq20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq20.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq20.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq21
			// 
			this.tbValFreq21.Location = new System.Drawing.Point(600, 151);
			this.tbValFreq21.Name = "tbValFreq21";
			this.tbValFreq21.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq21.TabIndex = 68;
			this.tbValFreq21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq21.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq21.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// btnCopy
			// 
			this.btnCopy.Location = new System.Drawing.Point(25, 175);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(68, 22);
			this.btnCopy.TabIndex = 69;
			this.btnCopy.Text = "Copy";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnPaste
			// 
			this.btnPaste.Location = new System.Drawing.Point(97, 175);
			this.btnPaste.Name = "btnPaste";
			this.btnPaste.Size = new System.Drawing.Size(68, 22);
			this.btnPaste.TabIndex = 70;
			this.btnPaste.Text = "Paste";
			this.btnPaste.UseVisualStyleBackColor = true;
			this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
			// 
			// btnFlat
			// 
			this.btnFlat.Location = new System.Drawing.Point(169, 175);
			this.btnFlat.Name = "btnFlat";
			this.btnFlat.Size = new System.Drawing.Size(68, 22);
			this.btnFlat.TabIndex = 71;
			this.btnFlat.Text = "Flat";
			this.btnFlat.UseVisualStyleBackColor = true;
			this.btnFlat.Click += new System.EventHandler(this.btnFlat_Click);
			// 
			// btnGroup
			// 
			this.btnGroup.Location = new System.Drawing.Point(309, 175);
			this.btnGroup.Name = "btnGroup";
			this.btnGroup.Size = new System.Drawing.Size(68, 22);
			this.btnGroup.TabIndex = 72;
			this.btnGroup.Text = "Group";
			this.btnGroup.UseVisualStyleBackColor = true;
			this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
			// 
			// btnUngroup
			// 
			this.btnUngroup.Location = new System.Drawing.Point(382, 175);
			this.btnUngroup.Name = "btnUngroup";
			this.btnUngroup.Size = new System.Drawing.Size(68, 22);
			this.btnUngroup.TabIndex = 73;
			this.btnUngroup.Text = "Ungroup";
			this.btnUngroup.UseVisualStyleBackColor = true;
			this.btnUngroup.Click += new System.EventHandler(this.btnUngroup_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(652, 175);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(68, 22);
			this.btnOK.TabIndex = 74;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(729, 175);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(68, 22);
			this.btnCancel.TabIndex = 75;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblLev6
			// 
			this.lblLev6.AutoSize = true;
			this.lblLev6.Location = new System.Drawing.Point(10, 142);
			this.lblLev6.Name = "lblLev6";
			this.lblLev6.Size = new System.Drawing.Size(27, 13);
			this.lblLev6.TabIndex = 76;
			this.lblLev6.Text = "OFF";
			// 
			// tbValFreq27
			// 
			this.tbValFreq27.Location = new System.Drawing.Point(768, 151);
			this.tbValFreq27.Name = "tbValFreq27";
			this.tbValFreq27.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq27.TabIndex = 88;
			this.tbValFreq27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq27.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq27.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq27.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq26
			// 
			this.tbValFreq26.Location = new System.Drawing.Point(740, 151);
			this.tbValFreq26.Name = "tbValFreq26";
			this.tbValFreq26.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq26.TabIndex = 87;
			this.tbValFreq26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq26.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq26.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq25
			// 
			this.tbValFreq25.Location = new System.Drawing.Point(712, 151);
			this.tbValFreq25.Name = "tbValFreq25";
			this.tbValFreq25.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq25.TabIndex = 86;
			this.tbValFreq25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq25.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq25.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq24
			// 
			this.tbValFreq24.Location = new System.Drawing.Point(684, 151);
			this.tbValFreq24.Name = "tbValFreq24";
			this.tbValFreq24.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq24.TabIndex = 85;
			this.tbValFreq24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq24.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq24.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq23
			// 
			this.tbValFreq23.Location = new System.Drawing.Point(656, 151);
			this.tbValFreq23.Name = "tbValFreq23";
			this.tbValFreq23.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq23.TabIndex = 84;
			this.tbValFreq23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq23.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq23.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// tbValFreq22
			// 
			this.tbValFreq22.Location = new System.Drawing.Point(628, 151);
			this.tbValFreq22.Name = "tbValFreq22";
			this.tbValFreq22.Size = new System.Drawing.Size(32, 20);
			this.tbValFreq22.TabIndex = 83;
			this.tbValFreq22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbValFreq22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValFreq_KeyDown);
			this.tbValFreq22.Leave += new System.EventHandler(this.tbValFreq_Leave);
			this.tbValFreq22.Enter += new System.EventHandler(this.tbValFreq_Enter);
			// 
			// lblFr6
			// 
			this.lblFr6.AutoSize = true;
			this.lblFr6.Location = new System.Drawing.Point(188, 1);
			this.lblFr6.Name = "lblFr6";
			this.lblFr6.Size = new System.Drawing.Size(19, 13);
			this.lblFr6.TabIndex = 94;
			this.lblFr6.Text = "80";
			this.lblFr6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr5
			// 
			this.lblFr5.AutoSize = true;
			this.lblFr5.Location = new System.Drawing.Point(160, 1);
			this.lblFr5.Name = "lblFr5";
			this.lblFr5.Size = new System.Drawing.Size(19, 13);
			this.lblFr5.TabIndex = 93;
			this.lblFr5.Text = "63";
			this.lblFr5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr4
			// 
			this.lblFr4.AutoSize = true;
			this.lblFr4.Location = new System.Drawing.Point(133, 1);
			this.lblFr4.Name = "lblFr4";
			this.lblFr4.Size = new System.Drawing.Size(19, 13);
			this.lblFr4.TabIndex = 92;
			this.lblFr4.Text = "50";
			this.lblFr4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr3
			// 
			this.lblFr3.AutoSize = true;
			this.lblFr3.Location = new System.Drawing.Point(104, 1);
			this.lblFr3.Name = "lblFr3";
			this.lblFr3.Size = new System.Drawing.Size(19, 13);
			this.lblFr3.TabIndex = 91;
			this.lblFr3.Text = "40";
			this.lblFr3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr2
			// 
			this.lblFr2.AutoSize = true;
			this.lblFr2.Location = new System.Drawing.Point(76, 1);
			this.lblFr2.Name = "lblFr2";
			this.lblFr2.Size = new System.Drawing.Size(19, 13);
			this.lblFr2.TabIndex = 90;
			this.lblFr2.Text = "31";
			this.lblFr2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFr1
			// 
			this.lblFr1.AutoSize = true;
			this.lblFr1.Location = new System.Drawing.Point(47, 1);
			this.lblFr1.Name = "lblFr1";
			this.lblFr1.Size = new System.Drawing.Size(19, 13);
			this.lblFr1.TabIndex = 89;
			this.lblFr1.Text = "20";
			this.lblFr1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnApply
			// 
			this.btnApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnApply.Location = new System.Drawing.Point(575, 175);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(68, 22);
			this.btnApply.TabIndex = 95;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// trbFreq1
			// 
			this.trbFreq1.AutoSize = false;
			this.trbFreq1.Location = new System.Drawing.Point(35, 7);
			this.trbFreq1.Margin = new System.Windows.Forms.Padding(0);
			this.trbFreq1.Maximum = 6;
			this.trbFreq1.Minimum = -19;
			this.trbFreq1.Name = "trbFreq1";
			this.trbFreq1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq1.Size = new System.Drawing.Size(31, 150);
			this.trbFreq1.TabIndex = 0;
			this.trbFreq1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq1.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq1.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq1.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq2
			// 
			this.trbFreq2.AutoSize = false;
			this.trbFreq2.Location = new System.Drawing.Point(63, 7);
			this.trbFreq2.Maximum = 6;
			this.trbFreq2.Minimum = -19;
			this.trbFreq2.Name = "trbFreq2";
			this.trbFreq2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq2.Size = new System.Drawing.Size(31, 150);
			this.trbFreq2.TabIndex = 2;
			this.trbFreq2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq2.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq2.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq2.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq3
			// 
			this.trbFreq3.AutoSize = false;
			this.trbFreq3.Location = new System.Drawing.Point(91, 7);
			this.trbFreq3.Maximum = 6;
			this.trbFreq3.Minimum = -19;
			this.trbFreq3.Name = "trbFreq3";
			this.trbFreq3.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq3.Size = new System.Drawing.Size(31, 150);
			this.trbFreq3.TabIndex = 3;
			this.trbFreq3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq3.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq3.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq3.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq4
			// 
			this.trbFreq4.AutoSize = false;
			this.trbFreq4.Location = new System.Drawing.Point(119, 7);
			this.trbFreq4.Maximum = 6;
			this.trbFreq4.Minimum = -19;
			this.trbFreq4.Name = "trbFreq4";
			this.trbFreq4.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq4.Size = new System.Drawing.Size(31, 150);
			this.trbFreq4.TabIndex = 4;
			this.trbFreq4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq4.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq4.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq4.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq5
			// 
			this.trbFreq5.AutoSize = false;
			this.trbFreq5.Location = new System.Drawing.Point(147, 7);
			this.trbFreq5.Maximum = 6;
			this.trbFreq5.Minimum = -19;
			this.trbFreq5.Name = "trbFreq5";
			this.trbFreq5.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq5.Size = new System.Drawing.Size(31, 150);
			this.trbFreq5.TabIndex = 5;
			this.trbFreq5.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq5.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq5.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq5.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq6
			// 
			this.trbFreq6.AutoSize = false;
			this.trbFreq6.Location = new System.Drawing.Point(175, 7);
			this.trbFreq6.Maximum = 6;
			this.trbFreq6.Minimum = -19;
			this.trbFreq6.Name = "trbFreq6";
			this.trbFreq6.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq6.Size = new System.Drawing.Size(31, 150);
			this.trbFreq6.TabIndex = 6;
			this.trbFreq6.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq6.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq6.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq6.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq7
			// 
			this.trbFreq7.AutoSize = false;
			this.trbFreq7.Location = new System.Drawing.Point(203, 7);
			this.trbFreq7.Maximum = 6;
			this.trbFreq7.Minimum = -19;
			this.trbFreq7.Name = "trbFreq7";
			this.trbFreq7.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq7.Size = new System.Drawing.Size(31, 150);
			this.trbFreq7.TabIndex = 27;
			this.trbFreq7.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq7.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq7.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq7.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq8
			// 
			this.trbFreq8.AutoSize = false;
			this.trbFreq8.Location = new System.Drawing.Point(231, 7);
			this.trbFreq8.Maximum = 6;
			this.trbFreq8.Minimum = -19;
			this.trbFreq8.Name = "trbFreq8";
			this.trbFreq8.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq8.Size = new System.Drawing.Size(31, 150);
			this.trbFreq8.TabIndex = 28;
			this.trbFreq8.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq8.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq8.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq8.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq9
			// 
			this.trbFreq9.AutoSize = false;
			this.trbFreq9.Location = new System.Drawing.Point(259, 7);
			this.trbFreq9.Maximum = 6;
			this.trbFreq9.Minimum = -19;
			this.trbFreq9.Name = "trbFreq9";
			this.trbFreq9.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq9.Size = new System.Drawing.Size(31, 150);
			this.trbFreq9.TabIndex = 29;
			this.trbFreq9.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq9.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq9.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq9.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq10
			// 
			this.trbFreq10.AutoSize = false;
			this.trbFreq10.Location = new System.Drawing.Point(287, 7);
			this.trbFreq10.Maximum = 6;
			this.trbFreq10.Minimum = -19;
			this.trbFreq10.Name = "trbFreq10";
			this.trbFreq10.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq10.Size = new System.Drawing.Size(31, 150);
			this.trbFreq10.TabIndex = 30;
			this.trbFreq10.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq10.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq10.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq10.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq11
			// 
			this.trbFreq11.AutoSize = false;
			this.trbFreq11.Location = new System.Drawing.Point(315, 7);
			this.trbFreq11.Maximum = 6;
			this.trbFreq11.Minimum = -19;
			this.trbFreq11.Name = "trbFreq11";
			this.trbFreq11.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq11.Size = new System.Drawing.Size(31, 150);
			this.trbFreq11.TabIndex = 31;
			this.trbFreq11.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq11.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq11.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq11.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq12
			// 
			this.trbFreq12.AutoSize = false;
			this.trbFreq12.Location = new System.Drawing.Point(343, 7);
			this.trbFreq12.Maximum = 6;
			this.trbFreq12.Minimum = -19;
			this.trbFreq12.Name = "trbFreq12";
			this.trbFreq12.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq12.Size = new System.Drawing.Size(31, 150);
			this.trbFreq12.TabIndex = 32;
			this.trbFreq12.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq12.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq12.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq12.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq13
			// 
			this.trbFreq13.AutoSize = false;
			this.trbFreq13.Location = new System.Drawing.Point(371, 7);
			this.trbFreq13.Maximum = 6;
			this.trbFreq13.Minimum = -19;
			this.trbFreq13.Name = "trbFreq13";
			this.trbFreq13.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq13.Size = new System.Drawing.Size(31, 150);
			this.trbFreq13.TabIndex = 33;
			this.trbFreq13.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq13.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq13.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq13.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq14
			// 
			this.trbFreq14.AutoSize = false;
			this.trbFreq14.Location = new System.Drawing.Point(399, 7);
			this.trbFreq14.Maximum = 6;
			this.trbFreq14.Minimum = -19;
			this.trbFreq14.Name = "trbFreq14";
			this.trbFreq14.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq14.Size = new System.Drawing.Size(31, 150);
			this.trbFreq14.TabIndex = 34;
			this.trbFreq14.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq14.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq14.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq14.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq15
			// 
			this.trbFreq15.AutoSize = false;
			this.trbFreq15.Location = new System.Drawing.Point(427, 7);
			this.trbFreq15.Maximum = 6;
			this.trbFreq15.Minimum = -19;
			this.trbFreq15.Name = "trbFreq15";
			this.trbFreq15.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq15.Size = new System.Drawing.Size(31, 150);
			this.trbFreq15.TabIndex = 35;
			this.trbFreq15.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq15.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq15.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq15.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq16
			// 
			this.trbFreq16.AutoSize = false;
			this.trbFreq16.Location = new System.Drawing.Point(455, 7);
			this.trbFreq16.Maximum = 6;
			this.trbFreq16.Minimum = -19;
			this.trbFreq16.Name = "trbFreq16";
			this.trbFreq16.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq16.Size = new System.Drawing.Size(31, 150);
			this.trbFreq16.TabIndex = 36;
			this.trbFreq16.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq16.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq16.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq16.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq17
			// 
			this.trbFreq17.AutoSize = false;
			this.trbFreq17.Location = new System.Drawing.Point(483, 7);
			this.trbFreq17.Maximum = 6;
			this.trbFreq17.Minimum = -19;
			this.trbFreq17.Name = "trbFreq17";
			this.trbFreq17.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq17.Size = new System.Drawing.Size(31, 150);
			this.trbFreq17.TabIndex = 37;
			this.trbFreq17.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq17.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq17.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq17.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq18
			// 
			this.trbFreq18.AutoSize = false;
			this.trbFreq18.Location = new System.Drawing.Point(511, 7);
			this.trbFreq18.Maximum = 6;
			this.trbFreq18.Minimum = -19;
			this.trbFreq18.Name = "trbFreq18";
			this.trbFreq18.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq18.Size = new System.Drawing.Size(31, 150);
			this.trbFreq18.TabIndex = 38;
			this.trbFreq18.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq18.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq18.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq18.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq19
			// 
			this.trbFreq19.AutoSize = false;
			this.trbFreq19.Location = new System.Drawing.Point(539, 7);
			this.trbFreq19.Maximum = 6;
			this.trbFreq19.Minimum = -19;
			this.trbFreq19.Name = "trbFreq19";
			this.trbFreq19.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq19.Size = new System.Drawing.Size(31, 150);
			this.trbFreq19.TabIndex = 40;
			this.trbFreq19.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq19.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq19.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq19.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq20
			// 
			this.trbFreq20.AutoSize = false;
			this.trbFreq20.Location = new System.Drawing.Point(567, 7);
			this.trbFreq20.Maximum = 6;
			this.trbFreq20.Minimum = -19;
			this.trbFreq20.Name = "trbFreq20";
			this.trbFreq20.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq20.Size = new System.Drawing.Size(31, 150);
			this.trbFreq20.TabIndex = 41;
			this.trbFreq20.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq20.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq20.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq20.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq21
			// 
			this.trbFreq21.AutoSize = false;
			this.trbFreq21.Location = new System.Drawing.Point(595, 7);
			this.trbFreq21.Maximum = 6;
			this.trbFreq21.Minimum = -19;
			this.trbFreq21.Name = "trbFreq21";
			this.trbFreq21.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq21.Size = new System.Drawing.Size(31, 150);
			this.trbFreq21.TabIndex = 42;
			this.trbFreq21.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq21.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq21.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq21.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq22
			// 
			this.trbFreq22.AutoSize = false;
			this.trbFreq22.Location = new System.Drawing.Point(623, 7);
			this.trbFreq22.Maximum = 6;
			this.trbFreq22.Minimum = -19;
			this.trbFreq22.Name = "trbFreq22";
			this.trbFreq22.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq22.Size = new System.Drawing.Size(31, 150);
			this.trbFreq22.TabIndex = 77;
			this.trbFreq22.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq22.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq22.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq22.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq23
			// 
			this.trbFreq23.AutoSize = false;
			this.trbFreq23.Location = new System.Drawing.Point(651, 7);
			this.trbFreq23.Maximum = 6;
			this.trbFreq23.Minimum = -19;
			this.trbFreq23.Name = "trbFreq23";
			this.trbFreq23.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq23.Size = new System.Drawing.Size(31, 150);
			this.trbFreq23.TabIndex = 78;
			this.trbFreq23.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq23.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq23.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq23.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq24
			// 
			this.trbFreq24.AutoSize = false;
			this.trbFreq24.Location = new System.Drawing.Point(679, 7);
			this.trbFreq24.Maximum = 6;
			this.trbFreq24.Minimum = -19;
			this.trbFreq24.Name = "trbFreq24";
			this.trbFreq24.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq24.Size = new System.Drawing.Size(31, 150);
			this.trbFreq24.TabIndex = 79;
			this.trbFreq24.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq24.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq24.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq24.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq25
			// 
			this.trbFreq25.AutoSize = false;
			this.trbFreq25.Location = new System.Drawing.Point(707, 7);
			this.trbFreq25.Maximum = 6;
			this.trbFreq25.Minimum = -19;
			this.trbFreq25.Name = "trbFreq25";
			this.trbFreq25.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq25.Size = new System.Drawing.Size(31, 150);
			this.trbFreq25.TabIndex = 80;
			this.trbFreq25.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq25.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq25.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq25.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq26
			// 
			this.trbFreq26.AutoSize = false;
			this.trbFreq26.Location = new System.Drawing.Point(735, 7);
			this.trbFreq26.Maximum = 6;
			this.trbFreq26.Minimum = -19;
			this.trbFreq26.Name = "trbFreq26";
			this.trbFreq26.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq26.Size = new System.Drawing.Size(31, 150);
			this.trbFreq26.TabIndex = 81;
			this.trbFreq26.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq26.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq26.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq26.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// trbFreq27
			// 
			this.trbFreq27.AutoSize = false;
			this.trbFreq27.Location = new System.Drawing.Point(763, 7);
			this.trbFreq27.Maximum = 6;
			this.trbFreq27.Minimum = -19;
			this.trbFreq27.Name = "trbFreq27";
			this.trbFreq27.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trbFreq27.Size = new System.Drawing.Size(31, 150);
			this.trbFreq27.TabIndex = 82;
			this.trbFreq27.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.trbFreq27.Leave += new System.EventHandler(this.trbFreq_Leave);
			this.trbFreq27.Scroll += new System.EventHandler(this.trbFreq_Scroll);
			this.trbFreq27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trbFreq_MouseDown);
			this.trbFreq27.Enter += new System.EventHandler(this.trbFreq_Enter);
			// 
			// DlgEq
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(807, 202);
			this.Controls.Add(this.tbValFreq1);
			this.Controls.Add(this.tbValFreq2);
			this.Controls.Add(this.tbValFreq3);
			this.Controls.Add(this.tbValFreq4);
			this.Controls.Add(this.tbValFreq5);
			this.Controls.Add(this.tbValFreq6);
			this.Controls.Add(this.tbValFreq7);
			this.Controls.Add(this.tbValFreq8);
			this.Controls.Add(this.tbValFreq9);
			this.Controls.Add(this.tbValFreq10);
			this.Controls.Add(this.tbValFreq11);
			this.Controls.Add(this.tbValFreq12);
			this.Controls.Add(this.tbValFreq13);
			this.Controls.Add(this.tbValFreq14);
			this.Controls.Add(this.tbValFreq15);
			this.Controls.Add(this.tbValFreq16);
			this.Controls.Add(this.tbValFreq17);
			this.Controls.Add(this.tbValFreq18);
			this.Controls.Add(this.tbValFreq19);
			this.Controls.Add(this.tbValFreq20);
			this.Controls.Add(this.tbValFreq21);
			this.Controls.Add(this.tbValFreq22);
			this.Controls.Add(this.tbValFreq23);
			this.Controls.Add(this.tbValFreq24);
			this.Controls.Add(this.tbValFreq25);
			this.Controls.Add(this.tbValFreq26);
			this.Controls.Add(this.tbValFreq27);
			this.Controls.Add(this.lblLev5);
			this.Controls.Add(this.lblFr6);
			this.Controls.Add(this.lblFr5);
			this.Controls.Add(this.lblFr4);
			this.Controls.Add(this.lblFr3);
			this.Controls.Add(this.lblFr2);
			this.Controls.Add(this.lblFr1);
			this.Controls.Add(this.lblFr27);
			this.Controls.Add(this.lblFr26);
			this.Controls.Add(this.lblFr25);
			this.Controls.Add(this.lblFr24);
			this.Controls.Add(this.lblFr23);
			this.Controls.Add(this.lblFr22);
			this.Controls.Add(this.lblFr21);
			this.Controls.Add(this.lblFr20);
			this.Controls.Add(this.lblFr19);
			this.Controls.Add(this.lblFr18);
			this.Controls.Add(this.lblFr17);
			this.Controls.Add(this.lblFr16);
			this.Controls.Add(this.lblFr15);
			this.Controls.Add(this.lblFr14);
			this.Controls.Add(this.lblFr13);
			this.Controls.Add(this.lblFr12);
			this.Controls.Add(this.lblFr11);
			this.Controls.Add(this.lblFr10);
			this.Controls.Add(this.lblFr9);
			this.Controls.Add(this.lblFr8);
			this.Controls.Add(this.lblFr7);
			this.Controls.Add(this.trbFreq1);
			this.Controls.Add(this.trbFreq2);
			this.Controls.Add(this.trbFreq3);
			this.Controls.Add(this.trbFreq4);
			this.Controls.Add(this.trbFreq5);
			this.Controls.Add(this.trbFreq6);
			this.Controls.Add(this.trbFreq7);
			this.Controls.Add(this.trbFreq8);
			this.Controls.Add(this.trbFreq9);
			this.Controls.Add(this.trbFreq10);
			this.Controls.Add(this.trbFreq11);
			this.Controls.Add(this.trbFreq12);
			this.Controls.Add(this.trbFreq13);
			this.Controls.Add(this.trbFreq14);
			this.Controls.Add(this.trbFreq15);
			this.Controls.Add(this.trbFreq16);
			this.Controls.Add(this.trbFreq17);
			this.Controls.Add(this.trbFreq18);
			this.Controls.Add(this.trbFreq19);
			this.Controls.Add(this.trbFreq20);
			this.Controls.Add(this.trbFreq21);
			this.Controls.Add(this.trbFreq22);
			this.Controls.Add(this.trbFreq23);
			this.Controls.Add(this.trbFreq24);
			this.Controls.Add(this.trbFreq25);
			this.Controls.Add(this.trbFreq26);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.trbFreq27);
			this.Controls.Add(this.lblLev6);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnUngroup);
			this.Controls.Add(this.btnGroup);
			this.Controls.Add(this.btnFlat);
			this.Controls.Add(this.btnPaste);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.lblLev4);
			this.Controls.Add(this.lblLev3);
			this.Controls.Add(this.lblLev2);
			this.Controls.Add(this.lblLev1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "DlgEq";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Equalizer";
			this.Load += new System.EventHandler(this.DlgEq_Load);
			((System.ComponentModel.ISupportInitialize)(this.trbFreq1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbFreq27)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
