/*
 * Holds fixed lookup tables for a set of box types and their top frames, along with derived values
 * and frame-chart hole offsets that callers read after construction. Data's per-type arrays are
 * parallel, so one box-type index selects the matching height, depth, weight, CG, frame, power,
 * sensitivity and position entries across all of them. The constructor derives BoxCGHeight and
 * BoxHalfAngleDraft from BoxHeight and fills the 9-hole X86/Y86 offsets. FrameChartTopHolesInit
 * must then be called with a cluster type, a Globals.Rigging value and a reversed-frame flag to
 * set TopFrameHeight, TopFrameDepth and the 11-hole X/Y offsets, which stay zero until then.
 * DataBoxes is a separate holder for one array's box count and per-box settings.
 */
using System;
using System.Windows.Forms;

namespace ELRITRA
{
  /// <summary>
  /// Every field is an instance member initialised with its own new array, so each Data object
  /// carries its own tables and its own chart state, and one object's FrameChartTopHolesInit call
  /// does not change another object's results.
  /// </summary>
  class Data//Global Constants used by various projects
  {
    //other Globals
    public float TopFrameHeight, TopFrameDepth;

#region Data
    /// <summary>
    /// Parallel per-type tables: an index from 0 to 17 selects one box type in every array of this
    /// declaration and of the later per-type tables, so an entry added, removed or moved in one
    /// table has to be mirrored in all of them. BoxHeight's length also sets the size of the two
    /// arrays the constructor derives. Example: index 8 reads height 7.87, aperture 7.75, depth
    /// 10.00, weight 34 and CG depth 0.4317.
    /// </summary>
    public float[] //box dimensions (distances below top holes on flown app type boxes)
	    BoxHeight = new float[] {19.40F,//0 V4200
									    19.40F,//1 VT4200
									    19.40F,//2 VT4200-2 595i
									    14.90F,//3 VT4800
									    14.90F,//4 VT4800, 599i
									    11F, //5 VT4800a 69x
									    11F, //6 VT4800a  69x
									    11F, //7 VT4800a 69x
									    7.87F,//8 VT4801a 49x
									    19.40F,//9 V4300
									    19.40F,//10 VT4300
									    19.40F,//11 VT4300	  693 Ci
									    18.00F,//12 VT4880  
									    18.00f,//13 VT4880  
									    22.40F,//14 VT4889  
									    22.40F,//15 VT4889  
									    22.40F,//16 VT4889  
      15.62F},//17 Vt4301


	    BoxApertureHeight = new float[] {17.75F,//0 V4200
										    17.75F,//1 VT4200
										    17.75F,//2 VT4200-2  595Ci
										    13.625F,//3 VT4800
										    13.625F,//4 VT4800   599ci
										    9.625F,//5 VT4800a 69x
										    9.625F,//6 VT4800a 
										    9.625F,//7 VT4800a  697CI
										    7.75F,//8 VT4801a 49x
										    16.50F,//9 V4300
										    16.50F,//10 VT4300
										    16.50F,//11 VT4300
										    13.50F,//12 V4880 (18 holes - 1000 watt) 
										    13.50F,//13 V4880 (18 holes - 1000 watt)
										    13.50F,//14 VT4889 (18 holes - 2000 watt)  
										    16.50F,//15 VT4889 (24 holes - 2000 watt)
										    16.50F,//16 VT4889 (24 holes - 2000 watt)
	    15.38F},//17 VT4301
	
	    BoxDepth = new float[] {21.30F,//V4200
									    21.30F,//VT4200
									    21.30F,//VT4200-2  595Ci
									    20.70F,//VT4800
									    20.70F,//VT4800 599ci
									    16.30F,//VT4800a
									    16.30F,//VT4800a
									    16.30F,//VT4800a  697ci
									    10.00F,//VT4801a
									    33.90F,//V4300
									    33.90F,//VT4300
									    33.90F,//VT4300	  693Ci				 
									    33.90F,//VT4880
									    33.90F,//VT4880 
									    25.70F,//VT4889
									    25.80F,//VT4889
									    25.80F,//VT4889
     25.00F},//VT4301
			
	    BoxWeight = new float[] { 160.0F,  
										    174.0F,
										    203.0F,
										    115.0F,
										    150.0F,
										     66.0F, 
										     66.0F, 
										     87.0F, 
										     34.0F,
										    157.0F,
										    185.0F,
										    220.0F,
										    126.0F,//net weight of 18 nexo speakers in box
										    163.0F,//total weight with 18 nexo speakers
										    125.0F,
										    113.0F,
										    138.0F,
      65.0F},  
	    BoxCGDepth = new float[] {0.8000F,
						    0.8167F,
						    1.0250F,
						    0.7000F,
						    1.0333F,
						    0.6083F,
						    0.5917F,
						    0.8167F,
						    0.4317F,
						    1.1000F,
						    1.1583F,
						    1.5250F,
						    1.1333F,
						    1.5500F,
						    0.9417F,
						    1.0000F,
						    1.2333F,
      0.9858F};

    /// <summary>
    /// Filled by the constructor with one splay angle in radians per box type: 5 degrees for
    /// indexes 0 to 13, 7.5 degrees for index 8, and zero for 14 and up.
    /// </summary>
    public float[] BoxHalfAngleDraft;
    /// <summary>
    /// Filled by the constructor as BoxHeight / 24 for each type, e.g. 19.40 / 24 = 0.8083 for
    /// index 0.
    /// </summary>
    public float[] BoxCGHeight;

    //frame chart constants
    public float Hole1Height = 0.1666F,//max extremity vertical position of hole 1 center (1/6")
										    Hole1Height86 = 0.125F,//max extremity vertical position of 86/7 V436 hole 1 center
										    Hole1Inset = 0.302F,//distance between extreme x of hole1 and Extremity of fth
										    HoleSpacing = 0.3333F,//distance between any holes in an inverted fth row
										    AFHole6_7Spacing = 0.3958F;//For 83-86 to 69_ flip top frame spacing between 6 and 7

