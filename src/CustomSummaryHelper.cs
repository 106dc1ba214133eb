/*
 * Builds the text for a custom DevExpress grid summary by summing one column's cell values as
 * decimals, both over all data rows and over only the selected rows.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MergeOrder
{
    class CustomSummaryHelper
    {
        public object SumQtaByComponentType(GridView view, string prezzoFieldName)
        {
            decimal totale = 0, totaleFiltrato = 0, val;
            if (view == null)
            {
                return null;
            }

            GridColumn przCol = view.Columns[prezzoFieldName];
            if (przCol == null)
            {
                return null;
            }

            for (int rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
            {
                // A cell that is null or cannot be parsed in the current culture adds 0, because
                // TryParse leaves val at 0 when it fails.
                decimal.TryParse(view.GetRowCellValue(rowHandle, przCol)+"",out val); 
                totale += val;
                if (view.IsRowSelected(rowHandle))
                    totaleFiltrato += val;
            }
            // Returns three lines: the total over all rows, the total over selected rows, and 4/5
            // of the selected total (for example, 100 selected gives 80.00).
            return string.Format("{0:f2}\r\n{1:f2}\r\n{2:f2} ", totale,totaleFiltrato,(totaleFiltrato*4/5));
        }

    }
}
