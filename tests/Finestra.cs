using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MergeOrder.Tests
{
    /// <summary>The main window as the program starts it, and the view of the grid it shows.</summary>
    internal static class Finestra
    {
        public static frmMain Avvia()
        {
            // A control would install the Windows Forms context, whose posts nothing pumps in a test.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            var frm = new frmMain();
            frm.Avvia();
            return frm;
        }

        public static GridView Vista(this frmMain frm) =>
            (GridView)frm.GrigliaCorrente.Controls.OfType<GridControl>().Single().MainView;
    }
}
