/*
 * Builds a fixed-layout WinForms page of captions and mostly read-only text boxes for an array of
 * up to 24 boxes, with two silver panels for drawings, and exposes that page to other code. The
 * constructor creates every control through InitializeComponent. It then gathers the numbered
 * per-box controls into five parallel 24-element arrays, so callers can fill row i by index
 * instead of by field name. The properties hand out either control geometry (Location, Bounds,
 * Width, Height in the form's client coordinates) or the caption Label and Panel objects
 * themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
    /// <summary>
    /// Form with a 1008 by 854 pixel client area; every control is placed at an absolute location,
    /// with no docking or anchoring set.
    /// </summary>
    internal class Printout : Form
    {
        /// <summary>
        /// Upper Pin column values, one per box row: index 0 is the row captioned "Top Frame to Box
        /// #1" at y=264, and index 23 is "Box #23 to Box #24" at y=679.
        /// </summary>
        public TextBox[] tbBoxUArr;
        /// <summary>
        /// Lower Pin column values, index-aligned with tbBoxUArr; these sit at x=324, directly
        /// right of the upper column at x=230.
        /// </summary>
        public TextBox[] tbBoxLArr;
        /// <summary>
        /// Model column text boxes at x=498, where index i sits beside the caption "Box #(i+1):".
        /// </summary>
        public TextBox[] tbBoxModelArr;
        /// <summary>
        /// Row captions for the pin columns, so BoxArr[i] labels the same row as tbBoxUArr[i] and
        /// tbBoxLArr[i].
        /// </summary>
        public Label[] BoxArr;
        /// <summary>
        /// Captions for the model column, aligned by index with tbBoxModelArr.
        /// </summary>
        public Label[] BoxModelArr;

        /// <summary>
        /// Released in Dispose only when non-null; InitializeComponent does not assign it.
        /// </summary>
        private IContainer components;
        private Label lblDate;
        private Label lblFileName;
        private Label lblBoxModel20;
        private Label lblBoxModel19;
        private TextBox tbBoxModel20;
        private TextBox tbBoxModel19;
        private Label lblBox20;
        private Label lblBox19;
        private TextBox tbBox20L;
        private TextBox tbBox20U;
        private Label lblCopyright;
        private Label lblTitle;
        private Label lblBoxModel18;
        private Label lblBoxModel17;
        private Label lblBoxModel16;
        private Label lblBoxModel15;
        private Label lblBoxModel14;
        private Label lblBoxModel13;
        private Label lblBoxModel12;
        private Label lblBoxModel11;
        private Label lblBoxModel10;
        private Label lblBoxModel9;
        private Label lblBoxModel8;
        private Label lblBoxModel7;
        private Label lblBoxModel6;
        private Label lblBoxModel5;
        private Label lblBoxModel4;
        private Label lblBoxModel3;
        private Label lblBoxModel2;
        private TextBox tbBoxModel18;
        private TextBox tbBoxModel17;
        private TextBox tbBoxModel16;
        private TextBox tbBoxModel15;
        private TextBox tbBoxModel14;
        private TextBox tbBoxModel13;
        private TextBox tbBoxModel12;
        private TextBox tbBoxModel11;
        private TextBox tbBoxModel10;
        private TextBox tbBoxModel9;
        private TextBox tbBoxModel8;
        private TextBox tbBoxModel7;
        private TextBox tbBoxModel6;
        private TextBox tbBoxModel5;
        private TextBox tbBoxModel4;
        private TextBox tbBoxModel3;
        private TextBox tbBoxModel2;
        private TextBox tbBoxModel1;
        private Label lblBoxModel1;
        private Label lblBox18;
        private Label lblBox17;
        private Label lblBox16;
        private Label lblBox15;
        private Label lblBox14;
        private Label lblBox13;
        private Label lblBox12;
        private Label lblBox11;
        private Label lblBox10;
        private Label lblBox9;
        private Label lblBox8;
        private Label lblBox7;
        private Label lblBox6;
        private Label lblBox5;
        private Label lblBox4;
        private Label lblBox3;
        private Label lblBox2;
        private Label lblBox1;
        /// <summary>
        /// Heading above the Upper Pin and Lower Pin header boxes.
        /// </summary>
        private Label lblHingeBar;
        private Label lblBottomElev;
        private Label lblHighPoint;
        private Label lblAttachSpan;
        private Label lblTotalWeight;
        private Label lblRrPointLoad;
        private Label lblFrPointLoad;
        private Label lblTotalArrDepth;
        private Label lblTotalArrSize;
        private Label lblTopBoxSA;
        private Label lblBottomFrType;
        private Label lblTopFrType;
        private Label lblSinglePoint;
        private Label lblRevTopFr;
        private Label lblRrPoint;
        private Label lblFrPoint;
        private Label lblBoxNumber;
        private Label lblProject;
        private TextBox tbBottomElev;
        private TextBox tbHighPoint;
        private TextBox tbAttachSpan;
        private TextBox tbTotalWeight;
        private TextBox tbRrPointLoad;
        private TextBox tbFrPointLoad;
        private TextBox tbTotalArrDepth;
        private TextBox tbTotalArrSize;
        private TextBox tbBox19L;
        private TextBox tbBox19U;
        private TextBox tbBox18L;
        private TextBox tbBox18U;
        private TextBox tbBox17L;
        private TextBox tbBox17U;
        private TextBox tbBox16L;
        private TextBox tbBox16U;
        private TextBox tbBox15L;
        private TextBox tbBox15U;
        private TextBox tbBox14L;
        private TextBox tbBox14U;
        private TextBox tbBox13L;
        private TextBox tbBox13U;
        private TextBox tbBox12L;
        private TextBox tbBox12U;
        private TextBox tbBox11L;
        private TextBox tbBox11U;
        private TextBox tbBox10L;
        private TextBox tbBox10U;
        private TextBox tbBox9L;
        private TextBox tbBox9U;
        private TextBox tbBox8L;
        private TextBox tbBox8U;
        private TextBox tbBox7L;
        private TextBox tbBox7U;
        private TextBox tbBox6L;
        private TextBox tbBox6U;
        private TextBox tbBox5L;
        private TextBox tbBox5U;
        /// <summary>
        /// Column header at y=245 whose text is preset to "Lower Pin"; callers get its location and
        /// width through pntLowerPin and LowerPinWidth.
        /// </summary>
        private TextBox tbLowerPin;
        /// <summary>
        /// Column header for the upper pin values, placed at the same height as tbLowerPin so the
        /// two read as one header row.
        /// </summary>
        private TextBox tbUpperPin;
        private TextBox tbBox4L;
        private TextBox tbBox4U;
        private TextBox tbBox3L;
        private TextBox tbBox3U;
        private TextBox tbBox2L;
        private TextBox tbBox2U;
        private TextBox tbBox1L;
        private TextBox tbBox1U;
        private TextBox tbTopBoxSA;
        private TextBox tbBottomFrType;
        private TextBox tbTopFrType;
        private TextBox tbSinglePoint;
        private TextBox tbRevTopFr;
        private TextBox tbRrPoint;
        private TextBox tbFrPoint;
        /// <summary>
        /// Unlike the other value boxes, this one is not set ReadOnly, so its text can be edited on
        /// screen.
        /// </summary>
        private TextBox tbBoxNumber;
        private PictureBox pbLogo2p;
        private PictureBox pbLogo1p;
        /// <summary>
        /// Silver 340 by 360 drawing area; its size and location are exposed so callers can scale a
        /// plot to it.
        /// </summary>
        private DoubleBufferPanel panelPlotPrintout;
        /// <summary>
        /// Silver 340 by 80 area that holds label1 as its only child control.
        /// </summary>
        private DoubleBufferPanel panelTopFrPrintout;
        /// <summary>
        /// Fixed heading added to panelTopFrPrintout rather than to the form, so its location is
        /// relative to that panel.
        /// </summary>
        private Label label1;
        private Label lblBoxModel24;
        private Label lblBoxModel23;
        private Label lblBoxModel22;
        private Label lblBoxModel21;
        private TextBox tbBoxModel24;
        private TextBox tbBoxModel23;
        private TextBox tbBoxModel22;
        private TextBox tbBoxModel21;
        private Label lblBox23;
        private Label lblBox24;
        private Label lblBox22;
        private Label lblBox21;
        /// <summary>
        /// Lower value for the "Last Box to Bottom Frame" row at y=696; it is kept outside
        /// tbBoxLArr, so the 24-entry loops never touch it.
        /// </summary>
        private TextBox tbLastBoxL;
        /// <summary>
        /// Upper value for the last-box row; callers reach it only through LastBoxU, pntLastBoxU
        /// and LastBoxUHeight.
        /// </summary>
        private TextBox tbLastBoxU;
        private TextBox tbBox24L;
        private TextBox tbBox24U;
        private TextBox tbBox23L;
        private TextBox tbBox23U;
        private TextBox tbBox22L;
        private TextBox tbBox22U;
        private TextBox tbBox21L;
        private TextBox tbBox21U;
        /// <summary>
        /// Red, bold, auto-sized label at y=717, just under the last-box row; its width therefore
        /// follows whatever text it holds.
        /// </summary>
        private Label lblMessage;
        private Label lblLastBox;
        /// <summary>
        /// Second fixed line of warning text at the bottom of the page, at y=827.
        /// </summary>
        private Label lblMess2;
        /// <summary>
        /// First fixed line of warning text, at y=810, directly above lblMess2.
        /// </summary>
        private Label lblMess1;
        private Label lblNotes;
        /// <summary>
        /// Multiline, editable 849 by 72 box for free text; its position and width are exposed
        /// through rNotes, pntNotes and NotesWidth.
        /// </summary>
        private TextBox tbNotes;
        /// <summary>
        /// Multiline, editable project box, 36 pixels tall, so it can hold two lines of text.
        /// </summary>
        private TextBox tbProjectP;
        private Label lblBotBoxSA;
        private TextBox tbBotBoxSA;

        /// <summary>
        /// Construction order matters: InitializeComponent must create the controls before the
        /// arrays copy their references.
        /// </summary>
        public Printout()
        {
            // Until this returns, every control field is null, and any array entry assigned
            // earlier would stay null.
            InitializeComponent();

            // If allocation throws, a message box shows the reason and the constructor returns
            // with the arrays unset; callers indexing them would then fail.
            try
            {
                // Each size of 24 matches the 24 numbered box rows created in InitializeComponent.
                tbBoxUArr = new TextBox[24];
                tbBoxLArr = new TextBox[24];
                tbBoxModelArr = new TextBox[24];
                BoxArr = new Label[24];
                BoxModelArr = new Label[24];
            }
            catch (Exception e)
            {
                // Shows the exception text in a modal error box; the form itself has still been
                // built at this point.
                MessageBox.Show("Error init data. Reason: " + e.Message,
                                "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // Returning here skips all the array wiring below.
                return;
            }

            // Index is box number minus one, so tbBoxUArr[4] is tbBox5U, the row captioned "Box #4
            // to Box #5".
            tbBoxUArr[0] = tbBox1U; tbBoxUArr[1] = tbBox2U; tbBoxUArr[2] = tbBox3U; tbBoxUArr[3] = tbBox4U;
            tbBoxUArr[4] = tbBox5U; tbBoxUArr[5] = tbBox6U; tbBoxUArr[6] = tbBox7U; tbBoxUArr[7] = tbBox8U;
            tbBoxUArr[8] = tbBox9U; tbBoxUArr[9] = tbBox10U; tbBoxUArr[10] = tbBox11U; tbBoxUArr[11] = tbBox12U;
            tbBoxUArr[12] = tbBox13U; tbBoxUArr[13] = tbBox14U; tbBoxUArr[14] = tbBox15U; tbBoxUArr[15] = tbBox16U;
            tbBoxUArr[16] = tbBox17U; tbBoxUArr[17] = tbBox18U; tbBoxUArr[18] = tbBox19U; tbBoxUArr[19] = tbBox20U;
            tbBoxUArr[20] = tbBox21U; tbBoxUArr[21] = tbBox22U; tbBoxUArr[22] = tbBox23U; tbBoxUArr[23] = tbBox24U;

            // Same mapping as the upper column, so tbBoxLArr[i] and tbBoxUArr[i] always belong to
            // one row.
            tbBoxLArr[0] = tbBox1L; tbBoxLArr[1] = tbBox2L; tbBoxLArr[2] = tbBox3L; tbBoxLArr[3] = tbBox4L;
            tbBoxLArr[4] = tbBox5L; tbBoxLArr[5] = tbBox6L; tbBoxLArr[6] = tbBox7L; tbBoxLArr[7] = tbBox8L;
            tbBoxLArr[8] = tbBox9L; tbBoxLArr[9] = tbBox10L; tbBoxLArr[10] = tbBox11L; tbBoxLArr[11] = tbBox12L;
            tbBoxLArr[12] = tbBox13L; tbBoxLArr[13] = tbBox14L; tbBoxLArr[14] = tbBox15L; tbBoxLArr[15] = tbBox16L;
            tbBoxLArr[16] = tbBox17L; tbBoxLArr[17] = tbBox18L; tbBoxLArr[18] = tbBox19L; tbBoxLArr[19] = tbBox20L;
            tbBoxLArr[20] = tbBox21L; tbBoxLArr[21] = tbBox22L; tbBoxLArr[22] = tbBox23L; tbBoxLArr[23] = tbBox24L;

            // Model boxes follow the same box-number-minus-one mapping as the pin arrays.
            tbBoxModelArr[0] = tbBoxModel1; tbBoxModelArr[1] = tbBoxModel2; tbBoxModelArr[2] = tbBoxModel3; tbBoxModelArr[3] = tbBoxModel4;
            tbBoxModelArr[4] = tbBoxModel5; tbBoxModelArr[5] = tbBoxModel6; tbBoxModelArr[6] = tbBoxModel7; tbBoxModelArr[7] = tbBoxModel8;
            tbBoxModelArr[8] = tbBoxModel9; tbBoxModelArr[9] = tbBoxModel10; tbBoxModelArr[10] = tbBoxModel11; tbBoxModelArr[11] = tbBoxModel12;
            tbBoxModelArr[12] = tbBoxModel13; tbBoxModelArr[13] = tbBoxModel14; tbBoxModelArr[14] = tbBoxModel15; tbBoxModelArr[15] = tbBoxModel16;
            tbBoxModelArr[16] = tbBoxModel17; tbBoxModelArr[17] = tbBoxModel18; tbBoxModelArr[18] = tbBoxModel19; tbBoxModelArr[19] = tbBoxModel20;
            tbBoxModelArr[20] = tbBoxModel21; tbBoxModelArr[21] = tbBoxModel22; tbBoxModelArr[22] = tbBoxModel23; tbBoxModelArr[23] = tbBoxModel24;

            // BoxArr[0] is "Top Frame to Box #1", and every later entry names the gap ending at
            // box i+1.
            BoxArr[0] = lblBox1; BoxArr[1] = lblBox2; BoxArr[2] = lblBox3; BoxArr[3] = lblBox4;
            BoxArr[4] = lblBox5; BoxArr[5] = lblBox6; BoxArr[6] = lblBox7; BoxArr[7] = lblBox8;
            BoxArr[8] = lblBox9; BoxArr[9] = lblBox10; BoxArr[10] = lblBox11; BoxArr[11] = lblBox12;
            BoxArr[12] = lblBox13; BoxArr[13] = lblBox14; BoxArr[14] = lblBox15; BoxArr[15] = lblBox16;
            BoxArr[16] = lblBox17; BoxArr[17] = lblBox18; BoxArr[18] = lblBox19; BoxArr[19] = lblBox20;
            BoxArr[20] = lblBox21; BoxArr[21] = lblBox22; BoxArr[22] = lblBox23; BoxArr[23] = lblBox24;

            // Captions for the model column, aligned by index with tbBoxModelArr.
            BoxModelArr[0] = lblBoxModel1; BoxModelArr[1] = lblBoxModel2; BoxModelArr[2] = lblBoxModel3; BoxModelArr[3] = lblBoxModel4;
            BoxModelArr[4] = lblBoxModel5; BoxModelArr[5] = lblBoxModel6; BoxModelArr[6] = lblBoxModel7; BoxModelArr[7] = lblBoxModel8;
            BoxModelArr[8] = lblBoxModel9; BoxModelArr[9] = lblBoxModel10; BoxModelArr[10] = lblBoxModel11; BoxModelArr[11] = lblBoxModel12;
            BoxModelArr[12] = lblBoxModel13; BoxModelArr[13] = lblBoxModel14; BoxModelArr[14] = lblBoxModel15; BoxModelArr[15] = lblBoxModel16;
            BoxModelArr[16] = lblBoxModel17; BoxModelArr[17] = lblBoxModel18; BoxModelArr[18] = lblBoxModel19; BoxModelArr[19] = lblBoxModel20;
            BoxModelArr[20] = lblBoxModel21; BoxModelArr[21] = lblBoxModel22; BoxModelArr[22] = lblBoxModel23; BoxModelArr[23] = lblBoxModel24;
        }

        /// <summary>
        /// Bounds, like every rectangle below, is relative to the form's client area.
        /// </summary>
        public Rectangle rProjectP { get { return tbProjectP.Bounds; } }
        public Point pntProjectP { get { return tbProjectP.Location; } }

        /// <summary>
        /// Rectangles of the single-value boxes, for callers that need to draw or print at each
        /// box's exact place and size.
        /// </summary>
        public Rectangle rBoxNumber { get { return tbBoxNumber.Bounds; } }
        public Rectangle rFrPoint { get { return tbFrPoint.Bounds; } }
        public Rectangle rRrPoint { get { return tbRrPoint.Bounds; } }
        public Rectangle rRevTopFr { get { return tbRevTopFr.Bounds; } }
        public Rectangle rSinglePoint { get { return tbSinglePoint.Bounds; } }
        public Rectangle rTopFrType { get { return tbTopFrType.Bounds; } }
        public Rectangle rBottomFrType { get { return tbBottomFrType.Bounds; } }
        public Rectangle rTopBoxSA { get { return tbTopBoxSA.Bounds; } }
        public Rectangle rBotBoxSA { get { return tbBotBoxSA.Bounds; } }
        public Rectangle rTotalArrSize { get { return tbTotalArrSize.Bounds; } }
        public Rectangle rTotalArrDepth { get { return tbTotalArrDepth.Bounds; } }
        public Rectangle rFrPointLoad { get { return tbFrPointLoad.Bounds; } }
        public Rectangle rRrPointLoad { get { return tbRrPointLoad.Bounds; } }
        public Rectangle rTotalWeight { get { return tbTotalWeight.Bounds; } }
        public Rectangle rAttachSpan { get { return tbAttachSpan.Bounds; } }
        public Rectangle rHighPoint { get { return tbHighPoint.Bounds; } }
        public Rectangle rBottomElev { get { return tbBottomElev.Bounds; } }
        public Rectangle rNotes { get { return tbNotes.Bounds; } }

        /// <summary>
        /// Notes geometry split into corner and width, since the height stays fixed at 72.
        /// </summary>
        public Point pntNotes { get { return tbNotes.Location; } }
        public int NotesWidth { get { return tbNotes.Width; } }

        /// <summary>
        /// Location and width of the column headers, which also give the x-extent of each pin
        /// column.
        /// </summary>
        public Point pntUpperPin { get { return tbUpperPin.Location; } }
        public int UpperPinWidth { get { return tbUpperPin.Width; } }

        public Point pntLowerPin { get { return tbLowerPin.Location; } }
        public int LowerPinWidth { get { return tbLowerPin.Width; } }

        /// <summary>
        /// Together with LastBoxUHeight, this gives the bottom edge of the pin table: 696 plus 20
        /// is 716.
        /// </summary>
        public Point pntLastBoxU { get { return tbLastBoxU.Location; } }
        public int LastBoxUHeight { get { return tbLastBoxU.Height; } }

        /// <summary>
        /// First cell of the model column; its location and width fix where that column starts and
        /// how wide it is.
        /// </summary>
        public Point pntBoxModel1 { get { return tbBoxModel1.Location; } }
        public int BoxModel1Width { get { return tbBoxModel1.Width; } }

        /// <summary>
        /// Last model cell; its top is 679 and its height is 20, so the model column ends at y=699.
        /// </summary>
        public Point pntBoxModel24 { get { return tbBoxModel24.Location; } }
        public int BoxModel24Height { get { return tbBoxModel24.Height; } }

        /// <summary>
        /// Top-left corners of the two drawing panels, in form coordinates.
        /// </summary>
        public Point pntTopFrPrintout { get { return panelTopFrPrintout.Location; } }
        public Point pntPlotPrintout { get { return panelPlotPrintout.Location; } }

        /// <summary>
        /// Size of the plot panel, 340 by 360 as laid out.
        /// </summary>
        public int panPlotPrintoutHeight { get { return panelPlotPrintout.Height; } }
        public int panPlotPrintoutWidth { get { return panelPlotPrintout.Width; } }

        /// <summary>
        /// Both last-row rectangles are exposed because that row has no array entry.
        /// </summary>
        public Rectangle LastBoxU { get { return tbLastBoxU.Bounds; } }
        public Rectangle LastBoxL { get { return tbLastBoxL.Bounds; } }
        public Point pntLastBoxL { get { return tbLastBoxL.Location; } }

        /// <summary>
        /// Because lblMessage auto-sizes, MessageWidth reflects its current text, not a fixed
        /// width.
        /// </summary>
        public Point pntMessage { get { return lblMessage.Location; } }
        public int MessageWidth { get { return lblMessage.Width; } }

        /// <summary>
        /// Header label positions; rFileName also gives the file name label's fixed 432-pixel
        /// width.
        /// </summary>
        public Point pntCopyright { get { return lblCopyright.Location; } }
        public Point pntTitle { get { return lblTitle.Location; } }

        public Point pntFileName { get { return lblFileName.Location; } }
        public Rectangle rFileName { get { return lblFileName.Bounds; } }
        public Point pntDate { get { return lblDate.Location; } }

        /// <summary>
        /// These return the caption Label objects themselves, so callers can read or change their
        /// text and font, not just their position.
        /// </summary>
        public Label Project { get { return lblProject; } }
        public Label BoxNumber { get { return lblBoxNumber; } }
        public Label FrPoint { get { return lblFrPoint; } }
        public Label RrPoint { get { return lblRrPoint; } }
        public Label RevTopFr { get { return lblRevTopFr; } }
        public Label SinglePoint { get { return lblSinglePoint; } }
        public Label TopFrType { get { return lblTopFrType; } }
        public Label BottomFrType { get { return lblBottomFrType; } }
        public Label TopBoxSA { get { return lblTopBoxSA; } }
        public Label BotBoxSA { get { return lblBotBoxSA; } }
        public Label TotalArrSize { get { return lblTotalArrSize; } }
        public Label TotalArrDepth { get { return lblTotalArrDepth; } }
        public Label FrPointLoad { get { return lblFrPointLoad; } }
        public Label RrPointLoad { get { return lblRrPointLoad; } }
        public Label TotalWeight { get { return lblTotalWeight; } }
        public Label AttachSpan { get { return lblAttachSpan; } }
        public Label HighPoint { get { return lblHighPoint; } }
        public Label BottomElev { get { return lblBottomElev; } }
        public Label LastBox { get { return lblLastBox; } }
        public Label Notes { get { return lblNotes; } }
        public Label HingeBar { get { return lblHingeBar; } }
        public Label Mess1 { get { return lblMess1; } }
        public Label Mess2 { get { return lblMess2; } }

        /// <summary>
        /// Panels are returned as Panel, though each is a DoubleBufferPanel.
        /// </summary>
        public Panel panTopFrPrintout { get { return panelTopFrPrintout; } }
        public Panel panPlotPrintout { get { return panelPlotPrintout; } }

        /// <summary>
        /// Standard dispose pattern: it frees the components container only on an explicit dispose,
        /// then lets the base Form dispose itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On finalizer calls, disposing is false, and only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, size, font and text, and adds it to the form.
        /// Layout is suspended until all controls are added, and the picture boxes are wrapped in
        /// BeginInit and EndInit. Most value boxes are ReadOnly with a white background;
        /// tbBoxNumber, tbNotes and tbProjectP are the editable exceptions.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDate = new Label();
            this.lblFileName = new Label();
            this.lblBoxModel20 = new Label();
            this.lblBoxModel19 = new Label();
            this.tbBoxModel20 = new TextBox();
            this.tbBoxModel19 = new TextBox();
            this.lblBox20 = new Label();
            this.lblBox19 = new Label();
            this.tbBox20L = new TextBox();
            this.tbBox20U = new TextBox();
            this.lblCopyright = new Label();
            this.lblTitle = new Label();
            this.lblBoxModel18 = new Label();
            this.lblBoxModel17 = new Label();
            this.lblBoxModel16 = new Label();
            this.lblBoxModel15 = new Label();
            this.lblBoxModel14 = new Label();
            this.lblBoxModel13 = new Label();
            this.lblBoxModel12 = new Label();
            this.lblBoxModel11 = new Label();
            this.lblBoxModel10 = new Label();
            this.lblBoxModel9 = new Label();
            this.lblBoxModel8 = new Label();
            this.lblBoxModel7 = new Label();
            this.lblBoxModel6 = new Label();
            this.lblBoxModel5 = new Label();
            this.lblBoxModel4 = new Label();
            this.lblBoxModel3 = new Label();
            this.lblBoxModel2 = new Label();
            this.tbBoxModel18 = new TextBox();
            this.tbBoxModel17 = new TextBox();
            this.tbBoxModel16 = new TextBox();
            this.tbBoxModel15 = new TextBox();
            this.tbBoxModel14 = new TextBox();
            this.tbBoxModel13 = new TextBox();
            this.tbBoxModel12 = new TextBox();
            this.tbBoxModel11 = new TextBox();
            this.tbBoxModel10 = new TextBox();
            this.tbBoxModel9 = new TextBox();
            this.tbBoxModel8 = new TextBox();
            this.tbBoxModel7 = new TextBox();
            this.tbBoxModel6 = new TextBox();
            this.tbBoxModel5 = new TextBox();
            this.tbBoxModel4 = new TextBox();
            this.tbBoxModel3 = new TextBox();
            this.tbBoxModel2 = new TextBox();
            this.tbBoxModel1 = new TextBox();
            this.lblBoxModel1 = new Label();
            this.lblBox18 = new Label();
            this.lblBox17 = new Label();
            this.lblBox16 = new Label();
            this.lblBox15 = new Label();
            this.lblBox14 = new Label();
            this.lblBox13 = new Label();
            this.lblBox12 = new Label();
            this.lblBox11 = new Label();
            this.lblBox10 = new Label();
            this.lblBox9 = new Label();
            this.lblBox8 = new Label();
            this.lblBox7 = new Label();
            this.lblBox6 = new Label();
            this.lblBox5 = new Label();
            this.lblBox4 = new Label();
            this.lblBox3 = new Label();
            this.lblBox2 = new Label();
            this.lblBox1 = new Label();
            this.lblHingeBar = new Label();
            this.lblBottomElev = new Label();
            this.lblHighPoint = new Label();
            this.lblAttachSpan = new Label();
            this.lblTotalWeight = new Label();
            this.lblRrPointLoad = new Label();
            this.lblFrPointLoad = new Label();
            this.lblTotalArrDepth = new Label();
            this.lblTotalArrSize = new Label();
            this.lblTopBoxSA = new Label();
            this.lblBottomFrType = new Label();
            this.lblTopFrType = new Label();
            this.lblSinglePoint = new Label();
            this.lblRevTopFr = new Label();
            this.lblRrPoint = new Label();
            this.lblFrPoint = new Label();
            this.lblBoxNumber = new Label();
            this.lblProject = new Label();
            this.tbBottomElev = new TextBox();
            this.tbHighPoint = new TextBox();
            this.tbAttachSpan = new TextBox();
            this.tbTotalWeight = new TextBox();
            this.tbRrPointLoad = new TextBox();
            this.tbFrPointLoad = new TextBox();
            this.tbTotalArrDepth = new TextBox();
            this.tbTotalArrSize = new TextBox();
            this.tbBox19L = new TextBox();
            this.tbBox19U = new TextBox();
            this.tbBox18L = new TextBox();
            this.tbBox18U = new TextBox();
            this.tbBox17L = new TextBox();
            this.tbBox17U = new TextBox();
            this.tbBox16L = new TextBox();
            this.tbBox16U = new TextBox();
            this.tbBox15L = new TextBox();
            this.tbBox15U = new TextBox();
            this.tbBox14L = new TextBox();
            this.tbBox14U = new TextBox();
            this.tbBox13L = new TextBox();
            this.tbBox13U = new TextBox();
            this.tbBox12L = new TextBox();
            this.tbBox12U = new TextBox();
            this.tbBox11L = new TextBox();
            this.tbBox11U = new TextBox();
            this.tbBox10L = new TextBox();
            this.tbBox10U = new TextBox();
            this.tbBox9L = new TextBox();
            this.tbBox9U = new TextBox();
            this.tbBox8L = new TextBox();
            this.tbBox8U = new TextBox();
            this.tbBox7L = new TextBox();
            this.tbBox7U = new TextBox();
            this.tbBox6L = new TextBox();
            this.tbBox6U = new TextBox();
            this.tbBox5L = new TextBox();
            this.tbBox5U = new TextBox();
            this.tbLowerPin = new TextBox();
            this.tbUpperPin = new TextBox();
            this.tbBox4L = new TextBox();
            this.tbBox4U = new TextBox();
            this.tbBox3L = new TextBox();
            this.tbBox3U = new TextBox();
            this.tbBox2L = new TextBox();
            this.tbBox2U = new TextBox();
            this.tbBox1L = new TextBox();
            this.tbBox1U = new TextBox();
            this.tbTopBoxSA = new TextBox();
            this.tbBottomFrType = new TextBox();
            this.tbTopFrType = new TextBox();
            this.tbSinglePoint = new TextBox();
            this.tbRevTopFr = new TextBox();
            this.tbRrPoint = new TextBox();
            this.tbFrPoint = new TextBox();
            this.tbBoxNumber = new TextBox();
            this.pbLogo2p = new PictureBox();
            this.pbLogo1p = new PictureBox();
            this.lblBoxModel24 = new Label();
            this.lblBoxModel23 = new Label();
            this.lblBoxModel22 = new Label();
            this.lblBoxModel21 = new Label();
            this.tbBoxModel24 = new TextBox();
            this.tbBoxModel23 = new TextBox();
            this.tbBoxModel22 = new TextBox();
            this.tbBoxModel21 = new TextBox();
            this.lblBox23 = new Label();
            this.lblBox24 = new Label();
            this.lblBox22 = new Label();
            this.lblBox21 = new Label();
            this.tbLastBoxL = new TextBox();
            this.tbLastBoxU = new TextBox();
            this.tbBox24L = new TextBox();
            this.tbBox24U = new TextBox();
            this.tbBox23L = new TextBox();
            this.tbBox23U = new TextBox();
            this.tbBox22L = new TextBox();
            this.tbBox22U = new TextBox();
            this.tbBox21L = new TextBox();
            this.tbBox21U = new TextBox();
            this.lblMessage = new Label();
            this.lblLastBox = new Label();
            this.lblMess2 = new Label();
            this.lblMess1 = new Label();
            this.lblNotes = new Label();
            this.tbNotes = new TextBox();
            this.tbProjectP = new TextBox();
            this.lblBotBoxSA = new Label();
            this.tbBotBoxSA = new TextBox();
            this.panelPlotPrintout = new DoubleBufferPanel();
            this.panelTopFrPrintout = new DoubleBufferPanel();
            this.label1 = new Label();
            ((ISupportInitialize)(this.pbLogo2p)).BeginInit();
            ((ISupportInitialize)(this.pbLogo1p)).BeginInit();
            this.panelTopFrPrintout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(822, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(136, 18);
            this.lblDate.TabIndex = 386;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = ContentAlignment.TopRight;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new Point(362, 27);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(432, 18);
            this.lblFileName.TabIndex = 385;
            this.lblFileName.Text = "File";
            // 
            // lblBoxModel20
            // 
            this.lblBoxModel20.AutoSize = true;
            this.lblBoxModel20.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel20.Location = new Point(436, 608);
            this.lblBoxModel20.Name = "lblBoxModel20";
            this.lblBoxModel20.Size = new Size(56, 15);
            this.lblBoxModel20.TabIndex = 384;
            this.lblBoxModel20.Text = "Box #20:";
            this.lblBoxModel20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel19
            // 
            this.lblBoxModel19.AutoSize = true;
            this.lblBoxModel19.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel19.Location = new Point(436, 590);
            this.lblBoxModel19.Name = "lblBoxModel19";
            this.lblBoxModel19.Size = new Size(56, 15);
            this.lblBoxModel19.TabIndex = 383;
            this.lblBoxModel19.Text = "Box #19:";
            this.lblBoxModel19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBoxModel20
            // 
            this.tbBoxModel20.BackColor = Color.White;
            this.tbBoxModel20.Location = new Point(498, 606);
            this.tbBoxModel20.Name = "tbBoxModel20";
            this.tbBoxModel20.ReadOnly = true;
            this.tbBoxModel20.Size = new Size(80, 20);
            this.tbBoxModel20.TabIndex = 382;
            this.tbBoxModel20.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel19
            // 
            this.tbBoxModel19.BackColor = Color.White;
            this.tbBoxModel19.Location = new Point(498, 588);
            this.tbBoxModel19.Name = "tbBoxModel19";
            this.tbBoxModel19.ReadOnly = true;
            this.tbBoxModel19.Size = new Size(80, 20);
            this.tbBoxModel19.TabIndex = 381;
            this.tbBoxModel19.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBox20
            // 
            this.lblBox20.AutoSize = true;
            this.lblBox20.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox20.Location = new Point(105, 608);
            this.lblBox20.Name = "lblBox20";
            this.lblBox20.Size = new Size(119, 15);
            this.lblBox20.TabIndex = 380;
            this.lblBox20.Text = "Box #19 to Box #20:";
            this.lblBox20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox19
            // 
            this.lblBox19.AutoSize = true;
            this.lblBox19.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox19.Location = new Point(105, 590);
            this.lblBox19.Name = "lblBox19";
            this.lblBox19.Size = new Size(119, 15);
            this.lblBox19.TabIndex = 379;
            this.lblBox19.Text = "Box #18 to Box #19:";
            this.lblBox19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBox20L
            // 
            this.tbBox20L.BackColor = Color.White;
            this.tbBox20L.Location = new Point(324, 606);
            this.tbBox20L.Name = "tbBox20L";
            this.tbBox20L.ReadOnly = true;
            this.tbBox20L.Size = new Size(95, 20);
            this.tbBox20L.TabIndex = 378;
            this.tbBox20L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox20U
            // 
            this.tbBox20U.BackColor = Color.White;
            this.tbBox20U.Location = new Point(230, 606);
            this.tbBox20U.Name = "tbBox20U";
            this.tbBox20U.ReadOnly = true;
            this.tbBox20U.Size = new Size(95, 20);
            this.tbBox20U.TabIndex = 377;
            this.tbBox20U.TextAlign = HorizontalAlignment.Center;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCopyright.Location = new Point(123, 29);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(46, 12);
            this.lblCopyright.TabIndex = 376;
            this.lblCopyright.Text = "Copyright";
            this.lblCopyright.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new Point(123, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(36, 16);
            this.lblTitle.TabIndex = 375;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel18
            // 
            this.lblBoxModel18.AutoSize = true;
            this.lblBoxModel18.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel18.Location = new Point(436, 572);
            this.lblBoxModel18.Name = "lblBoxModel18";
            this.lblBoxModel18.Size = new Size(56, 15);
            this.lblBoxModel18.TabIndex = 374;
            this.lblBoxModel18.Text = "Box #18:";
            this.lblBoxModel18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel17
            // 
            this.lblBoxModel17.AutoSize = true;
            this.lblBoxModel17.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel17.Location = new Point(436, 554);
            this.lblBoxModel17.Name = "lblBoxModel17";
            this.lblBoxModel17.Size = new Size(56, 15);
            this.lblBoxModel17.TabIndex = 373;
            this.lblBoxModel17.Text = "Box #17:";
            this.lblBoxModel17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel16
            // 
            this.lblBoxModel16.AutoSize = true;
            this.lblBoxModel16.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel16.Location = new Point(436, 536);
            this.lblBoxModel16.Name = "lblBoxModel16";
            this.lblBoxModel16.Size = new Size(56, 15);
            this.lblBoxModel16.TabIndex = 372;
            this.lblBoxModel16.Text = "Box #16:";
            this.lblBoxModel16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel15
            // 
            this.lblBoxModel15.AutoSize = true;
            this.lblBoxModel15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel15.Location = new Point(436, 518);
            this.lblBoxModel15.Name = "lblBoxModel15";
            this.lblBoxModel15.Size = new Size(56, 15);
            this.lblBoxModel15.TabIndex = 371;
            this.lblBoxModel15.Text = "Box #15:";
            this.lblBoxModel15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel14
            // 
            this.lblBoxModel14.AutoSize = true;
            this.lblBoxModel14.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel14.Location = new Point(436, 500);
            this.lblBoxModel14.Name = "lblBoxModel14";
            this.lblBoxModel14.Size = new Size(56, 15);
            this.lblBoxModel14.TabIndex = 370;
            this.lblBoxModel14.Text = "Box #14:";
            this.lblBoxModel14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel13
            // 
            this.lblBoxModel13.AutoSize = true;
            this.lblBoxModel13.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel13.Location = new Point(436, 482);
            this.lblBoxModel13.Name = "lblBoxModel13";
            this.lblBoxModel13.Size = new Size(56, 15);
            this.lblBoxModel13.TabIndex = 369;
            this.lblBoxModel13.Text = "Box #13:";
            this.lblBoxModel13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel12
            // 
            this.lblBoxModel12.AutoSize = true;
            this.lblBoxModel12.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel12.Location = new Point(436, 464);
            this.lblBoxModel12.Name = "lblBoxModel12";
            this.lblBoxModel12.Size = new Size(56, 15);
            this.lblBoxModel12.TabIndex = 368;
            this.lblBoxModel12.Text = "Box #12:";
            this.lblBoxModel12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel11
            // 
            this.lblBoxModel11.AutoSize = true;
            this.lblBoxModel11.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel11.Location = new Point(436, 446);
            this.lblBoxModel11.Name = "lblBoxModel11";
            this.lblBoxModel11.Size = new Size(56, 15);
            this.lblBoxModel11.TabIndex = 367;
            this.lblBoxModel11.Text = "Box #11:";
            this.lblBoxModel11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel10
            // 
            this.lblBoxModel10.AutoSize = true;
            this.lblBoxModel10.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel10.Location = new Point(436, 428);
            this.lblBoxModel10.Name = "lblBoxModel10";
            this.lblBoxModel10.Size = new Size(56, 15);
            this.lblBoxModel10.TabIndex = 366;
            this.lblBoxModel10.Text = "Box #10:";
            this.lblBoxModel10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel9
            // 
            this.lblBoxModel9.AutoSize = true;
            this.lblBoxModel9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel9.Location = new Point(443, 410);
            this.lblBoxModel9.Name = "lblBoxModel9";
            this.lblBoxModel9.Size = new Size(49, 15);
            this.lblBoxModel9.TabIndex = 365;
            this.lblBoxModel9.Text = "Box #9:";
            this.lblBoxModel9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel8
            // 
            this.lblBoxModel8.AutoSize = true;
            this.lblBoxModel8.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel8.Location = new Point(443, 392);
            this.lblBoxModel8.Name = "lblBoxModel8";
            this.lblBoxModel8.Size = new Size(49, 15);
            this.lblBoxModel8.TabIndex = 364;
            this.lblBoxModel8.Text = "Box #8:";
            this.lblBoxModel8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel7
            // 
            this.lblBoxModel7.AutoSize = true;
            this.lblBoxModel7.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel7.Location = new Point(443, 374);
            this.lblBoxModel7.Name = "lblBoxModel7";
            this.lblBoxModel7.Size = new Size(49, 15);
            this.lblBoxModel7.TabIndex = 363;
            this.lblBoxModel7.Text = "Box #7:";
            this.lblBoxModel7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel6
            // 
            this.lblBoxModel6.AutoSize = true;
            this.lblBoxModel6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel6.Location = new Point(443, 358);
            this.lblBoxModel6.Name = "lblBoxModel6";
            this.lblBoxModel6.Size = new Size(49, 15);
            this.lblBoxModel6.TabIndex = 362;
            this.lblBoxModel6.Text = "Box #6:";
            this.lblBoxModel6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel5
            // 
            this.lblBoxModel5.AutoSize = true;
            this.lblBoxModel5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel5.Location = new Point(443, 339);
            this.lblBoxModel5.Name = "lblBoxModel5";
            this.lblBoxModel5.Size = new Size(49, 15);
            this.lblBoxModel5.TabIndex = 361;
            this.lblBoxModel5.Text = "Box #5:";
            this.lblBoxModel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel4
            // 
            this.lblBoxModel4.AutoSize = true;
            this.lblBoxModel4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel4.Location = new Point(443, 320);
            this.lblBoxModel4.Name = "lblBoxModel4";
            this.lblBoxModel4.Size = new Size(49, 15);
            this.lblBoxModel4.TabIndex = 360;
            this.lblBoxModel4.Text = "Box #4:";
            this.lblBoxModel4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel3
            // 
            this.lblBoxModel3.AutoSize = true;
            this.lblBoxModel3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel3.Location = new Point(443, 302);
            this.lblBoxModel3.Name = "lblBoxModel3";
            this.lblBoxModel3.Size = new Size(49, 15);
            this.lblBoxModel3.TabIndex = 359;
            this.lblBoxModel3.Text = "Box #3:";
            this.lblBoxModel3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel2
            // 
            this.lblBoxModel2.AutoSize = true;
            this.lblBoxModel2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel2.Location = new Point(443, 284);
            this.lblBoxModel2.Name = "lblBoxModel2";
            this.lblBoxModel2.Size = new Size(49, 15);
            this.lblBoxModel2.TabIndex = 358;
            this.lblBoxModel2.Text = "Box #2:";
            this.lblBoxModel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBoxModel18
            // 
            this.tbBoxModel18.BackColor = Color.White;
            this.tbBoxModel18.Location = new Point(498, 570);
            this.tbBoxModel18.Name = "tbBoxModel18";
            this.tbBoxModel18.ReadOnly = true;
            this.tbBoxModel18.Size = new Size(80, 20);
            this.tbBoxModel18.TabIndex = 357;
            this.tbBoxModel18.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel17
            // 
            this.tbBoxModel17.BackColor = Color.White;
            this.tbBoxModel17.Location = new Point(498, 552);
            this.tbBoxModel17.Name = "tbBoxModel17";
            this.tbBoxModel17.ReadOnly = true;
            this.tbBoxModel17.Size = new Size(80, 20);
            this.tbBoxModel17.TabIndex = 356;
            this.tbBoxModel17.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel16
            // 
            this.tbBoxModel16.BackColor = Color.White;
            this.tbBoxModel16.Location = new Point(498, 534);
            this.tbBoxModel16.Name = "tbBoxModel16";
            this.tbBoxModel16.ReadOnly = true;
            this.tbBoxModel16.Size = new Size(80, 20);
            this.tbBoxModel16.TabIndex = 355;
            this.tbBoxModel16.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel15
            // 
            this.tbBoxModel15.BackColor = Color.White;
            this.tbBoxModel15.Location = new Point(498, 516);
            this.tbBoxModel15.Name = "tbBoxModel15";
            this.tbBoxModel15.ReadOnly = true;
            this.tbBoxModel15.Size = new Size(80, 20);
            this.tbBoxModel15.TabIndex = 354;
            this.tbBoxModel15.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel14
            // 
            this.tbBoxModel14.BackColor = Color.White;
            this.tbBoxModel14.Location = new Point(498, 498);
            this.tbBoxModel14.Name = "tbBoxModel14";
            this.tbBoxModel14.ReadOnly = true;
            this.tbBoxModel14.Size = new Size(80, 20);
            this.tbBoxModel14.TabIndex = 353;
            this.tbBoxModel14.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel13
            // 
            this.tbBoxModel13.BackColor = Color.White;
            this.tbBoxModel13.Location = new Point(498, 480);
            this.tbBoxModel13.Name = "tbBoxModel13";
            this.tbBoxModel13.ReadOnly = true;
            this.tbBoxModel13.Size = new Size(80, 20);
            this.tbBoxModel13.TabIndex = 352;
            this.tbBoxModel13.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel12
            // 
            this.tbBoxModel12.BackColor = Color.White;
            this.tbBoxModel12.Location = new Point(498, 462);
            this.tbBoxModel12.Name = "tbBoxModel12";
            this.tbBoxModel12.ReadOnly = true;
            this.tbBoxModel12.Size = new Size(80, 20);
            this.tbBoxModel12.TabIndex = 351;
            this.tbBoxModel12.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel11
            // 
            this.tbBoxModel11.BackColor = Color.White;
            this.tbBoxModel11.Location = new Point(498, 444);
            this.tbBoxModel11.Name = "tbBoxModel11";
            this.tbBoxModel11.ReadOnly = true;
            this.tbBoxModel11.Size = new Size(80, 20);
            this.tbBoxModel11.TabIndex = 350;
            this.tbBoxModel11.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel10
            // 
            this.tbBoxModel10.BackColor = Color.White;
            this.tbBoxModel10.Location = new Point(498, 426);
            this.tbBoxModel10.Name = "tbBoxModel10";
            this.tbBoxModel10.ReadOnly = true;
            this.tbBoxModel10.Size = new Size(80, 20);
            this.tbBoxModel10.TabIndex = 349;
            this.tbBoxModel10.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel9
            // 
            this.tbBoxModel9.BackColor = Color.White;
            this.tbBoxModel9.Location = new Point(498, 408);
            this.tbBoxModel9.Name = "tbBoxModel9";
            this.tbBoxModel9.ReadOnly = true;
            this.tbBoxModel9.Size = new Size(80, 20);
            this.tbBoxModel9.TabIndex = 348;
            this.tbBoxModel9.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel8
            // 
            this.tbBoxModel8.BackColor = Color.White;
            this.tbBoxModel8.Location = new Point(498, 390);
            this.tbBoxModel8.Name = "tbBoxModel8";
            this.tbBoxModel8.ReadOnly = true;
            this.tbBoxModel8.Size = new Size(80, 20);
            this.tbBoxModel8.TabIndex = 347;
            this.tbBoxModel8.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel7
            // 
            this.tbBoxModel7.BackColor = Color.White;
            this.tbBoxModel7.Location = new Point(498, 372);
            this.tbBoxModel7.Name = "tbBoxModel7";
            this.tbBoxModel7.ReadOnly = true;
            this.tbBoxModel7.Size = new Size(80, 20);
            this.tbBoxModel7.TabIndex = 346;
            this.tbBoxModel7.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel6
            // 
            this.tbBoxModel6.BackColor = Color.White;
            this.tbBoxModel6.Location = new Point(498, 354);
            this.tbBoxModel6.Name = "tbBoxModel6";
            this.tbBoxModel6.ReadOnly = true;
            this.tbBoxModel6.Size = new Size(80, 20);
            this.tbBoxModel6.TabIndex = 345;
            this.tbBoxModel6.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel5
            // 
            this.tbBoxModel5.BackColor = Color.White;
            this.tbBoxModel5.Location = new Point(498, 336);
            this.tbBoxModel5.Name = "tbBoxModel5";
            this.tbBoxModel5.ReadOnly = true;
            this.tbBoxModel5.Size = new Size(80, 20);
            this.tbBoxModel5.TabIndex = 344;
            this.tbBoxModel5.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel4
            // 
            this.tbBoxModel4.BackColor = Color.White;
            this.tbBoxModel4.Location = new Point(498, 318);
            this.tbBoxModel4.Name = "tbBoxModel4";
            this.tbBoxModel4.ReadOnly = true;
            this.tbBoxModel4.Size = new Size(80, 20);
            this.tbBoxModel4.TabIndex = 343;
            this.tbBoxModel4.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel3
            // 
            this.tbBoxModel3.BackColor = Color.White;
            this.tbBoxModel3.Location = new Point(498, 300);
            this.tbBoxModel3.Name = "tbBoxModel3";
            this.tbBoxModel3.ReadOnly = true;
            this.tbBoxModel3.Size = new Size(80, 20);
            this.tbBoxModel3.TabIndex = 342;
            this.tbBoxModel3.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel2
            // 
            this.tbBoxModel2.BackColor = Color.White;
            this.tbBoxModel2.Location = new Point(498, 282);
            this.tbBoxModel2.Name = "tbBoxModel2";
            this.tbBoxModel2.ReadOnly = true;
            this.tbBoxModel2.Size = new Size(80, 20);
            this.tbBoxModel2.TabIndex = 341;
            this.tbBoxModel2.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel1
            // 
            this.tbBoxModel1.BackColor = Color.White;
            this.tbBoxModel1.Location = new Point(498, 264);
            this.tbBoxModel1.Name = "tbBoxModel1";
            this.tbBoxModel1.ReadOnly = true;
            this.tbBoxModel1.Size = new Size(80, 20);
            this.tbBoxModel1.TabIndex = 340;
            this.tbBoxModel1.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBoxModel1
            // 
            this.lblBoxModel1.AutoSize = true;
            this.lblBoxModel1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel1.Location = new Point(443, 266);
            this.lblBoxModel1.Name = "lblBoxModel1";
            this.lblBoxModel1.Size = new Size(49, 15);
            this.lblBoxModel1.TabIndex = 339;
            this.lblBoxModel1.Text = "Box #1:";
            this.lblBoxModel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox18
            // 
            this.lblBox18.AutoSize = true;
            this.lblBox18.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox18.Location = new Point(105, 572);
            this.lblBox18.Name = "lblBox18";
            this.lblBox18.Size = new Size(119, 15);
            this.lblBox18.TabIndex = 338;
            this.lblBox18.Text = "Box #17 to Box #18:";
            this.lblBox18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox17
            // 
            this.lblBox17.AutoSize = true;
            this.lblBox17.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox17.Location = new Point(105, 554);
            this.lblBox17.Name = "lblBox17";
            this.lblBox17.Size = new Size(119, 15);
            this.lblBox17.TabIndex = 337;
            this.lblBox17.Text = "Box #16 to Box #17:";
            this.lblBox17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox16
            // 
            this.lblBox16.AutoSize = true;
            this.lblBox16.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox16.Location = new Point(105, 536);
            this.lblBox16.Name = "lblBox16";
            this.lblBox16.Size = new Size(119, 15);
            this.lblBox16.TabIndex = 336;
            this.lblBox16.Text = "Box #15 to Box #16:";
            this.lblBox16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox15
            // 
            this.lblBox15.AutoSize = true;
            this.lblBox15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox15.Location = new Point(105, 518);
            this.lblBox15.Name = "lblBox15";
            this.lblBox15.Size = new Size(119, 15);
            this.lblBox15.TabIndex = 335;
            this.lblBox15.Text = "Box #14 to Box #15:";
            this.lblBox15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox14
            // 
            this.lblBox14.AutoSize = true;
            this.lblBox14.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox14.Location = new Point(105, 500);
            this.lblBox14.Name = "lblBox14";
            this.lblBox14.Size = new Size(119, 15);
            this.lblBox14.TabIndex = 334;
            this.lblBox14.Text = "Box #13 to Box #14:";
            this.lblBox14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox13
            // 
            this.lblBox13.AutoSize = true;
            this.lblBox13.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox13.Location = new Point(105, 482);
            this.lblBox13.Name = "lblBox13";
            this.lblBox13.Size = new Size(119, 15);
            this.lblBox13.TabIndex = 333;
            this.lblBox13.Text = "Box #12 to Box #13:";
            this.lblBox13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox12
            // 
            this.lblBox12.AutoSize = true;
            this.lblBox12.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox12.Location = new Point(105, 464);
            this.lblBox12.Name = "lblBox12";
            this.lblBox12.Size = new Size(119, 15);
            this.lblBox12.TabIndex = 332;
            this.lblBox12.Text = "Box #11 to Box #12:";
            this.lblBox12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox11
            // 
            this.lblBox11.AutoSize = true;
            this.lblBox11.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox11.Location = new Point(104, 446);
            this.lblBox11.Name = "lblBox11";
            this.lblBox11.Size = new Size(119, 15);
            this.lblBox11.TabIndex = 331;
            this.lblBox11.Text = "Box #10 to Box #11:";
            this.lblBox11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox10
            // 
            this.lblBox10.AutoSize = true;
            this.lblBox10.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox10.Location = new Point(112, 428);
            this.lblBox10.Name = "lblBox10";
            this.lblBox10.Size = new Size(112, 15);
            this.lblBox10.TabIndex = 330;
            this.lblBox10.Text = "Box #9 to Box #10:";
            this.lblBox10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox9
            // 
            this.lblBox9.AutoSize = true;
            this.lblBox9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox9.Location = new Point(119, 410);
            this.lblBox9.Name = "lblBox9";
            this.lblBox9.Size = new Size(105, 15);
            this.lblBox9.TabIndex = 329;
            this.lblBox9.Text = "Box #8 to Box #9:";
            this.lblBox9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox8
            // 
            this.lblBox8.AutoSize = true;
            this.lblBox8.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox8.Location = new Point(119, 392);
            this.lblBox8.Name = "lblBox8";
            this.lblBox8.Size = new Size(105, 15);
            this.lblBox8.TabIndex = 328;
            this.lblBox8.Text = "Box #7 to Box #8:";
            this.lblBox8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox7
            // 
            this.lblBox7.AutoSize = true;
            this.lblBox7.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox7.Location = new Point(119, 374);
            this.lblBox7.Name = "lblBox7";
            this.lblBox7.Size = new Size(105, 15);
            this.lblBox7.TabIndex = 327;
            this.lblBox7.Text = "Box #6 to Box #7:";
            this.lblBox7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox6
            // 
            this.lblBox6.AutoSize = true;
            this.lblBox6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox6.Location = new Point(119, 358);
            this.lblBox6.Name = "lblBox6";
            this.lblBox6.Size = new Size(105, 15);
            this.lblBox6.TabIndex = 326;
            this.lblBox6.Text = "Box #5 to Box #6:";
            this.lblBox6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox5
            // 
            this.lblBox5.AutoSize = true;
            this.lblBox5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox5.Location = new Point(119, 339);
            this.lblBox5.Name = "lblBox5";
            this.lblBox5.Size = new Size(105, 15);
            this.lblBox5.TabIndex = 325;
            this.lblBox5.Text = "Box #4 to Box #5:";
            this.lblBox5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox4
            // 
            this.lblBox4.AutoSize = true;
            this.lblBox4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox4.Location = new Point(119, 320);
            this.lblBox4.Name = "lblBox4";
            this.lblBox4.Size = new Size(105, 15);
            this.lblBox4.TabIndex = 324;
            this.lblBox4.Text = "Box #3 to Box #4:";
            this.lblBox4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox3
            // 
            this.lblBox3.AutoSize = true;
            this.lblBox3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox3.Location = new Point(119, 302);
            this.lblBox3.Name = "lblBox3";
            this.lblBox3.Size = new Size(105, 15);
            this.lblBox3.TabIndex = 323;
            this.lblBox3.Text = "Box #2 to Box #3:";
            this.lblBox3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox2
            // 
            this.lblBox2.AutoSize = true;
            this.lblBox2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox2.Location = new Point(119, 284);
            this.lblBox2.Name = "lblBox2";
            this.lblBox2.Size = new Size(105, 15);
            this.lblBox2.TabIndex = 322;
            this.lblBox2.Text = "Box #1 to Box #2:";
            this.lblBox2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox1
            // 
            this.lblBox1.AutoSize = true;
            this.lblBox1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox1.Location = new Point(98, 266);
            this.lblBox1.Name = "lblBox1";
            this.lblBox1.Size = new Size(126, 15);
            this.lblBox1.TabIndex = 321;
            this.lblBox1.Text = "Top Frame to Box #1:";
            this.lblBox1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblHingeBar
            // 
            this.lblHingeBar.AutoSize = true;
            this.lblHingeBar.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHingeBar.Location = new Point(237, 227);
            this.lblHingeBar.Name = "lblHingeBar";
            this.lblHingeBar.Size = new Size(173, 15);
            this.lblHingeBar.TabIndex = 320;
            this.lblHingeBar.Text = "Hinge Bar Attachment Points:";
            this.lblHingeBar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBottomElev
            // 
            this.lblBottomElev.AutoSize = true;
            this.lblBottomElev.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBottomElev.Location = new Point(619, 226);
            this.lblBottomElev.Name = "lblBottomElev";
            this.lblBottomElev.Size = new Size(167, 15);
            this.lblBottomElev.TabIndex = 319;
            this.lblBottomElev.Text = "Elevation to Bottom of Array:";
            this.lblBottomElev.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblHighPoint
            // 
            this.lblHighPoint.AutoSize = true;
            this.lblHighPoint.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHighPoint.Location = new Point(647, 204);
            this.lblHighPoint.Name = "lblHighPoint";
            this.lblHighPoint.Size = new Size(139, 15);
            this.lblHighPoint.TabIndex = 318;
            this.lblHighPoint.Text = "Highest Point Elevation:";
            this.lblHighPoint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAttachSpan
            // 
            this.lblAttachSpan.AutoSize = true;
            this.lblAttachSpan.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAttachSpan.Location = new Point(678, 173);
            this.lblAttachSpan.Name = "lblAttachSpan";
            this.lblAttachSpan.Size = new Size(108, 15);
            this.lblAttachSpan.TabIndex = 317;
            this.lblAttachSpan.Text = "Attachment Span:";
            this.lblAttachSpan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.AutoSize = true;
            this.lblTotalWeight.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalWeight.Location = new Point(705, 151);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new Size(81, 15);
            this.lblTotalWeight.TabIndex = 316;
            this.lblTotalWeight.Text = "Total Weight:";
            this.lblTotalWeight.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRrPointLoad
            // 
            this.lblRrPointLoad.AutoSize = true;
            this.lblRrPointLoad.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRrPointLoad.Location = new Point(643, 129);
            this.lblRrPointLoad.Name = "lblRrPointLoad";
            this.lblRrPointLoad.Size = new Size(143, 15);
            this.lblRrPointLoad.TabIndex = 315;
            this.lblRrPointLoad.Text = "Rear Point Load at Trim:";
            this.lblRrPointLoad.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblFrPointLoad
            // 
            this.lblFrPointLoad.AutoSize = true;
            this.lblFrPointLoad.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFrPointLoad.Location = new Point(641, 107);
            this.lblFrPointLoad.Name = "lblFrPointLoad";
            this.lblFrPointLoad.Size = new Size(145, 15);
            this.lblFrPointLoad.TabIndex = 314;
            this.lblFrPointLoad.Text = "Front Point Load at Trim:";
            this.lblFrPointLoad.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalArrDepth
            // 
            this.lblTotalArrDepth.AutoSize = true;
            this.lblTotalArrDepth.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalArrDepth.Location = new Point(678, 85);
            this.lblTotalArrDepth.Name = "lblTotalArrDepth";
            this.lblTotalArrDepth.Size = new Size(108, 15);
            this.lblTotalArrDepth.TabIndex = 313;
            this.lblTotalArrDepth.Text = "Total Array Depth:";
            this.lblTotalArrDepth.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalArrSize
            // 
            this.lblTotalArrSize.AutoSize = true;
            this.lblTotalArrSize.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalArrSize.Location = new Point(687, 63);
            this.lblTotalArrSize.Name = "lblTotalArrSize";
            this.lblTotalArrSize.Size = new Size(99, 15);
            this.lblTotalArrSize.TabIndex = 312;
            this.lblTotalArrSize.Text = "Total Array Size:";
            this.lblTotalArrSize.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTopBoxSA
            // 
            this.lblTopBoxSA.AutoSize = true;
            this.lblTopBoxSA.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTopBoxSA.Location = new Point(367, 180);
            this.lblTopBoxSA.Name = "lblTopBoxSA";
            this.lblTopBoxSA.Size = new Size(123, 15);
            this.lblTopBoxSA.TabIndex = 311;
            this.lblTopBoxSA.Text = "Top Box Sight Angle:";
            this.lblTopBoxSA.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBottomFrType
            // 
            this.lblBottomFrType.AutoSize = true;
            this.lblBottomFrType.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBottomFrType.Location = new Point(370, 158);
            this.lblBottomFrType.Name = "lblBottomFrType";
            this.lblBottomFrType.Size = new Size(120, 15);
            this.lblBottomFrType.TabIndex = 310;
            this.lblBottomFrType.Text = "Bottom Frame Type:";
            this.lblBottomFrType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTopFrType
            // 
            this.lblTopFrType.AutoSize = true;
            this.lblTopFrType.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTopFrType.Location = new Point(390, 136);
            this.lblTopFrType.Name = "lblTopFrType";
            this.lblTopFrType.Size = new Size(100, 15);
            this.lblTopFrType.TabIndex = 309;
            this.lblTopFrType.Text = "Top Frame Type:";
            this.lblTopFrType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSinglePoint
            // 
            this.lblSinglePoint.AutoSize = true;
            this.lblSinglePoint.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSinglePoint.Location = new Point(93, 202);
            this.lblSinglePoint.Name = "lblSinglePoint";
            this.lblSinglePoint.Size = new Size(130, 15);
            this.lblSinglePoint.TabIndex = 308;
            this.lblSinglePoint.Text = "Single Point Suspend:";
            this.lblSinglePoint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRevTopFr
            // 
            this.lblRevTopFr.AutoSize = true;
            this.lblRevTopFr.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRevTopFr.Location = new Point(103, 180);
            this.lblRevTopFr.Name = "lblRevTopFr";
            this.lblRevTopFr.Size = new Size(120, 15);
            this.lblRevTopFr.TabIndex = 307;
            this.lblRevTopFr.Text = "Reverse Top Frame:";
            this.lblRevTopFr.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRrPoint
            // 
            this.lblRrPoint.AutoSize = true;
            this.lblRrPoint.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRrPoint.Location = new Point(41, 158);
            this.lblRrPoint.Name = "lblRrPoint";
            this.lblRrPoint.Size = new Size(182, 15);
            this.lblRrPoint.TabIndex = 306;
            this.lblRrPoint.Text = "Rear/Bottom Attachment Point:";
            this.lblRrPoint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblFrPoint
            // 
            this.lblFrPoint.AutoSize = true;
            this.lblFrPoint.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFrPoint.Location = new Point(74, 136);
            this.lblFrPoint.Name = "lblFrPoint";
            this.lblFrPoint.Size = new Size(149, 15);
            this.lblFrPoint.TabIndex = 305;
            this.lblFrPoint.Text = "Front/Single Attach Point:";
            this.lblFrPoint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxNumber
            // 
            this.lblBoxNumber.AutoSize = true;
            this.lblBoxNumber.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxNumber.Location = new Point(142, 101);
            this.lblBoxNumber.Name = "lblBoxNumber";
            this.lblBoxNumber.Size = new Size(82, 15);
            this.lblBoxNumber.TabIndex = 304;
            this.lblBoxNumber.Text = "Qty of Boxes:";
            this.lblBoxNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblProject.Location = new Point(173, 58);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new Size(51, 15);
            this.lblProject.TabIndex = 303;
            this.lblProject.Text = "Project:";
            this.lblProject.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBottomElev
            // 
            this.tbBottomElev.BackColor = Color.White;
            this.tbBottomElev.Location = new Point(792, 224);
            this.tbBottomElev.Name = "tbBottomElev";
            this.tbBottomElev.ReadOnly = true;
            this.tbBottomElev.Size = new Size(160, 20);
            this.tbBottomElev.TabIndex = 298;
            // 
            // tbHighPoint
            // 
            this.tbHighPoint.BackColor = Color.White;
            this.tbHighPoint.Location = new Point(792, 202);
            this.tbHighPoint.Name = "tbHighPoint";
            this.tbHighPoint.ReadOnly = true;
            this.tbHighPoint.Size = new Size(160, 20);
            this.tbHighPoint.TabIndex = 297;
            // 
            // tbAttachSpan
            // 
            this.tbAttachSpan.BackColor = Color.White;
            this.tbAttachSpan.Location = new Point(792, 171);
            this.tbAttachSpan.Name = "tbAttachSpan";
            this.tbAttachSpan.ReadOnly = true;
            this.tbAttachSpan.Size = new Size(160, 20);
            this.tbAttachSpan.TabIndex = 296;
            // 
            // tbTotalWeight
            // 
            this.tbTotalWeight.BackColor = Color.White;
            this.tbTotalWeight.Location = new Point(792, 149);
            this.tbTotalWeight.Name = "tbTotalWeight";
            this.tbTotalWeight.ReadOnly = true;
            this.tbTotalWeight.Size = new Size(160, 20);
            this.tbTotalWeight.TabIndex = 295;
            // 
            // tbRrPointLoad
            // 
            this.tbRrPointLoad.BackColor = Color.White;
            this.tbRrPointLoad.Location = new Point(792, 127);
            this.tbRrPointLoad.Name = "tbRrPointLoad";
            this.tbRrPointLoad.ReadOnly = true;
            this.tbRrPointLoad.Size = new Size(160, 20);
            this.tbRrPointLoad.TabIndex = 294;
            // 
            // tbFrPointLoad
            // 
            this.tbFrPointLoad.BackColor = Color.White;
            this.tbFrPointLoad.Location = new Point(792, 105);
            this.tbFrPointLoad.Name = "tbFrPointLoad";
            this.tbFrPointLoad.ReadOnly = true;
            this.tbFrPointLoad.Size = new Size(160, 20);
            this.tbFrPointLoad.TabIndex = 293;
            // 
            // tbTotalArrDepth
            // 
            this.tbTotalArrDepth.BackColor = Color.White;
            this.tbTotalArrDepth.Location = new Point(792, 83);
            this.tbTotalArrDepth.Name = "tbTotalArrDepth";
            this.tbTotalArrDepth.ReadOnly = true;
            this.tbTotalArrDepth.Size = new Size(160, 20);
            this.tbTotalArrDepth.TabIndex = 292;
            // 
            // tbTotalArrSize
            // 
            this.tbTotalArrSize.BackColor = Color.White;
            this.tbTotalArrSize.Location = new Point(792, 61);
            this.tbTotalArrSize.Name = "tbTotalArrSize";
            this.tbTotalArrSize.ReadOnly = true;
            this.tbTotalArrSize.Size = new Size(160, 20);
            this.tbTotalArrSize.TabIndex = 291;
            // 
            // tbBox19L
            // 
            this.tbBox19L.BackColor = Color.White;
            this.tbBox19L.Location = new Point(324, 588);
            this.tbBox19L.Name = "tbBox19L";
            this.tbBox19L.ReadOnly = true;
            this.tbBox19L.Size = new Size(95, 20);
            this.tbBox19L.TabIndex = 290;
            this.tbBox19L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox19U
            // 
            this.tbBox19U.BackColor = Color.White;
            this.tbBox19U.Location = new Point(230, 588);
            this.tbBox19U.Name = "tbBox19U";
            this.tbBox19U.ReadOnly = true;
            this.tbBox19U.Size = new Size(95, 20);
            this.tbBox19U.TabIndex = 289;
            this.tbBox19U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox18L
            // 
            this.tbBox18L.BackColor = Color.White;
            this.tbBox18L.Location = new Point(324, 570);
            this.tbBox18L.Name = "tbBox18L";
            this.tbBox18L.ReadOnly = true;
            this.tbBox18L.Size = new Size(95, 20);
            this.tbBox18L.TabIndex = 288;
            this.tbBox18L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox18U
            // 
            this.tbBox18U.BackColor = Color.White;
            this.tbBox18U.Location = new Point(230, 570);
            this.tbBox18U.Name = "tbBox18U";
            this.tbBox18U.ReadOnly = true;
            this.tbBox18U.Size = new Size(95, 20);
            this.tbBox18U.TabIndex = 287;
            this.tbBox18U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox17L
            // 
            this.tbBox17L.BackColor = Color.White;
            this.tbBox17L.Location = new Point(324, 552);
            this.tbBox17L.Name = "tbBox17L";
            this.tbBox17L.ReadOnly = true;
            this.tbBox17L.Size = new Size(95, 20);
            this.tbBox17L.TabIndex = 286;
            this.tbBox17L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox17U
            // 
            this.tbBox17U.BackColor = Color.White;
            this.tbBox17U.Location = new Point(230, 552);
            this.tbBox17U.Name = "tbBox17U";
            this.tbBox17U.ReadOnly = true;
            this.tbBox17U.Size = new Size(95, 20);
            this.tbBox17U.TabIndex = 285;
            this.tbBox17U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox16L
            // 
            this.tbBox16L.BackColor = Color.White;
            this.tbBox16L.Location = new Point(324, 534);
            this.tbBox16L.Name = "tbBox16L";
            this.tbBox16L.ReadOnly = true;
            this.tbBox16L.Size = new Size(95, 20);
            this.tbBox16L.TabIndex = 284;
            this.tbBox16L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox16U
            // 
            this.tbBox16U.BackColor = Color.White;
            this.tbBox16U.Location = new Point(230, 534);
            this.tbBox16U.Name = "tbBox16U";
            this.tbBox16U.ReadOnly = true;
            this.tbBox16U.Size = new Size(95, 20);
            this.tbBox16U.TabIndex = 283;
            this.tbBox16U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox15L
            // 
            this.tbBox15L.BackColor = Color.White;
            this.tbBox15L.Location = new Point(324, 516);
            this.tbBox15L.Name = "tbBox15L";
            this.tbBox15L.ReadOnly = true;
            this.tbBox15L.Size = new Size(95, 20);
            this.tbBox15L.TabIndex = 282;
            this.tbBox15L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox15U
            // 
            this.tbBox15U.BackColor = Color.White;
            this.tbBox15U.Location = new Point(230, 516);
            this.tbBox15U.Name = "tbBox15U";
            this.tbBox15U.ReadOnly = true;
            this.tbBox15U.Size = new Size(95, 20);
            this.tbBox15U.TabIndex = 281;
            this.tbBox15U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox14L
            // 
            this.tbBox14L.BackColor = Color.White;
            this.tbBox14L.Location = new Point(324, 498);
            this.tbBox14L.Name = "tbBox14L";
            this.tbBox14L.ReadOnly = true;
            this.tbBox14L.Size = new Size(95, 20);
            this.tbBox14L.TabIndex = 280;
            this.tbBox14L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox14U
            // 
            this.tbBox14U.BackColor = Color.White;
            this.tbBox14U.Location = new Point(230, 498);
            this.tbBox14U.Name = "tbBox14U";
            this.tbBox14U.ReadOnly = true;
            this.tbBox14U.Size = new Size(95, 20);
            this.tbBox14U.TabIndex = 279;
            this.tbBox14U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox13L
            // 
            this.tbBox13L.BackColor = Color.White;
            this.tbBox13L.Location = new Point(324, 480);
            this.tbBox13L.Name = "tbBox13L";
            this.tbBox13L.ReadOnly = true;
            this.tbBox13L.Size = new Size(95, 20);
            this.tbBox13L.TabIndex = 278;
            this.tbBox13L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox13U
            // 
            this.tbBox13U.BackColor = Color.White;
            this.tbBox13U.Location = new Point(230, 480);
            this.tbBox13U.Name = "tbBox13U";
            this.tbBox13U.ReadOnly = true;
            this.tbBox13U.Size = new Size(95, 20);
            this.tbBox13U.TabIndex = 277;
            this.tbBox13U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox12L
            // 
            this.tbBox12L.BackColor = Color.White;
            this.tbBox12L.Location = new Point(324, 462);
            this.tbBox12L.Name = "tbBox12L";
            this.tbBox12L.ReadOnly = true;
            this.tbBox12L.Size = new Size(95, 20);
            this.tbBox12L.TabIndex = 276;
            this.tbBox12L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox12U
            // 
            this.tbBox12U.BackColor = Color.White;
            this.tbBox12U.Location = new Point(230, 462);
            this.tbBox12U.Name = "tbBox12U";
            this.tbBox12U.ReadOnly = true;
            this.tbBox12U.Size = new Size(95, 20);
            this.tbBox12U.TabIndex = 275;
            this.tbBox12U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox11L
            // 
            this.tbBox11L.BackColor = Color.White;
            this.tbBox11L.Location = new Point(324, 444);
            this.tbBox11L.Name = "tbBox11L";
            this.tbBox11L.ReadOnly = true;
            this.tbBox11L.Size = new Size(95, 20);
            this.tbBox11L.TabIndex = 274;
            this.tbBox11L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox11U
            // 
            this.tbBox11U.BackColor = Color.White;
            this.tbBox11U.Location = new Point(230, 444);
            this.tbBox11U.Name = "tbBox11U";
            this.tbBox11U.ReadOnly = true;
            this.tbBox11U.Size = new Size(95, 20);
            this.tbBox11U.TabIndex = 273;
            this.tbBox11U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox10L
            // 
            this.tbBox10L.BackColor = Color.White;
            this.tbBox10L.Location = new Point(324, 426);
            this.tbBox10L.Name = "tbBox10L";
            this.tbBox10L.ReadOnly = true;
            this.tbBox10L.Size = new Size(95, 20);
            this.tbBox10L.TabIndex = 272;
            this.tbBox10L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox10U
            // 
            this.tbBox10U.BackColor = Color.White;
            this.tbBox10U.Location = new Point(230, 426);
            this.tbBox10U.Name = "tbBox10U";
            this.tbBox10U.ReadOnly = true;
            this.tbBox10U.Size = new Size(95, 20);
            this.tbBox10U.TabIndex = 271;
            this.tbBox10U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox9L
            // 
            this.tbBox9L.BackColor = Color.White;
            this.tbBox9L.Location = new Point(324, 408);
            this.tbBox9L.Name = "tbBox9L";
            this.tbBox9L.ReadOnly = true;
            this.tbBox9L.Size = new Size(95, 20);
            this.tbBox9L.TabIndex = 270;
            this.tbBox9L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox9U
            // 
            this.tbBox9U.BackColor = Color.White;
            this.tbBox9U.Location = new Point(230, 408);
            this.tbBox9U.Name = "tbBox9U";
            this.tbBox9U.ReadOnly = true;
            this.tbBox9U.Size = new Size(95, 20);
            this.tbBox9U.TabIndex = 269;
            this.tbBox9U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox8L
            // 
            this.tbBox8L.BackColor = Color.White;
            this.tbBox8L.Location = new Point(324, 390);
            this.tbBox8L.Name = "tbBox8L";
            this.tbBox8L.ReadOnly = true;
            this.tbBox8L.Size = new Size(95, 20);
            this.tbBox8L.TabIndex = 268;
            this.tbBox8L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox8U
            // 
            this.tbBox8U.BackColor = Color.White;
            this.tbBox8U.Location = new Point(230, 390);
            this.tbBox8U.Name = "tbBox8U";
            this.tbBox8U.ReadOnly = true;
            this.tbBox8U.Size = new Size(95, 20);
            this.tbBox8U.TabIndex = 267;
            this.tbBox8U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox7L
            // 
            this.tbBox7L.BackColor = Color.White;
            this.tbBox7L.Location = new Point(324, 372);
            this.tbBox7L.Name = "tbBox7L";
            this.tbBox7L.ReadOnly = true;
            this.tbBox7L.Size = new Size(95, 20);
            this.tbBox7L.TabIndex = 266;
            this.tbBox7L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox7U
            // 
            this.tbBox7U.BackColor = Color.White;
            this.tbBox7U.Location = new Point(230, 372);
            this.tbBox7U.Name = "tbBox7U";
            this.tbBox7U.ReadOnly = true;
            this.tbBox7U.Size = new Size(95, 20);
            this.tbBox7U.TabIndex = 265;
            this.tbBox7U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox6L
            // 
            this.tbBox6L.BackColor = Color.White;
            this.tbBox6L.Location = new Point(324, 354);
            this.tbBox6L.Name = "tbBox6L";
            this.tbBox6L.ReadOnly = true;
            this.tbBox6L.Size = new Size(95, 20);
            this.tbBox6L.TabIndex = 264;
            this.tbBox6L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox6U
            // 
            this.tbBox6U.BackColor = Color.White;
            this.tbBox6U.Location = new Point(230, 354);
            this.tbBox6U.Name = "tbBox6U";
            this.tbBox6U.ReadOnly = true;
            this.tbBox6U.Size = new Size(95, 20);
            this.tbBox6U.TabIndex = 263;
            this.tbBox6U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox5L
            // 
            this.tbBox5L.BackColor = Color.White;
            this.tbBox5L.Location = new Point(324, 336);
            this.tbBox5L.Name = "tbBox5L";
            this.tbBox5L.ReadOnly = true;
            this.tbBox5L.Size = new Size(95, 20);
            this.tbBox5L.TabIndex = 262;
            this.tbBox5L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox5U
            // 
            this.tbBox5U.BackColor = Color.White;
            this.tbBox5U.Location = new Point(230, 336);
            this.tbBox5U.Name = "tbBox5U";
            this.tbBox5U.ReadOnly = true;
            this.tbBox5U.Size = new Size(95, 20);
            this.tbBox5U.TabIndex = 261;
            this.tbBox5U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLowerPin
            // 
            this.tbLowerPin.BackColor = Color.White;
            this.tbLowerPin.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbLowerPin.Location = new Point(324, 245);
            this.tbLowerPin.Name = "tbLowerPin";
            this.tbLowerPin.ReadOnly = true;
            this.tbLowerPin.Size = new Size(95, 21);
            this.tbLowerPin.TabIndex = 260;
            this.tbLowerPin.Text = "Lower Pin";
            this.tbLowerPin.TextAlign = HorizontalAlignment.Center;
            // 
            // tbUpperPin
            // 
            this.tbUpperPin.BackColor = Color.White;
            this.tbUpperPin.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbUpperPin.Location = new Point(230, 245);
            this.tbUpperPin.Name = "tbUpperPin";
            this.tbUpperPin.ReadOnly = true;
            this.tbUpperPin.Size = new Size(95, 21);
            this.tbUpperPin.TabIndex = 259;
            this.tbUpperPin.Text = "Upper Pin";
            this.tbUpperPin.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox4L
            // 
            this.tbBox4L.BackColor = Color.White;
            this.tbBox4L.Location = new Point(324, 318);
            this.tbBox4L.Name = "tbBox4L";
            this.tbBox4L.ReadOnly = true;
            this.tbBox4L.Size = new Size(95, 20);
            this.tbBox4L.TabIndex = 258;
            this.tbBox4L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox4U
            // 
            this.tbBox4U.BackColor = Color.White;
            this.tbBox4U.Location = new Point(230, 318);
            this.tbBox4U.Name = "tbBox4U";
            this.tbBox4U.ReadOnly = true;
            this.tbBox4U.Size = new Size(95, 20);
            this.tbBox4U.TabIndex = 257;
            this.tbBox4U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox3L
            // 
            this.tbBox3L.BackColor = Color.White;
            this.tbBox3L.Location = new Point(324, 300);
            this.tbBox3L.Name = "tbBox3L";
            this.tbBox3L.ReadOnly = true;
            this.tbBox3L.Size = new Size(95, 20);
            this.tbBox3L.TabIndex = 256;
            this.tbBox3L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox3U
            // 
            this.tbBox3U.BackColor = Color.White;
            this.tbBox3U.Location = new Point(230, 300);
            this.tbBox3U.Name = "tbBox3U";
            this.tbBox3U.ReadOnly = true;
            this.tbBox3U.Size = new Size(95, 20);
            this.tbBox3U.TabIndex = 255;
            this.tbBox3U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox2L
            // 
            this.tbBox2L.BackColor = Color.White;
            this.tbBox2L.Location = new Point(324, 282);
            this.tbBox2L.Name = "tbBox2L";
            this.tbBox2L.ReadOnly = true;
            this.tbBox2L.Size = new Size(95, 20);
            this.tbBox2L.TabIndex = 254;
            this.tbBox2L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox2U
            // 
            this.tbBox2U.BackColor = Color.White;
            this.tbBox2U.Location = new Point(230, 282);
            this.tbBox2U.Name = "tbBox2U";
            this.tbBox2U.ReadOnly = true;
            this.tbBox2U.Size = new Size(95, 20);
            this.tbBox2U.TabIndex = 253;
            this.tbBox2U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox1L
            // 
            this.tbBox1L.BackColor = Color.White;
            this.tbBox1L.Location = new Point(324, 264);
            this.tbBox1L.Name = "tbBox1L";
            this.tbBox1L.ReadOnly = true;
            this.tbBox1L.Size = new Size(95, 20);
            this.tbBox1L.TabIndex = 252;
            this.tbBox1L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox1U
            // 
            this.tbBox1U.BackColor = Color.White;
            this.tbBox1U.Location = new Point(230, 264);
            this.tbBox1U.Name = "tbBox1U";
            this.tbBox1U.ReadOnly = true;
            this.tbBox1U.Size = new Size(95, 20);
            this.tbBox1U.TabIndex = 251;
            this.tbBox1U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTopBoxSA
            // 
            this.tbTopBoxSA.BackColor = Color.White;
            this.tbTopBoxSA.Location = new Point(498, 178);
            this.tbTopBoxSA.Name = "tbTopBoxSA";
            this.tbTopBoxSA.ReadOnly = true;
            this.tbTopBoxSA.Size = new Size(100, 20);
            this.tbTopBoxSA.TabIndex = 250;
            // 
            // tbBottomFrType
            // 
            this.tbBottomFrType.BackColor = Color.White;
            this.tbBottomFrType.Location = new Point(498, 156);
            this.tbBottomFrType.Name = "tbBottomFrType";
            this.tbBottomFrType.ReadOnly = true;
            this.tbBottomFrType.Size = new Size(100, 20);
            this.tbBottomFrType.TabIndex = 249;
            // 
            // tbTopFrType
            // 
            this.tbTopFrType.BackColor = Color.White;
            this.tbTopFrType.Location = new Point(498, 134);
            this.tbTopFrType.Name = "tbTopFrType";
            this.tbTopFrType.ReadOnly = true;
            this.tbTopFrType.Size = new Size(100, 20);
            this.tbTopFrType.TabIndex = 248;
            // 
            // tbSinglePoint
            // 
            this.tbSinglePoint.BackColor = Color.White;
            this.tbSinglePoint.Location = new Point(229, 200);
            this.tbSinglePoint.Name = "tbSinglePoint";
            this.tbSinglePoint.ReadOnly = true;
            this.tbSinglePoint.Size = new Size(100, 20);
            this.tbSinglePoint.TabIndex = 247;
            // 
            // tbRevTopFr
            // 
            this.tbRevTopFr.BackColor = Color.White;
            this.tbRevTopFr.Location = new Point(229, 178);
            this.tbRevTopFr.Name = "tbRevTopFr";
            this.tbRevTopFr.ReadOnly = true;
            this.tbRevTopFr.Size = new Size(100, 20);
            this.tbRevTopFr.TabIndex = 246;
            // 
            // tbRrPoint
            // 
            this.tbRrPoint.BackColor = Color.White;
            this.tbRrPoint.Location = new Point(229, 156);
            this.tbRrPoint.Name = "tbRrPoint";
            this.tbRrPoint.ReadOnly = true;
            this.tbRrPoint.Size = new Size(100, 20);
            this.tbRrPoint.TabIndex = 245;
            // 
            // tbFrPoint
            // 
            this.tbFrPoint.BackColor = Color.White;
            this.tbFrPoint.Location = new Point(229, 134);
            this.tbFrPoint.Name = "tbFrPoint";
            this.tbFrPoint.ReadOnly = true;
            this.tbFrPoint.Size = new Size(100, 20);
            this.tbFrPoint.TabIndex = 244;
            // 
            // tbBoxNumber
            // 
            this.tbBoxNumber.BackColor = Color.White;
            this.tbBoxNumber.Location = new Point(230, 99);
            this.tbBoxNumber.Name = "tbBoxNumber";
            this.tbBoxNumber.Size = new Size(100, 20);
            this.tbBoxNumber.TabIndex = 243;
            // 
            // pbLogo2p
            // 
            this.pbLogo2p.Image = Properties.Resources.dradetia_logo2;
            this.pbLogo2p.Location = new Point(5, 70);
            this.pbLogo2p.Name = "pbLogo2p";
            this.pbLogo2p.Size = new Size(78, 12);
            this.pbLogo2p.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLogo2p.TabIndex = 241;
            this.pbLogo2p.TabStop = false;
            // 
            // pbLogo1p
            // 
            this.pbLogo1p.Image = Properties.Resources.dradetia_logo1;
            this.pbLogo1p.Location = new Point(5, 3);
            this.pbLogo1p.Name = "pbLogo1p";
            this.pbLogo1p.Size = new Size(78, 64);
            this.pbLogo1p.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLogo1p.TabIndex = 240;
            this.pbLogo1p.TabStop = false;
            // 
            // lblBoxModel24
            // 
            this.lblBoxModel24.AutoSize = true;
            this.lblBoxModel24.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel24.Location = new Point(436, 681);
            this.lblBoxModel24.Name = "lblBoxModel24";
            this.lblBoxModel24.Size = new Size(56, 15);
            this.lblBoxModel24.TabIndex = 410;
            this.lblBoxModel24.Text = "Box #24:";
            this.lblBoxModel24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel23
            // 
            this.lblBoxModel23.AutoSize = true;
            this.lblBoxModel23.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel23.Location = new Point(436, 663);
            this.lblBoxModel23.Name = "lblBoxModel23";
            this.lblBoxModel23.Size = new Size(56, 15);
            this.lblBoxModel23.TabIndex = 409;
            this.lblBoxModel23.Text = "Box #23:";
            this.lblBoxModel23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel22
            // 
            this.lblBoxModel22.AutoSize = true;
            this.lblBoxModel22.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel22.Location = new Point(436, 645);
            this.lblBoxModel22.Name = "lblBoxModel22";
            this.lblBoxModel22.Size = new Size(56, 15);
            this.lblBoxModel22.TabIndex = 408;
            this.lblBoxModel22.Text = "Box #22:";
            this.lblBoxModel22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBoxModel21
            // 
            this.lblBoxModel21.AutoSize = true;
            this.lblBoxModel21.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBoxModel21.Location = new Point(436, 627);
            this.lblBoxModel21.Name = "lblBoxModel21";
            this.lblBoxModel21.Size = new Size(56, 15);
            this.lblBoxModel21.TabIndex = 407;
            this.lblBoxModel21.Text = "Box #21:";
            this.lblBoxModel21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBoxModel24
            // 
            this.tbBoxModel24.BackColor = Color.White;
            this.tbBoxModel24.Location = new Point(498, 679);
            this.tbBoxModel24.Name = "tbBoxModel24";
            this.tbBoxModel24.ReadOnly = true;
            this.tbBoxModel24.Size = new Size(80, 20);
            this.tbBoxModel24.TabIndex = 406;
            this.tbBoxModel24.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel23
            // 
            this.tbBoxModel23.BackColor = Color.White;
            this.tbBoxModel23.Location = new Point(498, 661);
            this.tbBoxModel23.Name = "tbBoxModel23";
            this.tbBoxModel23.ReadOnly = true;
            this.tbBoxModel23.Size = new Size(80, 20);
            this.tbBoxModel23.TabIndex = 405;
            this.tbBoxModel23.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel22
            // 
            this.tbBoxModel22.BackColor = Color.White;
            this.tbBoxModel22.Location = new Point(498, 643);
            this.tbBoxModel22.Name = "tbBoxModel22";
            this.tbBoxModel22.ReadOnly = true;
            this.tbBoxModel22.Size = new Size(80, 20);
            this.tbBoxModel22.TabIndex = 404;
            this.tbBoxModel22.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBoxModel21
            // 
            this.tbBoxModel21.BackColor = Color.White;
            this.tbBoxModel21.Location = new Point(498, 625);
            this.tbBoxModel21.Name = "tbBoxModel21";
            this.tbBoxModel21.ReadOnly = true;
            this.tbBoxModel21.Size = new Size(80, 20);
            this.tbBoxModel21.TabIndex = 403;
            this.tbBoxModel21.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBox23
            // 
            this.lblBox23.AutoSize = true;
            this.lblBox23.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox23.Location = new Point(105, 663);
            this.lblBox23.Name = "lblBox23";
            this.lblBox23.Size = new Size(119, 15);
            this.lblBox23.TabIndex = 402;
            this.lblBox23.Text = "Box #22 to Box #23:";
            this.lblBox23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox24
            // 
            this.lblBox24.AutoSize = true;
            this.lblBox24.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox24.Location = new Point(105, 681);
            this.lblBox24.Name = "lblBox24";
            this.lblBox24.Size = new Size(119, 15);
            this.lblBox24.TabIndex = 401;
            this.lblBox24.Text = "Box #23 to Box #24:";
            this.lblBox24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox22
            // 
            this.lblBox22.AutoSize = true;
            this.lblBox22.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox22.Location = new Point(105, 645);
            this.lblBox22.Name = "lblBox22";
            this.lblBox22.Size = new Size(119, 15);
            this.lblBox22.TabIndex = 400;
            this.lblBox22.Text = "Box #21 to Box #22:";
            this.lblBox22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBox21
            // 
            this.lblBox21.AutoSize = true;
            this.lblBox21.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBox21.Location = new Point(105, 627);
            this.lblBox21.Name = "lblBox21";
            this.lblBox21.Size = new Size(119, 15);
            this.lblBox21.TabIndex = 399;
            this.lblBox21.Text = "Box #20 to Box #21:";
            this.lblBox21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbLastBoxL
            // 
            this.tbLastBoxL.BackColor = Color.White;
            this.tbLastBoxL.Location = new Point(324, 696);
            this.tbLastBoxL.Name = "tbLastBoxL";
            this.tbLastBoxL.ReadOnly = true;
            this.tbLastBoxL.Size = new Size(95, 20);
            this.tbLastBoxL.TabIndex = 398;
            this.tbLastBoxL.TextAlign = HorizontalAlignment.Center;
            // 
            // tbLastBoxU
            // 
            this.tbLastBoxU.BackColor = Color.White;
            this.tbLastBoxU.Location = new Point(230, 696);
            this.tbLastBoxU.Name = "tbLastBoxU";
            this.tbLastBoxU.ReadOnly = true;
            this.tbLastBoxU.Size = new Size(95, 20);
            this.tbLastBoxU.TabIndex = 397;
            this.tbLastBoxU.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox24L
            // 
            this.tbBox24L.BackColor = Color.White;
            this.tbBox24L.Location = new Point(324, 679);
            this.tbBox24L.Name = "tbBox24L";
            this.tbBox24L.ReadOnly = true;
            this.tbBox24L.Size = new Size(95, 20);
            this.tbBox24L.TabIndex = 396;
            this.tbBox24L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox24U
            // 
            this.tbBox24U.BackColor = Color.White;
            this.tbBox24U.Location = new Point(230, 679);
            this.tbBox24U.Name = "tbBox24U";
            this.tbBox24U.ReadOnly = true;
            this.tbBox24U.Size = new Size(95, 20);
            this.tbBox24U.TabIndex = 395;
            this.tbBox24U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox23L
            // 
            this.tbBox23L.BackColor = Color.White;
            this.tbBox23L.Location = new Point(324, 661);
            this.tbBox23L.Name = "tbBox23L";
            this.tbBox23L.ReadOnly = true;
            this.tbBox23L.Size = new Size(95, 20);
            this.tbBox23L.TabIndex = 394;
            this.tbBox23L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox23U
            // 
            this.tbBox23U.BackColor = Color.White;
            this.tbBox23U.Location = new Point(230, 661);
            this.tbBox23U.Name = "tbBox23U";
            this.tbBox23U.ReadOnly = true;
            this.tbBox23U.Size = new Size(95, 20);
            this.tbBox23U.TabIndex = 393;
            this.tbBox23U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox22L
            // 
            this.tbBox22L.BackColor = Color.White;
            this.tbBox22L.Location = new Point(324, 643);
            this.tbBox22L.Name = "tbBox22L";
            this.tbBox22L.ReadOnly = true;
            this.tbBox22L.Size = new Size(95, 20);
            this.tbBox22L.TabIndex = 392;
            this.tbBox22L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox22U
            // 
            this.tbBox22U.BackColor = Color.White;
            this.tbBox22U.Location = new Point(230, 643);
            this.tbBox22U.Name = "tbBox22U";
            this.tbBox22U.ReadOnly = true;
            this.tbBox22U.Size = new Size(95, 20);
            this.tbBox22U.TabIndex = 391;
            this.tbBox22U.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox21L
            // 
            this.tbBox21L.BackColor = Color.White;
            this.tbBox21L.Location = new Point(324, 625);
            this.tbBox21L.Name = "tbBox21L";
            this.tbBox21L.ReadOnly = true;
            this.tbBox21L.Size = new Size(95, 20);
            this.tbBox21L.TabIndex = 390;
            this.tbBox21L.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBox21U
            // 
            this.tbBox21U.BackColor = Color.White;
            this.tbBox21U.Location = new Point(230, 625);
            this.tbBox21U.Name = "tbBox21U";
            this.tbBox21U.ReadOnly = true;
            this.tbBox21U.Size = new Size(95, 20);
            this.tbBox21U.TabIndex = 389;
            this.tbBox21U.TextAlign = HorizontalAlignment.Center;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(307, 717);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(58, 14);
            this.lblMessage.TabIndex = 388;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblLastBox
            // 
            this.lblLastBox.AutoSize = true;
            this.lblLastBox.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLastBox.Location = new Point(67, 698);
            this.lblLastBox.Name = "lblLastBox";
            this.lblLastBox.Size = new Size(157, 15);
            this.lblLastBox.TabIndex = 387;
            this.lblLastBox.Text = "Last Box to Bottom Frame:";
            this.lblLastBox.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMess2
            // 
            this.lblMess2.AutoSize = true;
            this.lblMess2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMess2.Location = new Point(95, 827);
            this.lblMess2.Name = "lblMess2";
            this.lblMess2.Size = new Size(863, 15);
            this.lblMess2.TabIndex = 414;
            this.lblMess2.Text = "(LOUDSPEAKER ENCLOSURES INTENDED FOR OVERHEAD SUSPENSION), Section 5.3.4 specifies minimum 5:1 design factor. Consult a qualified rigger.";
            this.lblMess2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMess1
            // 
            this.lblMess1.AutoSize = true;
            this.lblMess1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMess1.Location = new Point(155, 810);
            this.lblMess1.Name = "lblMess1";
            this.lblMess1.Size = new Size(723, 15);
            this.lblMess1.TabIndex = 413;
            this.lblMess1.Text = "Double - point suspension with even load distribution on array frame is recommended for minimized risk. ANSI Standard E1.8-2005";
            this.lblMess1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNotes.Location = new Point(54, 736);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new Size(43, 15);
            this.lblNotes.TabIndex = 412;
            this.lblNotes.Text = "Notes:";
            this.lblNotes.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = Color.White;
            this.tbNotes.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbNotes.Location = new Point(103, 734);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(849, 72);
            this.tbNotes.TabIndex = 411;
            // 
            // tbProjectP
            // 
            this.tbProjectP.BackColor = Color.White;
            this.tbProjectP.Location = new Point(230, 57);
            this.tbProjectP.Multiline = true;
            this.tbProjectP.Name = "tbProjectP";
            this.tbProjectP.Size = new Size(326, 36);
            this.tbProjectP.TabIndex = 415;
            // 
            // lblBotBoxSA
            // 
            this.lblBotBoxSA.AutoSize = true;
            this.lblBotBoxSA.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBotBoxSA.Location = new Point(347, 202);
            this.lblBotBoxSA.Name = "lblBotBoxSA";
            this.lblBotBoxSA.Size = new Size(143, 15);
            this.lblBotBoxSA.TabIndex = 416;
            this.lblBotBoxSA.Text = "Bottom Box Sight Angle:";
            this.lblBotBoxSA.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbBotBoxSA
            // 
            this.tbBotBoxSA.BackColor = Color.White;
            this.tbBotBoxSA.Location = new Point(498, 200);
            this.tbBotBoxSA.Name = "tbBotBoxSA";
            this.tbBotBoxSA.ReadOnly = true;
            this.tbBotBoxSA.Size = new Size(100, 20);
            this.tbBotBoxSA.TabIndex = 417;
            // 
            // panelPlotPrintout
            // 
            this.panelPlotPrintout.BackColor = Color.Silver;
            this.panelPlotPrintout.Location = new Point(612, 354);
            this.panelPlotPrintout.Name = "panelPlotPrintout";
            this.panelPlotPrintout.Size = new Size(340, 360);
            this.panelPlotPrintout.TabIndex = 300;
            // 
            // panelTopFrPrintout
            // 
            this.panelTopFrPrintout.BackColor = Color.Silver;
            this.panelTopFrPrintout.Controls.Add(this.label1);
            this.panelTopFrPrintout.Location = new Point(612, 260);
            this.panelTopFrPrintout.Name = "panelTopFrPrintout";
            this.panelTopFrPrintout.Size = new Size(340, 80);
            this.panelTopFrPrintout.TabIndex = 299;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial Black", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(65, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(219, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Top Frame Attachment Location";
            // 
            // Printout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 854);
            this.Controls.Add(this.tbBotBoxSA);
            this.Controls.Add(this.tbProjectP);
            this.Controls.Add(this.lblMess2);
            this.Controls.Add(this.lblMess1);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.lblBoxModel24);
            this.Controls.Add(this.lblBoxModel23);
            this.Controls.Add(this.lblBoxModel22);
            this.Controls.Add(this.lblBoxModel21);
            this.Controls.Add(this.tbBoxModel24);
            this.Controls.Add(this.tbBoxModel23);
            this.Controls.Add(this.tbBoxModel22);
            this.Controls.Add(this.tbBoxModel21);
            this.Controls.Add(this.lblBox23);
            this.Controls.Add(this.lblBox24);
            this.Controls.Add(this.lblBox22);
            this.Controls.Add(this.lblBox21);
            this.Controls.Add(this.tbLastBoxL);
            this.Controls.Add(this.tbLastBoxU);
            this.Controls.Add(this.tbBox24L);
            this.Controls.Add(this.tbBox24U);
            this.Controls.Add(this.tbBox23L);
            this.Controls.Add(this.tbBox23U);
            this.Controls.Add(this.tbBox22L);
            this.Controls.Add(this.tbBox22U);
            this.Controls.Add(this.tbBox21L);
            this.Controls.Add(this.tbBox21U);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblLastBox);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblBoxModel20);
            this.Controls.Add(this.lblBoxModel19);
            this.Controls.Add(this.tbBoxModel20);
            this.Controls.Add(this.tbBoxModel19);
            this.Controls.Add(this.lblBox20);
            this.Controls.Add(this.lblBox19);
            this.Controls.Add(this.tbBox20L);
            this.Controls.Add(this.tbBox20U);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBoxModel18);
            this.Controls.Add(this.lblBoxModel17);
            this.Controls.Add(this.lblBoxModel16);
            this.Controls.Add(this.lblBoxModel15);
            this.Controls.Add(this.lblBoxModel14);
            this.Controls.Add(this.lblBoxModel13);
            this.Controls.Add(this.lblBoxModel12);
            this.Controls.Add(this.lblBoxModel11);
            this.Controls.Add(this.lblBoxModel10);
            this.Controls.Add(this.lblBoxModel9);
            this.Controls.Add(this.lblBoxModel8);
            this.Controls.Add(this.lblBoxModel7);
            this.Controls.Add(this.lblBoxModel6);
            this.Controls.Add(this.lblBoxModel5);
            this.Controls.Add(this.lblBoxModel4);
            this.Controls.Add(this.lblBoxModel3);
            this.Controls.Add(this.lblBoxModel2);
            this.Controls.Add(this.tbBoxModel18);
            this.Controls.Add(this.tbBoxModel17);
            this.Controls.Add(this.tbBoxModel16);
            this.Controls.Add(this.tbBoxModel15);
            this.Controls.Add(this.tbBoxModel14);
            this.Controls.Add(this.tbBoxModel13);
            this.Controls.Add(this.tbBoxModel12);
            this.Controls.Add(this.tbBoxModel11);
            this.Controls.Add(this.tbBoxModel10);
            this.Controls.Add(this.tbBoxModel9);
            this.Controls.Add(this.tbBoxModel8);
            this.Controls.Add(this.tbBoxModel7);
            this.Controls.Add(this.tbBoxModel6);
            this.Controls.Add(this.tbBoxModel5);
            this.Controls.Add(this.tbBoxModel4);
            this.Controls.Add(this.tbBoxModel3);
            this.Controls.Add(this.tbBoxModel2);
            this.Controls.Add(this.tbBoxModel1);
            this.Controls.Add(this.lblBoxModel1);
            this.Controls.Add(this.lblBox18);
            this.Controls.Add(this.lblBox17);
            this.Controls.Add(this.lblBox16);
            this.Controls.Add(this.lblBox15);
            this.Controls.Add(this.lblBox14);
            this.Controls.Add(this.lblBox13);
            this.Controls.Add(this.lblBox12);
            this.Controls.Add(this.lblBox11);
            this.Controls.Add(this.lblBox10);
            this.Controls.Add(this.lblBox9);
            this.Controls.Add(this.lblBox8);
            this.Controls.Add(this.lblBox7);
            this.Controls.Add(this.lblBox6);
            this.Controls.Add(this.lblBox5);
            this.Controls.Add(this.lblBox4);
            this.Controls.Add(this.lblBox3);
            this.Controls.Add(this.lblBox2);
            this.Controls.Add(this.lblBox1);
            this.Controls.Add(this.lblHingeBar);
            this.Controls.Add(this.lblBottomElev);
            this.Controls.Add(this.lblHighPoint);
            this.Controls.Add(this.lblAttachSpan);
            this.Controls.Add(this.lblTotalWeight);
            this.Controls.Add(this.lblRrPointLoad);
            this.Controls.Add(this.lblFrPointLoad);
            this.Controls.Add(this.lblTotalArrDepth);
            this.Controls.Add(this.lblTotalArrSize);
            this.Controls.Add(this.lblTopBoxSA);
            this.Controls.Add(this.lblBottomFrType);
            this.Controls.Add(this.lblTopFrType);
            this.Controls.Add(this.lblSinglePoint);
            this.Controls.Add(this.lblRevTopFr);
            this.Controls.Add(this.lblRrPoint);
            this.Controls.Add(this.lblFrPoint);
            this.Controls.Add(this.lblBoxNumber);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.tbBottomElev);
            this.Controls.Add(this.tbHighPoint);
            this.Controls.Add(this.tbAttachSpan);
            this.Controls.Add(this.tbTotalWeight);
            this.Controls.Add(this.tbRrPointLoad);
            this.Controls.Add(this.tbFrPointLoad);
            this.Controls.Add(this.tbTotalArrDepth);
            this.Controls.Add(this.tbTotalArrSize);
            this.Controls.Add(this.tbBox19L);
            this.Controls.Add(this.tbBox19U);
            this.Controls.Add(this.tbBox18L);
            this.Controls.Add(this.tbBox18U);
            this.Controls.Add(this.tbBox17L);
            this.Controls.Add(this.tbBox17U);
            this.Controls.Add(this.tbBox16L);
            this.Controls.Add(this.tbBox16U);
            this.Controls.Add(this.tbBox15L);
            this.Controls.Add(this.tbBox15U);
            this.Controls.Add(this.tbBox14L);
            this.Controls.Add(this.tbBox14U);
            this.Controls.Add(this.tbBox13L);
            this.Controls.Add(this.tbBox13U);
            this.Controls.Add(this.tbBox12L);
            this.Controls.Add(this.tbBox12U);
            this.Controls.Add(this.tbBox11L);
            this.Controls.Add(this.tbBox11U);
            this.Controls.Add(this.tbBox10L);
            this.Controls.Add(this.tbBox10U);
            this.Controls.Add(this.tbBox9L);
            this.Controls.Add(this.tbBox9U);
            this.Controls.Add(this.tbBox8L);
            this.Controls.Add(this.tbBox8U);
            this.Controls.Add(this.tbBox7L);
            this.Controls.Add(this.tbBox7U);
            this.Controls.Add(this.tbBox6L);
            this.Controls.Add(this.tbBox6U);
            this.Controls.Add(this.tbBox5L);
            this.Controls.Add(this.tbBox5U);
            this.Controls.Add(this.tbLowerPin);
            this.Controls.Add(this.tbUpperPin);
            this.Controls.Add(this.tbBox4L);
            this.Controls.Add(this.tbBox4U);
            this.Controls.Add(this.tbBox3L);
            this.Controls.Add(this.tbBox3U);
            this.Controls.Add(this.tbBox2L);
            this.Controls.Add(this.tbBox2U);
            this.Controls.Add(this.tbBox1L);
            this.Controls.Add(this.tbBox1U);
            this.Controls.Add(this.tbTopBoxSA);
            this.Controls.Add(this.tbBottomFrType);
            this.Controls.Add(this.tbTopFrType);
            this.Controls.Add(this.tbSinglePoint);
            this.Controls.Add(this.tbRevTopFr);
            this.Controls.Add(this.tbRrPoint);
            this.Controls.Add(this.tbFrPoint);
            this.Controls.Add(this.tbBoxNumber);
            this.Controls.Add(this.pbLogo2p);
            this.Controls.Add(this.pbLogo1p);
            this.Controls.Add(this.panelPlotPrintout);
            this.Controls.Add(this.panelTopFrPrintout);
            this.Controls.Add(this.lblBotBoxSA);
            this.Name = "Printout";
            this.Text = "Printout";
            ((ISupportInitialize)(this.pbLogo2p)).EndInit();
            ((ISupportInitialize)(this.pbLogo1p)).EndInit();
            this.panelTopFrPrintout.ResumeLayout(false);
            this.panelTopFrPrintout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
