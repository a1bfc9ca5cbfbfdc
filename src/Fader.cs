using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	/// <summary>
	/// One EQ group of DlgEq: bSlNum[i] marks band i of the 27 as a member.
	/// </summary>
	internal class eqGROUP
	{
		public bool bGroup;
		public bool[] bSlNum = new bool[27];
	}

	/// <summary>
	/// TrackBar of one EQ band that shows the colour of its group on the thumb.
	/// </summary>
	internal class Fader : TrackBar
	{
		/// <summary>
		/// Member of a committed or pending group.
		/// </summary>
		public bool bGroup;
		/// <summary>
		/// Committed group slot 0..7, -1 for none.
		/// </summary>
		public int nGroup = -1;
		/// <summary>
		/// Colour slot 0..7, -1 for none.
		/// </summary>
		public int nGroupCol = -1;

		static readonly Color[] GroupCol = { Color.Red, Color.Lime, Color.Blue, Color.Yellow,
			Color.Magenta, Color.Cyan, Color.Orange, Color.MediumPurple };

		// Windows reflects the trackbar's NM_CUSTOMDRAW back to it as OCM_NOTIFY; a grouped
		// fader paints its thumb in the group colour. Mono draws the TrackBar itself and never
		// sends this.
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == (int)OCM.OCM_NOTIFY &&
				((NMHDR)m.GetLParam(typeof(NMHDR))).code == (int)NM.NM_CUSTOMDRAW)
			{
				NMCUSTOMDRAW cd = (NMCUSTOMDRAW)m.GetLParam(typeof(NMCUSTOMDRAW));

				if (cd.dwDrawStage == (uint)CDDS.CDDS_PREPAINT)
				{
					m.Result = (IntPtr)CDRF.CDRF_NOTIFYITEMDRAW;
					return;
				}
				if (cd.dwDrawStage == (uint)CDDS.CDDS_ITEMPREPAINT && cd.dwItemSpec == (uint)TBCD.TBCD_THUMB &&
					bGroup && nGroupCol >= 0 && nGroupCol < 8)
				{
					Rectangle rc = Rectangle.FromLTRB(cd.rc.left, cd.rc.top, cd.rc.right, cd.rc.bottom);
					using (Graphics g = Graphics.FromHdc(cd.hdc))
					using (SolidBrush br = new SolidBrush(GroupCol[nGroupCol]))
					{
						g.FillRectangle(br, rc);
						ControlPaint.DrawBorder3D(g, rc, Border3DStyle.Raised);
					}
					m.Result = (IntPtr)CDRF.CDRF_SKIPDEFAULT;
					return;
				}
			}
			base.WndProc(ref m);
		}
	}
}