    /// <summary>
    /// NumberHolesAF equals the 11 slots of FrameChartTopHolesX/Y and the 11 entries of each AF
    /// table below, and NumberholesSF equals the 6 entries of each SF table.
    /// </summary>
    public int NumberHolesAF = 11,
									    NumberholesSF = 6;

    /// <summary>
    /// Equals 180 / pi, so multiplying radians by it gives degrees; e.g. the constructor's
    /// 0.08726646 half angle times DegRad is 5.0.
    /// </summary>
    public float DegRad = 57.29578F;//degrees per radian

    /// <summary>
    /// The constructor does not set these, so all 11 entries stay 0 until FrameChartTopHolesInit
    /// fills them.
    /// </summary>
    public float[] FrameChartTopHolesX = new float[11];//show representative measurements for the AF top frame holes (distances from opposite ends di the TF)
    /// <summary>
    /// Vertical partner of FrameChartTopHolesX, also 0 until FrameChartTopHolesInit runs; that
    /// method sets every entry to 5.0 under eSA_F1 and to Hole1Height in all other cases.
    /// </summary>
    public float[] FrameChartTopHolesY = new float[11];
    /// <summary>
    /// The constructor fills these 9 offsets with the non-reversed table, and
    /// FrameChartTopHolesInit rewrites them on every call; neighbouring entries sit about 0.2233
    /// apart.
    /// </summary>
    public float[] FrameChartTopHolesX86 = new float[9];//show representative measurements for the SF top frame holes (distances from opposite ends di the TF)
    /// <summary>
    /// Every entry is Hole1Height86 (0.125) after construction; FrameChartTopHolesInit resets only
    /// indexes 0 to 6, so 7 and 8 keep the constructor's value, which is the same number.
    /// </summary>
    public float[] FrameChartTopHolesY86 = new float[9];


    //frame top dimensions

    public float[] AFFrameHeight = new float[] { 0.3333F, 
										    0.3333F, 
										    0.3333F,
										    0.3333F,
										    0.3333F, 
										    0.3333F, 
										    0.3333F, 
										    0.3333F, 
										    0.2500F, 
										    0.3333F, 
										    0.3333F, 
										    0.3333F,//4880 & 4889
										    0.3333F,//4880 & 4889
										    0.3333F,//4880 & 4889
                      0.3333F,//4880 & 4889
                      0.3333F,//4880 & 4889   
										    0.3333F,//4880 & 4889
                        0.2500F},  
										    AFFrameDepth = new float[] { 3.98F, 
										    3.98F, 
										    3.98F,
										    3.98F,
										    3.98F, 
										    3.98F, 
										    3.98F, 
										    3.98F, 
										    2.2554F, 
										    3.98F, 
										    3.98F, 
										    3.98F,//4880  
										    3.98F,//4880 &  
										    3.98F,//4880 & 4889
										    3.98F,//4880 & 4889   
										    3.98F,//4880 & 4889 
										    3.98F,//4880 & 4889
                       2.2554F},  
										    SFFrameHeight = new float[] {0.3333F, 
										    0.3333F, 
										    0.3333F,
										    0.3333F,
										    0.3333F, 
										    0.3333F, 
										    0.3333F, 
										    0.3333F, 
										    0.2500F, 
										    0.3333F, 
										    0.3333F,
										    0.3333F,
										    0.3333F,  
										    0.3333F,//4889 
										    0.3333F,  
										    0.3333F, 
										    0.3333F, 
                      0.2500F},         
										
										    SFFrameDepth = new float[] { 2.27F, 
										    2.27F, 
										    2.27F,
										    2.27F,
										    2.27F, 
										    2.27F, 
										    2.27F, 
										    2.27F,
										    1.25F, 
										    2.27F, 
										    2.27F, 
										    2.27F, 
										    2.27F,//4880 
										    2.27F,//4880 
										    2.27F,//4889
										    2.27F,//4889 
										    2.27F,//4889
                         1.25F},
										    AFOffsetDepth = new float[] {0.271F, 
										    0.271F, 
										    0.271F,  
										    0.271F,
										    0.271F,
										    0.271F,
										    0.271F,
										    0.271F,
										    0.1042F,
										    0.271F, 
										    0.271F, 
										    0.271F, 
										    0.271F,//4880  
										    0.271F,//4880  
										    0.271F,//4889  
										    0.271F,//4889  
										    0.271F,//4889  
                        0.1042F},

										    AFCGDepth = new float[] {1.820F, 
										    1.820F, 
										    1.820F,
										    1.820F,
										    1.820F,
										    1.820F, 
										    1.820F,
										    1.820F, 
										    1.125F, 
										    1.820F, 
										    1.820F, 
										    1.820F, 
										    1.820F,//4880 
										    1.820F,//4880 
										    1.820F,//4889 
										    1.820F,//4889  
										    1.820F,//4889  
                        1.125F},

										    SFCGDepth = new float[] {1.07F, 
										    1.07F, 
										    1.07F,
										    1.07F,
										    1.07F, 
										    1.07F, 
										    1.07F, 
										    1.07F, 
										    0.625F, 
										    1.07F, 
										    1.07F, 
										    1.07F, 
										    1.07F,  
										    1.07F,  
										    1.07F, 
										    1.07F, 
										    1.07F, 
                        0.625F},

										    SFRearHoleDepth = new float[] {1.969F, 
										    1.969F, 
										    1.969F, 
										    1.969F,
										    1.969F, 
										    1.969F, 
										    1.969F, 
										    1.969F, 
										    1.052F, 
										    1.969F, 
										    1.969F, 
										    1.969F,  
										    1.969F,  
										    1.969F,  
										    1.969F, 
										    1.969F,
										    1.969F, 
                        1.052F};
							
    /// <summary>
    /// Same magnitude as the last non-reversed FrameChartTopHolesX86 entry, -1.9742.
    /// </summary>
    public float AFRearHoleDepth86 = 1.9742F;

