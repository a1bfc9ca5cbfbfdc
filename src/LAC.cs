using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Web;
using System.Data.SqlClient;
using ELRITRA;
using System.Linq;
using System.ServiceModel.Syndication;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		public event EventHandler DataReset;
		public event EventHandler DataCopy;

		public int NumberOfBoxes
		{
			get { return nBoxNum; }
			// Goes through the text box and SetData, so nBoxNum is updated by SetData rather than
			// here.
			set 
			{
				tbBoxNumA.Text = value.ToString();
				SetData();
			}
		}
		public string strSA1
		{
			get { return tbSA1A.Text; }
			// Throws FormatException on non-numeric text, but only after both text boxes are
			// already updated, leaving SA1 and the text out of step.
			set 
			{ 
				tbSA1A.Text = value;
                tbSA1.Text = value;
                SA1 = float.Parse(value);
				SetData();
			}
		}
		/// <summary>
		/// Selects which box index BoxType, BoxAngle and BoxAtt act on; it must be set first and
		/// stay within 0 to 23, or the array indexing throws.
		/// </summary>
		public int BoxNumber
		{
			set { nBN = value; }
		}
		public int BoxType
		{
			get { return cbBoxArrA[nBN].SelectedIndex; }
			set 
			{
				cbBoxArrA[nBN].SelectedIndex = value;
				SetData();
			}
		}
		public string BoxAngle
		{
			get { return tbSA_ArrA[nBN].Text; }
			set 
			{ 
				bSetData = true;
				tbSA_ArrA[nBN].Text = value;
				bSetData = false;
				SetData();
			}
		}
		public string BoxAtt
		{
			get { return tbBoxAttEdArr[nBN].Text; }
			set 
			{
				bSetData = true;
				tbBoxAttEdArr[nBN].Text = value;
				bSetData = false;
				SetData();
			}
		}
        public bool IsTourMgrArrayValid
        {
            // True means the array has an error: only the visible view is repainted so the error
            // can show, without recalculating. False runs SetData again.
            set
            {
                bTourMgrError = value;
                if(bTourMgrError == true)
                {
                    if(tabCntrMain.SelectedTab == tabArrayConf) panelTextA.Refresh();
                    else if(rbColMap.Checked == true) GLwin.Refresh();
                    else panelRoom.Refresh();
                }
                else
                {
                    SetData();
                }
            }
        }
        public bool IsBoxCountFixed
        {
            // True enables the box count controls, despite the property name.
            set
            {
                tbBoxNumA.Enabled = value;
                tbBoxNum.Enabled = value;
                vsbBoxNumA.Enabled = value;
                vsbBoxNum.Enabled = value;
            }
        }

        private PrintDocument prnDoc = new PrintDocument();
        private PrintDialog prnDlg = new PrintDialog();
        private PrintPreviewDialog prevDlg = new PrintPreviewDialog();
        Printout PrOut = new Printout();

        IntPtr hDll = IntPtr.Zero;
        bool bShowWarning = true;
        private string DbtFileName = @"\JBLLACII.dbt";
        private int nErrMessFntSize = 10;
        /// <summary>
        /// Trial and warning periods of 15 and 7 days.
        /// </summary>
        private TimeSpan interval15 = new TimeSpan(15, 0, 0, 0);
        private TimeSpan interval7 = new TimeSpan(7, 0, 0, 0);
        private int nDSP = 1;
        private int nDefUnits = 1;
        private DateTime dtActivate = DateTime.MinValue;

        private int nFRsize = 8;
        private int nMessFR = 12;

        private int nDlgEq = -1;
        private bool bRedraw = true;
        private int nFocusedCB = -1;
        private float dpiX = 96f;
        private float dpiY = 96f;      
        private bool bGLinit = true;
        private int nNL = 2;
        /// <summary>
        /// Snap distance in the same units as the grid coordinates.
        /// </summary>
        private float SnapSize = 0.5f;					//Will define how close box needs to be to grid to snap.
        private bool bRaysSh = true;
        private bool bShowErr = true;
        private string FileName = "";
		private bool bCoG = true;
		private int nXst = 20;								//Will set xdist between two side-by-side acoustical points.
		private int nYst = 10;								//Will set ydist between two side-by-side acoustical points.
		private float[,] PlaneCoords = new float[4,4];		//This will store polygon coordinates that represent plane in 3D.
		private float[,] PlaneCoords0 = new float[4,4];		//This will store polygon coordinates that represent plane in 3D.
		private float[] CntrPlX = new float[4];				//This will store X (horisontal) coordinate of center point for acoustical planes. Used for angle calculation and to draw connecting lanes - blue lines.
		private float[] CntrPlY = new float[4];				//This will store Z (vertical) coordinate of center point for acoustical planes.
		private int[] nLev = new int[7];
		private int[] nR = new int[7];
		private int[] nG = new int[7];
		private int[] nB = new int[7];
		private int nIsoMode = 1;
		private int[] nIsoR = new int[3];
		private int[] nIsoG = new int[3];
		private int[] nIsoB = new int[3];
		private bool[] bIsoDataGood = new bool[4];
		private bool[] bSPLDataGood = new bool[4];
		private int[] nLineR = new int[4];
		private int[] nLineG = new int[4];
		private int[] nLineB = new int[4];
		private bool[] bCalcIsoGL = new bool[3];
        private bool[] bFrPl = new bool[4];
        private bool[] bRrPl = new bool[4];
        private bool[] bCntrPl = new bool[4];
        /* Flags plane as selected, once mouse passes over plane polygon. Needed for conditions such as click on plane and box will move instead of box */
        private bool[] bSel = new bool[4];
        private bool[] bDrawFR = new bool[4];
        private int nBoxNum = 4;

		public bool bIsArrayConfigValid = true;
		private string strTourMgrError = "Array Config is not Valid for Tour Manager";


        float Xmax = 3.0f;					//max x coordinate for floor (in.)
		float Ymax = 3.0f;					//max y coordinate for floor (in.)
		float Step = 3;						//step between a priori CG position checks (in.)

		float Xsc = 21.0f;					//scale factor X
		float Ysc = 24.0f;					//scale factor Y
		float Xsc2 = 7.0f;					//scales factor for boxes (decmials X)
		float Ysc2 = 8.0f;					//scales factor for boxes (decmials Y)
		float XmaxPl = 3.0f;				//Plane Xmax
		float YmaxPl = 3.0f;				//Plane Ymax
		private int nErrHole1 = -1;
		private int nErrHole2 = -1;
		private StringFormat strForm = new StringFormat();
		float ResizeVal = 1.0f;
		string ErrMessage = "";			//error message field
		string ErrCGMessage = "";		//error message field
		string Form01 = "F01";
		string Form02 = "F02";
		int nSelFR = -1;				//selected plot to draw FR on
		float TopCGChart = 3.0f;
		bool bInitGL = true;
		string strBoxModel = "";
		int Rigging = 2;
		int Rigging0 = 2;
		int ClusterType = 1;
		int nUnits = 1;
		float[] THX = new float[12];
		float[] THY = new float[12];
		int FrontRigPoint = 1;
		int RearRigPoint = 11;
		int TFrRPHoleChoice = 1;
		int TRrRPHoleChoice = 11;
		bool bRecalc = true;					//auto recalculate calculate graphs when reopening the program
		bool bAutoZoom = true;					//auto close calculate graphs in 3D when the program is opened
		string BlockNoteFlown = "";
		string BlockNoteGround = "";
		string Copyright = "";
		string Title = "";
		string Message = "";

        /// <summary>
        /// Metres to feet; 10 m * 3.281 is 32.81 ft.
        /// </summary>
        float m2Ft = 3.281f;

		float Pmin = 1000;						//this number is used when decoding PressLevel in myOGLDraw by hiding pixels of lower pressure levels
		int iFr0 = 10;							//size of small sub FR axis ticks (for EngTable)
		int iFrSub = 5;							//size of small sub FR axis ticks
		int iFrSub0 = 5;

		//showCGChart
		bool[] bDrawPL = new bool[4];
		float[] mXw = new float[6];
		float[] mYw = new float[6];
		bool[] bFR = new bool[6];
		int[] nNumPlane = new int[6];
		Color[] clrFR = new Color[6];
		float[] fXs = new float[3];
		float[] Pha = new float[27];
		float[] fXs1 = new float[3];
		float[] fXs2 = new float[3];
		float[] fXs3 = new float[3];
		float[] fXs4 = new float[3];
		float[] R1smMax = new float[4];
		float[] R2smMax = new float[4];
		float Zoom = 2.0f;							//"zoom mode" to view calculaed iso-bar (too complicated to calculate exact smoothing Radious without it)
		float[] ZoomN = new float[4];				//"zoom mode" to view calculaed iso-bar (too complicated to calculate exact smoothing Radious without it)
		bool[] bCr = new bool[4];

		float[] PlAng = new float[4];				//array to store plane rotation angles relative the global X axis
		int[] nAngS = new int[4];					//array to store angles to start the scanning circle arc when clinching for a 3D view each plane from
		int[] nAngE = new int[4];					//array to store angles to end the scanning circle arc when clinching for a 3D view each plane from
		PointF[][] PntsDr = new PointF[4][];		//drawing point storage
		PointF[] PntsDrCr = new PointF[3];		//drawing point storage
		float[,] SPLplCr = new float[3, 27];		//array to store SPL values in front of the box for the other plots (in case they where not finished or not existed)

		PointF[,] PntsCr = new PointF[3, 4];		//drawing point for cross graphics (for draging behavior tests)

		float[][,] SPLpl0 = new float[4][,];		//array to store SPL values while selecting calculating plane only, in order to recover if mouse was released outside
		float[][,] SPLsm = new float[4][,];		//array to store SPL values while smoothing for presentation
		PointF[][] PntsPl1 = new PointF[4][];		//main open GL plot
		PointF[][] PntsPl2 = new PointF[4][];		//blue circle - single plane iso-bar
		PointF[][] PntsPl3 = new PointF[4][];		//green plane - single plane plot
		PointF[][] PntsPl4 = new PointF[4][];		//red plane - selected plane for calculations
		PointF[] Pnt3a = new PointF[4];
		PointF[] Pnt3b = new PointF[4];
		PointF[] Pnt6a = new PointF[4];
		PointF[] Pnt6b = new PointF[4];
		PointF[] Pnt9a = new PointF[4];
		PointF[] Pnt9b = new PointF[4];
		int nPixStepX = 1;						//this many pixels will be taken to draw Rays in green plane
		int nPixStepY = 1;
		float StepA = 0.1f;						//distance step in feet to draw iso-bars (how smooth they are)
		int nXb1 = -1, nXb2 = -1, nZb1 = -1, nZb2 = -1;		//Left top and right bottom box position in field (indexes)
		int nStep = 1;
		bool bRestart2 = true;
		float ScaleD = 1;
		float[] ArrTime = new float[4];

		float Aspect = 1f;
		float NearPlane = -500;
		float FarPlane = 500;

		float[] Xp = new float[3];		//nearest point
		float PmaxFR = 100f;			//by default we do not change it, but the option to change paer is available
		float PminFR = 60f;				//this is used to draw the FR view

		/// <summary>
		/// The 27 one-third octave band centres from 20 Hz to 10 kHz; they index the last dimension
		/// of the SPL and EQ arrays.
		/// </summary>
		float[] Frequency = {20f, 31f, 40f, 50f, 63f, 80f, 100f, 125f, 160f, 200f, 250f, 315f, 400f, 500f, 630f, 800f, 1000f, 1250f, 1600f, 2000f, 2500f, 3150f, 4000f, 5000f, 6300f, 8000f, 10000f};
		/// <summary>
		/// Axis tick frequencies for the response graph, matched index by index with the labels in
		/// strMF.
		/// </summary>
		int[] nMF = {20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000};
		string[] strMF = {"20", "50", "100", "200", "500", "1k", "2k", "5k", "10k", "20k"};
		float fStep = 0.5f;
		float DelStep = 0.022f;


		int[] nInd2 = new int[2];
		BGWargs Prm = new BGWargs();

		//MxV algoritm - declaration vectors
		private float[] fX = new float[3];
		private float[] fXa = new float[3];
		private float[] Xs = new float[3];

		float[] Lev = new float[27];
		float[] Lev4 = new float[4];
		float[,] LevFR = new float[6, 27];



		int nNrem = -1;		//progress new remainder
		int nNmove = -1;		//progress remainder for moving
		private ToolStrip TS = new ToolStrip();

		/// <summary>
		/// Order matters: InitializeComponent must create the dialogs' controls before the toolbar
		/// is rebuilt, and the data arrays must exist before InitControls uses them.
		/// </summary>
		public LAC()
		{
			InitializeComponent();
			nProcessor = Environment.ProcessorCount;
			md5Hasher = MD5.Create();

			// replace the print button of the preview dialog with our own
			// Mono's preview dialog has no ToolStrip there and keeps its own print button.
			if (prevDlg.Controls[1] is ToolStrip)
			{
				TS = (ToolStrip)prevDlg.Controls[1];
				// Copies every toolbar item except the first, the stock print button, so they can be
				// re-added after the strip is cleared; index i here maps to TS.Items[i + 1].
				ToolStripItem[] tsItems = new ToolStripItem[TS.Items.Count - 1];
				for(int i = 0; i < tsItems.Length; i++)
					tsItems[i] = TS.Items[i + 1];
				// The stock print button is kept hidden rather than removed, and its tooltip is reused
				// so the replacement looks the same to the user.
				ToolStripButton btnOrigPrint = (ToolStripButton)TS.Items[0];
				btnOrigPrint.Visible = false;
				myPrintButton = new ToolStripButton();
				myPrintButton.ToolTipText = btnOrigPrint.ToolTipText;
				myPrintButton.ImageIndex = 0;
				// Only the new print button and the items at tsItems indexes 0, 1 and 8 come back;
				// every other original toolbar item is dropped from the preview dialog.
				TS.Items.Clear();
				TS.Items.Add(myPrintButton);
				TS.Items.Add(tsItems[0]);
				TS.Items.Add(tsItems[1]);
				TS.Items.Add(tsItems[8]);
				// Printing from the preview goes through printButton_Click, which reloads the printout
				// from the print dialog settings before sending the document to the printer.
				myPrintButton.Click += new EventHandler(printButton_Click);
			}

			// Every per-box array is sized for 24 boxes; frame combos and labels hold 23 because
			// frames sit between adjacent boxes.
			try
			{
				data = new Data();
				Bdat = new DataBoxes();
				SpData = new SpeakerData();
				Boxes = new Box[24];
				nBoxSel = new int[24];
				nBoxSize = new int[24];
				nAdapter = new int[24];
				bAdaptVisible = new bool[24];
				BoxWeight = new float[24];
				HeightBox = new float[24];
				HeightAperture = new float[24];
				HalfDifference = new float[24];
				BoxDepth = new float[24];
				AFFrameHeight = new float[24];
				AFFrameDepth = new float[24];
				AFFrameCG = new float[24];
				SFFrameHeight = new float[24];
				SFFrameDepth = new float[24];
				AFFrameOffset = new float[24];
				SFFrameCG = new float[24];
				SFframeRearHole = new float[24];
				CGDepth = new float[24];
				CGHeight = new float[24];
				CGAngleRad = new float[24];
				CGAngleDeg = new float[24];
				XgravityX = new float[24];
				XgravityY = new float[24];
				AdgravityX = new float[24];
				AdgravityY = new float[24];
				RevAFFrameCG = new float[24];
				ArrayFrameWeight = new float[24];
				SmallFrameWeight = new float[24];
				BothAFSF = new float[24];
				BothSFSF = new float[24];
				GroundStackAF = new float[24];
				GroundStackSF = new float[24];
				THX = new float[12];
				THY = new float[12];
				DPDepth = new float[24];
				DPHeight = new float[24];
				Draft = new float[24];
				Box_model = new int[24];
				Xb1 = new float[24];
				Yb1 = new float[24];
				Xb2 = new float[24];
				Yb2 = new float[24];
				Xb3 = new float[24];
				Yb3 = new float[24];
				Xb4 = new float[24];
				Yb4 = new float[24];
				XDPb1 = new float[24];
				YDPb1 = new float[24];
				XDPb2 = new float[24];
				YDPb2 = new float[24];
				XDPb3 = new float[24];
				YDPb3 = new float[24];
				XDPb4 = new float[24];
				YDPb4 = new float[24];
				bDP = new bool[24];
				XbAdFr1 = new float[24];
				YbAdFr1 = new float[24];
				XbAdFr2 = new float[24];
				YbAdFr2 = new float[24];
				XbAdFr3 = new float[24];
				YbAdFr3 = new float[24];
				XbAdFr4 = new float[24];
				YbAdFr4 = new float[24];
				SA_Arr = new int[24];
				cbBoxArr = new ComboBox[24];
				cbFrameArr = new ComboBox[23];
				lblFrameArr = new Label[23];
				tbSA_Arr = new TextBox[24];
				tbBoxArr = new TextBox[24];
				vsbSA_Arr = new VScrollBar[24];
				cbBoxArrA = new ComboBox[24];
				tbSA_ArrA = new TextBox[24];
				tbBoxArrA = new TextBox[24];
				vsbSA_ArrA = new VScrollBar[24];
				tbBoxAttEdArr = new TextBox[24];
				vsbBoxAttArr = new VScrollBar[24];
				btnBoxEQ_Arr = new Button[24];
				tbPlArr = new TextBox[4, 4];
				nEqAttFr = new sbyte[24, 27];
				nEqAttFr0 = new sbyte[24, 27];
				nEqSlGroup = new eqGROUP[24, 8];
				nEqSlGroup0 = new eqGROUP[24, 8];
				nAttFr0 = new sbyte[27];
				SlGroup0 = new eqGROUP[8];

				// Each box gets its own Box object and eight EQ groups; the adapter index starts
				// at -1, meaning no adapter.
				for(int nBox = 0; nBox < 24; nBox++)
				{
					Boxes[nBox] = new Box();
					Box_model[nBox] = 0;
					nAdapter[nBox] = -1;
					bAdaptVisible[nBox] = false;
					for(int nGroup = 0; nGroup < 8; nGroup++)
					{
						nEqSlGroup[nBox, nGroup] = new eqGROUP();
						nEqSlGroup0[nBox, nGroup] = new eqGROUP();
						// SlGroup0 has one row for all boxes, so its eight entries are recreated
						// on every box pass and only the last pass's objects remain.
						SlGroup0[nGroup] = new eqGROUP();
					}
				}

				MaxSPL = new float[27];
				// SPL storage is 100 points by 4 planes by 27 frequency bands, matching the 27
				// entries of Frequency.
				SPLpl = new float[100, 4, 27];

				EqDlg = new DlgEq();
				EqDlg.Owner = this;
				EqDlg.Apply += new EventHandler(EqDlg_Apply);
				EqDlg.Cancel += new EventHandler(EqDlg_Cancel);
				EqDlg.EqCopy += new EventHandler(EqDlg_Copy);
				EqDlg.EqPaste += new EventHandler(EqDlg_EqPaste);

				DlgPrn = new DlgPrint();
				DlgPrn.Owner = this;
				DlgPrn.Preview += new EventHandler(DlgPrn_Preview);

				sql = new SqlInfo();
				dtUpdateCheck = new DateTime();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error init data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			prnDoc.PrintPage += new PrintPageEventHandler(prnDoc_PrintPage);
			prnDoc.DefaultPageSettings.Landscape = true;

			InitControls();

			//color map levels
			nLev[0] = 100;	nR[0] = 255;	nG[0] = 0;		nB[0] = 0;
			nLev[1] = 72;	nR[1] = 255;	nG[1] = 252;	nB[1] = 0;
			nLev[2] = 55;	nR[2] = 0;		nG[2] = 180;	nB[2] = 57;
			nLev[3] = 40;	nR[3] = 0;		nG[3] = 234;	nB[3] = 255;
			nLev[4] = 8;	nR[4] = 0;		nG[4] = 3;		nB[4] = 144;
			nLev[5] = 0;	nR[5] = 0;		nG[5] = 0;		nB[5] = 0;
			nLev[6] = -1;	nR[6] = 0;		nG[6] = 0;		nB[6] = 0;

			//iso-bar colors
			nIsoR[0] = 0;	nIsoG[0] = 0;	nIsoB[0] = 127;
			nIsoR[1] = 0;	nIsoG[1] = 0;	nIsoB[1] = 127;
			nIsoR[2] = 0;	nIsoG[2] = 0;	nIsoB[2] = 127;

			// bBoxes and bBoxesBot are single flags, so setting them inside the loop has the same
			// effect as setting them once.
			for(int i = 0; i < 4; i++)
			{
				bIsoDataGood[i] = false;
				bSPLDataGood[i] = false;
				bFrPl[i] = false;
				bRrPl[i] = false;
				bCntrPl[i] = false;
				bBoxes = false;
				bBoxesBot = false;
				bDrawFR[i] = false;
			}
			for(int i = 0; i < 3; i++)
				bCalcIsoGL[i] = false;

			//plane line colors
			nLineR[0] = 255;	nLineG[0] = 0;		nLineB[0] = 0;
			nLineR[1] = 0;		nLineG[1] = 0;		nLineB[1] = 0;
			nLineR[2] = 0;		nLineG[2] = 128;	nLineB[2] = 0;
			nLineR[3] = 0;		nLineG[3] = 0;		nLineB[3] = 255;

			//room panel colors
			panRoomR = 206;
			panRoomG = 255;
			panRoomB = 206;
			panRoomGridR = 192;
			panRoomGridG = 192;
			panRoomGridB = 192;
			ListPlaneR = 0;
			ListPlaneG = 0;
			ListPlaneB = 127;

			// Degrees to radians, pi / 180; for example 10 degrees * 0.017453292 gives about
			// 0.1745 rad.
			DegRad = 0.017453292f;

			GLwin.Draw += new PaintEventHandler(GLwin_Draw);
			// The Graphics is made once from tbMess and kept for later message drawing.
			grMess = tbMess.CreateGraphics();
		}

		private void printButton_Click(object sender, EventArgs e)
		{
			PrintOutReload();

			prnDlg.Document = prnDoc;
			// The print job name includes the project file name only once a file has been opened
			// or saved.
			if(FileName.Length == 0)
				prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator";
			else
				prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator - " + FileName;

			if(prnDlg.ShowDialog() == DialogResult.OK)
				prnDoc.Print();
		}

		private void LAC_Load(object sender, EventArgs e)
		{
			// Screen DPI is read before the fonts are chosen; 120 DPI or more, the large-fonts
			// setting, switches to smaller fonts so the fixed layout still fits.
			using(Graphics gr = this.CreateGraphics())
			{
				dpiX = gr.DpiX;
				dpiY = gr.DpiY;
			}

			Font fntBold = new Font(lblProjectAdv.Font.FontFamily, 7f, FontStyle.Bold);
			Font fntProject = new Font(tbProjectA.Font.FontFamily, 7f);
			Font fntGroup = new Font(grbNote.Font.FontFamily, 7f);
			Font fntNote = new Font(lblNote1.Font.FontFamily, 5.2f);
			Font fntLabel = new Font(lblNumBox.Font.FontFamily, 7f);
			Font fntBox = new Font(tbBox2.Font.FontFamily, 6.5f);
			Font fntCheck = new Font(cbLockSp.Font.FontFamily, 7f);
			Font fntButton = new Font(btnSetAll.Font.FontFamily, 6.5f);
			Font fntRev = new Font(lblRev1.Font.FontFamily, 5f);

			//large fonts
			if(dpiX >= 120f)
			{
				lblProjectAdv.Font = fntBold;
				lblProjectM.Font = fntBold;
				tbProjectA.Font = fntProject;
				tbProjectM.Font = fntProject;

				grbNote.Font = fntGroup;
				grbUnits.Font = fntGroup;
				grbSusp.Font = fntGroup;
				grbClust.Font = fntGroup;
				grbDFact.Font = fntGroup;
				grbRevTopFr.Font = fntGroup;
				grbSinglePnt.Font = fntGroup;
				grbCable.Font = fntGroup;
				grbFrame.Font = fntGroup;
				grbArray.Font = fntGroup;
				// The doubled ampersand shows one literal ampersand instead of marking a mnemonic
				// key.
				grbArray.Text = "Array && Frame Mech.";
				grbAir.Font = fntGroup;
				grbUnitsM.Font = fntGroup;
				grbRoomDef.Font = fntGroup;
				grbGrType.Font = fntGroup;
				grbFreq.Font = fntGroup;
				grbAtt.Font = fntGroup;

				lblNote1.Font = fntNote;
				lblNote2.Font = fntNote;

				lblNumBox.Font = fntLabel;
				lblNumBoxM.Font = fntLabel;
				lblBoxN.Font = fntLabel;
				lblBoxNM.Font = fntLabel;
				btnSetAll.Font = fntButton;
				btnSetAllM.Font = fntButton;
				lblBoxAngle.Font = fntLabel;
				lblBoxAngleM.Font = fntLabel;
				lblFrame.Font = fntLabel;
				lblProgress.Font = fntLabel;
				lblFrRange.Font = fntLabel;
				lblSubLP.Font = fntLabel;
				lblTopHP.Font = fntLabel;
				lblSmooth.Font = fntLabel;
				lblSPLzoom.Font = fntLabel;
				lblFR.Font = fntLabel;

				lblFrFigPntLoad.Font = fntBold;
				lblRrFigPntLoad.Font = fntBold;
				lblTotalWeightSusp.Font = fntBold;
				lblRigPntSpan.Font = fntBold;
				lblArrayHeight.Font = fntBold;
				lblArrayDepth.Font = fntBold;

				cbLockSp.Font = fntCheck;
				cbLockPlanes.Font = fntCheck;
				cbRays.Font = fntCheck;
				chbRel.Font = fntCheck;
				cbLink.Font = fntCheck;

				rbAtt.Scale(new SizeF(0.8f, 0.8f));
				rbDel.Scale(new SizeF(0.8f, 0.8f));
				rbDel.Location = new Point(rbDel.Location.X, rbDel.Location.Y + 2);

				lblRev1.Font = fntRev;
				lblRev2.Font = fntRev;
				lblRevM1.Font = fntRev;
				lblRevM2.Font = fntRev;

				// The response graph and message fonts shrink along with the controls.
				nFRsize = 7;
				nMessFR = 10;

				for(int i = 0; i < 24; i++)
				{
					tbBoxArr[i].Font = fntBox;
					tbBoxArrA[i].Font = fntBox;
					btnBoxEQ_Arr[i].Font = new Font(btnSetAll.Font.FontFamily, 5f);
				}

				lblBoxA1.Font = fntLabel;
				lblBoxA2.Font = fntLabel;
				lblBoxA3.Font = fntLabel;
				lblBoxA4.Font = fntLabel;
				lblBoxA5.Font = fntLabel;
				lblBoxA6.Font = fntLabel;
				lblBoxA7.Font = fntLabel;
				lblBoxA8.Font = fntLabel;
				lblBoxA9.Font = fntLabel;
				lblBoxA10.Font = fntLabel;
				lblBoxA11.Font = fntLabel;
				lblBoxA12.Font = fntLabel;
				lblBoxA13.Font = fntLabel;
				lblBoxA14.Font = fntLabel;
				lblBoxA15.Font = fntLabel;
				lblBoxA16.Font = fntLabel;
				lblBoxA17.Font = fntLabel;
				lblBoxA18.Font = fntLabel;
				lblBoxA19.Font = fntLabel;
				lblBoxA20.Font = fntLabel;
				lblBoxA21.Font = fntLabel;
				lblBoxA22.Font = fntLabel;
				lblBoxA23.Font = fntLabel;
				lblBoxA24.Font = fntLabel;

				lblBoxM1.Font = fntLabel;
				lblBoxM2.Font = fntLabel;
				lblBoxM3.Font = fntLabel;
				lblBoxM4.Font = fntLabel;
				lblBoxM5.Font = fntLabel;
				lblBoxM6.Font = fntLabel;
				lblBoxM7.Font = fntLabel;
				lblBoxM8.Font = fntLabel;
				lblBoxM9.Font = fntLabel;
				lblBoxM10.Font = fntLabel;
				lblBoxM11.Font = fntLabel;
				lblBoxM12.Font = fntLabel;
				lblBoxM13.Font = fntLabel;
				lblBoxM14.Font = fntLabel;
				lblBoxM15.Font = fntLabel;
				lblBoxM16.Font = fntLabel;
				lblBoxM17.Font = fntLabel;
				lblBoxM18.Font = fntLabel;
				lblBoxM19.Font = fntLabel;
				lblBoxM20.Font = fntLabel;
				lblBoxM21.Font = fntLabel;
				lblBoxM22.Font = fntLabel;
				lblBoxM23.Font = fntLabel;
				lblBoxM24.Font = fntLabel;

				lblPos.Font = fntLabel;
				nErrMessFntSize = 8;
			}

			// If the native library fails to load the form closes at once and nothing below runs.
			if(!DllLoad())
			{
				hDll = IntPtr.Zero;
				Close();
				return;
			}

			// Anything other than "LAC" or "TM", including null, is treated as a normal standalone
			// start.
			if(LAC_OpensBy == null)
				LAC_OpensBy = "LAC";
			else if(LAC_OpensBy != "LAC" && LAC_OpensBy != "TM")
				LAC_OpensBy = "LAC";

			if(LACdataReady)
			{
				// Default rigging points are the first front hole and the tenth rear hole.
				cbFrontPoint.SelectedIndex = 0;
				cbRearPoint.SelectedIndex = 9;
				// When opened from the tour manager with data ready, a single-space path is passed
				// to OpenProject rather than a real file.
				if(LAC_OpensBy == "TM")
					OpenProject(" ");
			}
			else
			{
				ProjectInit();
			}

			lblRevM1.Text = lblRev1.Text;
			lblRevM2.Text = lblRev2.Text;
			bEQgroup = false;

			string[] args = Environment.GetCommandLineArgs();
			// A file given on the command line is opened in place of BoxesInit, which is skipped
			// by the return.
			if(args.Length > 1)
			{
				OpenProject(args[1]);
				return;
			}
			BoxesInit();
		}
	}
}
