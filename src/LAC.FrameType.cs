/*
 * Event handlers on the LAC form for the rig mode, flown or ground cluster type, unit system,
 * front and rear rig points and box count. Each handler updates shared form fields such as
 * Rigging, ClusterType, FrontRigPoint, RearRigPoint, nUnits and nBoxNum, rebuilds the controls
 * that depend on them, then reinitializes boxes and calls Recalculate before repainting. bRecalc
 * gates the work: the three radio-button handlers return at once while it is false, and the
 * rig-point handlers skip their repaint and DataChanged. FrameTypeChanged and
 * rbFtLbM_CheckedChanged clear bRecalc while they set controls in code, so the events those
 * assignments raise do less work, and restore it afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// Rebuilds the front and rear rig-point lists for the current Rigging mode and front box
        /// model, keeps the selections inside the new range, then recalculates. Each list is
        /// refilled only when its item count differs, so a valid selection survives a change that
        /// keeps the same size. The page is repainted after, with its banner and the plot inside it.
        /// </summary>
        private void FrameTypeChanged () {
		    int n;
		    // bRecalc is saved and cleared so the SelectedIndex assignments below skip the repaint
		    // and DataChanged in the rig-point SelectedIndexChanged handlers; it is put back just
		    // before Recalculate.
		    bool bSw = bRecalc;

		    bRecalc = false;

		    // Top frame mode leaves both point lists unchanged and only disables them.
		    if (Rigging == 1) {  // top frame
			    cbFrontPoint.Enabled = false;
                cbRearPoint.Enabled = false;
		    }
		    else if (Rigging == 2) {  // 2 bridles
			    // In two-bridle mode, box models 8 and 17 share the shorter eight-point lists;
			    // every other first-box model gets ten points.
			    bool bCX17 = false; // CX17

			    if (Box_model[0] == 8 || Box_model[0] == 17) {
					bCX17 = true;
			    }

			    if (bCX17) {
				    // The current selection is kept but capped at the last index of the eight-item
				    // list. The cap only limits the upper end of the index.
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 7) {
					    i = 7;
				    }

                    // The list is rebuilt only when its size differs, so a same-size change keeps
                    // the selection. After a rebuild the front starts at its first point.
                    if (cbFrontPoint.Items.Count != 8) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 8; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    // Front labels start at 1, so the point is index + 1; for example, index 3
				    // shows "4" and sets FrontRigPoint to 4.
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				    i = cbRearPoint.SelectedIndex;

				    if (i > 7) {
					    i = 7;
                    }

                    // Rear labels run from 2 to 9, one ahead of the front, so the rear point is
                    // index + 2.
                    if (cbRearPoint.Items.Count != 8) {
					    cbRearPoint.Items.Clear ();

					    for (n = 2; n <= 9; n++) {
						    cbRearPoint.Items.Add (n.ToString ());
                        }

					    // After a rebuild the rear takes its last entry, index 7 or point 9, which
					    // is the widest spacing from the front.
					    i = 7;
                    }

                    cbRearPoint.SelectedIndex = i;
				    RearRigPoint = cbRearPoint.SelectedIndex + 2;
			    }
			    else {
				    // Other models offer front points 1 to 10 and rear points 2 to 11. A rebuilt
				    // rear list defaults to index 9, which is point 11.
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 9) {
					    i = 9;
                    }

                    if (cbFrontPoint.Items.Count != 10) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 10; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				    i = cbRearPoint.SelectedIndex;

				    if (i > 9) {
					    i = 9;
                    }

                    if (cbRearPoint.Items.Count != 10) {
					    cbRearPoint.Items.Clear ();

					    for (n = 2; n <= 11; n++) {
						    cbRearPoint.Items.Add (n.ToString());
                        }

					    i = 9;
                    }

                    cbRearPoint.SelectedIndex = i;
				    RearRigPoint = cbRearPoint.SelectedIndex + 2;
                }

                // The lists are enabled here only when the single-point option is off; otherwise
                // their enabled state is left as it was.
                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
				    cbRearPoint.Enabled = true;
                }
            }
		    else if (Rigging == 3) {  // 2 top holes
			    // For model 17 in this mode nothing is rebuilt. bRecalc is set to true instead of
			    // restored from bSw, and neither Recalculate nor the repaint runs.
			    if (Box_model [0] == 17) {   // CX17
				    bRecalc = true;

				    return;
			    }

			    // Model 8 gets two points on each side: front 1 to 2, and rear 2 to 3, defaulting
			    // to point 3.
			    if (Box_model [0] == 8) {   // CX12
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 1) {
					    i = 1;
                    }

                    if (cbFrontPoint.Items.Count != 2) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 2; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				    i = cbRearPoint.SelectedIndex;

				    if (i > 1) {
					    i = 1;
                    }

                    if (cbRearPoint.Items.Count != 2) {
					    cbRearPoint.Items.Clear ();

					    for (n = 2; n <= 3; n++) {
						    cbRearPoint.Items.Add (n.ToString ());
                        }

					    i = 1;
                    }

                    cbRearPoint.SelectedIndex = i;
				    RearRigPoint = cbRearPoint.SelectedIndex + 2;
                } else {
				    // Other models get five points on each side: front 1 to 5, and rear 2 to 6,
				    // defaulting to index 4, which is point 6.
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 4) {
					    i = 4;
                    }

                    if (cbFrontPoint.Items.Count != 5) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 5; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				    i = cbRearPoint.SelectedIndex;

				    if (i > 4) {
					    i = 4;
                    }

                    if (cbRearPoint.Items.Count != 5) {
					    cbRearPoint.Items.Clear ();

					    for (n = 2; n <= 6; n++) {
						    cbRearPoint.Items.Add (n.ToString());
                        }

					    i = 4;
                    }

                    cbRearPoint.SelectedIndex = i;
				    RearRigPoint = cbRearPoint.SelectedIndex + 2;
                }

                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
				    cbRearPoint.Enabled = true;
                }
            }
		    else if (Rigging == 4) {  // 1 top hole
			    // In one-top-hole mode only the front point is selectable. Models 8 and 17 get
			    // nine front points; other models get eleven.
			    bool bCX17 = false; // CX17

			    if (Box_model [0] == 8  || Box_model [0] == 17) {
				    bCX17 = true;
                }

                if (bCX17) {
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 8) {
					    i = 8;
                    }

                    if (cbFrontPoint.Items.Count != 9) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 9; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;
                }
                else {
				    int i = cbFrontPoint.SelectedIndex;

				    if (i > 10) {
					    i = 10;
                    }

                    if (cbFrontPoint.Items.Count != 11) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 11; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }

                    cbFrontPoint.SelectedIndex = i;
				    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;
                }

                // The rear list holds points 1 to 11 plus a "Lo Frame" entry, twelve items in all.
                // Its labels start at 1, so index + 2 does not apply: "Lo Frame" (index 11) is
                // shown and RearRigPoint is set to 12 directly.
                if (cbRearPoint.Items.Count != 12) {
				    cbRearPoint.Items.Clear ();

				    for (n = 1; n <= 11; n++) {
					    cbRearPoint.Items.Add (n.ToString());
                    }

				    cbRearPoint.Items.Add ("Lo Frame");
                }

                cbRearPoint.SelectedIndex = 11;
			    RearRigPoint = 12;

                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
                }

                // The rear list is disabled in this mode whatever the single-point option says.
                cbRearPoint.Enabled = false;
		    } // 1 top hole
		    else if (Rigging == 5) {  // 2 top and 1 bottom hole
			    // Model 17 is not supported in this mode. The method restores bRecalc and
			    // returns here, so no recalculation runs.
			    if (Box_model [0] == 17) {  // CX17
				    // Model 17 is rejected before any list changes. Unlike mode 3, this path
				    // restores the saved bRecalc value.
				    bRecalc = bSw;

				    return;
			    }

			    // The front index is read once before the model split, and both branches cap and
			    // possibly reset this same variable.
			    int i = cbFrontPoint.SelectedIndex;

			    // Model 8 offers three front points; the other models offer six.
			    if (Box_model [0] == 8) {   // CX12
				    if (i > 2) {
					    i = 2;
                    }

                    if (cbFrontPoint.Items.Count != 3) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 3; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }
                } else {   // MRX518
					if (i > 5) {
						i = 5;
                    }

                    if (cbFrontPoint.Items.Count != 6) {
					    cbFrontPoint.Items.Clear ();

					    for (n = 1; n <= 6; n++) {
						    cbFrontPoint.Items.Add (n.ToString());
                        }

					    i = 0;
                    }
                }

                cbFrontPoint.SelectedIndex = i;
			    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

			    // The rear list holds points 1 to 8 and then "Lo Frame", nine items. Index 8
			    // selects "Lo Frame", and RearRigPoint is again set to 12 rather than to index +
			    // 2.
			    if (cbRearPoint.Items.Count != 9) {
				    cbRearPoint.Items.Clear ();

				    for (n = 1; n <= 8; n++) {
					    cbRearPoint.Items.Add (n.ToString());
                    }

				    cbRearPoint.Items.Add ("Lo Frame");
                }

                cbRearPoint.SelectedIndex = 8;
			    RearRigPoint = 12;

                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
                }

                cbRearPoint.Enabled = false;
		    }
		    else if (Rigging == 8) {  // 2 top and 4 bottom hole
			    // This mode lists nine front points but caps a kept selection at index 6, which is
			    // point 7. The rear uses the twelve-item list fixed on "Lo Frame".
			    int i = cbFrontPoint.SelectedIndex;

			    if (i > 6) {
				    i = 6;
                }

                if (cbFrontPoint.Items.Count != 9) {
				    cbFrontPoint.Items.Clear ();

				    for (n = 1; n <= 9; n++) {
					    cbFrontPoint.Items.Add (n.ToString());
                    }

				    i = 0;
                }

                cbFrontPoint.SelectedIndex = i;
			    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

			    if (cbRearPoint.Items.Count != 12) {
				    cbRearPoint.Items.Clear ();

				    for (n = 1; n <= 11; n++) {
					    cbRearPoint.Items.Add (n.ToString());
                    }

				    cbRearPoint.Items.Add ("Lo Frame");
                }

                cbRearPoint.SelectedIndex = 11;
			    RearRigPoint = 12;

                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
                }

                cbRearPoint.Enabled = false;
		    }
		    else if (Rigging == 9) {  // 2 top + 2 middle holes
			    // This mode has three front points and a nine-item rear list fixed on "Lo Frame",
			    // the same layout as mode 5.
			    int i = cbFrontPoint.SelectedIndex;

			    if (i > 2) {
				    i = 2;
                }

                if (cbFrontPoint.Items.Count != 3) {
				    cbFrontPoint.Items.Clear ();

				    for (n = 1; n <= 3; n++) {
					    cbFrontPoint.Items.Add (n.ToString());
                    }

				    i = 0;
                }

                cbFrontPoint.SelectedIndex = i;
			    FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

			    if (cbRearPoint.Items.Count != 9) {
				    cbRearPoint.Items.Clear ();

				    for (n = 1; n <= 8; n++) {
					    cbRearPoint.Items.Add (n.ToString());
                    }

				    cbRearPoint.Items.Add ("Lo Frame");
                }

                cbRearPoint.SelectedIndex = 8;
			    RearRigPoint = 12;

                if (rbSinglePointNo.Checked) {
				    cbFrontPoint.Enabled = true;
                }

                cbRearPoint.Enabled = false;
		    }

		    // bRecalc comes back true only if it was true on entry. Rigging values with no branch
		    // above, such as 6 and 7, change no list but still reach Recalculate.
		    if (bSw)
			    bRecalc = true;

		    Recalculate ();
		    panelTextA.Refresh ();
	    }

	    /// <summary>
	    /// Switches the cluster between flown (ClusterType 1) and ground stack (ClusterType 2). It
	    /// rebuilds the frame choices, moves Rigging into the range the new type uses, and resets
	    /// the SA1 angle controls. It then reorders and reinitializes the boxes and recalculates.
	    /// </summary>
	    private void rbFlown_CheckedChanged (object sender, System.EventArgs e) {
            if (!bRecalc) {
                return;
            }

            // Going from flown to ground with more than six boxes needs confirmation, because a
            // ground stack holds at most six.
            if ((ClusterType == 1) && !(rbFlown.Checked) && (nBoxNum > 6)) {
                const string strMsg = "Sorry, 6 boxes is the maximum for ground stack."
                    + "\nIf you continue, number of boxes will be reduced to 6."
                    + "\n\nDo wish to continue?";

                DialogResult dlgResult = MessageBox.Show (strMsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                // On No, rbFlown is checked again. That raises this handler again, and bFlownSw
                // makes the nested call clear the flag and return without rebuilding anything.
                if (dlgResult != DialogResult.Yes) {
                    bFlownSw = true;
                    rbFlown.Checked = true;

                    return;
                }

                // On Yes, the count drops to six and the tabs are rebuilt for six boxes before the
                // switch goes ahead.
                nBoxNum = 6;
                tbBoxNum.Text = nBoxNum.ToString();

                TabInit(nBoxNum, nBoxNum);
            }

            if (rbFlown.Checked) {	// flown

                // bFlownSw is a one-shot flag: it is consumed here, so only the re-check from the
                // refused switch is swallowed.
                if (bFlownSw) {
                    bFlownSw = false;

                    return;
                }

                ClusterType = 1;
                BoxesInit ();

                // cbFrame is cleared here, so every Count test below passes and each saved
                // SelectedIndex is -1. The value -1 fails each cap test and is assigned back
                // unchanged.
                cbFrame.Items.Clear ();

                // When the first box is model 17, the frame list depends on the last box: model 17
                // gives three entries, model 8 gives four, and any other model adds none.
                if (Box_model [0] == 17) {   // CX17
                    grbRevTopFr.Enabled = false;

                    if (Box_model [nBoxNum - 1] == 17) {
                        if (cbFrame.Items.Count != 3) {
                            int i = cbFrame.SelectedIndex;

                            cbFrame.Items.Clear ();

                            cbFrame.Items.Add ("No Frame");
                            cbFrame.Items.Add ("Array Frame (AF)");
                            cbFrame.Items.Add ("Both (AF + AF)");

                            if (i > 2) {
                                cbFrame.SelectedIndex = 2;
                            } else {
                                cbFrame.SelectedIndex = i;
                            }
                        }
                    } else if (Box_model [nBoxNum - 1] == 8 && cbFrame.Items.Count != 4) {
                        int i = cbFrame.SelectedIndex;

                        cbFrame.Items.Clear ();

                        cbFrame.Items.Add ("No Frame");
                        cbFrame.Items.Add ("Array Frame (AF)");
                        cbFrame.Items.Add ("Both (AF + AF)");
                        cbFrame.Items.Add ("Both (AF + SF)");

                        if (i > 3) {
                            cbFrame.SelectedIndex = 3;
                        } else {
                            cbFrame.SelectedIndex = i;
                        }
                    }
                } else {
                    // When the first box is model 8, the list offers all seven frame combinations.
                    if (Box_model [0] == 8) {
                        if (cbFrame.Items.Count != 7) {
                            int i = cbFrame.SelectedIndex;

                            cbFrame.Items.Clear ();

                            cbFrame.Items.Add ("No Frame");
                            cbFrame.Items.Add ("Array Frame (AF)");
                            cbFrame.Items.Add ("Small Frame (SF)");
                            cbFrame.Items.Add ("Both (AF + SF)");
                            cbFrame.Items.Add ("Both (SF + SF)");
                            cbFrame.Items.Add ("Both (AF + AF)");
                            cbFrame.Items.Add ("Both (SF + AF)");

                            if (i > 6) {
                                cbFrame.SelectedIndex = 6;
                            } else {
                                cbFrame.SelectedIndex = i;
                            }
                        }
                    } else {
                        // For other first-box models, if any of the first nBoxNum boxes has an
                        // adapter, only the three single entries are offered. Otherwise the AF +
                        // SF and SF + SF pairs are added, for five entries.
                        bool bAdapter = false;

                        for (int i = 0; i < nBoxNum; i++) {
                            if (nAdapter [i] > 0) {
                                bAdapter = true;
                                break;
                            }
                        }

                        if (bAdapter) {
                            if (cbFrame.Items.Count != 3) {
                                int i = cbFrame.SelectedIndex;

                                cbFrame.Items.Clear ();

                                cbFrame.Items.Add ("No Frame");
                                cbFrame.Items.Add ("Array Frame (AF)");
                                cbFrame.Items.Add ("Small Frame (SF)");

                                if (i > 2) {
                                    cbFrame.SelectedIndex = 2;
                                } else {
                                    cbFrame.SelectedIndex = i;
                                }
                            }
                        } else if (cbFrame.Items.Count != 5) {
                            int i = cbFrame.SelectedIndex;

                            cbFrame.Items.Clear ();

                            cbFrame.Items.Add ("No Frame");
                            cbFrame.Items.Add ("Array Frame (AF)");
                            cbFrame.Items.Add ("Small Frame (SF)");
                            cbFrame.Items.Add ("Both (AF + SF)");
                            cbFrame.Items.Add ("Both (SF + SF)");

                            if (i > 4) {
                                cbFrame.SelectedIndex = 4;
                            } else {
                                cbFrame.SelectedIndex = i;
                            }
                        }
                    }

                }

                // Whatever list was built, item 1, "Array Frame (AF)", ends up selected, replacing
                // the index restored above.
                cbFrame.SelectedIndex = 1;

                // The top-hole frame chart is set up for the new cluster type, the current Rigging
                // and the reverse-top-frame option.
                data.FrameChartTopHolesInit (ClusterType, Rigging, rbRevTopFrNo.Checked);
            } else {	// ground
                cbFrame.Items.Clear ();

                // For ground, the last box decides the list: models 8 and 17 get only the AF
                // stack, and other models also get SF.
                if (Box_model [nBoxNum - 1] == 8 || Box_model [nBoxNum - 1] == 17) {
                    cbFrame.Items.Add ("Ground Stack (AF)");
                } else {
                    cbFrame.Items.Add ("Ground Stack (AF)");
                    cbFrame.Items.Add ("Ground Stack (SF)");
                }

                ClusterType = 2;
                cbFrame.SelectedIndex = 0;
            }

            if (ClusterType == 2) { // ground
                // Ground never continues with more than six boxes. This cap also forces Rigging to
                // 6.
                if (nBoxNum > 6) {
                    Rigging = 6;
                    nBoxNum = 6;
                    tbBoxNum.Text = nBoxNum.ToString ();

                    TabInit (nBoxNum, nBoxNum);
                }

                // Ground uses Rigging 6 and above, so any lower value, which is a flown mode,
                // becomes 6.
                if (Rigging < 6) {	// top frame
                    Rigging = 6;
                }

                // In ground mode cable weight is zeroed and SA1 is computed by CalcSA1 instead of
                // set by the user. The scroll bar shrinks to 0 to 7 and is parked at 0, and the
                // angle buttons are disabled.
                CableWeight = 0.0f;
                CalcSA1 ();

                tbSA1.Text = SA1.ToString (Form01);
                tbSA1A.Text = tbSA1.Text;

                sbSA1.Maximum = 7;
                sbSA1.LargeChange = 1;
                sbSA1.Value = 0;
                vsbSA1.Enabled = false;
                vsbSA1A.Enabled = false;
                btn1degUp.Enabled = false;
                btn1degDn.Enabled = false;
                btn1degUpA.Enabled = false;
                btn1degDnA.Enabled = false;

                SetEnable (false);
            } else {	// flown
                // Ground modes 6 and 7 map back to two-bridle mode with rear point 11; any other
                // Rigging value is kept.
                if (Rigging == 6 || Rigging == 7) {
                    Rigging = 2;
                    RearRigPoint = 11;
                }

                // SA1 restarts at 0. The bar spans 0 to 369 and stores SA1 * 2 + 180, so one step
                // is half a unit of SA1: SA1 = 0 gives 180, and 369 corresponds to SA1 = 94.5.
                SA1 = 0.0f;
                sbSA1.Maximum = 369;
                sbSA1.LargeChange = 10;
                tbSA1.Text = SA1.ToString (Form01);
                tbSA1A.Text = tbSA1.Text;
                sbSA1.Value = (int)(SA1 * 2) + 180;
                vsbSA1.Enabled = true;
                vsbSA1A.Enabled = true;
                btn1degUp.Enabled = true;
                btn1degDn.Enabled = true;
                btn1degUpA.Enabled = true;
                btn1degDnA.Enabled = true;

                SetEnable (true);
            }

            sbSA1.Minimum = 0;
            sbSA1.SmallChange = 1;

            // Boxes are reordered from index 1 up with the routine for the new cluster type. Both
            // loops pass over box 0.
            if (ClusterType == 2) { 	// ground
                for (int i = 1; i < nBoxNum; i++) {    
                    BoxOrder2 (nBoxSel [i], i);
                }
            } else {	// flown
                for (int i = 1; i < nBoxNum; i++) {    
                    BoxOrder1(nBoxSel [i], i);
                }
            }

            BoxesInit ();

            // In ground mode, BoxesInit is repeated after CalcSA1, the same sequence the unit
            // handlers use.
            if (ClusterType == 2) {	// ground
                CalcSA1 ();
                BoxesInit ();
            }

            // Auto zoom is requested before DataChanged and Recalculate run.
            bAutoZoom = true;

            DataChanged ();
            Recalculate ();
            panelTextA.Refresh();
        }

        /// <summary>
        /// Turns the rig-point labels and lists, the reverse-top-frame group and the single-point
        /// group on or off together. Ground mode turns them all off and flown mode turns them all
        /// on.
        /// </summary>
        private void SetEnable(bool bEnable)
        {
            lblFrPnt.Enabled = bEnable;
            lblRrPnt.Enabled = bEnable;
            cbFrontPoint.Enabled = bEnable;
            cbRearPoint.Enabled = bEnable;
            grbRevTopFr.Enabled = bEnable;
            grbSinglePnt.Enabled = bEnable;
        }

        /// <summary>
        /// Switches between English units (nUnits 1) and metric units (nUnits 2) from this unit
        /// group. It converts the shown temperature and cable weight, then rebuilds box data and
        /// recalculates.
        /// </summary>
        private void rbFtLb_CheckedChanged (object sender, System.EventArgs e) {
            if (!bRecalc) {
                return;
            }

            DataChanged ();

            float fTemp;

            // The temperature is read in the units still in force and converted to Celsius first,
            // because nUnits changes below; for example, 68°F gives (68 − 32) × 5 / 9 = 20.
            // float.Parse throws on text that is not a number.
            if (nUnits == 1) {	// English Units
                fTemp = (float.Parse (tbTemp.Text) - 32.0f) * 5.0f / 9.0f;
            } else {	// Metric Units
                fTemp = (float.Parse (tbTemp.Text));
            }

            // Checking the matching button in the other unit group keeps both groups in step.
            if (rbFtLb.Checked) {
                nUnits = 1;
                rbFtLbM.Checked = true;
            }  else {
                nUnits = 2;
                rbMKgM.Checked = true;
            }

            if (nUnits == 1) {	// English Units
                TopCGChart = 3.0f;

                // Adding 0.5 before the int cast rounds a non-negative result: 20°C gives 36 +
                // 32.5 = 68.5, which becomes 68, and 21°C gives 37.8 + 32.5 = 70.3, which becomes
                // 70.
                int nTemp = (int)(fTemp * 9.0f / 5.0f + 32.5f);

                tbTemp.Text = nTemp.ToString ();
                // CableWeight is shown unchanged as pounds. For kilograms it is divided by 2.2046
                // and truncated, so 100 gives 45.36, shown as 45.
                tbCableWeight.Text = ((int)CableWeight).ToString ();

                lblCableWeight.Text = "lbs";
            } else {	// Metric Units
                TopCGChart = 1.0f;

                int nTemp = (int)(fTemp + 0.5f);

                tbTemp.Text = nTemp.ToString ();
                tbCableWeight.Text = ((int)(CableWeight / 2.2046f)).ToString ();

                lblCableWeight.Text = "kg";
            }

            // Every box's data is rebuilt for the new units before the boxes are reinitialized.
            for (int i = 0; i < nBoxNum; i++) {
                SetData (i, false);
            }

            BoxesInit ();

            if (ClusterType == 2) {	// ground
                CalcSA1 ();
                BoxesInit ();
            }

            Recalculate ();
            panelTextA.Refresh();

            // RW and RH are reset only after the recalculation and repaint have used them.
            RW = 0.0f;
            RH = 0.0f;

            lblProjectAdv.Text = "Project: " + strBoxModel;
        }

        /// <summary>
        /// The companion handler for the second unit group. Besides the temperature, it relabels
        /// the distance units and rewrites the stored distances, plane coordinates or lock offsets
        /// in the new units. It then repaints, rebuilds the boxes and restarts the acoustic stage.
        /// </summary>
        private void rbFtLbM_CheckedChanged (object sender, System.EventArgs e) {
            if (!bRecalc) {
                return;
            }

            DataChanged ();

            float fTemp;

            // As in the other unit handler, the temperature is first converted to Celsius using
            // the units in force before the switch.
            if (nUnits == 1) {	// English Units
                fTemp = (float.Parse (tbTemp.Text) - 32.0f) * 5.0f / 9.0f;
            } else {	// Metric Units
                fTemp = (float.Parse (tbTemp.Text));
            }

            if (rbFtLbM.Checked) {
                nUnits = 1;
                rbFtLb.Checked = true;
            } else {
                nUnits = 2;
                rbMKg.Checked = true;
            }

            if (nUnits == 1) {	// English Units
                TopCGChart = 3.0f;

                int nTemp = (int)(fTemp * 9.0f / 5.0f + 32.5f);

                tbTemp.Text = nTemp.ToString ();
                // The unit suffixes on the plane, spacing, lock and temperature labels follow the
                // new system; the distance labels change only in distance-and-angle mode.
                lblPl1.Text = "(ft)";
                lblPl2.Text = "(ft)";
                lblPl3.Text = "(ft)";
                lblPl4.Text = "(ft)";

                if (rbDistAngle.Checked) {
                    lblFrontX.Text = "Dist.(ft)";
                    lblRearX.Text = "Dist.(ft)";
                }

                lblSp.Text = "(ft)";
                lblSpBot.Text = "(ft)";
                lblSLockMes.Text = "(ft)";
                lblTemp.Text = "(°F)";

                // Distances are held in feet and shown as they are. A whole number uses the
                // default format and anything else uses Form01, so 12 shows as "12" rather than
                // padded.
                if ((int)HorDist == HorDist) {
                    tbHorDist.Text = HorDist.ToString ();
                }
                else {
                    tbHorDist.Text = HorDist.ToString (Form01);
                }

                if ((int)VerDist == VerDist) {
                    tbVerDist.Text = VerDist.ToString ();
                } else {
                    tbVerDist.Text = VerDist.ToString (Form01);
                }

                if ((int)HorDistBot == HorDistBot) {
                    tbHorDistBot.Text = HorDistBot.ToString ();
                }
                else {
                    tbHorDistBot.Text = HorDistBot.ToString (Form01);
                }

                if ((int)VerDistBot == VerDistBot) {
                    tbVerDistBot.Text = VerDistBot.ToString ();
                } else {
                    tbVerDistBot.Text = VerDistBot.ToString (Form01);
                }

                // In coordinate mode the 4×4 PlaneCoords grid goes to the matching text boxes,
                // with zero written as a plain "0". Otherwise SLockRecalc refreshes SLockX and
                // SLockY before they are shown.
                if (rbCoords.Checked) {
                    for (int i = 0; i < 4; i++) {
                        for (int j = 0; j < 4; j++) {
                            if (PlaneCoords [i, j] == 0.0f) {
                                tbPlArr [i, j].Text = "0";
                            } else if ((int)PlaneCoords [i, j] == PlaneCoords [i, j]) {
                                tbPlArr [i, j].Text = PlaneCoords [i, j].ToString ();
                            } else {
                                tbPlArr [i, j].Text = PlaneCoords [i, j].ToString (Form01);
                            }
                        }
                    }
                } else {
                    SLockRecalc ();

                    if (SLockX == 0.0f) {
                        tbSLockX.Text = "0";
                    } else if ((int)SLockX == SLockX) {
                        tbSLockX.Text = SLockX.ToString ();
                    } else {
                        tbSLockX.Text = SLockX.ToString (Form01);
                    }

                    if (SLockY == 0.0f) {
                        tbSLockY.Text = "0";
                    } else if ((int)SLockY == SLockY) {
                        tbSLockY.Text = SLockY.ToString ();
                    } else {
                        tbSLockY.Text = SLockY.ToString (Form01);
                    }
                }

                // mXb and mYb take HorDist and VerDist in display units: feet here, and the same
                // values divided by m2Ft in the metric branch.
                mXb = HorDist;
                mYb = VerDist;
            } else {	// Metric Units
                TopCGChart = 1.0f;

                int nTemp = (int)(fTemp + 0.5f);

                tbTemp.Text = nTemp.ToString ();
                lblPl1.Text = "(m)";
                lblPl2.Text = "(m)";
                lblPl3.Text = "(m)";
                lblPl4.Text = "(m)";

                if (rbDistAngle.Checked) {
                    lblFrontX.Text = "Dist.(m)";
                    lblRearX.Text = "Dist.(m)";
                }

                lblSp.Text = "(m)";
                lblSpBot.Text = "(m)";
                lblSLockMes.Text = "(m)";
                lblTemp.Text = "(°C)";

                // For metric display each stored value is divided by m2Ft, and the same
                // whole-number test picks the format.
                float fTemp2 = HorDist / m2Ft;

                if ((int)fTemp2 == fTemp2) {
                    tbHorDist.Text = fTemp2.ToString ();
                } else {
                    tbHorDist.Text = fTemp2.ToString (Form01);
                }

                fTemp2 = VerDist / m2Ft;

                if ((int)fTemp2 == fTemp2) {
                    tbVerDist.Text = fTemp2.ToString ();
                }
                else {
                    tbVerDist.Text = fTemp2.ToString (Form01);
                }

                fTemp2 = HorDistBot / m2Ft;

                if ((int)fTemp2 == fTemp2) {
                    tbHorDistBot.Text = fTemp2.ToString ();
                }
                else {
                    tbHorDistBot.Text = fTemp2.ToString (Form01);
                }

                fTemp2 = VerDistBot / m2Ft;

                if ((int)fTemp2 == fTemp2) {
                    tbVerDistBot.Text = fTemp2.ToString ();
                } else {
                    tbVerDistBot.Text = fTemp2.ToString (Form01);
                }

                if (rbCoords.Checked) {
                    for (int i = 0; i < 4; i++) {
                        for (int j = 0; j < 4; j++) {
                            // A zero coordinate is written as "0" without dividing; other values
                            // are converted by m2Ft.
                            if (PlaneCoords [i, j] == 0.0f) {
                                tbPlArr [i, j].Text = "0";
                            } else {
                                fTemp2 = PlaneCoords [i, j] / m2Ft;

                                if ((int)fTemp2 == fTemp2) {
                                    tbPlArr [i, j].Text = fTemp2.ToString ();
                                } else {
                                    tbPlArr [i, j].Text = fTemp2.ToString (Form01);
                                }
                            }
                        }
                    }
                } else {
                    SLockRecalc ();

                    if (SLockX == 0.0f) {
                        tbSLockX.Text = "0";
                    } else {
                        fTemp2 = SLockX / m2Ft;

                        if ((int)fTemp2 == fTemp2) {
                            tbSLockX.Text = fTemp2.ToString ();
                        } else {
                            tbSLockX.Text = fTemp2.ToString (Form01);
                        }
                    }

                    if (SLockY == 0.0f) {
                        tbSLockY.Text = "0";
                    } else {
                        fTemp2 = SLockY / m2Ft;

                        if ((int)fTemp2 == fTemp2) {
                            tbSLockY.Text = fTemp2.ToString();
                        } else {
                            tbSLockY.Text = fTemp2.ToString (Form01);
                        }
                    }
                }

                mXb = HorDist / m2Ft;
                mYb = VerDist / m2Ft;
            }

            RW = 0.0f;
            RH = 0.0f;

            CalcAutoSize ();

            // During panelText.Refresh and the SetData loop, colour-map mode clears bRedraw and
            // other modes clear bRecalc. bRecalc is restored afterwards only outside colour-map
            // mode, and only if it was set on entry.
            bool bSw = bRecalc;

            if (rbColMap.Checked) {
                bRedraw = false;
            } else {
                bRecalc = false;
            }

            panelText.Refresh ();

            for (int i = 0; i < nBoxNum; i++) {
                SetData (i, false);
            }

            if (!rbColMap.Checked) {
                if (bSw) {
                    bRecalc = true;
                }
            }

            BoxesInit ();

            // Ground mode recomputes SA1 and reinitializes the boxes again, as in the other
            // handlers.
            if (ClusterType == 2) {	// ground
                CalcSA1 ();
                BoxesInit ();
            }

            Recalculate ();

            // In colour-map mode bRedraw is cleared again after Recalculate, before the acoustic
            // restart.
            if (rbColMap.Checked) {
                bRedraw = false;
            }

            AcousticRestart ();

            lblProjectAdv.Text = "Project: " + strBoxModel;
        }

        /// <summary>
        /// Applies a new front rig point chosen in the list. In modes 1 and 2 it enforces the
        /// spacing to the rear point, then recalculates.
        /// </summary>
        void cbFrontPoint_SelectedIndexChanged (object sender, System.EventArgs e) {
            // The handler does nothing when the list already matches FrontRigPoint, so setting an
            // index equal to the stored point causes no work.
            if (FrontRigPoint == (cbFrontPoint.SelectedIndex + 1)) {
                return;
            }

            // In modes 1 and 2 the front index must be at most the rear index − 3. Front labels
            // are index + 1 and rear labels index + 2, which makes the points four apart: rear
            // index 7 (point 9) caps the front at index 4 (point 5).
            if ((Rigging < 3) && ((cbFrontPoint.SelectedIndex > cbRearPoint.SelectedIndex - 3))) {
                const string strMsg = "Suspension points must be 4 holes apart!";
                MessageBox.Show (strMsg, "WRONG FRONT ATTACH POINT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Assigning the index raises this handler again before the lines below run.
                cbFrontPoint.SelectedIndex = cbRearPoint.SelectedIndex - 3;
            }

            FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

            // Recalculate always runs; the repaint and DataChanged run only while bRecalc is set.
            Recalculate ();

            if (bRecalc) {
                panelTextA.Refresh ();
                panelTopFrame.Refresh();
                DataChanged ();
            }
        }

        /// <summary>
        /// Applies a new rear rig point chosen in the list and keeps it at least four points behind
        /// the front.
        /// </summary>
        void cbRearPoint_SelectedIndexChanged (object sender, System.EventArgs e) {
            // The handler does nothing when the list already matches RearRigPoint, measured as
            // index + 2.
            if (RearRigPoint == (cbRearPoint.SelectedIndex + 2)) {
                return;
            }

            // There is no Rigging test here, so the rear index must be at least the front index +
            // 3 in every mode. For example, front index 2 (point 3) pushes the rear to index 5
            // (point 7).
            if (cbRearPoint.SelectedIndex < cbFrontPoint.SelectedIndex + 3) {
                const string strMsg = "Suspension points must be 4 holes apart!";
                MessageBox.Show (strMsg, "WRONG FRONT ATTACH POINT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                cbRearPoint.SelectedIndex = cbFrontPoint.SelectedIndex + 3;
            }

            RearRigPoint = cbRearPoint.SelectedIndex + 2;

            Recalculate ();

            if (bRecalc) {
                DataChanged ();
                panelTextA.Refresh ();
                panelTopFrame.Refresh();
            }
        }

        /// <summary>
        /// Validates the box count typed into tbBoxNum when focus leaves it, then passes the text
        /// box to NumBoxChange.
        /// </summary>
        private void tbBoxNum_Leave (object sender, System.EventArgs e) {
            // oldNum holds the last accepted count so that Cancel can put it back.
            int oldNum = nBoxNum;
            int nNum;

            try {
                // On a parse failure the message is shown and focus returns to the box, and
                // nothing else changes.
                nNum = int.Parse (tbBoxNum.Text);
            }
            catch (Exception ex) {
                MessageBox.Show ("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                tbBoxNum.Focus ();
                tbBoxNum.SelectAll ();

                return;
            }

            // Only 1 to 24 boxes are accepted. Retry returns focus for another entry, while Cancel
            // restores the old count and carries on with it.
            if (nNum < 1 || nNum > 24) {
                if (MessageBox.Show ("You can only use 1 to 24 total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry) {
                    tbBoxNum.Focus ();
                    tbBoxNum.SelectAll ();

                    return;
                }

                tbBoxNum.Text = oldNum.ToString ();
            }

            // The result of NumBoxChange is not checked here, so the repaint and DataChanged
            // always follow.
            NumBoxChange (tbBoxNum);
            panelTopFrame.Refresh();
            DataChanged ();
        }

        /// <summary>
        /// Does the same validation for the tbBoxNumA text box, with extra work once the count is
        /// accepted.
        /// </summary>
        private void tbBoxNumA_Leave (object sender, System.EventArgs e) {
            int oldNum = nBoxNum;
            int nNum;

            try {
                nNum = int.Parse (tbBoxNumA.Text);
            }
            catch (Exception ex) {
                MessageBox.Show ("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                tbBoxNumA.Focus ();
                tbBoxNumA.SelectAll ();

                return;
            }

            if (nNum < 1 || nNum > 24) {
                if (MessageBox.Show ("You can only use 1 to 24 total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry) {
                    tbBoxNumA.Focus ();
                    tbBoxNumA.SelectAll ();

                    return;
                }

                tbBoxNumA.Text = oldNum.ToString ();
            }

            // Unlike the main box handler, this one continues only when NumBoxChange returns true.
            // In that case it runs CalcBoxes and DLLInit(true), then repaints panFRtxt and calls
            // DataChanged.
            if (!NumBoxChange (tbBoxNumA)) {
                return;
            }
            CalcBoxes ();

            DLLInit (true);

            panFRtxt.Refresh ();
            DataChanged ();
        }
    }
}
