// Stand-in for the DevExpress grid (DevExpress is not served by any registry): a GridControl on a
// plain DataGridView with the GridView members MergeOrder calls: binding to a list or a data reader,
// check-box row selection, row colours from format-rule expressions (evaluated by System.Data's
// expression engine), a footer with custom summaries, master-detail rows from list properties,
// editable cells, column layout saved to XML and export to .xlsx (DocumentFormat.OpenXml).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; internal set; }
        public bool IsTotalSummary { get; internal set; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; internal set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int controllerRow) { ControllerRow = controllerRow; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
    public static class ExportSettings
    {
        public static ExportType DefaultExportType { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public class XlsxExportOptions
    {
        public XlsxExportMode ExportMode { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public XtraEditors.FormatConditionRuleBase Rule { get; set; }
        public bool StopIfTrue { get; set; }
    }

    public class GridFormatRuleCollection : System.Collections.ObjectModel.Collection<GridFormatRule>
    {
        private readonly GridView view;
        internal GridFormatRuleCollection(GridView owner) { view = owner; }
        protected override void InsertItem(int index, GridFormatRule item) { base.InsertItem(index, item); view.ApplyFormatRules(); }
    }

    public class ViewCollection : List<BaseView>
    {
        private readonly GridControl grid;
        internal ViewCollection(GridControl owner) { grid = owner; }
        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (BaseView v in views) { Add(v); v.GridControl = grid; }
        }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid;
        internal readonly DataGridView Detail;
        internal readonly Label Footer;
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Name = "grid"
            };
            Detail = new DataGridView { Dock = DockStyle.Bottom, Height = 160, Visible = false, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, Name = "detail" };
            Footer = new Label { Dock = DockStyle.Bottom, Visible = false, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.TopLeft, Name = "footer" };
            Controls.Add(Grid);
            Controls.Add(Detail);
            Controls.Add(Footer);
            ViewCollection = new ViewCollection(this);
        }

        public ViewCollection ViewCollection { get; }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public BaseView DefaultView => mainView;

        /// <summary>A list, a DataTable or a data reader; a reader is copied at once, so it may be closed after.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (value is IDataReader reader)
                {
                    DataTable table = new DataTable();
                    table.Load(reader);
                    value = table;
                }
                dataSource = value;
                (mainView as GridView)?.Bind(value);
            }
        }

        public void RefreshDataSource() { (mainView as GridView)?.Bind(dataSource); }

        public void ExportToXlsx(string filePath) { (mainView as GridView)?.ExportToXlsx(filePath); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSummaryItem
    {
        private Data.SummaryItemType type = Data.SummaryItemType.None;
        internal GridColumn Column;
        public Data.SummaryItemType SummaryType { get { return type; } set { type = value; Column.View?.UpdateTotalSummary(); } }
        public string DisplayFormat { get; set; } = "{0}";
        public object SummaryValue { get; internal set; }
    }

    public class GridColumn
    {
        internal GridView View;
        internal PropertyDescriptor Property;
        internal DataGridViewColumn Cell;
        private int width = 75;

        public GridColumn() { SummaryItem = new GridColumnSummaryItem { Column = this }; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public GridColumnSummaryItem SummaryItem { get; }
        public int Width { get { return Cell?.Width ?? width; } set { width = value; if (Cell != null) Cell.Width = value; } }
        public bool Visible { get { return Cell == null || Cell.Visible; } set { if (Cell != null) Cell.Visible = value; } }
        public int VisibleIndex { get { return Cell?.DisplayIndex ?? -1; } set { if (Cell != null && value >= 0) Cell.DisplayIndex = Math.Min(value, Cell.DataGridView.Columns.Count - 1); } }
        public Type ColumnType => Property?.PropertyType;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByFieldName(string fieldName) => this[fieldName];
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public virtual void PostEditor() { }
        public virtual void UpdateCurrentRow() { }
        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsSelection
    {
        internal GridView View;
        private bool multi;
        private GridMultiSelectMode mode;
        public bool MultiSelect { get { return multi; } set { multi = value; View.Bind(View.GridControl?.DataSource); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; View.Bind(View.GridControl?.DataSource); } }
    }

    public class GridOptionsView
    {
        internal GridView View;
        private bool footer;
        /// <summary>
        /// These three flags are only stored here: no even or odd row appearance is applied and no
        /// auto-filter row appears. In DevExpress they turn on alternating row appearances and a
        /// filter row above the data.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get { return footer; } set { footer = value; View.UpdateTotalSummary(); } }
    }

    public class GridOptionsMenu { public bool ShowFooterItem { get; set; } }
    public class GridOptionsPrint { public bool PrintDetails { get; set; } public bool ExpandAllDetails { get; set; } }
    public class GridViewAppearances { public Utils.AppearanceObject FooterPanel { get; } = new Utils.AppearanceObject(); }

    public class GridView : BaseView
    {
        private const string CheckColumn = "__check";
        private IList rows = new object[0];
        private PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
        private readonly List<int> selected = new List<int>();
        private readonly HashSet<int> expanded = new HashSet<int>();
        private readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();
        private Color[] rowColors, detailColors;
        private GridControl grid;
        private bool binding;

        public GridView()
        {
            OptionsSelection = new GridOptionsSelection { View = this };
            OptionsView = new GridOptionsView { View = this };
            FormatRules = new GridFormatRuleCollection(this);
        }

        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridFormatRuleCollection FormatRules { get; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public int FooterPanelHeight { get; set; } = 22;
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;

        public event Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event Data.SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        public override GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                grid.Grid.CellContentClick += OnCellClick;
                grid.Grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.Grid.CurrentCell?.OwningColumn.Name == CheckColumn) grid.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                grid.Grid.CellValueChanged += OnCellValueChanged;
                grid.Grid.CurrentCellChanged += (s, e) => ShowDetail();
                grid.Grid.DataError += (s, e) => e.ThrowException = false;
                grid.Grid.CellFormatting += (s, e) => Paint(rowColors, e);
                grid.Detail.CellFormatting += (s, e) => Paint(detailColors, e);
            }
        }

        /// <summary>Takes the rows of the source and builds the columns; a detail view has no control of its own.</summary>
        internal void Bind(object source)
        {
            if (binding) return;
            binding = true;
            IList list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            rows = list ?? new object[0];
            properties = ListBindingHelper.GetListItemProperties(source ?? new object[0]);
            selected.Clear();
            expanded.Clear();
            details.Clear();

            DataGridView g = grid?.Grid;
            if (g != null)
            {
                g.DataSource = null;
                g.Columns.Clear();
                if (OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                    g.Columns.Add(new DataGridViewCheckBoxColumn { Name = CheckColumn, HeaderText = "", Width = 28, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            List<GridColumn> old = Columns.ToList();
            Columns.Clear();
            foreach (PropertyDescriptor p in properties)
            {
                if (IsDetailList(p.PropertyType)) continue;
                GridColumn col = old.FirstOrDefault(o => o.FieldName == p.Name) ?? new GridColumn { FieldName = p.Name, Caption = p.Name };
                col.View = this;
                col.Property = p;
                col.Cell = null;
                if (g != null)
                {
                    DataGridViewColumn c = p.PropertyType == typeof(bool)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    c.Name = p.Name;
                    c.DataPropertyName = p.Name;
                    // Headers always show the field name and never the column's Caption, unlike
                    // DevExpress, which shows Caption when it is set.
                    c.HeaderText = p.Name;
                    c.ReadOnly = p.IsReadOnly;
                    // A header click does not sort here; DevExpress sorts by a column when its
                    // header is clicked.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    c.Width = col.Width;
                    g.Columns.Add(c);
                    col.Cell = c;
                }
                Columns.Add(col);
            }
            if (g != null) g.DataSource = source;
            binding = false;
            ApplyFormatRules();
            UpdateTotalSummary();
            ShowDetail();
        }

        private static bool IsDetailList(Type t) => t != typeof(string) && t != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(t);

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = properties.Find(fieldName, true);
            if (row == null || p == null) return null;
            return p.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        public int[] GetSelectedRows() => selected.ToArray();

        public bool IsRowSelected(int rowHandle) => selected.Contains(rowHandle);

        /// <summary>Checks a row, as a click on its check box does; with MultiSelect false the other rows are unchecked.</summary>
        public void SelectRow(int rowHandle) { SetSelected(rowHandle, true); }

        public void UnselectRow(int rowHandle) { SetSelected(rowHandle, false); }

        private void SetSelected(int rowHandle, bool value)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count || IsRowSelected(rowHandle) == value) return;
            if (value)
            {
                if (!OptionsSelection.MultiSelect) selected.Clear();
                selected.Add(rowHandle);
            }
            else selected.Remove(rowHandle);
            DataGridView g = grid.Grid;
            if (g.Columns.Contains(CheckColumn))
                for (int i = 0; i < g.Rows.Count; i++) g.Rows[i].Cells[CheckColumn].Value = selected.Contains(i);
            SelectionChanged?.Invoke(this, new Data.SelectionChangedEventArgs(rowHandle));
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grid.Grid.Columns[e.ColumnIndex].Name == CheckColumn)
                SetSelected(e.RowIndex, !IsRowSelected(e.RowIndex));
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.RowIndex < 0) return;
            DataGridViewColumn c = grid.Grid.Columns[e.ColumnIndex];
            if (c.Name == CheckColumn) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, Columns[c.DataPropertyName], GetRowCellValue(e.RowIndex, c.DataPropertyName)));
            ApplyFormatRules();
        }

        public override void PostEditor() { grid?.Grid.EndEdit(); }

        public override void UpdateCurrentRow()
        {
            if (grid == null) return;
            grid.Grid.EndEdit();
            if (grid.Grid.DataSource != null) grid.BindingContext?[grid.Grid.DataSource]?.EndCurrentEdit();
        }

        #region Format rules
        /// <summary>The colour the format rules give the row, or Color.Empty when none applies.</summary>
        public Color GetRowBackColor(int rowHandle)
        {
            Color color = Color.Empty;
            foreach (GridFormatRule rule in FormatRules)
            {
                XtraEditors.FormatConditionRuleValue value = rule.Rule as XtraEditors.FormatConditionRuleValue;
                // Only enabled value rules with the Expression condition take part. Rules with
                // Equal, Between, Less or the other conditions, which DevExpress also evaluates,
                // never match in this stub.
                if (!rule.Enabled || value == null || value.Condition != XtraEditors.FormatCondition.Expression) continue;
                if (!Evaluate(rowHandle, value.Expression)) continue;
                // Only the back colour is used; the rule's font and other appearance settings are
                // not applied here, though DevExpress would apply them.
                if (value.Appearance.Options.UseBackColor) color = value.Appearance.BackColor;
                if (rule.StopIfTrue) break;
            }
            return color;
        }

        /// <summary>Evaluates a grid expression ([Field] names, arithmetic, comparisons, AND/OR) on one row.</summary>
        private bool Evaluate(int rowHandle, string expression)
        {
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            DataRow row;
            foreach (PropertyDescriptor p in properties)
            {
                if (IsDetailList(p.PropertyType)) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                table.Columns.Add(p.Name, t);
            }
            row = table.NewRow();
            foreach (DataColumn c in table.Columns) row[c] = GetRowCellValue(rowHandle, c.ColumnName) ?? DBNull.Value;
            table.Rows.Add(row);
            // The expression is read as a System.Data DataColumn expression, not in the DevExpress
            // criteria language. An expression the DataTable engine cannot parse or evaluate
            // counts as false and leaves the row uncoloured.
            try { return table.Select(expression).Length > 0; }
            catch (EvaluateException) { return false; }
            catch (SyntaxErrorException) { return false; }
        }

        /// <summary>Works out the rows' colours, which the control paints as it formats their cells.</summary>
        internal void ApplyFormatRules()
        {
            if (grid == null || binding) return;
            rowColors = Enumerable.Range(0, rows.Count).Select(GetRowBackColor).ToArray();
            grid.Grid.Invalidate();
        }

        private static void Paint(Color[] colors, DataGridViewCellFormattingEventArgs e)
        {
            if (colors != null && e.RowIndex >= 0 && e.RowIndex < colors.Length && !colors[e.RowIndex].IsEmpty)
                e.CellStyle.BackColor = colors[e.RowIndex];
        }
        #endregion

        #region Summaries
        /// <summary>Recomputes the footer: each Custom summary item is finalized through CustomSummaryCalculate.</summary>
        public void UpdateTotalSummary()
        {
            if (grid == null || binding) return;
            List<string> texts = new List<string>();
            foreach (GridColumn col in Columns)
            {
                GridColumnSummaryItem item = col.SummaryItem;
                if (item.SummaryType == Data.SummaryItemType.None) continue;
                object value = null;
                if (item.SummaryType == Data.SummaryItemType.Custom)
                {
                    // Handlers get only the Finalize step, once per item, with RowHandle -1.
                    // DevExpress first raises Start and then Calculate for each row, so a handler
                    // that adds up values in Calculate sees no rows here.
                    Data.CustomSummaryEventArgs e = new Data.CustomSummaryEventArgs { Item = item, IsTotalSummary = true, SummaryProcess = Data.CustomSummaryProcess.Finalize, RowHandle = -1 };
                    CustomSummaryCalculate?.Invoke(this, e);
                    value = e.TotalValue;
                }
                else if (item.SummaryType == Data.SummaryItemType.Count) value = rows.Count;
                else
                {
                    List<decimal> values = Enumerable.Range(0, rows.Count).Select(i => Convert.ToDecimal(GetRowCellValue(i, col) ?? 0m)).ToList();
                    value = values.Count == 0 ? 0m : item.SummaryType == Data.SummaryItemType.Sum ? values.Sum()
                        : item.SummaryType == Data.SummaryItemType.Min ? values.Min() : item.SummaryType == Data.SummaryItemType.Max ? values.Max() : values.Average();
                }
                item.SummaryValue = value;
                texts.Add(string.Format(item.DisplayFormat ?? "{0}", value));
            }
            grid.Footer.Visible = OptionsView.ShowFooter && texts.Count > 0;
            grid.Footer.Height = FooterPanelHeight;
            if (Appearance.FooterPanel.Font != null) grid.Footer.Font = Appearance.FooterPanel.Font;
            // All summaries go into one label under the grid, one per line, rather than under
            // their own columns as in the DevExpress footer.
            grid.Footer.Text = string.Join("\r\n", texts);
        }
        #endregion

        #region Master-detail
        private List<PropertyDescriptor> Relations() => properties.Cast<PropertyDescriptor>().Where(p => IsDetailList(p.PropertyType)).ToList();

        public int GetRelationCount(int rowHandle) => GetRow(rowHandle) == null ? 0 : Relations().Count;

        public void ExpandMasterRow(int rowHandle, int relationIndex)
        {
            if (relationIndex < 0 || relationIndex >= GetRelationCount(rowHandle)) throw new ArgumentOutOfRangeException(nameof(relationIndex));
            expanded.Add(rowHandle);
            ShowDetail();
        }

        public bool IsMasterRowExpanded(int rowHandle) => expanded.Contains(rowHandle);

        public void CollapseAllDetails()
        {
            expanded.Clear();
            ShowDetail();
        }

        /// <summary>
        /// The view of an expanded row's details, or null. With no pattern view of its own, a detail view
        /// takes the master view's settings: here its format rules.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // Only relation index 0 ever gets a detail view; DevExpress gives each relation of a
            // master row its own detail view.
            if (!expanded.Contains(rowHandle) || relationIndex != 0) return null;
            if (!details.TryGetValue(rowHandle, out GridView detail))
            {
                detail = new GridView();
                foreach (GridFormatRule rule in FormatRules) detail.FormatRules.Add(rule);
                detail.Bind(DetailRows(rowHandle));
                details[rowHandle] = detail;
            }
            return detail;
        }

        /// <summary>The details of the expanded rows, the current row's first, show under the grid.</summary>
        private void ShowDetail()
        {
            if (grid == null) return;
            int current = grid.Grid.CurrentCell?.RowIndex ?? -1;
            int row = expanded.Contains(current) ? current : expanded.Count > 0 ? expanded.Min() : -1;
            GridView detail = row < 0 ? null : (GridView)GetDetailView(row, 0);
            // One row's details show in a single panel under the grid, instead of opening in place
            // beneath each master row as in DevExpress.
            grid.Detail.DataSource = detail == null ? null : DetailRows(row);
            grid.Detail.Visible = detail != null;
            detailColors = detail == null ? null : Enumerable.Range(0, detail.RowCount).Select(detail.GetRowBackColor).ToArray();
        }

        private IEnumerable DetailRows(int rowHandle)
        {
            PropertyDescriptor relation = Relations().FirstOrDefault();
            return relation?.GetValue(GetRow(rowHandle)) as IEnumerable;
        }
        #endregion

        #region Layout and export
        public override void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's field name, position, width and visibility are kept, in an XML
            // shape of this stub's own. DevExpress layout files hold much more in a different
            // format, so a file written by one is not read by the other.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width), new XAttribute("Visible", c.Visible)))).Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            List<XElement> saved = XElement.Load(xmlFile).Elements("Column").OrderBy(e => (int)e.Attribute("VisibleIndex")).ToList();
            foreach (XElement e in saved)
            {
                GridColumn c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.Visible = (bool)e.Attribute("Visible");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
            }
        }

        /// <summary>Writes the shown columns and rows; with OptionsPrint.PrintDetails each row's details follow it.</summary>
        internal void ExportToXlsx(string filePath)
        {
            List<GridColumn> shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            // The header line holds field names, whereas DevExpress export writes the column
            // captions.
            List<object[]> lines = new List<object[]> { shown.Select(c => (object)c.FieldName).ToArray() };
            for (int i = 0; i < rows.Count; i++)
            {
                lines.Add(shown.Select(c => GetRowCellValue(i, c)).ToArray());
                IEnumerable detail = OptionsPrint.PrintDetails && (OptionsPrint.ExpandAllDetails || expanded.Contains(i)) ? DetailRows(i) : null;
                if (detail == null) continue;
                PropertyDescriptorCollection dp = ListBindingHelper.GetListItemProperties(detail);
                List<PropertyDescriptor> dcols = dp.Cast<PropertyDescriptor>().Where(p => !IsDetailList(p.PropertyType)).ToList();
                lines.Add(new object[] { null }.Concat(dcols.Select(p => (object)p.Name)).ToArray());
                foreach (object d in detail) lines.Add(new object[] { null }.Concat(dcols.Select(p => p.GetValue(d))).ToArray());
            }
            XlsxWriter.Write(filePath, lines);
        }
        #endregion
    }
}
