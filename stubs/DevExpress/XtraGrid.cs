// Stand-in for DevExpress.XtraGrid (DevExpress WinForms, which no registry serves): a grid over
// WinForms' DataGridView with the view and column members this project calls.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the columns of its MainView over DataSource, one row per list item.
    /// </summary>
    public class GridControl : DataGridView
    {
        private GridView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            ReadOnly = true;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; mainView.GridControl = this; }
        }

        /// <summary>
        /// Shows again the values of the bound list, after its items were changed in place.
        /// </summary>
        public void RefreshDataSource()
        {
            if (DataSource != null)
            {
                ((CurrencyManager)BindingContext[DataSource]).Refresh();
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            Columns.Clear();
            foreach (GridColumn column in mainView.Columns)
            {
                Columns.Add(new DataGridViewTextBoxColumn { Name = column.FieldName, DataPropertyName = column.FieldName, HeaderText = column.Caption });
            }
            base.OnDataSourceChanged(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex >= 0)
            {
                mainView.OnRowClick();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView
    {
        public GridControl GridControl { get; internal set; }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        /// <summary>
        /// Raised when a data row is clicked; that row is then the focused one.
        /// </summary>
        public event EventHandler RowClick;

        internal void OnRowClick()
        {
            RowClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The value of the field fieldName in the focused row's item, or null with no row.
        /// </summary>
        public object GetFocusedRowCellValue(string fieldName)
        {
            object row = GridControl.CurrentRow?.DataBoundItem;
            return row?.GetType().GetProperty(fieldName).GetValue(row, null);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
