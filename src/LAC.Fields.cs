/*
 * Holds the shared state of the LAC form and the small types it uses. Kernel32 imports and
 * delegate types describe the exports of a native calculation library, and the delegate fields are
 * the entry points that the frequency-response worker and other members call once the library is
 * loaded. Per-slot arrays keep box geometry, EQ values and control references. Loose float fields
 * keep frame, rigging and plot coordinates, which the drawing code writes and the mouse readout
 * reads. Config strings hold the settings file values that LAC_Shown and CheckUpdates read and
 * rewrite, and the file adds the File > New and tab Enter handlers and bit-level helpers for EQ
 * data.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ELRITRA
{
	public partial class LAC : Form
	{
		/// <summary>
		/// How the form was started: "LAC" on its own, "TM" when the tour manager hosts it.
		/// </summary>
		public string LAC_OpensBy;
		/// <summary>
		/// Name of the tour manager's array, shown in the title when set.
		/// </summary>
		public string TM_ArrayName;

		#region calculation library

		/// <summary>
		/// LoadLibrary, GetProcAddress and FreeLibrary load a DLL at run time, look up an export by
		/// name and release the DLL again; a pointer found this way becomes callable only when it
		/// is wrapped in one of the delegate types below.
		/// </summary>
		[DllImport("kernel32.dll")]
		static extern IntPtr LoadLibrary(string lpFileName);
		[DllImport("kernel32.dll")]
		static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
		[DllImport("kernel32.dll")]
		static extern bool FreeLibrary(IntPtr hModule);

		/// <summary>
		/// Each delegate type must match its native export's parameter list exactly, because
		/// nothing checks the match at run time and a mismatch only shows up as a bad call.
		/// </summary>
		delegate int pGetVersionDLL();
		delegate int pGetDataValue();
		delegate void pSetSpData(int[] IPValue);
		/// <summary>
		/// H and T are passed by reference, so the native side receives their addresses and may
		/// change the caller's variables.
		/// </summary>
		delegate void pSetRoomParams(ref float H, ref float T);
		delegate void pSetSpPosition(float[] Xs, float[] Xa);
		delegate void pSetSeatPosition(float[] Xs);
		/// <summary>
		/// The [In, Out] arrays are copied back after the call, so the native code writes its
		/// results into the caller's Lev and Pha; bgWorkerFR_DoWork reads 27 entries from them and
		/// takes fc as an extra out value.
		/// </summary>
		delegate void pGetCompFR(int n, [In, Out] float[] Lev, [In, Out] float[] Pha, out float fc);
		delegate void pSetFreqs(int iFr, int iFrSub, int iFrTop);
		delegate void pSet4SeatPosition(float[] Xs1, float[] Xs2, float[] Xs3, float[] Xs4);
		delegate void pGetCompFR4(int n, int iFr, int iFrSub, int iFrTop, [In, Out] float[] Lev, [In, Out] float[] Pha, [In, Out] float[] ArrTime, int nMode);
		/// <summary>
		/// Unlike GetCompFR4, this variant returns a single level, phase and arrival time through
		/// out parameters instead of filling arrays.
		/// </summary>
		delegate void pGetCompFR1(int n, int iFr, int iFrSub, int iFrTop, out float Lev, out float Pha, out float ArrTime);
		/// <summary>
		/// The Box array is marshalled element by element, so Box must keep the layout the native
		/// side reads.
		/// </summary>
		delegate void pSetBoxesCoords(Box[] Boxes);
		delegate void pSetDSP(int nDSP);

		/// <summary>
		/// These stay null until they are filled from the loaded library, and calling one before
		/// that throws a NullReferenceException.
		/// </summary>
		pGetVersionDLL GetVersionDLL;
		pGetDataValue GetDataValue;
		pSetSpData SetSpData;
		pSetRoomParams SetRoomParams;
		pSetSpPosition SetSpPosition;
		pSetSeatPosition SetSeatPosition;
		pGetCompFR GetCompFR;
		pSetFreqs SetFreqs;
		pSet4SeatPosition Set4SeatPosition;
		pGetCompFR4 GetCompFR4;
		pGetCompFR1 GetCompFR1;
		pSetBoxesCoords SetBoxesCoords;
		pSetDSP SetDSP;

		int nDllVersion;
		SpeakerData SpData;

		#endregion

		#region control arrays (filled in InitControls)

		/// <summary>
		/// InitControls fills these with one control per box slot; the Enter handlers read a slot
		/// index from each text box's Tag and use it to find the control again in these arrays.
		/// </summary>
		ComboBox[] cbBoxArr;
		ComboBox[] cbBoxArrA;
		ComboBox[] cbFrameArr;
		Label[] lblFrameArr;
		TextBox[] tbSA_Arr;
		TextBox[] tbSA_ArrA;
		TextBox[] tbBoxArr;
		TextBox[] tbBoxArrA;
		TextBox[] tbBoxAttEdArr;
		VScrollBar[] vsbSA_Arr;
		VScrollBar[] vsbSA_ArrA;
		VScrollBar[] vsbBoxAttArr;
		Button[] btnBoxEQ_Arr;
		TextBox[,] tbPlArr;
		ToolStripButton myPrintButton;

		#endregion

		#region dialogs and helpers

		Data data;
		DataBoxes Bdat;
		SqlInfo sql;
		DlgEq EqDlg;
		DlgOptions DlgOpt;
		DlgOptionsN DlgOptN;
		DlgPrint DlgPrn;
		Update Frm;
		MD5 md5Hasher;
		/// <summary>
		/// panelPlotA_MouseMove uses this to measure the hover text, so tbMess can be sized to fit
		/// it.
		/// </summary>
		Graphics grMess;
		Metafile mf;

		#endregion

		#region boxes (24 slots)

		Box[] Boxes;
		int nBN;							//box index for BoxType, BoxAngle and BoxAtt
		/// <summary>
		/// cbFrame_DrawItem reads Box_model[0] for flown arrays and Box_model[nBoxNum - 1] for
		/// ground stacks, so both ends of the array must always hold a valid model index.
		/// </summary>
		int[] Box_model;
		int[] nBoxSel;
		int[] nBoxSize;
		int[] nAdapter;
		bool[] bAdaptVisible;
		int[] SA_Arr;						//splay angles
		float SA1;							//top box angle
		float SAt;
		float CummBoxAng;
		float[] BoxWeight;
		float[] HeightBox;
		float[] HeightAperture;
		float[] HalfDifference;
		float[] BoxDepth;
		float[] Draft;
		float[] CGDepth;
		float[] CGHeight;
		float[] CGAngleRad;
		float[] CGAngleDeg;
		float[] XgravityX;
		float[] XgravityY;
		float[] AdgravityX;
		float[] AdgravityY;
		bool[] bDP;
		float[] DPDepth;
		float[] DPHeight;
		/// <summary>
		/// Corner points of each box outline, in plot units; panelPlotA_MouseMove compares the
		/// cursor with all four and shows the first one inside its snap radius.
		/// </summary>
		float[] Xb1, Yb1, Xb2, Yb2, Xb3, Yb3, Xb4, Yb4;
		float[] XDPb1, YDPb1, XDPb2, YDPb2, XDPb3, YDPb3, XDPb4, YDPb4;
		/// <summary>
		/// Corners of a box's adapter frame; the hover readout tests only corners 3 and 4, and only
		/// for slots whose nAdapter value is above zero.
		/// </summary>
		float[] XbAdFr1, YbAdFr1, XbAdFr2, YbAdFr2, XbAdFr3, YbAdFr3, XbAdFr4, YbAdFr4;
		/// <summary>
		/// Per-box EQ values as signed bytes, the same element type that unAttSt lays over its band
		/// bytes.
		/// </summary>
		sbyte[,] nEqAttFr;
		sbyte[,] nEqAttFr0;
		sbyte[] nAttFr0;
		eqGROUP[,] nEqSlGroup;
		eqGROUP[,] nEqSlGroup0;
		eqGROUP[] SlGroup0;
		string strLastBoxU = "";

		#endregion

		#region frames, rigging, weights

		float[] AFFrameHeight;
		float[] AFFrameDepth;
		float[] AFFrameCG;
		float[] AFFrameOffset;
		float[] SFFrameHeight;
		float[] SFFrameDepth;
		float[] SFFrameCG;
		float[] SFframeRearHole;
		float[] RevAFFrameCG;
		float[] ArrayFrameWeight;
		float[] SmallFrameWeight;
		float[] BothAFSF;
		float[] BothSFSF;
		float[] GroundStackAF;
		float[] GroundStackSF;
		float AFframeRearHole86;
		float RevAFFrameOffset;
		float RevSFFrameOffset;
		float AFCGx, SFCGx;
		float Apa1Cos, Apa1Sin, ApaCos, ApaSin;
		float THXstart, THYstart;

		float TopFrameHeight, TopFrameDepth;
		float TopFrameXstart, TopFrameYstart;
		float TopFrameX1, TopFrameX2, TopFrameX3, TopFrameX4, TopFrameX5, TopFrameX6;
		float TopFrameY1, TopFrameY2, TopFrameY3, TopFrameY4, TopFrameY5, TopFrameY6;
		float TopFrameXMAX, TopFrameXMIN, TopFrameYMAX, TopFrameYMIN;
		float TopFrameCGX, TopFrameCGY;

		float BottomFrameHeight, BottomFrameDepth;
		float BottomFrameStartX, BottomFrameStartY;
		float BottomFrameXstart, BottomFrameYstart;
		float BottomFrameX1, BottomFrameX2, BottomFrameX3, BottomFrameX4, BottomFrameX5, BottomFrameX6;
		float BottomFrameY1, BottomFrameY2, BottomFrameY3, BottomFrameY4, BottomFrameY5, BottomFrameY6;
		float BottomFrameXMAX, BottomFrameXMIN, BottomFrameYMAX, BottomFrameYMIN;
		float BottomFrameCGX, BottomFrameCGY;
		float BottomStartX, BottomStartY;

		float GroundFrameXstart, GroundFrameYstart;
		float GroundFrameX1, GroundFrameX2, GroundFrameX3, GroundFrameX4, GroundFrameX5, GroundFrameX6;
		float GroundFrameY1, GroundFrameY2, GroundFrameY3, GroundFrameY4, GroundFrameY5, GroundFrameY6;
		float GroundFrameXMAX, GroundFrameXMIN, GroundFrameYMIN;

		float TopFrontRigPointX, TopFrontRigPointY;
		float TopRearRigPointX, TopRearRigPointY;
		float FrontRigPointaxisX1, FrontRigPointaxisY1, FrontRigPointaxisX2, FrontRigPointaxisY2;
		float RearRigPointaxisX1, RearRigPointaxisY1, RearRigPointaxisX2, RearRigPointaxisY2;
		float SinglePointaxisX1, SinglePointaxisY1, SinglePointaxisX2, SinglePointaxisY2;
		float SinglePointRigXtop, SinglePointRigYtop, SinglePointRigXbottom, SinglePointRigYbottom;
		float BottomRigXYaxisX, BottomRigXYaxisY;
		float CGXYaxisX1, CGXYaxisY1, CGXYaxisX2, CGXYaxisY2;
		float CGXaxis1, CGYaxis1;
		float pCrX, pCrY;
		float Fl0;							//force in the hinge
		/// <summary>
		/// bBoxError and bErr86, like a non-empty ErrMessage, make DataChanged mark the array
		/// configuration invalid.
		/// </summary>
		bool bFrontRigValid;
		bool bRearRigValid;
		bool bBoxError;
		bool bErr86;

		float TotalBoxWeight;
		float FrameWeight;
		float CableWeight;
		float TotalFrameWeight;
		float ArrayWeight;
		float TotalWeight;
		float TotalClusterWeight;
		float DivWeight;
		float LbFront, LbRear, LbTotal;

		#endregion

		#region array drawing

		float ArrayMaxX, ArrayMaxY, ArrayMinX, ArrayMinY;
		float ArrayHeight, ArrayDepth;
		float XDmax, XDmin, YDmin;
		float XminPl, YminPl;
		float Xsc0, Ysc0;
		/// <summary>
		/// panelPlotA_MouseMove divides a pixel position by these to turn it back into plot units.
		/// </summary>
		float Wgr, Hgr;						//pixels per unit, X and Y
		float StepGr;
		float Xmin, Ymin;
		bool bBoxes, bBoxesBot;
		bool bTourMgrError;
		/// <summary>
		/// The copy menu items set these just before they refresh the matching panel.
		/// </summary>
		bool bClipboard;
		bool bClipboardFR;
		bool bFlownSw;
		bool bAlterConn;

		#endregion

		#region acoustic mapping

		float HorDist, VerDist;				//array position in the room
		float HorDist0, VerDist0;
		float HorDistBot, VerDistBot;
		float SLockX, SLockY;
		bool bSLock;
		float RW, RH;						//room width and height
		float XGrmin, XGrmax, YGrmin, YGrmax;
		float Xint, Yint;					//pixels per unit in the room panel
		float X0, Y0;
		float mX0, mY0;
		float mXb, mYb;
		float mXw0, mYw0;
		float PlX1, PlY1, PlX2, PlY2;
		double PlaneAng;
		int nSelPlane;
		int nHstPl, nHendPl;
		int nHPl, nLPl;
		int nPlaneWidth, nPlaneHeight;
		int nPlaneWidth0, nPlaneHeight0;
		int panRoomR, panRoomG, panRoomB;
		int panRoomGridR, panRoomGridG, panRoomGridB;
		int ListPlaneR, ListPlaneG, ListPlaneB;

		bool bFreq1, bFreq2, bFreq3, bFreq4;
		int nFreqInd1, nFreqInd2, nFreqInd3, nFreqInd4;
		int iFrTop, iFrTop0;
		float[] MaxSPL;
		float[,,] SPLpl;
		PointF[] pntsSPL;
		int nSm, nSmIso, nSmMap, nSmSPL;

		int nAng;
		float[] BoxAngles;
		PointF[] BoxPoints;
		float[,] R1, R1sm, R2, R2sm;
		int nGrSt, nGrEnd;
		int nTopAng, nBotAng;
		float AngB1, AngB2;
		float LAang;
		float StAng;
		float DegRad;

		// colour map mesh
		static float[,,] Mesh;
		/// <summary>
		/// Mesh above and Rp, Gp, Bp below are static, so every LAC instance shares them; these
		/// suffixed copies belong to a single form.
		/// </summary>
		float[,,] Mesh2;
		float[,,] SPL, SPL2;
		bool[,] bCalc, bCalc2;
		static float[,] Rp, Gp, Bp;
		float[,] Rp2, Gp2, Bp2;
		int Xdim, Zdim;
		int Xdim0, Zdim0;
		float Xlen, Zlen;
		float DistX, DistZ;
		float Step0X, Step0Z;
		int npXrm, npZrm;
		int nXb1dr, nXb2dr, nZb1dr, nZb2dr;
		int nXb1t, nXb2t, nZb1t, nZb2t;
		float Xsd, Xvis, Zsd, Zvis;
		float Xcntr, Zcntr;
		float Pmax, Pmed, Pdia;
		bool bPatches;
		bool bPass, bPass1, bPass2, bPass3;
		bool bIsoDraw;
		bool bDataISO, bDataSPL;
		bool bReColor;
		bool bBusy;
		bool GrStop;
		int nCalcNum;
		int nProcessor;
		/// <summary>
		/// A flag is set when a run is requested while its worker is still busy; the completion
		/// handler then clears it and starts the worker again, as StartFRcalc and
		/// bgWorkerFR_RunWorkerCompleted do for the FR worker.
		/// </summary>
		bool restartWorker, restartWorkerFR, restartWorkerIso, restartWorkerSPL;
		bool bSub, bTop;

		// frequency response panel
		int Xw, Yh;
		float CoefX;
		float Fmin = 20f;					//left end of the response axis, Hz

		#endregion

		#region project, options and settings

		/// <summary>
		/// DataChanged sets this and adds a star to the title once; File &gt; New offers to save
		/// while it is set, unless the tour manager hosts the form.
		/// </summary>
		bool bFileChange;
		/// <summary>
		/// While this is set, the next DataChanged call skips the validity check and the DataReset
		/// event and clears the flag, so only that one change is passed over.
		/// </summary>
		bool bSetData;
		bool bSnapGrid;
		bool bEQgroup;
		bool bEqDlgApply;
		bool bCopyEq;
		bool bUpdates;
		bool bPrFileName;
		bool bPrDate;
		bool LACdataReady;
		public byte[] byteLACdata;

		string ConfigPathDir;
		string ConfigPathName;
		/// <summary>
		/// Settings are kept as text: flags are compared with the exact strings "True" and "False",
		/// and dates are written in short date form and read back with DateTime.Parse, so reading
		/// them depends on the current culture.
		/// </summary>
		string new_install;
		string activated;
		string activation_key;
		string version;
		string activate_by_date;
		string check_for_updates;
		string downloaded_new_version;
		string useSQL;
		DateTime dtUpdateCheck;
		Version verCurrentVersion;

		#endregion

		#region File > New, File > Open, tab Enter

		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Unsaved changes are offered for saving first, as OpenProject does.
			if (bFileChange && LAC_OpensBy != "TM")
			{
				// With no file name yet, the prompt calls the project "Untitled", and the save
				// below gets null instead of an empty path.
				string strName = FileName.Length == 0 ? "Untitled" : System.IO.Path.GetFileName(FileName);
				DialogResult Answer = MessageBox.Show("Do you want to save the changes to \"" + strName + "\"", "DRADETIA LAC",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				tabCntrMain.Refresh();

				// Cancel leaves the current project untouched and stops File > New before any
				// field is reset.
				if (Answer == DialogResult.Cancel)
					return;
				if (Answer == DialogResult.Yes)
					SaveProject(FileName.Length == 0 ? null : FileName);
			}
			// ProjectInit reads these and does not set them: the flown cluster (while its handler
			// still runs), then the start's box count (SetData takes it from tbBoxNumA), splay
			// angles and rigging points, and no cable weight.
			rbFlown.Checked = true;
			nBoxNum = 4;
			tbBoxNumA.Text = nBoxNum.ToString();
			Array.Clear(SA_Arr, 0, SA_Arr.Length);
			FrontRigPoint = 1;
			RearRigPoint = 11;
			CableWeight = 0f;
			tbCableWeight.Text = "0";
			ProjectInit();
			SetData();
			// On the acoustic tab the room boxes and map buttons are written again, as OpenProject does.
			if (tabCntrMain.SelectedTab == tabMapping)
				tabMapping_Enter(this, new EventArgs());
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends the menu item through the toolbar button handler, so both open a project the
			// same way.
			openToolStripButton_Click(sender, e);
		}

		/// <summary>
		/// Writes the box count into this tab's text box and rebuilds the tab's controls for that
		/// count; only the suspension drawing can be copied from here, so the acoustic map and
		/// response copy items are turned off.
		/// </summary>
		private void tabArrayConf_Enter(object sender, System.EventArgs e)
		{
			tbBoxNum.Text = nBoxNum.ToString();

			TabInit(nBoxNum, nBoxNum);

			copyAcoustMapToClipboardToolStripMenuItem.Enabled = false;
			copyFrRespToClipboardToolStripMenuItem.Enabled = false;
			copySuspToClipboardToolStripMenuItem.Enabled = true;

			panelTextA.Refresh();
		}

		#endregion
	}

	/// <summary>
	/// Arguments of one background calculation run; the worker gets a copy.
	/// </summary>
	internal struct BGWargs
	{
		public float Scale;
		public int Ind1;
		public int Ind2;
	}

	/// <summary>
	/// The 27 EQ bands of one box as bytes, read back as seven ints.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	internal unsafe struct unAttSt
	{
		/// <summary>
		/// Both fixed buffers start at offset 0, so the 27 bytes overlap the first 27 bytes of the
		/// seven ints; on little-endian Windows ch[4] is the lowest byte of lL[1], and the top byte
		/// of lL[6] has no ch entry.
		/// </summary>
		[FieldOffset(0)]
		public fixed sbyte ch[27];
		[FieldOffset(0)]
		public fixed int lL[7];
	}

	/// <summary>
	/// The eight EQ group words of one box; Groop0..Groop7 are views of lL[0]..lL[7].
	/// </summary>
	internal struct GroopBitSt
	{
		/// <summary>
		/// The array is created on the first read of lL. Copies of the struct made after that share
		/// one array, but copies made before it each create their own, so bits written through one
		/// copy are not seen by the other.
		/// </summary>
		private int[] words;

		public int[] lL
		{
			get { return words ?? (words = new int[8]); }
		}
		/// <summary>
		/// Each call returns a new GrDat over the same array and index, so writes through it land
		/// directly in lL[0] to lL[7].
		/// </summary>
		public GrDat Groop0 { get { return new GrDat(lL, 0); } }
		public GrDat Groop1 { get { return new GrDat(lL, 1); } }
		public GrDat Groop2 { get { return new GrDat(lL, 2); } }
		public GrDat Groop3 { get { return new GrDat(lL, 3); } }
		public GrDat Groop4 { get { return new GrDat(lL, 4); } }
		public GrDat Groop5 { get { return new GrDat(lL, 5); } }
		public GrDat Groop6 { get { return new GrDat(lL, 6); } }
		public GrDat Groop7 { get { return new GrDat(lL, 7); } }
	}

	/// <summary>
	/// One group word: bit 0 is Gr (the group is on), bits 1 to 21 are Gr1..Gr21 (its slots).
	/// </summary>
	internal class GrDat
	{
		private int[] words;
		private int n;

		public GrDat(int[] words, int n)
		{
			this.words = words;
			this.n = n;
		}

		/// <summary>
		/// Casting to uint first makes the shift logical, so bit 31 reads as 1 and carries no sign;
		/// for a word of 6, Bit(0) is 0 and Bit(1) and Bit(2) are 1.
		/// </summary>
		private uint Bit(int b)
		{
			return ((uint)words[n] >> b) & 1u;
		}
		/// <summary>
		/// Only the lowest bit of value counts: 3 sets bit b, and 2 clears it.
		/// </summary>
		private void Bit(int b, uint value)
		{
			if ((value & 1u) != 0)
				words[n] |= 1 << b;
			else
				words[n] &= ~(1 << b);
		}

		public uint Gr { get { return Bit(0); } set { Bit(0, value); } }
		public uint Gr1 { get { return Bit(1); } set { Bit(1, value); } }
		public uint Gr2 { get { return Bit(2); } set { Bit(2, value); } }
		public uint Gr3 { get { return Bit(3); } set { Bit(3, value); } }
		public uint Gr4 { get { return Bit(4); } set { Bit(4, value); } }
		public uint Gr5 { get { return Bit(5); } set { Bit(5, value); } }
		public uint Gr6 { get { return Bit(6); } set { Bit(6, value); } }
		public uint Gr7 { get { return Bit(7); } set { Bit(7, value); } }
		public uint Gr8 { get { return Bit(8); } set { Bit(8, value); } }
		public uint Gr9 { get { return Bit(9); } set { Bit(9, value); } }
		public uint Gr10 { get { return Bit(10); } set { Bit(10, value); } }
		public uint Gr11 { get { return Bit(11); } set { Bit(11, value); } }
		public uint Gr12 { get { return Bit(12); } set { Bit(12, value); } }
		public uint Gr13 { get { return Bit(13); } set { Bit(13, value); } }
		public uint Gr14 { get { return Bit(14); } set { Bit(14, value); } }
		public uint Gr15 { get { return Bit(15); } set { Bit(15, value); } }
		public uint Gr16 { get { return Bit(16); } set { Bit(16, value); } }
		public uint Gr17 { get { return Bit(17); } set { Bit(17, value); } }
		public uint Gr18 { get { return Bit(18); } set { Bit(18, value); } }
		public uint Gr19 { get { return Bit(19); } set { Bit(19, value); } }
		public uint Gr20 { get { return Bit(20); } set { Bit(20, value); } }
		public uint Gr21 { get { return Bit(21); } set { Bit(21, value); } }
	}

	/// <summary>
	/// Box models with their own frame rules, by their index in the box lists.
	/// </summary>
	internal enum BoxModels
	{
		/// <summary>
		/// The values are positions in the box model lists and are compared with Box_model entries.
		/// </summary>
		K1 = 8,
		KP1 = 17
	}

	/// <summary>
	/// Entries of the frame list (cbFrame) that some box models cannot use.
	/// </summary>
	internal enum FrameLayout
	{
		/// <summary>
		/// These are positions in cbFrame's item list; cbFrame_DrawItem draws these entries in
		/// light grey for the box models that cannot use them.
		/// </summary>
		H2Frames = 2,
		H3Frames = 3,
		H4Frames = 4,
		L1Frame = 6,
		GroundZero = 1
	}

	/// <summary>
	/// Copies drawings to the clipboard as metafiles.
	/// </summary>
	internal static class ClipboardMetafileHelper
	{
		/// <summary>
		/// Puts a copy of the metafile on the clipboard, so the caller may dispose its own.
		/// </summary>
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			// The clone is tagged as an enhanced metafile, and the method returns true in every
			// case.
			Clipboard.SetData(DataFormats.EnhancedMetafile, mf.Clone());
			return true;
		}
	}
}
