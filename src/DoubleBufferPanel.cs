/*
 * Panel that paints through an off-screen buffer, during WM_PAINT only, to reduce flicker.
 */
namespace ELRITRA
{
    using System.Windows.Forms;

    internal class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            base.DoubleBuffered = true;
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.UpdateStyles();
        }
    }
}
