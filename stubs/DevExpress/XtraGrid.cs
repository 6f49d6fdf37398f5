// Stands in for DevExpress.XtraGrid (GridControl, GridView, GridColumn and the view events) on a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    /// <summary>
    /// This stub defines only Bound and String, while the DevExpress enum also has Integer,
    /// Decimal, DateTime, Boolean and Object.
    /// </summary>
    public enum UnboundColumnType { Bound, String }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of its DataSource in the columns of its MainView.</summary>
    public class GridControl : DataGridView
    {
        private GridView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CellFormatting += GridControl_CellFormatting;
            EditingControlShowing += GridControl_EditingControlShowing;
            SelectionChanged += GridControl_SelectionChanged;
        }

        public GridView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                _mainView.GridControl = this;
                foreach (GridColumn column in _mainView.Columns)
                    Columns.Add(column.Column);
            }
        }

        /// <summary>Focus changes are reported while the window shows, not while it is built or torn down.</summary>
        private void GridControl_SelectionChanged(object sender, EventArgs e)
        {
            Form form = FindForm();
            if (_mainView != null && form != null && form.IsHandleCreated && !form.Disposing)
                _mainView.OnFocusedRowChanged();
        }

        private void GridControl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_mainView == null || e.RowIndex < 0 || e.RowIndex >= Rows.Count)
                return;
            GridColumn column = (GridColumn)Columns[e.ColumnIndex].Tag;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomColumnDataEventArgs dataEventArgs = new CustomColumnDataEventArgs(column, Rows[e.RowIndex].DataBoundItem);
                _mainView.OnCustomUnboundColumnData(dataEventArgs);
                e.Value = dataEventArgs.Value;
            }
            CustomColumnDisplayTextEventArgs displayTextEventArgs = new CustomColumnDisplayTextEventArgs(column, e.Value, Convert.ToString(e.Value));
            _mainView.OnCustomColumnDisplayText(displayTextEventArgs);
            e.Value = displayTextEventArgs.DisplayText;
            e.FormattingApplied = true;
        }

        /// <summary>The display text may be a mask: the editor starts from the stored value.</summary>
        private void GridControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.Text = Convert.ToString(CurrentCell.Value);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string _fieldName;
        private UnboundColumnType _unboundType;

        internal readonly DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();

        public GridColumn()
        {
            Column.Tag = this;
        }

        /// <summary>The name of the row's property shown in this column, or of an unbound column.</summary>
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                _fieldName = value;
                Column.Name = value;
                Column.DataPropertyName = _unboundType == UnboundColumnType.Bound ? value : null;
            }
        }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        /// <summary>Unbound columns get their values from the view's CustomUnboundColumnData event and are read-only.</summary>
        public UnboundColumnType UnboundType
        {
            get { return _unboundType; }
            set
            {
                _unboundType = value;
                // Unbound columns are always read-only in this stub, and CustomUnboundColumnData
                // is raised only to read a value. DevExpress can also raise that event to store an
                // edited value.
                Column.ReadOnly = value != UnboundColumnType.Bound;
                FieldName = _fieldName;
            }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>The column with this FieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return Find(column => column.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// These arguments carry no data in this stub, whereas in DevExpress they give the previous and
    /// the new focused row handles.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, object row)
        {
            Column = column;
            Row = row;
        }

        public GridColumn Column { get; }
        public object Row { get; }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component
    {
        internal GridControl GridControl;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<CustomColumnDataEventArgs> CustomUnboundColumnData;

        public int SelectedRowsCount
        {
            get { return GridControl.SelectedRows.Count; }
        }

        /// <summary>Adds a new item to the data source and focuses its row for editing.</summary>
        public void AddNewRow()
        {
            BindingManagerBase bindingManager = GridControl.BindingContext[GridControl.DataSource];
            bindingManager.AddNew();
            bindingManager.EndCurrentEdit();
            int rowIndex = bindingManager.Position;
            foreach (DataGridViewColumn column in GridControl.Columns)
            {
                if (column.Visible && !column.ReadOnly)
                {
                    GridControl.CurrentCell = GridControl.Rows[rowIndex].Cells[column.Index];
                    break;
                }
            }
        }

        /// <summary>Removes the selected rows' items from the data source.</summary>
        public void DeleteSelectedRows()
        {
            BindingManagerBase bindingManager = GridControl.BindingContext[GridControl.DataSource];
            List<int> rowIndexes = new List<int>();
            foreach (DataGridViewRow row in GridControl.SelectedRows)
                rowIndexes.Add(row.Index);
            rowIndexes.Sort();
            for (int i = rowIndexes.Count - 1; i >= 0; i--)
                bindingManager.RemoveAt(rowIndexes[i]);
        }

        internal void OnFocusedRowChanged()
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        internal void OnCustomColumnDisplayText(CustomColumnDisplayTextEventArgs e)
        {
            CustomColumnDisplayText?.Invoke(this, e);
        }

        internal void OnCustomUnboundColumnData(CustomColumnDataEventArgs e)
        {
            CustomUnboundColumnData?.Invoke(this, e);
        }
    }
}