    /// <summary>
    /// More per-type tables indexed like BoxHeight: the Rev* offset and CG depths pair by index
    /// with the AF/SF tables above, followed by frame weights, Power and Sens. The weights repeat
    /// by group: 100/53 for types 0–2 and 9–11, 83/42 for 3–4 and 12–13, 80/40 for 5–7 and 14–16,
    /// and 34/8 for 8 and 17.
    /// </summary>
    public float[] RevAFOffsetDepth = new float[] {1.987F, 
																			    1.987F, 
																			    1.987F,
																			    2.488F,
																			    2.488F, 
																			    2.479F, 
																			    2.479F, 
																			    2.479F, 
																			    1.7083F,            
																			    1.987F, 
																			    1.987F, 
																			    1.987F,  
																			    2.488F,
																			    2.488F,
																			    2.479F,   
																			    2.479F, 
																			    2.479F, 
																		      0f},    					

										    RevAFCGDepth = new float[] {2.180F, 
																			    2.180F, 
																			    2.180F,
																			    2.180F,
																			    2.180F, 
																			    2.180F, 
																			    2.180F, 
																			    2.180F, 
																			    2.180F,             
																			    2.180F, 
																			    2.180F, 
																			    2.180F,  
																			    2.180F,
																			    2.180F,
																			    2.180F,   
																			    2.180F, 
																			    2.180F, 
																			    2.180F},                      

										    RevSFOffsetDepth = new float[] {0.271F, 
																			    0.271F, 
																			    0.271F,
																			    0.778F,
																			    0.778F, 
																			    0.769F, 
																			    0.769F, 
																			    0.769F, 
																			    0.706F,             
																			    0.271F, 
																			    0.271F, 
																			    0.271F,  
																			    0.778F,
																			    0.778F,														
																			    0.769F, 
																			    0.769F, 
						  															0.769F, 
																			    0.706F},						  

										    RevSFCGDepth = new float[] {1.200F, 
																			    1.200F, 
																			    1.200F,
																			    1.200F,
																			    1.200F, 
																			    1.200F, 
																			    1.200F, 
																			    1.200F, 
																			    0.640F,             
																			    1.200F, 
																			    1.200F, 
																			    1.200F,  
																			    1.200F,
																			    1.200F,
																			    1.200F, 
																			    1.200F, 
																			    1.200F, 
																			    0.640F},

										    AFFrameWeight = new float[] {100F, 
																		    100F, 
																		    100F,
																		    83F, 
																		    83F, 
																		    80F, 
																		    80F, 
																		    80F, 
																		    34F, 
																		    100F, 
																		    100F, 
																		    100F, 
																		    83F, 
																		    83F, 
																		    80F,  
																		    80F, 
																		    80F, 
																		    34F},

								    SFFrameWeight = new float[] {53F, 
																53F, 
																53F,
																42F, 
																42F, 
																40F, 
																40F, 
																40F, 
																8F, 
																53F, 
																53F, 
																53F, 
																42F, 
																42F, 
																40F,  
																40F, 
																40F, 
																8F},

	    Power = new float[] { 4000F, 
							    4000F, 
							    4000F,
							    4000F,
							    4000F, 
							    2000F, 
							    2000F, 
							    2000F, 
							    2000F, 
							    2000F, 
							    3000F, 
							    3000F,
							    2000F,
							    2000F,
							    1000F,   
							    1000F, 
							    1100F, 
							    1100F},

	    Sens = new float[] { 103F, 
							    103F, 
							    103F,
							    98F,
							    98F, 
							    92F, 
							    92F, 
							    92F, 
							    92F, 
							    98F, 
							    98F, 
							    98F, 
							    93F, 
							    93F, 
							    88F,  
							    88F, 
							    89F, 
							    89F};

    /// <summary>
    /// Per-type integer indexed like BoxHeight: 8 for types 0–2 and 9–11, 10 for 3–4 and 12–13, and
    /// 0 for every other type.
    /// </summary>
    public int[] Lopin1_Uppin19 = new int[] { 8, 
									    8, 
									    8,
									    10,
									    10,
									    0, 
									    0, 
									    0, 
									    0, 
									    8, 
									    8, 
									    8, 
									    10,
									    10,
									    0,
									    0,  
									    0, 
									    0};

    /// <summary>
    /// DPHeight and DPDepth are non-zero at the same six indexes (2, 4, 7, 11, 13, 16) and zero
    /// elsewhere. Each GSPosition nA table gives one number per type and pairs by its digit with
    /// the string table GSPosition nP below. For a given type the values fall from table 1 to table
    /// 8, e.g. type 0 runs 0.5, -0.5, -1.5, -2.5, -3.5, -4.5, -8.5, -10.5, while types 14 to 17 are
    /// 0 in every table.
    /// </summary>
    public float[] DPHeight = new float[] { 0F, 
								    0F, 
								    10F,
								     0F, 
								     7F,
								     0F, 
								     0F, 
								     7F, 
								     0F, 
								     0F,
								     0F, 
								    10F, 
								     0F, 
								     7F, 
								     0F,
								     0F,
								     7F,  
								     0F},

	    DPDepth = new float[] { 0F, 
							    0F, 
							    5F, 
							    0F, 
							    5F, 
							    0F, 
							    0F, 
							    5F, 
							    0F, 
							    0F, 
							    0F, 
							    5F,
							    0F, 
							    5F,
							    0F, 
							    0F, 
							    5F, 
							    0F},

