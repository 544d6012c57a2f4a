// Stand-in for the row events of System.Windows.Forms.DataGridView as Windows raises them, which Mono's
// DataGridView does not: Mono raises UserAddedRow (and adds a list item, often twice) as soon as the current
// cell enters the row for new entries, and never raises RowValidating/RowValidated. This grid raises
// UserAddedRow when the user starts editing that row (in a bound grid a new list item is then the row being
// edited; in an unbound grid a new row), RowValidating (which may keep the current cell where it is) and
// RowValidated when the current cell leaves a row, and then commits the added item to its list.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Stubs.WinForms
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        // The key under which Mono's DataGridView keeps the UserAddedRow handlers.
        private static readonly object UserAddedRowKey = typeof(System.Windows.Forms.DataGridView)
            .GetField("UserAddedRowEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        private bool own;
        private object addedItem;
        private DataGridViewRow addedRow;

        /// <summary>The row the user is adding, from its first edit until the current cell leaves it.</summary>
        protected DataGridViewRow AddedRow { get { return addedRow; } }

        private CurrencyManager Manager
        {
            get { return DataSource != null && BindingContext != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null; }
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (own)
            {
                DataGridViewRowEventHandler handler = Events[UserAddedRowKey] as DataGridViewRowEventHandler;
                if (handler != null) handler(this, e);
            }
        }

        public override bool BeginEdit(bool selectAll)
        {
            DataGridViewCell cell = CurrentCell;
            CurrencyManager manager = Manager;
            if (cell != null && addedRow == null && cell.OwningRow.IsNewRow && !ReadOnly && !cell.ReadOnly && (manager == null || manager.List is IBindingList))
            {
                int column = cell.ColumnIndex, index = cell.RowIndex;
                own = true;
                try
                {
                    if (manager == null)
                        Rows.Add();
                    else
                    {
                        addedItem = ((IBindingList)manager.List).AddNew();
                        // The item's row was appended after the row for new entries: that row goes to the end again.
                        AllowUserToAddRows = false;
                        AllowUserToAddRows = true;
                    }
                    addedRow = Rows[index];
                    SetCurrentCellAddressCore(column, index, true, false, false);
                    OnUserAddedRow(new DataGridViewRowEventArgs(Rows[NewRowIndex]));
                }
                finally { own = false; }
            }
            return base.BeginEdit(selectAll);
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            DataGridViewCell cell = CurrentCell;
            if (!own && cell != null && cell.RowIndex >= 0 && rowIndex >= 0 && rowIndex != cell.RowIndex)
            {
                if (IsCurrentCellInEditMode && !EndEdit()) return false;
                DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(cell.ColumnIndex, cell.RowIndex);
                OnRowValidating(e);
                if (e.Cancel) return false;
                OnRowValidated(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                if (addedRow != null && addedRow == cell.OwningRow)
                {
                    IEditableObject item = addedItem as IEditableObject;
                    CurrencyManager manager = Manager;
                    addedRow = null;
                    addedItem = null;
                    own = true;
                    try
                    {
                        if (item != null) item.EndEdit();
                        // Mono's DataView reports the committed item as added once more: the rows are read again.
                        if (manager != null && Rows.Count - 1 != manager.Count) manager.Refresh();
                    }
                    finally { own = false; }
                }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            addedRow = null;
            addedItem = null;
            base.OnDataSourceChanged(e);
        }
    }
}
