/*
 * Writes DataTable and DataSet contents to disk as an Excel workbook, a delimited text file or an
 * HTML page, and builds a DataTable from a typed sequence through reflection. Each export method
 * checks its arguments first. It then writes the whole file inside a try block whose catch passes
 * the exception to LogWriter with the FileAndREST target and rethrows it. Excel output goes
 * through EPPlus, while the CSV and HTML writers build text in a StringBuilder and write it
 * through a UTF-8 StreamWriter. CSV field text passes through EscapeCsv, and HTML heading and cell
 * text through WebUtility.HtmlEncode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net;
using System.Net.Sockets;
using System.Text;

using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Web;

using Renci.SshNet;
using Renci.SshNet.Sftp;

using NORDABEX.Common;
using NORDABEX.Logger;

using EPPlus = OfficeOpenXml;


namespace NORDABEX.Framework
{
    // LA CLASE FwDataExport CON LOS 6 MÉTODOS DE EXPORTACIÓN
    public static class FwDataExport
    {
        /// <summary>
        /// Writes one table to a single worksheet with a header row and the Medium6 table style,
        /// replacing any file already at filePath.
        /// </summary>
        public static void ExportToExcel(DataTable table, string filePath, string sheetName = "Sheet1")
        {
            // The argument checks sit outside the try, so a null table or a blank path throws
            // ArgumentNullException without being logged.
            if (table == null) throw new ArgumentNullException(ProtectedStrings.Get(-304996304));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304996291));

            try
            {
                // A blank sheetName, including one passed explicitly, falls back to a fixed name
                // from ProtectedStrings instead of the parameter default.
                if (string.IsNullOrWhiteSpace(sheetName)) sheetName = ProtectedStrings.Get(-304996346);

                var fileInfo = new FileInfo(filePath);
                // Deleting the file first means EPPlus starts a fresh package rather than opening
                // the existing workbook, so sheets from an earlier file never end up in the
                // output.
                if (fileInfo.Exists) fileInfo.Delete();

                using (var package = new EPPlus.ExcelPackage(fileInfo))
                {
                    EPPlus.ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(sheetName);
                    // With printHeaders set to true, LoadFromDataTable puts the column names in
                    // the first row and the data rows below them, starting at the cell address
                    // read from ProtectedStrings.
                    worksheet.Cells[ProtectedStrings.Get(-304996331)].LoadFromDataTable(table, true, EPPlus.Table.TableStyles.Medium6);
                    // Column widths are fitted after the data is loaded, so they follow the actual
                    // cell contents.
                    worksheet.Cells.AutoFitColumns();
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with a bare throw, which keeps the
                // original stack trace for the caller.
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304996324), ProtectedStrings.Get(-304992272), 92);
                throw;
            }
        }

        /// <summary>
        /// Writes each table of the set to its own worksheet in one workbook, following the order
        /// of dataSet.Tables, and saves the package once after all sheets are added.
        /// </summary>
        public static void ExportToExcel(DataSet dataSet, string filePath)
        {
            if (dataSet == null) throw new ArgumentNullException(ProtectedStrings.Get(-304992346));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304992333));

            try
            {
                var fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists) fileInfo.Delete();

                using (var package = new EPPlus.ExcelPackage(fileInfo))
                {
                    foreach (DataTable table in dataSet.Tables)
                    {
                        // An unnamed table gets a fixed prefix plus its 1-based position, so an
                        // unnamed third table is named with the prefix followed by "3". EPPlus
                        // rejects a sheet name that already exists in the workbook, so two tables
                        // with the same name end up in the catch block.
                        string sheetName = string.IsNullOrWhiteSpace(table.TableName) ? (ProtectedStrings.Get(-304992324) + (dataSet.Tables.IndexOf(table) + 1).ToString()) : table.TableName;
                        EPPlus.ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(sheetName);
                        worksheet.Cells[ProtectedStrings.Get(-304996331)].LoadFromDataTable(table, true, EPPlus.Table.TableStyles.Medium6);
                        worksheet.Cells.AutoFitColumns();
                    }
                    package.Save();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304996324), ProtectedStrings.Get(-304992272), 125);
                throw;
            }
        }

        /// <summary>
        /// Writes one table as delimited text, one line per row, with an optional first line of
        /// column names. FileMode.Create overwrites an existing file, and Encoding.UTF8 makes the
        /// writer emit a byte-order mark first.
        /// </summary>
        public static void ExportToCsv(DataTable table, string filePath, char separator = ';', bool includeHeaders = true)
        {
            if (table == null) throw new ArgumentNullException(ProtectedStrings.Get(-304992376));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304992363));

            try
            {
                using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create), Encoding.UTF8))
                {
                    // A single builder is reused for every line and cleared before each one, so no
                    // new buffer is allocated per row.
                    var builder = new StringBuilder(256);

                    if (includeHeaders)
                    {
                        builder.Clear();
                        for (int col = 0; col < table.Columns.Count; col++)
                        {
                            if (col > 0) builder.Append(separator);
                            builder.Append(EscapeCsv(table.Columns[col].ColumnName, separator));
                        }
                        writer.WriteLine(builder.ToString());
                    }

                    foreach (DataRow row in table.Rows)
                    {
                        builder.Clear();
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            if (i > 0) builder.Append(separator);
                            // A DBNull cell becomes an empty string through ToString. With
                            // separator ';', a row holding "x" and DBNull is written as "x;".
                            string value = row[i]?.ToString() ?? string.Empty;
                            builder.Append(EscapeCsv(value, separator));
                        }
                        writer.WriteLine(builder.ToString());
                    }

                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304992354), ProtectedStrings.Get(-304992272), 189);
                throw;
            }
        }

        /// <summary>
        /// Writes all tables into one file. Each table is a block that starts with a line wrapping
        /// the table name between two fixed strings, followed by the optional header line and then
        /// the rows.
        /// </summary>
        public static void ExportToCsv(DataSet dataSet, string filePath, char separator = ';', bool includeHeaders = true)
        {
            if (dataSet == null) throw new ArgumentNullException(ProtectedStrings.Get(-304992400));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304992387));

            try
            {
                using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create), Encoding.UTF8))
                {
                    var builder = new StringBuilder(256);
                    // The first flag suppresses the blank separator line before the first block,
                    // so blocks are separated by exactly one empty line and the file does not
                    // begin with one.
                    bool first = true;

                    foreach (DataTable table in dataSet.Tables)
                    {
                        if (!first) writer.WriteLine();
                        first = false;

                        // An unnamed table takes one fixed name. Unlike the Excel overload, no
                        // index is appended, so several unnamed tables share the same heading.
                        string sheetName = string.IsNullOrWhiteSpace(table.TableName) ? ProtectedStrings.Get(-304992442) : table.TableName;
                        writer.WriteLine(ProtectedStrings.Get(-304992429) + sheetName + ProtectedStrings.Get(-304992420));

                        if (includeHeaders)
                        {
                            builder.Clear();
                            for (int col = 0; col < table.Columns.Count; col++)
                            {
                                if (col > 0) builder.Append(separator);
                                builder.Append(EscapeCsv(table.Columns[col].ColumnName, separator));
                            }
                            writer.WriteLine(builder.ToString());
                        }

                        foreach (DataRow row in table.Rows)
                        {
                            builder.Clear();
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                if (i > 0) builder.Append(separator);
                                string value = row[i]?.ToString() ?? string.Empty;
                                builder.Append(EscapeCsv(value, separator));
                            }
                            writer.WriteLine(builder.ToString());
                        }
                    }

                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304992354), ProtectedStrings.Get(-304992272), 251);
                throw;
            }
        }

        /// <summary>
        /// Returns the field without quoting it. Each occurrence of the separator and of a second
        /// fixed string is replaced by a substitute string, carriage returns and line feeds become
        /// spaces, and a third fixed string is removed. This keeps each record on one line. Null or
        /// empty input returns an empty string.
        /// </summary>
        private static string EscapeCsv(string value, char separator)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Replace(separator.ToString(), ProtectedStrings.Get(-304992471)).Replace(ProtectedStrings.Get(-304992463), ProtectedStrings.Get(-304992471)).Replace('\r', ' ').Replace('\n', ' ').Replace(ProtectedStrings.Get(-304992456), string.Empty);
        }

        /// <summary>
        /// Builds a complete HTML page for one table in memory and then writes it in one call,
        /// overwriting any existing file at filePath. The head and fixed markup come from
        /// ProtectedStrings entries, and the title line is added only when title is not blank.
        /// </summary>
        public static void ExportToHtml(DataTable table, string filePath, string title = "")
        {
            if (table == null) throw new ArgumentNullException(ProtectedStrings.Get(-304992512));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304992499));

            try
            {
                using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create), Encoding.UTF8))
                {
                    var builder = new StringBuilder(2048);
                    builder.AppendLine(ProtectedStrings.Get(-304992490));
                    builder.AppendLine(ProtectedStrings.Get(-304992532));
                    builder.AppendLine(ProtectedStrings.Get(-304992553));
                    builder.AppendLine(ProtectedStrings.Get(-304992603));
                    builder.AppendLine(ProtectedStrings.Get(-304992657));
                    builder.AppendLine(ProtectedStrings.Get(-304992693));
                    builder.AppendLine(ProtectedStrings.Get(-304992763));
                    builder.AppendLine(ProtectedStrings.Get(-304992895));
                    builder.AppendLine(ProtectedStrings.Get(-304992947));
                    builder.AppendLine(ProtectedStrings.Get(-304993012));
                    builder.AppendLine(ProtectedStrings.Get(-304993083));
                    builder.AppendLine(ProtectedStrings.Get(-304993070));

                    // The title is HTML-encoded, so characters such as < or & in it show as text
                    // and are not read as markup.
                    if (!string.IsNullOrWhiteSpace(title))
                        builder.Append(ProtectedStrings.Get(-304993114)).Append(WebUtility.HtmlEncode(title)).AppendLine(ProtectedStrings.Get(-304993101));

                    builder.AppendLine(ProtectedStrings.Get(-304993089));
                    builder.AppendLine(ProtectedStrings.Get(-304993139));

                    // One header cell is added per column, in column order, holding the encoded
                    // column name.
                    foreach (DataColumn column in table.Columns)
                        builder.Append(ProtectedStrings.Get(-304993169)).Append(WebUtility.HtmlEncode(column.ColumnName)).AppendLine(ProtectedStrings.Get(-304993198));

                    builder.AppendLine(ProtectedStrings.Get(-304993186));

                    // Each row produces an opening entry, one encoded cell per column and the same
                    // closing entry that ends the header row.
                    foreach (DataRow row in table.Rows)
                    {
                        builder.AppendLine(ProtectedStrings.Get(-304993236));
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            // Values become text through ToString and are then encoded, so DBNull
                            // cells render as empty cells.
                            string value = row[i]?.ToString() ?? string.Empty;
                            builder.Append(ProtectedStrings.Get(-304993270)).Append(WebUtility.HtmlEncode(value)).AppendLine(ProtectedStrings.Get(-304993198));
                        }
                        builder.AppendLine(ProtectedStrings.Get(-304993186));
                    }

                    builder.AppendLine(ProtectedStrings.Get(-304993299));
                    builder.AppendLine(ProtectedStrings.Get(-304993286));

                    // The page is written in a single call, so the builder holds the entire output
                    // in memory, and its size grows with the number of rows.
                    writer.Write(builder.ToString());
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304993327), ProtectedStrings.Get(-304992272), 353);
                throw;
            }
        }

        /// <summary>
        /// Produces one HTML page that holds a separate table for each DataTable, each preceded by
        /// an encoded heading with the table's name. The head reuses the single-table entries plus
        /// two more, and the closing page entry is appended once, after the loop.
        /// </summary>
        public static void ExportToHtml(DataSet dataSet, string filePath, string title = "")
        {
            if (dataSet == null) throw new ArgumentNullException(ProtectedStrings.Get(-304993374));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException(ProtectedStrings.Get(-304993361));

            try
            {
                using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create), Encoding.UTF8))
                {
                    var builder = new StringBuilder(4096);
                    builder.AppendLine(ProtectedStrings.Get(-304992490));
                    builder.AppendLine(ProtectedStrings.Get(-304992532));
                    builder.AppendLine(ProtectedStrings.Get(-304992553));
                    builder.AppendLine(ProtectedStrings.Get(-304992603));
                    builder.AppendLine(ProtectedStrings.Get(-304992657));
                    builder.AppendLine(ProtectedStrings.Get(-304993352));
                    builder.AppendLine(ProtectedStrings.Get(-304993434));
                    builder.AppendLine(ProtectedStrings.Get(-304992763));
                    builder.AppendLine(ProtectedStrings.Get(-304992895));
                    builder.AppendLine(ProtectedStrings.Get(-304992947));
                    builder.AppendLine(ProtectedStrings.Get(-304993012));
                    builder.AppendLine(ProtectedStrings.Get(-304993083));
                    builder.AppendLine(ProtectedStrings.Get(-304993070));

                    if (!string.IsNullOrWhiteSpace(title))
                        builder.Append(ProtectedStrings.Get(-304993114)).Append(WebUtility.HtmlEncode(title)).AppendLine(ProtectedStrings.Get(-304993101));

                    foreach (DataTable table in dataSet.Tables)
                    {
                        // Unnamed tables fall back to the same fixed name that the CSV DataSet
                        // export uses.
                        string sheetName = string.IsNullOrWhiteSpace(table.TableName) ? ProtectedStrings.Get(-304992442) : table.TableName;
                        builder.Append(ProtectedStrings.Get(-304993481)).Append(WebUtility.HtmlEncode(sheetName)).AppendLine(ProtectedStrings.Get(-304993536));
                        builder.AppendLine(ProtectedStrings.Get(-304993089));
                        builder.AppendLine(ProtectedStrings.Get(-304993139));

                        foreach (DataColumn column in table.Columns)
                            builder.Append(ProtectedStrings.Get(-304993169)).Append(WebUtility.HtmlEncode(column.ColumnName)).AppendLine(ProtectedStrings.Get(-304993198));

                        builder.AppendLine(ProtectedStrings.Get(-304993186));

                        foreach (DataRow row in table.Rows)
                        {
                            builder.AppendLine(ProtectedStrings.Get(-304993236));
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                string value = row[i]?.ToString() ?? string.Empty;
                                builder.Append(ProtectedStrings.Get(-304993270)).Append(WebUtility.HtmlEncode(value)).AppendLine(ProtectedStrings.Get(-304993198));
                            }
                            builder.AppendLine(ProtectedStrings.Get(-304993186));
                        }
                        // The current table is closed inside the loop, so each DataTable's markup
                        // is complete before the next heading starts.
                        builder.AppendLine(ProtectedStrings.Get(-304993299));
                    }

                    builder.AppendLine(ProtectedStrings.Get(-304993286));
                    writer.Write(builder.ToString());
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.FileAndREST, ProtectedStrings.Get(-304993327), ProtectedStrings.Get(-304992272), 436);
                throw;
            }
        }
    }

    /// <summary>
    /// Holds a reflection helper that turns typed objects into a DataTable, for example as input
    /// for the exporters above.
    /// </summary>
    public static class FwDatabase
    {
        /// <summary>
        /// Creates one column per public property of T, named after the property, and one row per
        /// item. Properties come from the compile-time type T, so extra properties of derived
        /// runtime types are left out. A null items sequence throws NullReferenceException in the
        /// foreach.
        /// </summary>
        public static DataTable CreateDataTable<T>(IEnumerable<T> items)
        {
            // Column order follows the array returned by GetProperties, which reflection does not
            // promise to be in declaration order.
            var properties = typeof(T).GetProperties();
            var result = new DataTable();
            foreach (var property in properties)
                result.Columns.Add(new DataColumn(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            foreach (var item in items)
            {
                // Values are collected in the same property order used for the columns, so
                // position i in the array lines up with column i.
                var values = new object[properties.Length];
                for (int i = 0; i < properties.Length; i++)
                    values[i] = properties[i].GetValue(item);
                result.Rows.Add(values);
            }
            return result;
        }
    }
}
