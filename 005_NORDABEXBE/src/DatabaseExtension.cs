/*
 * Turns lists of objects into DataTables for grid display, using reflection over public properties
 * and the Log4OMVisibleField attribute to decide which properties become columns. A caller first
 * asks GetProperties for the filtered property list and the unique key name with its visibility.
 * It then passes both to ToDataTable, which builds the columns from that list and the first item
 * and fills one row per item. Besides the property columns, the table always gets UniqueId and
 * Index columns, plus an Item column holding the object itself when asked. Failures are written to
 * LogWriter; GetProperties then returns empty results, while ToDataTable rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    public static class DatabaseExtension
    {
        /// <summary>
        /// Reads the properties of the first element's runtime type only, so every element is
        /// assumed to share that type. An empty list makes source[0] throw, which lands in the
        /// catch and yields an empty list with a blank, hidden key.
        /// </summary>
        public static List<PropertyInfo> GetProperties<T>(this IList<T> source, out KeyValue<string, bool> uniqueKey)
        {
            try
            {
                string keyName = string.Empty;
                bool visKeyName = false;

                var props = source[0].GetType().GetProperties().ToList();
                // Walks backwards so that RemoveAt does not shift the properties still to be
                // visited.
                for (int iLoop = props.Count - 1; iLoop >= 0; iLoop--)
                {
                    // Color properties stay in the list untouched, because ToDataTable reads them
                    // row by row to collect cell colors.
                    if (props[iLoop].PropertyType == typeof(DataGridCellColors))
                    {
                        continue;
                    }

                    var attribute =
                        (Log4OMVisibleField)props[iLoop].GetCustomAttributes(typeof(Log4OMVisibleField), false)
                        .SingleOrDefault();

                    // The unique key property is kept even when it is not visible, because
                    // ToDataTable copies its value into UniqueId. If several properties are
                    // marked, the one visited last (the lowest index) wins.
                    if (attribute != null && attribute.UniqueKey)
                    {
                        keyName = props[iLoop].Name;
                        visKeyName = attribute.Visible;
                    }
                    else if (attribute != null && (attribute.Visible == false) && attribute.MultiColumn == false)
                    {
                        // remove property completely from list
                        props.RemoveAt(iLoop);
                    }
                }

                uniqueKey = new KeyValue<string, bool>(keyName, visKeyName);
                return props;
            }
            catch (Exception ex)
            {
                // Any exception, including the empty-list case, leaves a blank key that is not
                // visible.
                uniqueKey = new KeyValue<string, bool>(string.Empty, false);
                LogWriter.Write(ex);
                return new List<PropertyInfo>();
            }
        }

        /// <summary>
        /// Applies the same filtering to a single object, but here color properties are removed and
        /// no unique key is reported. A hidden property marked UniqueKey is therefore dropped like
        /// any other hidden one.
        /// </summary>
        public static List<PropertyInfo> GetProperties<T>(this object source)
        {
            try
            {
                var props = source.GetType().GetProperties().ToList();
                for (int iLoop = props.Count - 1; iLoop >= 0; iLoop--)
                {
                    if (props[iLoop].PropertyType == typeof(DataGridCellColors))
                    {
                        props.RemoveAt(iLoop);
                        continue;
                    }

                    var attribute =
                        (Log4OMVisibleField)props[iLoop].GetCustomAttributes(typeof(Log4OMVisibleField), false)
                        .SingleOrDefault();

                    // A hidden MultiColumn property is kept, because ToDataTable spreads
                    // dictionary properties into columns of their own.
                    if (attribute != null && (attribute.Visible == false) && attribute.MultiColumn == false)
                    {
                        // remove property completely from list
                        props.RemoveAt(iLoop);
                    }
                }

                return props;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<PropertyInfo>();
            }
        }

        /// <summary>
        /// Builds the schema first, then the rows. props is expected to come from GetProperties,
        /// and unqiueKey names the property whose value goes into UniqueId and says whether that
        /// property also gets its own column. colors receives, for each row whose color property
        /// has entries, that color object tagged with its row index. addColumns reports whether any
        /// user-defined columns were added.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> @this, bool addRow, out List<DataGridCellColors> colors, List<PropertyInfo> props, KeyValue<string, bool> unqiueKey, out bool addColumns)
        {
            // The out values are set before the try so that they hold defined values even when an
            // exception is rethrown.
            colors = new List<DataGridCellColors>();
            var uniqueKeyName = unqiueKey.Key;
            var visibleKeyName = unqiueKey.Value;
            addColumns = false;

            try
            {
                var table = new DataTable();
                // An empty list yields a table with no columns at all, not even UniqueId or Index.
                if (@this.Count == 0)
                {
                    return table;
                }

                foreach (var prop in props)
                {
                    if (prop.PropertyType == typeof(DataGridCellColors))
                    {
                        continue;
                    }

                    // A hidden unique key gets no column of its own, only the shared UniqueId
                    // column.
                    if (prop.Name == uniqueKeyName && !visibleKeyName)
                    {
                        continue;
                    }

                    object attribute =
                        prop.GetCustomAttributes(typeof(Log4OMVisibleField), false).SingleOrDefault();

                    var l4AttribMulti = attribute != null && ((Log4OMVisibleField)attribute).MultiColumn;
                    // A MultiColumn dictionary becomes one column per key, with the keys taken
                    // from the first item only. For example, a first item holding the keys "Rig"
                    // and "Power" adds columns Rig and Power, each flagged with the UDC extended
                    // property.
                    if (l4AttribMulti && prop.PropertyType == typeof(Dictionary<string, object>))
                    {
                        // user-defined fields (UDC)
                        addColumns = true;
                        foreach (var udc in prop.GetValue(@this[0]) as Dictionary<string, object>)
                        {
                            var propColumn = new DataColumn();
                            propColumn.ColumnName = udc.Key;
                            propColumn.DataType = Nullable.GetUnderlyingType(udc.Value.GetType()) ?? typeof(string);
                            propColumn.Caption = FwStrings.SplitCamelCase(udc.Key);
                            propColumn.ExtendedProperties.Add("UDC", true);

                            table.Columns.Add(propColumn);
                        }
                    }
                    else
                    {
                        var propColumn = new DataColumn();
                        propColumn.ColumnName = prop.Name;
                        // DataColumn does not accept Nullable<T> types, so an int? property
                        // becomes an int column and its null values are stored as DBNull.
                        propColumn.DataType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                        propColumn.Caption = FwStrings.SplitCamelCase(prop.Name);

                        table.Columns.Add(propColumn);
                    }
                }

                // UniqueId, the optional Item column and Index follow the property columns, in
                // that order.
                var uniqueIdColumn = new DataColumn();
                uniqueIdColumn.ColumnName = "UniqueId";
                uniqueIdColumn.DataType = typeof(string);
                uniqueIdColumn.Caption = "Unique Id";

                table.Columns.Add(uniqueIdColumn);
                if (addRow)
                {
                    var itemColumn = new DataColumn();
                    itemColumn.ColumnName = "Item";
                    // Typed as the first item's runtime type, so row["Item"] can hold the object
                    // itself.
                    itemColumn.DataType = @this[0].GetType();
                    itemColumn.Caption = "Item";
                    table.Columns.Add(itemColumn);
                }

                var indexColumn = new DataColumn();
                indexColumn.ColumnName = "Index";
                indexColumn.DataType = typeof(int);
                indexColumn.Caption = "Index";
                table.Columns.Add(indexColumn);

                // Index stores each item's position, so a row can be matched back to its place in
                // the source list.
                for (int loop = 0; loop < @this.Count; loop++)
                {
                    var row = table.NewRow();

                    try
                    {
                        row["Index"] = loop;

                        if (addRow)
                        {
                            row["Item"] = @this[loop];
                        }

                        foreach (var prop in props)
                        {
                            // remove Unique Key from display
                            if (prop.Name == uniqueKeyName)
                            {
                                // The unique key value is stored as text, or empty when it is
                                // null. A visible key also falls through and fills its own column.
                                row["UniqueId"] = prop.GetValue(@this[loop])?.ToString() ?? string.Empty;
                                if (!visibleKeyName)
                                {
                                    continue;
                                }
                            }

                            if (prop.PropertyType == typeof(DataGridCellColors))
                            {
                                var colorAttribute = prop.GetValue(@this[loop]) as DataGridCellColors;
                                // Sets Index on the color object read from the item, so the item's
                                // own object is changed as well. Only objects with at least one
                                // entry are reported.
                                colorAttribute.Index = loop;

                                if (colorAttribute.Count > 0)
                                {
                                    colors.Add(colorAttribute);
                                }
                            }
                            else
                            {
                                // Any Dictionary<string, object> property is spread here into the
                                // columns named by its keys. A key that was not created from the
                                // first item makes the row indexer throw.
                                if (prop.PropertyType == typeof(Dictionary<string, object>))
                                {
                                    // user-defined fields (UDC)
                                    foreach (var udc in prop.GetValue(@this[loop]) as Dictionary<string, object>)
                                    {
                                        row[udc.Key] = udc.Value;
                                    }
                                }
                                else
                                {
                                    // rest of the fields
                                    row[prop.Name] = prop.GetValue(@this[loop]) ?? DBNull.Value;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing row is logged and still added below, with whatever values were
                        // set before the failure.
                        LogWriter.Write(ex);
                    }

                    table.Rows.Add(row);
                }

                return table;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // Failures outside a single row are logged and rethrown, so callers never receive
                // a half-built table.
                throw;
            }
        }
    }
}
