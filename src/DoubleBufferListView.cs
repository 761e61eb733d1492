using System.Windows.Forms;

namespace MI610ThirdEdition
{
    /// <summary>
    /// A ListView that paints double-buffered, so frequent updates do not flicker.
    /// </summary>
    class DoubleBufferListView : ListView
    {
        public DoubleBufferListView()
        {
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }
    }
}
