// Stand-in for the maker's ControlLibrary2005 (UserControls): the add/edit/delete/save tool bar and the period selector.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace ControlLibrary2005.UserControls
{
    /// <summary>The button that started an operation. The forms use several names for each.</summary>
    public enum AMSGridViewOperation
    {
        None = 0,
        Add = 1, Adauga = 1, GridAdd = 1, Operation_ADD = 1, Insert = 1, New = 1,
        Edit = 2, Modify = 2, Modifica = 2, Update = 2,
        Delete = 3, Stergere = 3, Operation_DELETE = 3,
        Cancel = 4
    }

    /// <summary>The state of the tool bar's grid. The forms use several names for each.</summary>
    public enum AMSGridViewState
    {
        BrowseGrid = 0,
        Add = 1, AddRecord = 1, AddLinie = 1, Insert = 1, New = 1, State_Insert = 1,
        Edit = 2, EditRecord = 2, EditGrid = 2, Modify = 2, ModifyLinie = 2,
        Delete = 3, DeleteRecord = 3, DeleteLinie = 3
    }

    /// <summary>The states under the names the DRADEREX tool bar's callers use.</summary>
    public static class DRADEREXGridViewState
    {
        public const AMSGridViewState DODAT = AMSGridViewState.Add;
        public const AMSGridViewState MODIFICARE = AMSGridViewState.Edit;
        public const AMSGridViewState ELIMINARE = AMSGridViewState.Delete;
    }

    public class ButtonClickEventArgs : CancelEventArgs
    {
        public ButtonClickEventArgs(AMSGridViewOperation operatie, AMSGridViewState type, DataRowView data)
        {
            Operatie = operatie;
            Type = type;
            Data = data;
        }

        public AMSGridViewOperation Operatie { get; }
        public AMSGridViewState Type { get; }
        public DataRowView Data { get; }
    }

    /// <summary>Cancel = true tells the tool bar that the save failed: the row stays in edit.</summary>
    public class SaveDataEventArgs : CancelEventArgs
    {
        public SaveDataEventArgs(AMSGridViewState type, AMSGridViewOperation operatie, DataRowView data)
        {
            Type = type;
            Operatie = operatie;
            Data = data;
        }

        public AMSGridViewState Type { get; }
        public AMSGridViewOperation Operatie { get; }
        public DataRowView Data { get; }
    }

    public delegate void ButtonClickEventHandler(ButtonClickEventArgs e);
    public delegate void ValidatingRowEventHandler(ButtonClickEventArgs e);
    public delegate void CustomDeleteMessageEventHandler(ButtonClickEventArgs e);
    public delegate void SaveDataEventHandler(SaveDataEventArgs e);

    public class AMSShortCutKeys
    {
        public char Adaug { get; set; } = 'A';
        public char Modific { get; set; } = 'M';
        public char Salvez { get; set; } = 'S';
        public char Sterg { get; set; } = 'T';
        public bool UseShortCutKeysSet2 { get; set; }
    }

    /// <summary>
    /// A tool bar that adds, edits, deletes, saves and cancels rows of the grid in DATAGRID
    /// (bound through a BindingSource) and raises the events in which the form does the database
    /// work: GridButtonClick when a button starts or cancels an operation, ValidatingRow and then
    /// SaveData on Save, CustomDeleteMessage (the confirmation) and SaveData on Delete.
    /// </summary>
    public class AMSControlEx : ToolStrip
    {
        private readonly ToolStripButton buttonAdd = new ToolStripButton("Adaug");
        private readonly ToolStripButton buttonEdit = new ToolStripButton("Modific");
        private readonly ToolStripButton buttonDelete = new ToolStripButton("Sterg");
        private readonly ToolStripButton buttonSave = new ToolStripButton("Salvez");
        private readonly ToolStripButton buttonCancel = new ToolStripButton("Renunt");
        private readonly ToolStripTextBox textSearch = new ToolStripTextBox { ToolTipText = "Caut" };
        private readonly ToolStripButton buttonExport = new ToolStripButton("Export");
        private ExtendedDataGridView dataGrid;
        private DataRowView editedRow;
        private bool enableAdd = true, enableEdit = true, enableDelete = true;

        public static bool UseSounds { get; set; } = true;

        public AMSControlEx()
        {
            Items.AddRange(new ToolStripItem[] { buttonAdd, buttonEdit, buttonDelete, buttonSave, buttonCancel, textSearch, buttonExport, Label });
            buttonAdd.Click += (s, e) => AddRow();
            buttonEdit.Click += (s, e) => StartEdit();
            buttonDelete.Click += (s, e) => DeleteRow();
            buttonSave.Click += (s, e) => SaveRow();
            buttonCancel.Click += (s, e) => CancelRow();
            buttonExport.Click += (s, e) => DataGridViewExportToExcel?.ExportData();
            textSearch.TextChanged += (s, e) => DataGridViewSearch?.Search(textSearch.Text);
            UpdateButtons();
        }

        public ToolStripLabel Label { get; } = new ToolStripLabel();
        public AMSShortCutKeys ShortCutKeys { get; } = new AMSShortCutKeys();
        public ExtendedDataGridView.GridSettings Settings { get; set; }
        public ExtendedDataGridView DataGridViewExportToExcel { get; set; }
        public ExtendedDataGridView DataGridViewSearch { get; set; }
        public AMSGridViewState CurrentState { get; private set; } = AMSGridViewState.BrowseGrid;
        public AMSGridViewOperation CurrentOperation { get; private set; } = AMSGridViewOperation.None;
        public bool InEditMode => CurrentState != AMSGridViewState.BrowseGrid;

        public event ButtonClickEventHandler GridButtonClick;
        public event ValidatingRowEventHandler ValidatingRow;
        public event CustomDeleteMessageEventHandler CustomDeleteMessage;
        public event SaveDataEventHandler SaveData;

        /// <summary>The grid that is edited; it is read-only while the tool bar is not in edit mode.</summary>
        public ExtendedDataGridView DATAGRID
        {
            get => dataGrid;
            set
            {
                dataGrid = value;
                if (dataGrid != null)
                    dataGrid.ReadOnly = !InEditMode;
            }
        }

        public bool EnableAddButton { get => enableAdd; set { enableAdd = value; UpdateButtons(); } }
        public bool EnableEditButton { get => enableEdit; set { enableEdit = value; UpdateButtons(); } }
        public bool EnableDeleteButton { get => enableDelete; set { enableDelete = value; UpdateButtons(); } }
        public bool ShowSearchButton { get => textSearch.Visible; set => textSearch.Visible = value; }
        public bool ShowExportButton { get => buttonExport.Visible; set => buttonExport.Visible = value; }

        private BindingSource Binding => dataGrid?.DataSource as BindingSource;

        private void SetState(AMSGridViewState state, AMSGridViewOperation operation)
        {
            CurrentState = state;
            CurrentOperation = operation;
            if (dataGrid != null)
            {
                dataGrid.ReadOnly = !InEditMode;
                UnlockCurrentRow();
            }
            UpdateButtons();
        }

        /// <summary>The row being edited takes input where the grid's row template is read-only; the others stay as the template.</summary>
        private void UnlockCurrentRow()
        {
            if (dataGrid == null)
                return;
            object current = editedRow ?? Binding?.Current;
            foreach (DataGridViewRow row in dataGrid.Rows)
                if (!row.IsNewRow && (!InEditMode || row.DataBoundItem == current))
                    row.ReadOnly = !InEditMode && dataGrid.RowTemplate.ReadOnly;
        }

        private void UpdateButtons()
        {
            buttonAdd.Enabled = enableAdd && !InEditMode;
            buttonEdit.Enabled = enableEdit && !InEditMode;
            buttonDelete.Enabled = enableDelete && !InEditMode;
            buttonSave.Enabled = InEditMode;
            buttonCancel.Enabled = InEditMode;
        }

        private void ShowError(Exception ex) => MessageBox.Show(FindForm(), ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Adds a row to the grid's binding source and lets the form fill its defaults.</summary>
        public void AddRow()
        {
            BindingSource binding = Binding;
            if (InEditMode || binding == null)
                return;
            SetState(AMSGridViewState.Add, AMSGridViewOperation.Add);
            editedRow = binding.AddNew() as DataRowView;
            // The new row becomes the current one (Mono's AddNew leaves the position where it was).
            binding.Position = binding.IndexOf(editedRow);
            // Mono's grid follows the position only later: the new row is made its current row here,
            // for the handlers that set its cells (Form_BlocheazaCamera).
            if (dataGrid.CurrentRow == null && binding.Position >= 0 && binding.Position < dataGrid.Rows.Count)
                dataGrid.CurrentCell = dataGrid.Rows[binding.Position].Cells[dataGrid.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? 0];
            UnlockCurrentRow();
            ButtonClickEventArgs e = new ButtonClickEventArgs(AMSGridViewOperation.Add, AMSGridViewState.Add, editedRow);
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
            {
                binding.CancelEdit();
                editedRow = null;
                SetState(AMSGridViewState.BrowseGrid, AMSGridViewOperation.None);
                return;
            }
            dataGrid.Focus();
        }

        /// <summary>Puts the current row in edit mode, as the Edit button does.</summary>
        public void StartEdit()
        {
            if (InEditMode || !(Binding?.Current is DataRowView current))
                return;
            SetState(AMSGridViewState.Edit, AMSGridViewOperation.Edit);
            ButtonClickEventArgs e = new ButtonClickEventArgs(AMSGridViewOperation.Edit, AMSGridViewState.Edit, current);
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
            {
                SetState(AMSGridViewState.BrowseGrid, AMSGridViewOperation.None);
                return;
            }
            editedRow = current;
            editedRow.BeginEdit();
        }

        /// <summary>
        /// Deletes the current row after the confirmation and raises SaveData with the deleted row
        /// (its values are then read from the original version); a cancelled save restores it, a
        /// save that went through takes it out of its table.
        /// </summary>
        public void DeleteRow()
        {
            if (InEditMode || !(Binding?.Current is DataRowView current))
                return;
            ButtonClickEventArgs e = new ButtonClickEventArgs(AMSGridViewOperation.Delete, AMSGridViewState.Delete, current);
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
                return;
            ButtonClickEventArgs question = new ButtonClickEventArgs(AMSGridViewOperation.Delete, AMSGridViewState.Delete, current);
            if (CustomDeleteMessage != null)
                CustomDeleteMessage(question);
            else
                question.Cancel = MessageBox.Show(FindForm(), "Sunteti sigur ca doriti sa stergeti inregistrarea curenta?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            if (question.Cancel)
                return;
            SetState(AMSGridViewState.Delete, AMSGridViewOperation.Delete);
            DataRow row = current.Row;
            current.Delete();
            SaveDataEventArgs save = new SaveDataEventArgs(AMSGridViewState.Delete, AMSGridViewOperation.Delete, current);
            try
            {
                SaveData?.Invoke(save);
            }
            catch (Exception ex)
            {
                save.Cancel = true;
                ShowError(ex);
            }
            if (row.RowState == DataRowState.Deleted)
            {
                if (save.Cancel)
                    row.RejectChanges();
                else
                    row.AcceptChanges();
            }
            SetState(AMSGridViewState.BrowseGrid, AMSGridViewOperation.None);
        }

        /// <summary>Validates and saves the edited row; on a cancelled save the row stays in edit, else its changes are accepted.</summary>
        public void SaveRow()
        {
            if (CurrentState != AMSGridViewState.Add && CurrentState != AMSGridViewState.Edit)
                return;
            // A typed value the grid cannot take (a time without its colon) keeps the row in edit,
            // so no save reloads the list under the open cell.
            if (dataGrid != null && !dataGrid.EndEdit())
                return;
            DataRowView row = editedRow ?? Binding?.Current as DataRowView;
            ButtonClickEventArgs validating = new ButtonClickEventArgs(CurrentOperation, CurrentState, row);
            ValidatingRow?.Invoke(validating);
            if (validating.Cancel)
                return;
            SaveDataEventArgs save = new SaveDataEventArgs(CurrentState, CurrentOperation, row);
            try
            {
                // A new row is in its table when the form saves it: the handlers read it as the
                // binding's current row and accept the table's changes (Form_Meniuri, Form_Tarife).
                if (row?.IsNew == true)
                    row.EndEdit();
                SaveData?.Invoke(save);
            }
            catch (Exception ex)
            {
                save.Cancel = true;
                ShowError(ex);
            }
            if (save.Cancel)
                return;
            if (row != null && row.Row.RowState != DataRowState.Detached || row?.IsNew == true)
                row.EndEdit();
            Binding?.EndEdit();
            // The saved row is as the database holds it: a row added in this sitting is then
            // edited and deleted like a row that was read.
            if (row != null && (row.Row.RowState == DataRowState.Added || row.Row.RowState == DataRowState.Modified))
                row.Row.AcceptChanges();
            editedRow = null;
            SetState(AMSGridViewState.BrowseGrid, AMSGridViewOperation.None);
        }

        /// <summary>Drops the changes of the row being added or edited.</summary>
        public void CancelRow()
        {
            if (!InEditMode)
                return;
            DataRowView row = editedRow ?? Binding?.Current as DataRowView;
            ButtonClickEventArgs e = new ButtonClickEventArgs(AMSGridViewOperation.Cancel, CurrentState, row);
            GridButtonClick?.Invoke(e);
            if (e.Cancel)
                return;
            dataGrid?.CancelEdit();
            if (row != null)
            {
                row.CancelEdit();
                // A new row that the grid already committed is taken out again.
                if (CurrentState == AMSGridViewState.Add && row.Row.RowState == DataRowState.Added)
                    row.Row.Delete();
            }
            Binding?.CancelEdit();
            editedRow = null;
            SetState(AMSGridViewState.BrowseGrid, AMSGridViewOperation.None);
        }
    }

    /// <summary>The same tool bar under the name of its other form.</summary>
    public class DRADEREXControlEx : AMSControlEx { }

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(DateTime dataInceput, DateTime dataSfarsit)
        {
            DataInceput = dataInceput;
            DataSfarsit = dataSfarsit;
        }

        public DateTime DataInceput { get; }
        public DateTime DataSfarsit { get; }
    }

    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

    /// <summary>
    /// A period selector: two date pickers (start and end), and a year and a month list that set
    /// the period to that year or month.
    /// </summary>
    public class ComplexDateTime : UserControl
    {
        private bool updating;

        public ComplexDateTime()
        {
            DateTimePicker_DataInceput.Format = DateTimePickerFormat.Short;
            DateTimePicker_DataSfarsit.Format = DateTimePickerFormat.Short;
            Combobox_An.DropDownStyle = ComboBoxStyle.DropDownList;
            Combobox_Luna.DropDownStyle = ComboBoxStyle.DropDownList;
            Label1.Text = "An";
            Label2.Text = "Luna";
            Label3.Text = "De la";
            Label4.Text = "Pana la";
            for (int year = DateTime.Now.Year - 10; year <= DateTime.Now.Year + 1; year++)
                Combobox_An.Items.Add(year);
            Combobox_Luna.Items.Add(string.Empty);
            Combobox_Luna.Items.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames);
            Combobox_Luna.Items.RemoveAt(Combobox_Luna.Items.Count - 1);
            Label1.Location = new Point(0, 4); Combobox_An.Location = new Point(40, 0); Combobox_An.Width = 60;
            Label2.Location = new Point(110, 4); Combobox_Luna.Location = new Point(150, 0); Combobox_Luna.Width = 100;
            Label3.Location = new Point(0, 32); DateTimePicker_DataInceput.Location = new Point(40, 28); DateTimePicker_DataInceput.Width = 100;
            Label4.Location = new Point(150, 32); DateTimePicker_DataSfarsit.Location = new Point(200, 28); DateTimePicker_DataSfarsit.Width = 100;
            foreach (Label label in new[] { Label1, Label2, Label3, Label4 })
                label.AutoSize = true;
            Controls.AddRange(new Control[] { Label1, Combobox_An, Label2, Combobox_Luna, Label3, DateTimePicker_DataInceput, Label4, DateTimePicker_DataSfarsit });
            Size = new Size(310, 54);
            DateTimePicker_DataInceput.ValueChanged += (s, e) => OnValueChanged();
            DateTimePicker_DataSfarsit.ValueChanged += (s, e) => OnValueChanged();
            Combobox_An.SelectedIndexChanged += (s, e) => SetYearOrMonth();
            Combobox_Luna.SelectedIndexChanged += (s, e) => SetYearOrMonth();
        }

        public DateTimePicker DateTimePicker_DataInceput { get; } = new DateTimePicker();
        public DateTimePicker DateTimePicker_DataSfarsit { get; } = new DateTimePicker();
        public ComboBox Combobox_An { get; } = new ComboBox();
        public ComboBox Combobox_Luna { get; } = new ComboBox();
        public Label Label1 { get; } = new Label();
        public Label Label2 { get; } = new Label();
        public Label Label3 { get; } = new Label();
        public Label Label4 { get; } = new Label();
        public bool AllowMove { get; set; }

        public event ValueChangedEventHandler ValueChanged;

        public DateTime DataInceput
        {
            get => DateTimePicker_DataInceput.Value;
            set => DateTimePicker_DataInceput.Value = value;
        }

        public DateTime DataSfarsit
        {
            get => DateTimePicker_DataSfarsit.Value;
            set => DateTimePicker_DataSfarsit.Value = value;
        }

        /// <summary>Shows the given period and selects its year and, for a single month, the month.</summary>
        public void FillInformationExtins(DateTime dataInceput, DateTime dataSfarsit)
        {
            updating = true;
            try
            {
                Combobox_An.SelectedItem = dataInceput.Year;
                bool singleMonth = dataInceput.Day == 1 && dataSfarsit.Date == dataInceput.Date.AddMonths(1).AddDays(-1);
                Combobox_Luna.SelectedIndex = singleMonth ? dataInceput.Month : 0;
                DataInceput = dataInceput;
                DataSfarsit = dataSfarsit;
            }
            finally
            {
                updating = false;
            }
            OnValueChanged();
        }

        private void SetYearOrMonth()
        {
            if (updating || !(Combobox_An.SelectedItem is int year))
                return;
            int month = Combobox_Luna.SelectedIndex;
            updating = true;
            try
            {
                DateTime start = month > 0 ? new DateTime(year, month, 1) : new DateTime(year, 1, 1);
                DateTime end = month > 0 ? start.AddMonths(1).AddDays(-1) : new DateTime(year, 12, 31);
                DataInceput = start;
                DataSfarsit = end;
            }
            finally
            {
                updating = false;
            }
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            if (!updating)
                ValueChanged?.Invoke(this, new ValueChangedEventArgs(DataInceput, DataSfarsit));
        }
    }
}
