// Stands in for the maker's ControlLibrary2015.UserControls and .UserControlsOld (the edit tool bar): written from the callers, see the README.
namespace ControlLibrary2015.UserControls
{
    using System.ComponentModel;
    using System.Data;

    /// <summary>The tool bar button behind an event: Accept is Save.</summary>
    public enum AMSGridViewOperation { None, Add, Edit, Delete, Accept, Cancel, Search, Export }

    public class SaveDataEventArgs : CancelEventArgs
    {
        public DataRowView Data { get; set; }
    }
}

namespace ControlLibrary2015.UserControlsOld
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ControlLibrary2015.Datagrids;
    using ControlLibrary2015.Forms;
    using ControlLibrary2015.UserControls;

    /// <summary>What the tool bar is doing. View (= None) is browsing; New, Add and Adding are one state.</summary>
    public enum AMSGridViewState
    {
        View = 0,
        None = View,
        Adding = 1,
        New = Adding,
        Add = Adding,
        Edit = 2,
        Delete = 3,
    }

    public class ButtonClickEventArgs : CancelEventArgs
    {
        public AMSGridViewOperation Operatie { get; set; }
        public AMSGridViewState Type { get; set; }
        public DataRowView Data { get; set; }
    }

    public class SaveDataEventArgs : CancelEventArgs
    {
        public AMSGridViewOperation Operatie { get; set; }
        public AMSGridViewState Type { get; set; }
        public DataRowView Data { get; set; }
    }

    public delegate void ButtonClickEventHandler(ButtonClickEventArgs e);

    public delegate void SaveDataEventHandler(SaveDataEventArgs e);

    /// <summary>
    /// Add / edit / delete / save / cancel tool bar bound to a grid (DATAGRID) and its BindingSource.
    /// <list type="bullet">
    /// <item>Add: a row is added to the binding source and made current, GridButtonClick(Add, Adding, row) lets the caller fill defaults
    /// (Cancel drops the row), then the bar is in edit mode.</item>
    /// <item>Edit: GridButtonClick(Edit, Edit, current row); unless cancelled the row is edited.</item>
    /// <item>Delete: GridButtonClick(Delete); then the question (CustomDeleteMessage replaces it; Cancel means no);
    /// then SaveData(Delete, Delete, row) writes it while the row is unchanged; unless cancelled the row is then deleted.</item>
    /// <item>Save: ValidatingRow(Accept) (Cancel keeps editing), the edit is ended, SaveData(Accept, Adding|Edit, row);
    /// Cancel keeps editing, otherwise the row's changes are accepted and the bar goes back to View.</item>
    /// <item>Cancel: GridButtonClick(Cancel) (Cancel keeps editing), then the changes are rejected.</item>
    /// </list>
    /// </summary>
    public class AMSControlEx_Old : ToolStrip
    {
        private readonly ToolStripButton _add, _edit, _delete, _save, _cancel, _search, _export;
        private DataGridViewEx _grid;
        private DataRowView _editedRow;

        public AMSControlEx_Old()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Items.AddRange(new ToolStripItem[]
            {
                _add = new ToolStripButton("Adauga", null, (s, e) => Add()) { Name = "btn_Adauga" },
                _edit = new ToolStripButton("Modifica", null, (s, e) => Edit()) { Name = "btn_Modifica" },
                _delete = new ToolStripButton("Sterge", null, (s, e) => Delete()) { Name = "btn_Sterge" },
                _save = new ToolStripButton("Salveaza", null, (s, e) => Save()) { Name = "btn_Salveaza" },
                _cancel = new ToolStripButton("Renunta", null, (s, e) => CancelEdit()) { Name = "btn_Renunta" },
                new ToolStripSeparator(),
                _search = new ToolStripButton("Cauta", null, (s, e) => DataGridViewSearch?.Focus()) { Name = "btn_Cauta" },
                _export = new ToolStripButton("Export", null, (s, e) => DataGridViewExportToExcel?.ExportData()) { Name = "btn_Export" },
                Label = new ToolStripLabel { Name = "toolStripLabel1" },
            });
            UpdateButtons();
        }

        public event ButtonClickEventHandler GridButtonClick;
        public event ButtonClickEventHandler ValidatingRow;
        public event ButtonClickEventHandler CustomDeleteMessage;
        public event SaveDataEventHandler SaveData;

        public ToolStripLabel Label { get; }

        /// <summary>The grid whose rows are edited (its DataSource should be a BindingSource).</summary>
        public DataGridViewEx DATAGRID
        {
            get => _grid;
            set { _grid = value; UpdateButtons(); }
        }

        public DataGridViewEx DataGridView { get => DATAGRID; set => DATAGRID = value; }
        public DataGridViewEx DataGridViewExportToExcel { get; set; }
        public DataGridViewEx DataGridViewSearch { get; set; }

        /// <summary>The grid settings (search and export) the bar works with.</summary>
        public GridSettings Settings { get; set; }

        public AMSGridViewState CurrentState { get; private set; } = AMSGridViewState.View;

        public bool InEditMode => CurrentState == AMSGridViewState.Adding || CurrentState == AMSGridViewState.Edit;

        private bool _enableAdd = true, _enableEdit = true, _enableDelete = true, _hideDisabled, _showSearch = true, _showExport = true;

        public bool EnableAddButton { get => _enableAdd; set { _enableAdd = value; UpdateButtons(); } }
        public bool EnableEditButton { get => _enableEdit; set { _enableEdit = value; UpdateButtons(); } }
        public bool EnableDeleteButton { get => _enableDelete; set { _enableDelete = value; UpdateButtons(); } }
        public bool HideDisabledButtons { get => _hideDisabled; set { _hideDisabled = value; UpdateButtons(); } }
        public bool ShowSearchButton { get => _showSearch; set { _showSearch = value; UpdateButtons(); } }
        public bool ShowExportButton { get => _showExport; set { _showExport = value; UpdateButtons(); } }

        private BindingSource Source => _grid?.DataSource as BindingSource;

        private DataRowView CurrentRow => Source?.Current as DataRowView ?? _grid?.CurrentRow?.DataBoundItem as DataRowView;

        private void UpdateButtons()
        {
            bool edit = InEditMode;
            void Set(ToolStripItem item, bool enabled, bool shown = true)
            {
                item.Enabled = enabled;
                item.Visible = shown && (enabled || !HideDisabledButtons || edit);
            }
            Set(_add, !edit && EnableAddButton);
            Set(_edit, !edit && EnableEditButton);
            Set(_delete, !edit && EnableDeleteButton);
            Set(_save, edit);
            Set(_cancel, edit);
            Set(_search, !edit, ShowSearchButton);
            Set(_export, !edit, ShowExportButton);
            _save.Visible = _cancel.Visible = edit || !HideDisabledButtons;
        }

        private void SetState(AMSGridViewState state, DataRowView row)
        {
            DataRowView bound = row ?? _editedRow;
            CurrentState = state;
            _editedRow = InEditMode ? row : null;
            if (_grid != null)
            {
                // The grid row of the edited row: Mono's AddNew leaves the current row where it was.
                DataGridViewRow gridRow = _grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => bound != null && r.DataBoundItem == bound) ?? _grid.CurrentRow;
                if (gridRow != null && !gridRow.IsNewRow)
                    gridRow.ReadOnly = !InEditMode && _grid.RowTemplate.ReadOnly;
            }
            UpdateButtons();
        }

        /// <summary>Starts editing the current row from code (as the Edit button), when not editing already.</summary>
        public void StartEdit()
        {
            if (!InEditMode && EnableEditButton)
                Edit();
        }

        public void Add()
        {
            if (InEditMode || !EnableAddButton || Source == null)
                return;
            var row = Source.AddNew() as DataRowView;
            if (row == null)
                return;
            // The caller fills the new row as the current one, where AddNew leaves it on Windows (Mono's
            // stays on the row before); the bar is adding meanwhile, and the controls bound to the
            // source show the row once it is filled.
            CurrentState = AMSGridViewState.Adding;
            Source.SuspendBinding();
            Source.Position = Source.IndexOf(row);
            var e = new ButtonClickEventArgs { Operatie = AMSGridViewOperation.Add, Type = AMSGridViewState.Adding, Data = row };
            GridButtonClick?.Invoke(e);
            Source.ResumeBinding();
            if (e.Cancel)
            {
                Source.CancelEdit();
                CurrentState = AMSGridViewState.View;
                return;
            }
            Source.ResetBindings(false);
            SetState(AMSGridViewState.Adding, row);
        }

        public void Edit()
        {
            DataRowView row = CurrentRow;
            if (InEditMode || row == null)
                return;
            var e = new ButtonClickEventArgs { Operatie = AMSGridViewOperation.Edit, Type = AMSGridViewState.Edit, Data = row };
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
                return;
            row.BeginEdit();
            SetState(AMSGridViewState.Edit, row);
        }

        public void Delete()
        {
            DataRowView row = CurrentRow;
            if (InEditMode || !EnableDeleteButton || row == null)
                return;
            var e = new ButtonClickEventArgs { Operatie = AMSGridViewOperation.Delete, Type = AMSGridViewState.Delete, Data = row };
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
                return;
            if (CustomDeleteMessage != null)
            {
                CustomDeleteMessage(e);
                if (e.Cancel)
                    return;
            }
            else if (Form_MessageBox.Show("Sunteti sigur ca doriti sa stergeti inregistrarea selectata?", "Stergere",
                         Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Question) != DialogResult.Yes)
            {
                return;
            }
            DataRow dataRow = row.Row;
            // The row is written while it can still be read (the caller reads it after accepting
            // its table's changes); it leaves the grid only once the save went through.
            var save = new SaveDataEventArgs { Operatie = AMSGridViewOperation.Delete, Type = AMSGridViewState.Delete, Data = row };
            SaveData?.Invoke(save);
            if (save.Cancel || dataRow.RowState == DataRowState.Detached)
                return;
            dataRow.Delete();
            if (dataRow.RowState != DataRowState.Detached)
                dataRow.AcceptChanges();
        }

        public void Save()
        {
            if (!InEditMode)
                return;
            DataRowView row = _editedRow ?? CurrentRow;
            _grid?.EndEdit();
            var v = new ButtonClickEventArgs { Operatie = AMSGridViewOperation.Accept, Type = CurrentState, Data = row };
            ValidatingRow?.Invoke(v);
            if (v.Cancel)
                return;
            row?.EndEdit();
            Source?.EndEdit();
            var e = new SaveDataEventArgs { Operatie = AMSGridViewOperation.Accept, Type = CurrentState, Data = row };
            SaveData?.Invoke(e);
            if (e.Cancel)
                return;
            if (row != null && row.Row.RowState != DataRowState.Detached && row.Row.RowState != DataRowState.Unchanged)
                row.Row.AcceptChanges();
            SetState(AMSGridViewState.View, null);
        }

        public void CancelEdit()
        {
            if (!InEditMode)
                return;
            DataRowView row = _editedRow ?? CurrentRow;
            var e = new ButtonClickEventArgs { Operatie = AMSGridViewOperation.Cancel, Type = CurrentState, Data = row };
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
                return;
            _grid?.CancelEdit();
            if (row != null)
            {
                row.CancelEdit();
                DataRow dataRow = row.Row;
                if (dataRow.RowState == DataRowState.Added)
                    dataRow.Table.Rows.Remove(dataRow);
                else if (dataRow.RowState == DataRowState.Modified)
                    dataRow.RejectChanges();
            }
            Source?.CancelEdit();
            SetState(AMSGridViewState.View, null);
        }
    }
}