	    GSPosition1A = new float[] { 0.5F, 
									    0.5F, 
									    0.5F,
									    0.0F, 
									    0.0F,
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    0.5F, 
									    0.5F, 
									    0.5F, 
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition2A = new float[] { -.5F, 
									    -0.5F, 
									    -0.5F,
									    -2.0F, 
									    -2.0F,
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    -0.5F, 
									    -0.5F, 
									    -0.5F, 
									    -2.0F, 
									    -2.0F, 
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition3A = new float[] { -1.5F, 
									    -1.5F, 
									    -1.5F,
									    -4.0F, 
									    -4.0F,                
									    -2.5F, 
									    -2.5F, 
									    -2.5F, 
									    -2.5F, 
									    -1.5F, 
									    -1.5F, 
									    -1.5F, 
									    -4.0F,
									    -4.0F,   
									    0.0F, 
									    0.0F, 
									    0.0F, 
									    0.0F},

	    GSPosition4A = new float[] { -2.5F, 
									    -2.5F, 
									    -2.5F,
									    -5.0F, 
									    -5.0F,                
									    -4.0F, 
									    -4.0F, 
									    -4.0F, 
									    -4.0F, 
									    -2.5F, 
									    -2.5F, 
									    -2.5F, 
									    -5.0F,
									    -5.0F,
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition5A = new float[] { -3.5F, 
									    -3.5F, 
									    -3.5F,
									    -6.0F, 
									    -6.0F,                
									    -5.5F, 
									    -5.5F, 
									    -5.5F, 
									    -5.5F, 
									    -3.5F, 
									    -3.5F, 
									    -3.5F, 
									    -6.0F,
									    -6.0F,
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition6A = new float[] { -4.5F, 
									    -4.5F, 
									    -4.5F,
									    -7.0F, 
									    -7.0F,                
									    -6.5F, 
									    -6.5F, 
									    -6.5F, 
									    -6.5F, 
									    -4.5F, 
									    -4.5F, 
									    -4.5F, 
									    -7.0F,
									    -7.0F,
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition7A = new float[] { -8.5F, 
									    -8.5F, 
									    -8.5F,
									    -8.0F, 
									    -8.0F,                
									    -7.0F, 
									    -7.0F, 
									    -7.0F, 
									    -7.0F, 
									    -8.5F, 
									    -8.5F, 
									    -8.5F, 
									    -8.0F,
									    -8.0F,
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F},

	    GSPosition8A = new float[] { -10.5F, 
									    -10.5F, 
									    -10.5F,
									    -9.0F, 
									    -9.0F,                
									    -8.0F, 
									    -8.0F, 
									    -8.0F, 
									    -8.0F, 
									    -10.5F, 
									    -10.5F, 
									    -10.5F, 
									    -9.0F,
									    -9.0F,
									    0.0F, 
									    0.0F,  
									    0.0F, 
									    0.0F};

    /// <summary>
    /// String labels paired by index and digit with the GSPosition nA numbers, e.g. type 3 pairs
    /// -2.0 with "hp 6" in position 2. Types 14 to 17 read "0" in every position, in line with
    /// their zero numeric entries.
    /// </summary>
    public string[] GSPosition1P = new string[] { "10", 
		    "10", 
		    "10",
		    "opp 10", 
		    "opp 10", 
		    "hp 0", 
		    "hp 0", 
		    "hp 0", 
		    "hp 0", 
		    "10", 
		    "10", 
		    "10", 
		    "opp 10", 
		    "opp 10", 
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition2P = new string[] { "8", 
		    "8", 
		    "8",
		    "hp 6", 
		    "hp 6",
		    "hp 0", 
		    "hp 0", 
		    "hp 0", 
		    "hp 0", 
		    "8", 
		    "8", 
		    "8", 
		    "hp 6",
		    "hp 6",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition3P = new string[] { "6", 
		    "6", 
		    "6",
		    "10", 
		    "10",
		    "10", 
		    "10", 
		    "10", 
		    "10", 
		    "6", 
		    "6", 
		    "6", 
		    "10",
		    "10",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition4P = new string[] { "4", 
		    "4", 
		    "4",
		    "8", 
		    "8",
		    "8", 
		    "8", 
		    "8", 
		    "8", 
		    "4", 
		    "4", 
		    "4", 
		    "8",
		    "8",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition5P = new string[] { "2", 
		    "2", 
		    "2",
		    "6", 
		    "6",
		    "6", 
		    "6", 
		    "6", 
		    "6", 
		    "2", 
		    "2", 
		    "2", 
		    "6",
		    "6",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition6P = new string[] { "0", 
		    "0", 
		    "0",
		    "4", 
		    "4",
		    "4", 
		    "4", 
		    "4", 
		    "4", 
		    "0", 
		    "0", 
		    "0", 
		    "4",
		    "4",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition7P = new string[] { "1h 0", 
		    "1h 0", 
		    "1h 0",
		    "2", 
		    "2",
		    "2", 
		    "2", 
		    "2", 
		    "2", 
		    "1h 0", 
		    "1h 0", 
		    "1h 0", 
		    "2",
		    "2",
		    "0", 
		    "0",  
		    "0", 
		    "0"},

	    GSPosition8P = new string[] { "2h 0", 
		    "2h 0", 
		    "2h 0",
		    "0", 
		    "0",
		    "0", 
		    "0", 
		    "0", 
		    "0", 
		    "2h 0", 
		    "2h 0", 
		    "2h 0", 
		    "0",
		    "0",
		    "0", 
		    "0",  
		    "0", 
		    "0"};

    /// <summary>
    /// Per-type integer codes; flown and ground agree except at types 3, 4, 12 and 13, where flown
    /// has 2 and ground has 3. Uppin1 and Lopin19 below are per-type too, while the adapter
    /// hardware lists are shorter and pair Up with Lo by position: 8 entries each in the 1a and 3
    /// sets and 6 in the 1b set. UpPinAdapt3/LoPinAdapt3 repeat the 1a entries.
    /// </summary>
    public int[] BlockNote_Flown = new int[] { 1, 1, 1, 2, 2, 3, 3, 3, 3, 1, 1, 1, 2, 2, 3, 3, 3, 3},
	    BlockNote_Ground = new int[] { 1, 1, 1, 3, 3, 3, 3, 3, 3, 1, 1, 1, 3, 3, 3, 3, 3, 3};
    
	    //adapters notes							
    public string[] Uppin1 = new string[] {"1hO*",//V420
								    "1hO*",//VT4200
								    "1hO*", //VT4200-2
								     "2*",//VT4800
								     "2*",//VT4800,  599Ci compliant
								     "HPTR*", //VT4800A
								     "HPTR*", //VT4800A
								     "HPTR*", //VT4800A 697Ci old
								     "HPTR*", //VT4801
								     "1hO*",//V4300
								     "1hO*",//VT4300
								     "1hO*", //VT4300
								    "2*",//V4880 (18 holes - 1000 watt)
								    "2*",//V4880 (18 holes - 1000 watt)
								    "HPTR*", //VT4889 (18 holes 2000 watt)
								    "HPTR*", //VT4889 (24 holes 2000 watt)
								    "HPTR*", //VT4889 
								    "*"}, //VT4301

		    Lopin19 = new string[] {"1hO*",
		    "1hO*", 
		    "1hO*",
		    "9*", 
		    "9*", 
		    "HPTR*", 
		    "HPTR*", 
		    "HPTR*", 
		    "HPTR*", 
		    "1hO*", 
		    "1hO*", 
		    "1hO*", 
		    "9*",
		    "9*",
		    "HPTR*", 
		    "HPTR*", 
		    "HPTR*",
        "HPTR*"},   

    //adapter hardware
    UpPinAdapt1a = new string[] { "0/BLK", "0/BLK", "0/BLK", "2/BLK", "4/BLK", "6/BLK", "8/BLK", "10/BLK" },
    LoPinAdapt1a = new string[] { "10/6" , "10/8" , "10/10", "10/10", "10/10", "10/10", "10/10", "10/10" },
    UpPinAdapt1b = new string[] { "0/BLK", "2/BLK", "4/BLK", "6/BLK", "8/BLK", "10/BLK" },
    LoPinAdapt1b = new string[] { "BLK/10", "BLK/10", "BLK/10", "BLK/10", "BLK/10", "BLK/10" },

    UpPinAdapt3 = new string[] { "0/BLK", "0/BLK", "0/BLK", "2/BLK", "4/BLK", "6/BLK", "8/BLK", "10/BLK" },
    LoPinAdapt3 = new string[] { "10/6" , "10/8" , "10/10", "10/10", "10/10", "10/10", "10/10", "10/10" };

    //arc frame data
    public float VT4800_UAWeight = 95F, VT4800_UAHeight = 3F, VT4800_UADepth = 25.2F, VT4800_UACGDepth = 12.6F, 
    VT4800_DAWeight = 56F, VT4800_DAHeight = .75F, VT4800_DADepth = 23.7F, VT4800_DACGDepth = 11.85F,
    VT4800_CAWeight = 72F, VT4800_CAHeight = 3F, VT4800_CADepth = 16.8F, VT4800_CACGDepth = 8.4F;

    /// <summary>
    /// Tables in three columns named 5, 7 and 10: each DF7 entry is the DF5 entry times 5/7 and
    /// each DF10 entry is half the DF5 entry, rounded, e.g. 4100 gives 2929 and 2050. AF tables
    /// have 11 entries and SF tables 6, matching NumberHolesAF and NumberholesSF, and AF86 tables
    /// have 9, matching FrameChartTopHolesX86. In the VT4800 arc-frame fields just above, each CG
    /// depth is half its depth, e.g. 25.2 gives 12.6.
    /// </summary>
    public float[] AF89_DF5 = new float[] 
	    {2400F, 
	    3600F, 
	    4100F, 
	    4800F, 
	    5600F, 
	    4000F, 
	    4000F, 
	    4000F, 
	    3600F, 
	    2560F, 
	    2400F},
    SF89_DF5 = new float[] 
	    {2400F, 
	    3600F, 
	    4100F, 
	    4100F, 
	    3600F, 
	    2400F},
    AF89_DF7 = new float[] 
	    {1714F, 
	    2571F, 
	    2929F, 
	    3429F, 
	    4000F, 
	    2857F, 
	    2857F, 
	    2857F, 
	    2571F, 
	    1829F, 
	    1714F},
    SF89_DF7 = new float[] 
	    {1714F, 
	    2571F, 
	    2929F, 
	    2929F, 
	    2571F, 
	    1714F},
    AF89_DF10 = new float[] 
	    {1200F, 
	    1800F, 
	    2050F, 
	    2400F, 
	    2800F, 
	    2000F, 
	    2000F, 
	    2000F, 
	    1800F, 
	    1280F, 
	    1200F},
    SF89_DF10 = new float[] 
	    {1200F, 
	    1800F, 
	    2050F, 
	    2050F, 
	    1800F, 
	    1200F},

    AF88_DF5 = new float[] 
		    {2400F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    2560F, 
		    2400F},
	    SF88_DF5 = new float[] 
		    {2400F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    3600F, 
		    2400F},
	    AF88_DF7 = new float[] 
		    {1714F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    1829F, 
		    1714F},
	    SF88_DF7 = new float[] 
		    {1714F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    2571F, 
		    1714F},
	    AF88_DF10 = new float[] 
		    {1200F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1280F, 
		    1200F},
	    SF88_DF10 = new float[] 
		    {1200F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1800F, 
		    1200F},

	    AF87_DF5 = new float[] 
	    {2400F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    2560F, 
	    2400F},
    SF87_DF5 = new float[] 
	    {2400F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    3600F, 
	    2400F},
    AF87_DF7 = new float[] 
	    {1714F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    1829F, 
	    1714F},
    SF87_DF7 = new float[] 
	    {1714F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    2571F, 
	    1714F},
    AF87_DF10 = new float[] 
	    {1200F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1280F, 
	    1200F},
    SF87_DF10 = new float[] 
	    {1200F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1800F, 
	    1200F},

    AF86_DF5 = new float[] 
	    {1631F, 
	    1805F, 
	    1979F, 
	    1732F, 
	    1486F, 
	    1239F, 
	    992F, 
	    745F, 
	    498F},
    AF86_DF7 = new float[] 
	    {1165F, 
	    1289F, 
	    1414F, 
	    1237F, 
	    1061F, 
	    885F, 
	    708F, 
	    532F, 
	    356F},
    AF86_DF10 = new float[] 
	    {816F, 
	    903F, 
	    989F, 
	    866F, 
	    743F, 
	    619F, 
	    496F, 
	    372F, 
	    249F};
    /// <summary>
    /// These three values, 1660, 1186 and 830, also make up AF83_DP below, again in the 5, 7/5 and
    /// half ratio.
    /// </summary>
    public float AF83_DF5 = 1660F,
    AF83_DF7 = 1186F,
    AF83_DF10 = 830F;
    /// <summary>
    /// The _DP, Frame and AdaptFrame tables keep the same three-entry order and ratios, e.g.
    /// Frame89 is 3000, 2143, 1500 and AF89_DP is 6000, 4286, 3000. B83_86 has four entries.
    /// BoxHingeLoad1 closes this declaration and starts the hinge data, where each three-entry load
    /// list pairs with the spacing scalar after it.
    /// </summary>
    public float[] SF86_DF5 = new float[] { 2400F, 3600F, 3600F },
    SF86_DF7 = new float[] { 2400F, 3600F, 3600F },
    SF86_DF10 = new float[] { 2400F, 3600F, 3600F },

    AF89_DP = new float[] { 6000F, 4286F, 3000F },
    SF89_DP = new float[] { 4000F, 2857F, 2000F },
    AF88_DP = new float[] { 3600F, 2571F, 1800F },
    SF88_DP = new float[] { 3600F, 2571F, 1800F },
    AF87_DP = new float[] { 3600F, 2571F, 1800F },
    SF87_DP = new float[] { 3600F, 2571F, 1800F },
    AF86_DP = new float[] { 1815F, 1297F, 908F },
    SF86_DP = new float[] { 3600F, 2571F, 1800F },
    AF83_DP = new float[] { 1660F, 1186F, 830F },
    B83_86 = new float[] { 8159F, 7878F, 4384F, 2340F },

    Frame89 = new float[] { 3000F, 2143F, 1500F },
    Frame88 = new float[] { 1725F, 1232F, 863F },
    Frame87 = new float[] { 1782F, 1273F, 891F },
    Frame86 = new float[] { 1400F, 1000F, 700F },
    Frame83to86 = new float[] { 1200F, 857F, 600F },
    AdaptFrameUA = new float[] { 2000F, 1428F, 1000F },
    AdaptFrameDA = new float[] { 2056F, 1468F, 1028F },
    AdaptFrameCA = new float[] { 2850F, 2035F, 1425F },

    //box frame hinge data
    BoxHingeLoad1 = new float[] { 3000F, 2142F, 1500F };
    /// <summary>
    /// The hinge load lists track the frame tables: Load1 matches Frame89, Load2 matches Frame88
    /// and Load3 matches Frame87 except for one rounded entry differing by 1, and Load83 equals
    /// Frame86.
    /// </summary>
    public float BoxHingeSpacing1 = 1.5729166F;
    public float[] BoxHingeLoad2 = new float[] { 1725F, 1232F, 862F };
    public float BoxHingeSpacing2 = 1.0725F;
    public float[] BoxHingeLoad3 = new float[] { 1782F, 1272F, 891F };
    public float BoxHingeSpacing3 = 1.0808333F;
    public float[] BoxHingeLoad83 = new float[] { 1400F, 1000F, 700F };
    public float BoxHingeSpacing83 = 1.9583334F;
    /// <summary>
    /// 960, 685, 480 keeps the 5/7 and half ratios (960 × 5/7 = 685.7) but equals none of the Frame
    /// tables.
    /// </summary>
    public float[] BoxHingeLoad86 = new float[] { 960F, 685F, 480F };
    public float BoxHingeSpacing86 = .35416666F;
	
    #endregion

    #region Constructor

    /// <summary>
    /// Derives the per-type CG heights and splay angles from BoxHeight, then preloads the 9-hole
    /// X86/Y86 offsets; FrameChartTopHolesX/Y and TopFrameHeight/Depth stay zero for
    /// FrameChartTopHolesInit to set.
    /// </summary>
    public Data()
    {
      #region Box CG and half angle Array Definitions
      // Sizing from BoxHeight keeps both derived arrays the same length as their source; with the
      // 18 entries shown, indexes run 0 to 17.
      int nBoxTypes = BoxHeight.Length;
      float dHalfAngle = 0.08726646F;//5 degree box splay in radians
      
      BoxHalfAngleDraft = new float[nBoxTypes];
      BoxCGHeight = new float[nBoxTypes];
      
      for (int i = 0; i < nBoxTypes; i++)
      {
        // e.g. index 3: 14.90 / 24 = 0.6208; index 8: 7.87 / 24 = 0.3279.
        this.BoxCGHeight[i] = this.BoxHeight[i] / 24.0F;//general assumption
        // Indexes 0 to 13 take the 5 degree splay first; the index 8 check right after replaces
        // that value for index 8 alone.
        if (i < 14)//flown box
        {
          this.BoxHalfAngleDraft[i] = dHalfAngle;
          if (i == 8)
          {
            // 1.5 × 0.08726646 = 0.1309 rad.
            this.BoxHalfAngleDraft[i] = 1.5F * dHalfAngle;//7.5 degrees
          }
        }
        else//stackable box
        {
          // Indexes 14 to 17 get no splay.
          this.BoxHalfAngleDraft[i] = 0.0F;
        }
      }
      #endregion

      #region Initialize Frame Chart Hole Delta-X's & Delta-Y's

      // All nine heights start at Hole1Height86 (0.125).
      for (int i = 0; i < 9; i++) this.FrameChartTopHolesY86[i] = this.Hole1Height86;//max extremity vertical position of 86/7 V436 hole 1 center
      // Non-reversed table, the same one FrameChartTopHolesInit writes when bRevTF is false, so a
      // caller reading X86 before that method runs still gets these offsets.
      this.FrameChartTopHolesX86[0] = -0.1875F;
      this.FrameChartTopHolesX86[1] = -0.4108F;
      this.FrameChartTopHolesX86[2] = -0.6342F;
      this.FrameChartTopHolesX86[3] = -0.8575F;
      this.FrameChartTopHolesX86[4] = -1.0808F;
      this.FrameChartTopHolesX86[5] = -1.3042F;
      this.FrameChartTopHolesX86[6] = -1.5275F;
      this.FrameChartTopHolesX86[7] = -1.7508F;
      this.FrameChartTopHolesX86[8] = -1.9742F;
      #endregion
    }
    #endregion

    #region Public Procedures
    /// <summary>
    /// Recomputes the frame-chart state for one configuration. It picks the top-frame height and
    /// depth from Rigging, builds the 11 X offsets by stepping from hole 1, and for rigging other
    /// than eSA_F1, eSF and eSj it places the one wider AFHole6_7Spacing gap between positions 4–5
    /// when bRevTF is set and between 5–6 otherwise. It then sets the Y values and rewrites the
    /// 9-hole X86/Y86 table. Every call overwrites the previous results, and ClusterType or Rigging
    /// values not tested here go to the else branches.
    /// </summary>
    public void FrameChartTopHolesInit(int ClusterType, int Rigging, bool bRevTF) //Show representative measurements on the frame charts
    {//Hole positions on AF and SF flip tops

      //clusterType 1 for cluster
      //clusterType 2 for single-box
      

     if ((Rigging == (int)Globals.Rigging.eSA)||
         (Rigging == (int)Globals.Rigging.eSB)||
         (Rigging == (int)Globals.Rigging.e69R_F1))
      {//First, use table data to initialize the TF dimensions (side frames)
        // Only index 0 of the per-type frame tables is read, so the result does not depend on box
        // type: height 0.3333 and depth 3.98 here.
        this.TopFrameHeight = this.AFFrameHeight[0];
        this.TopFrameDepth = this.AFFrameDepth[0];
      }
      else if ((Rigging == (int)Globals.Rigging.eSF)||
         (Rigging == (int)Globals.Rigging.eSj)|| 
         (Rigging == (int)Globals.Rigging.e69R_F2))
      {
        // Index 0 again: 0.3333 and 2.27.
        this.TopFrameHeight = this.SFFrameHeight[0];
        this.TopFrameDepth = this.SFFrameDepth[0];
      }
      else
      {
        // Any other rigging charts with zero top-frame height and depth.
        this.TopFrameHeight = 0.0F;
        this.TopFrameDepth = 0.0F;
      }



      //If the top frame is an AF (I-11)
      if (ClusterType == 2)//1 for cluster; 2 for single box
      {
        // ClusterType 2 starts hole 1 at 5.0 for any rigging; outside eSA_F1 the later steps still
        // subtract spacings from it, e.g. X[1] = 5.0 - 0.3333 = 4.6667.
        this.FrameChartTopHolesX[0] = 5.0F;//!This the non-flip TF with a center-cut hole: hole position is irrelevant 
      }
      else if(Rigging == (int)Globals.Rigging.eSA_F1)//Non-flip TF has slot in center: hole position is irrelevant 
      {
        this.FrameChartTopHolesX[0] = 5.0F;//The is no X distance between the holes: the distance is the total distance between the holes 
      }
      else
      {
        // Hole 1 sits 0.302 back from the frame extremity, and every later hole is more negative.
        this.FrameChartTopHolesX[0] = -this.Hole1Inset;//0.302F
      }

      // Positions 1 to 4 follow hole 1 at the uniform HoleSpacing; from X[0] = -0.302 this gives
      // -0.6353, -0.9686, -1.3019 and -1.6352.
      for (int i = 1; i < 5; i++)
      {
        if (Rigging == (int)Globals.Rigging.eSA_F1)
        {
          this.FrameChartTopHolesX[i] = 5.0F;//The is no X distance between the holes: the distance is the total distance between the holes 
        }
        else 
        {
          //Affix the location of the next hole relative to the previous hole
          this.FrameChartTopHolesX[i] = this.FrameChartTopHolesX[i - 1] - this.HoleSpacing;//0.3333F
        }
        

      }

      // The eSF/eSj test runs before bRevTF, so eSF and eSj always get the normal step here
      // whatever bRevTF says.
      if (Rigging == (int)Globals.Rigging.eSA_F1)
      {
        this.FrameChartTopHolesX[5] = 5.0F;//The is no X distance between the holes: the distance is the total distance between the holes 
      }
      else if (Rigging == (int)Globals.Rigging.eSF || Rigging == (int)Globals.Rigging.eSj)
      {
        //use a 'normal' spacing between positions 5 and 6
        this.FrameChartTopHolesX[5] = this.FrameChartTopHolesX[4] - this.HoleSpacing;//0.3333F;
      }
      else if (bRevTF)//0.3958 for 83-86 to 69_ flip top frame spacing
      {
        // With bRevTF the wide gap falls between positions 4 and 5: X[5] = -1.6352 - 0.3958 =
        // -2.0310, and position 6 then takes a normal step.
        this.FrameChartTopHolesX[5] = this.FrameChartTopHolesX[4] - this.AFHole6_7Spacing;//0.3958F 
      }
      else
      {
        // Without bRevTF position 5 takes a normal step (-1.9685), and the wide gap moves to
        // between 5 and 6.
        this.FrameChartTopHolesX[5] = this.FrameChartTopHolesX[4] - this.HoleSpacing;//0.3333F
      }

      // eSA_F1 and eSF/eSj copy X[0] into positions 6 to 10, so only positions 0 to 5 carry
      // distinct offsets; for eSF/eSj those six match NumberholesSF.
      if (Rigging == (int)Globals.Rigging.eSA_F1)
      {
        this.FrameChartTopHolesX[6] = this.FrameChartTopHolesX[0];//The is no X distance between the holes: the distance is the total distance between the holes 
      }
      else if (Rigging == (int)Globals.Rigging.eSF || Rigging == (int)Globals.Rigging.eSj)
      {
        this.FrameChartTopHolesX[6] = this.FrameChartTopHolesX[0];
      }
      else if (bRevTF)//in the straight hang, assume 69_ flipops top frame
      {
        // -2.0310 - 0.3333 = -2.3643.
        this.FrameChartTopHolesX[6] = this.FrameChartTopHolesX[5] - this.HoleSpacing;
      }
      else//in the straight hang, assume 83-86 flipops top frame. 
      {
        // -1.9685 - 0.3958 = -2.3643, the same X[6] as the bRevTF branch, because only the place
        // of the wide gap differs.
        this.FrameChartTopHolesX[6] = this.FrameChartTopHolesX[5] - this.AFHole6_7Spacing;
      }

      //Affix the location of hole 7
      for (int i = 7; i < 11; i++)
      {
        // For eSA_F1 and eSF/eSj positions 7 to 10 repeat X[0]; otherwise they step on from X[6]
        // by HoleSpacing, e.g. -2.6976, -3.0309, -3.3642, -3.6975 in the default case.
        if (Rigging == (int)Globals.Rigging.eSA_F1)
        {
          this.FrameChartTopHolesX[i] = this.FrameChartTopHolesX[0];//The is no X distance between the holes: the distance is the total distance between the holes 
        }
        else if (Rigging == (int)Globals.Rigging.eSF || Rigging == (int)Globals.Rigging.eSj)
        {
          this.FrameChartTopHolesX[i] = this.FrameChartTopHolesX[0];
        }
        else
        {
          //Affix the location of the next hole relative to the previous hole
          this.FrameChartTopHolesX[i] = this.FrameChartTopHolesX[i - 1] - this.HoleSpacing;
        }
      }


      //Now assume that the AF and SF frames are the same for y (Hole1Height)
      for (int i = 0; i < 6; i++)
      {
        // Under eSA_F1 every Y entry becomes 5.0; in every other case all 11 end at Hole1Height
        // (0.1666), since the later copies from Y[0] carry that same value.
        if (Rigging == (int)Globals.Rigging.eSA_F1)
        {
          this.FrameChartTopHolesY[i] = 5.0F;//not straight; irrelevant 
        }
        else
        {
          this.FrameChartTopHolesY[i] = this.Hole1Height;//0.1666 
        }
      }

      for (int i = 6; i < 11; i++)
      {
        if (Rigging == (int)Globals.Rigging.eSA_F1)
        {
          this.FrameChartTopHolesY[i] = this.FrameChartTopHolesY[0];//The is no X distance between the holes: the distance is the total distance between the holes 
        }
        else if (Rigging == (int)Globals.Rigging.eSF || Rigging == (int)Globals.Rigging.eSj)
        {
          this.FrameChartTopHolesY[i] = this.FrameChartTopHolesY[0];
        }
        else
        {
          //Affix the location of the next hole relative to the previous hole
          this.FrameChartTopHolesY[i] = this.Hole1Height; 
        }
        
      }

      // Resets only indexes 0 to 6; 7 and 8 keep the constructor's Hole1Height86, the same value,
      // so all nine still match.
      for (int i = 0; i < 7; i++) this.FrameChartTopHolesY86[i] = this.Hole1Height86;
      // The reversed table is the normal one shifted by -0.09375, e.g. -0.1875 becomes -0.28125.
      // The early return stops the normal table below from overwriting it.
      if (bRevTF)
      {
        this.FrameChartTopHolesX86[0] = -0.28125F;
        this.FrameChartTopHolesX86[1] = -0.5046F;
        this.FrameChartTopHolesX86[2] = -0.7279F;
        this.FrameChartTopHolesX86[3] = -0.95125F;
        this.FrameChartTopHolesX86[4] = -1.1746F;
        this.FrameChartTopHolesX86[5] = -1.3979F;
        this.FrameChartTopHolesX86[6] = -1.62125F;
        this.FrameChartTopHolesX86[7] = -1.8446F;
        this.FrameChartTopHolesX86[8] = -2.0679F;
        return;
      }
      // Same values the constructor wrote, so a non-reversed call restores them after a reversed
      // one.
      this.FrameChartTopHolesX86[0] = -0.1875F;
      this.FrameChartTopHolesX86[1] = -0.4108F;
      this.FrameChartTopHolesX86[2] = -0.6342F;
      this.FrameChartTopHolesX86[3] = -0.8575F;
      this.FrameChartTopHolesX86[4] = -1.0808F;
      this.FrameChartTopHolesX86[5] = -1.3042F;
      this.FrameChartTopHolesX86[6] = -1.5275F;
      this.FrameChartTopHolesX86[7] = -1.7508F;
      this.FrameChartTopHolesX86[8] = -1.9742F;
    }


    #endregion
  }

  /// <summary>
  /// Holds one array's settings. The empty constructor leaves every field at its initializer. The
  /// per-box arrays have 24 fixed slots, indexes 0 to 23, and nNumBox records how many boxes the
  /// array has.
  /// </summary>
  class DataBoxes//contains data on all defined arrays
  {
    public int nNumBox;//number of boxes in the array
    public int[] Ang = new int[24];//factory defined downthrow angles of the box pairs in the array. User can override!
    /// <summary>
    /// Att and Del hold per-box float values in the same 24-slot layout and start at 0.
    /// </summary>
    public float[] Att = new float[24];
    public float[] Del = new float[24];
    public float OverAtt;
    public int[] nModel = new int[24];//the box model types
    public int[] nAdapter = new int[24];//the adapter types
    public int nAirAbsorb = 1;//1 is "on"
    #region Constructor
    public DataBoxes()
    {
    }
    #endregion
  }
}
