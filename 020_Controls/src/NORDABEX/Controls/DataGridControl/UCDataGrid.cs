using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.Framework;

namespace NORDABEX.Controls.DataGridControl
{
    /// <summary>
    /// The grid that the lists, logs and award windows show their rows in: it turns a list of objects
    /// into a table (one column per public property of plain type, one row per object), keeps the
    /// objects when asked to, and hands its menu actions to the owner by name.
    /// </summary>
    public class UCDataGrid : DataGridView
    {
        public delegate void CustomActionHandler(string action);

        public delegate void CustomRowActionHandler(string action, string value);

        /// <summary>A grid-wide action from the context menu.</summary>
        public event CustomActionHandler CustomActionEvent;

        /// <summary>A row action from the context menu (or a double click), with the Id of the row.</summary>
        public event CustomRowActionHandler CustomRowActionEvent;

        private readonly Dictionary<DataRow, object> _objects = new Dictionary<DataRow, object>();
        private DataTable _table = new DataTable();
        private string _clickedRowId = string.Empty;
        private string _defaultRowAction;

        public UCDataGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoGenerateColumns = true;
            CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                    _clickedRowId = IdOf(Rows[e.RowIndex]);
            };
            CellDoubleClick += (s, e) =>
            {
                if (_defaultRowAction != null && e.RowIndex >= 0)
                    CustomRowActionEvent?.Invoke(_defaultRowAction, IdOf(Rows[e.RowIndex]));
            };
        }

        /// <summary>The name the grid's layout goes by.</summary>
        public string GridName { get; set; } = string.Empty;

        /// <summary>Keep each row's object, so GetSelectedObjects can hand it back.</summary>
        public bool StoreDataObject { get; set; }

        /// <summary>Keep the selected Ids selected when the rows are loaded again.</summary>
        public bool PreserveSelectionOnUpdate { get; set; }

        /// <summary>The most rows shown; 0 shows all.</summary>
        public int NumOfRows { get; set; }

        /// <summary>
        /// Names the grid and builds its context menu from the grid actions and the row actions (text, action):
        /// each item raises its action; a row action with no text is raised by a double click on the row.
        /// </summary>
        public void InitDataGridView(string gridName, Dictionary<string, string> gridActions = null, Dictionary<string, string> rowActions = null)
        {
            GridName = gridName;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (KeyValuePair<string, string> action in gridActions ?? new Dictionary<string, string>())
                menu.Items.Add(action.Key, null, (s, e) => CustomActionEvent?.Invoke(action.Value));
            foreach (KeyValuePair<string, string> action in rowActions ?? new Dictionary<string, string>())
            {
                if (string.IsNullOrEmpty(action.Key))
                    _defaultRowAction = action.Value;
                else
                    menu.Items.Add(action.Key, null, (s, e) => CustomRowActionEvent?.Invoke(action.Value, _clickedRowId));
            }
            ContextMenuStrip = menu.Items.Count > 0 ? menu : null;
        }

        /// <summary>Shows the objects of the list as rows; append adds them after the rows already shown.</summary>
        public void AddListToDataTable(IEnumerable list, int firstDisplayedRow = 0, bool append = false)
        {
            List<string> selected = PreserveSelectionOnUpdate ? GetSelectedItems() : new List<string>();
            List<object> items = (list ?? new object[0]).Cast<object>().ToList();
            if (NumOfRows > 0)
                items = items.Take(NumOfRows).ToList();
            if (!append || _table.Columns.Count == 0)
            {
                _table = new DataTable(GridName);
                _objects.Clear();
            }
            PropertyInfo[] properties = items.Count == 0 ? new PropertyInfo[0] : ColumnsOf(items[0].GetType());
            // The rows are known by their Id column: an object with no Id property gives its key there (QSO.QsoId).
            string keyProperty = items.Count == 0 || properties.Any(p => p.Name == "Id") ? null
                : properties.FirstOrDefault(p => string.Equals(p.Name, items[0].GetType().Name + "Id", StringComparison.OrdinalIgnoreCase))?.Name;
            Func<PropertyInfo, string> column = p => p.Name == keyProperty ? "Id" : p.Name;
            foreach (PropertyInfo property in properties)
                if (!_table.Columns.Contains(column(property)))
                    _table.Columns.Add(column(property), Nullable.GetUnderlyingType(property.PropertyType) ?? (property.PropertyType.IsEnum ? typeof(string) : property.PropertyType));
            // Rows whose object holds DynamicValues get one column per key (award band columns ...).
            PropertyInfo dynamicValues = items.Count == 0 ? null : items[0].GetType().GetProperty("DynamicValues", typeof(Dictionary<string, object>));
            if (dynamicValues != null)
                foreach (object item in items)
                    foreach (string key in ((Dictionary<string, object>)dynamicValues.GetValue(item, null))?.Keys ?? Enumerable.Empty<string>())
                        if (!_table.Columns.Contains(key))
                            _table.Columns.Add(key, typeof(object));
            // With StoreDataObject, a hidden column "_" + the type's name holds each row's object.
            string objectColumn = StoreDataObject && items.Count > 0 ? "_" + items[0].GetType().Name : null;
            if (objectColumn != null && !_table.Columns.Contains(objectColumn))
                _table.Columns.Add(objectColumn, typeof(object));
            foreach (object item in items)
            {
                DataRow row = _table.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    object value = property.GetValue(item, null);
                    row[column(property)] = value == null ? DBNull.Value : property.PropertyType.IsEnum ? value.ToString() : value;
                }
                if (dynamicValues?.GetValue(item, null) is Dictionary<string, object> values)
                    foreach (KeyValuePair<string, object> value in values)
                        row[value.Key] = value.Value ?? DBNull.Value;
                if (objectColumn != null)
                    row[objectColumn] = item;
                _table.Rows.Add(row);
                if (StoreDataObject)
                    _objects[row] = item;
            }
            DataSource = _table;
            if (objectColumn != null && Columns.Contains(objectColumn))
                Columns[objectColumn].Visible = false;
            if (selected.Count > 0)
            {
                ClearSelection();
                foreach (DataGridViewRow row in Rows)
                    if (selected.Contains(IdOf(row)))
                        row.Selected = true;
            }
            if (firstDisplayedRow > 0 && firstDisplayedRow < RowCount)
                FirstDisplayedScrollingRowIndex = firstDisplayedRow;
        }

        /// <summary>Removes every row.</summary>
        public void Clear()
        {
            _objects.Clear();
            _table = new DataTable(GridName);
            DataSource = _table;
        }

        /// <summary>The Ids (the Id column, else the first one) of the selected rows.</summary>
        public List<string> GetSelectedItems() => SelectedRows.Cast<DataGridViewRow>().Select(IdOf).ToList();

        /// <summary>The Ids of every row shown.</summary>
        public List<string> GetAllItems() => Rows.Cast<DataGridViewRow>().Select(IdOf).ToList();

        /// <summary>The objects of the selected rows (kept when StoreDataObject is set).</summary>
        public List<object> GetSelectedObjects() =>
            SelectedRows.Cast<DataGridViewRow>()
                .Select(r => (r.DataBoundItem as DataRowView)?.Row)
                .Where(r => r != null && _objects.ContainsKey(r))
                .Select(r => _objects[r]).ToList();

        /// <summary>Selects every row, or none when all are selected already.</summary>
        public void SelectDeselectAll()
        {
            if (SelectedRows.Count == Rows.Count)
                ClearSelection();
            else
                SelectAll();
        }

        /// <summary>Writes the rows shown to an Excel file.</summary>
        public void ExportToExcel(string filePath) => FwDataExport.ExportToExcel(_table, filePath, string.IsNullOrEmpty(GridName) ? "Sheet1" : GridName);

        private string IdOf(DataGridViewRow row)
        {
            if (row == null || Columns.Count == 0) return string.Empty;
            object value = Columns.Contains("Id") ? row.Cells["Id"].Value : row.Cells[0].Value;
            return value?.ToString() ?? string.Empty;
        }

        private static PropertyInfo[] ColumnsOf(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsPlain(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .ToArray();

        private static bool IsPlain(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan);
    }
}
