/*
 * Holds one speaker's settings: position (SpX, SpY, SpZ), the SpHor, SpVer and SpRot values,
 * flags, power, an optional path, optional edge, vertex and integer lists with their counts, and
 * fixed 14-row tables nModel, fNC and fXc. The default constructor allocates those tables and
 * clears them. The copy constructor builds an independent set of arrays sized from the source's
 * counts and copies the elements into them.
 */
namespace ELRITRA
{
    using System;
    using System.Windows.Forms;

    internal class SpeakerData
    {
        public int IsSymmetric;
        public bool bActive;
        public bool bSelected;
        public CS_EdgeType[] EdgeList = null;
        public int[] IPValue = null;
        public int nIPV;
        public bool bLoadDll;
        public bool bNomCoverage;
        public string Path;
        public float Power;
        public SpeakerData.Point3d[,] fNC;
        public SpeakerData.Point3d[,] fXc;
        public int[] nModel;
        /// <summary>
        /// Set to 1 both here and in each constructor.
        /// </summary>
        public int nComp = 1;
        /// <summary>
        /// Count that the copy constructor uses as the length of the copied EdgeList, so it must
        /// not exceed EdgeList.Length when EdgeList is non-null.
        /// </summary>
        public int nEdges;
        public int nVertices;
        public float SpHor;
        public float SpRot;
        public float SpVer;
        public float SpX;
        public float SpY;
        public float SpZ;
        public float SymmAxis;
        public CS_VertexType[] VertexList = null;

        public SpeakerData()
        {
            this.nComp = 1;
            this.SpX = 0.0f;
            this.SpY = 0.0f;
            this.SpZ = 0.0f;
            this.SpHor = 0.0f;
            this.SpVer = 0.0f;
            this.SpRot = 0.0f;
            this.bActive = false;
            this.bSelected = false;
            this.Power = 0.0f;
            this.bLoadDll = false;
            this.bNomCoverage = false;
            this.Path = null;
            this.nVertices = 0;
            this.nEdges = 0;
            this.IsSymmetric = 0;
            this.SymmAxis = 0.0f;
            this.EdgeList = null;
            this.VertexList = null;
            this.IPValue = null;
            this.nIPV = 0;
            // If an allocation throws, the message is shown and the constructor returns early, so
            // any table not yet allocated stays null and nothing is cleared.
            try
            {
                this.nModel = new int[14];
                this.fNC = new Point3d[14, 10];
                this.fXc = new Point3d[14, 2];
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString());
                return;
            }
            // The new arrays already hold zeros. This loop sets all 14 rows, columns 0–4 of fNC,
            // and both fXc columns explicitly.
            for (int i = 0; i < 14; i++)
            {
                this.nModel[i] = 0;
                for (int j = 0; j < 5; j++)
                {
                    this.fNC[i, j].X = 0.0f;
                    this.fNC[i, j].Y = 0.0f;
                    this.fNC[i, j].Z = 0.0f;
                }
                this.fXc[i, 0].X = 0.0f;
                this.fXc[i, 0].Y = 0.0f;
                this.fXc[i, 0].Z = 0.0f;
                this.fXc[i, 1].X = 0.0f;
                this.fXc[i, 1].Y = 0.0f;
                this.fXc[i, 1].Z = 0.0f;
            }
        }

        /// <summary>
        /// Makes new arrays instead of sharing the source's. A null list stays null, and a non-null
        /// list gets exactly nEdges, nVertices or nIPV elements, with all three counts copied
        /// across. The source's nModel, fNC and fXc must be non-null.
        /// </summary>
        public SpeakerData(SpeakerData SD)
        {
            this.nComp = SD.nComp;
            this.SpX = SD.SpX;
            this.SpY = SD.SpY;
            this.SpZ = SD.SpZ;
            this.SpHor = SD.SpHor;
            this.SpVer = SD.SpVer;
            this.SpRot = SD.SpRot;
            this.bActive = SD.bActive;
            this.bSelected = SD.bSelected;
            this.Power = SD.Power;
            this.bLoadDll = SD.bLoadDll;
            this.bNomCoverage = SD.bNomCoverage;
            this.Path = SD.Path;
            this.IsSymmetric = SD.IsSymmetric;
            this.SymmAxis = SD.SymmAxis;
            if (SD.EdgeList != null)
            {
                this.EdgeList = new CS_EdgeType[SD.nEdges];
                for (int i = 0; i < SD.nEdges; i++)
                {
                    this.EdgeList[i] = SD.EdgeList[i];
                }
            }
            else
            {
                this.EdgeList = null;
            }
            if (SD.VertexList != null)
            {
                this.VertexList = new CS_VertexType[SD.nVertices];
                for (int j = 0; j < SD.nVertices; j++)
                {
                    this.VertexList[j] = SD.VertexList[j];
                }
            }
            else
            {
                this.VertexList = null;
            }
            if (SD.IPValue != null)
            {
                this.IPValue = new int[SD.nIPV];
                for (int k = 0; k < SD.nIPV; k++)
                {
                    this.IPValue[k] = SD.IPValue[k];
                }
            }
            else
            {
                this.IPValue = null;
            }
            this.nVertices = SD.nVertices;
            this.nEdges = SD.nEdges;
            this.nIPV = SD.nIPV;
            // The tables are rebuilt at full size. Only fNC columns 0–4 are copied from the
            // source, so columns 5–9 keep their default zeros.
            this.nModel = new int[14];
            this.fNC = new Point3d[14, 10];
            this.fXc = new Point3d[14, 2];
            for (int m = 0; m < 14; m++)
            {
                this.nModel[m] = SD.nModel[m];
                for (int n = 0; n < 5; n++)
                {
                    this.fNC[m, n] = SD.fNC[m, n];
                }
                this.fXc[m, 0] = SD.fXc[m, 0];
                this.fXc[m, 1] = SD.fXc[m, 1];
            }
        }

        /// <summary>
        /// A value type, so each assignment from the source in the copy constructor copies X, Y and
        /// Z instead of sharing a reference.
        /// </summary>
        internal struct Point3d
        {
            public float X;
            public float Y;
            public float Z;
        }
    }
}
