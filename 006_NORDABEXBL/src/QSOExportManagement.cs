using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;
using OfficeOpenXml;
using OfficeOpenXml.Table;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace NORDABEX.BL
{
    /// <summary>
    /// Provides methods for exporting QSO to Excel and CSV formats with dynamic field selection.
    /// </summary>
    public static class QSOExportManagement
    {
        #region Fields

        /// <summary>
        /// Cached collection of exportable properties.
        /// </summary>
        private static readonly Lazy<List<PropertyInfo>> AvailableProperties = new Lazy<List<PropertyInfo>>(() => GetAvailablePropertiesInternal());

        /// <summary>
        /// Set of primitive types that can be exported directly.
        /// </summary>
        private static readonly HashSet<Type> SupportedTypes = new HashSet<Type>
        {
            typeof(string), typeof(int), typeof(long), typeof(short), typeof(byte),
            typeof(double), typeof(float), typeof(decimal), typeof(bool),
            typeof(DateTime), typeof(DateTimeOffset),
            typeof(int?), typeof(long?), typeof(short?), typeof(byte?),
            typeof(double?), typeof(float?), typeof(decimal?), typeof(bool?),
            typeof(DateTime?), typeof(DateTimeOffset?)
        };

        /// <summary>
        /// Set of complex types that need special handling.
        /// </summary>
        private static readonly HashSet<Type> ComplexTypes = new HashSet<Type>
        {
            typeof(NORDABEX.BE.Mode)
        };

        /// <summary>
        /// Properties to exclude from export.
        /// </summary>
        private static readonly HashSet<string> ExcludedProperties = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "__QsoLogQsoUui",
            "Uid",
            "AwardReferences",
            "ContactReferenceList",
            "MyReferenceList",
            "BeamHeading",
            "ContactNotes",
            "ContestID",
            "Continent",
            "CountryGroup",
            "MobileInfo1",
            "MobileInfo2",
            "MyAltitude",
            "MyAntenna",
            "MyCity",
            "MyCountry",
            "MyCounty",
            "MyCqZone",
            "MyDxccEntity",
            "MyGridLocator",
            "MyIota",
            "MyIotaIslandID",
            "MyItuZone",
            "MyLatitude",
            "MyLongitude",
            "MyPostalCode",
            "MyPwr",
            "MyRig",
            "MyRigName",
            "MyStateProvince",
            "MyState"
        };
        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the list of available properties excluding the blocked fields.
        /// </summary>
        /// <returns>List of property information.</returns>
        private static List<PropertyInfo> GetAvailablePropertiesInternal()
        {
            // Get all properties from QSO
            var allProperties = typeof(NORDABEX.BE.Contact.QSO)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead)
                .ToList();

            // Filter properties based on type and attributes
            var filteredProperties = new List<PropertyInfo>();

            foreach (var property in allProperties)
            {
                // Skip if in excluded list
                if (ExcludedProperties.Contains(property.Name))
                    continue;

                // Skip if marked as unique key
                var visibleFields = property.GetCustomAttribute<Log4OMVisibleField>();
                // Properties flagged as unique keys are never offered for export, even when they
                // are requested by name.
                if (visibleFields != null && visibleFields.UniqueKey)
                    continue;

                // Check if type is exportable
                var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;

                // Include if it's a supported primitive type or supported complex type
                if (SupportedTypes.Contains(property.PropertyType) ||
                    propertyType.IsEnum ||
                    ComplexTypes.Contains(propertyType))
                {
                    filteredProperties.Add(property);
                }
                // Skip lists, dictionaries, and other collections
            }

            // Sort properties alphabetically for consistent ordering
            filteredProperties.Sort((p1, p2) => string.Compare(p1.Name, p2.Name, StringComparison.OrdinalIgnoreCase));

            return filteredProperties;
        }

        /// <summary>
        /// Gets the selected properties based on the provided field names.
        /// </summary>
        /// <param name="selectedFields">Names of the fields to export.</param>
        /// <returns>List of selected property information.</returns>
        private static List<PropertyInfo> GetSelectedProperties(List<string> selectedFields)
        {
            // Available properties are computed once by the Lazy and reused by every export in the
            // process.
            var availableProperties = AvailableProperties.Value;

            // A null or empty selection means all available fields.
            if (selectedFields == null || selectedFields.Count == 0)
                return availableProperties;

            var selectedProperties = new List<PropertyInfo>();

            foreach (var fieldName in selectedFields)
            {
                if (string.IsNullOrWhiteSpace(fieldName))
                    continue;

                // Names are matched without regard to case, and names that are not exportable are
                // ignored.
                var property = availableProperties.FirstOrDefault(p =>
                    string.Equals(p.Name, fieldName, StringComparison.OrdinalIgnoreCase));

                if (property != null)
                    selectedProperties.Add(property);
            }

            // When no requested name matches an exportable property, the export falls back to
            // every available field rather than producing no columns. Output order follows
            // selectedFields, and a name listed twice gives two columns.
            return selectedProperties.Count > 0 ? selectedProperties : availableProperties;
        }

        /// <summary>
        /// Gets the value of a property from a QSO object.
        /// </summary>
        /// <param name="property">Property information.</param>
        /// <param name="qso">QSO object.</param>
        /// <returns>Property value.</returns>
        private static object GetPropertyValue(PropertyInfo property, NORDABEX.BE.Contact.QSO qso)
        {
            try
            {
                var value = property.GetValue(qso);
                if (value == null)
                    return null;

                // A boxed nullable reports its underlying type, so int? and similar values are
                // matched here as their plain types.
                var valueType = value.GetType();

                // Handle supported types directly
                if (SupportedTypes.Contains(valueType))
                    return value;

                // Handle enums
                if (valueType.IsEnum)
                    return value.ToString();

                // Handle collections
                if (value is IEnumerable<string> stringCollection)
                    return string.Join(" ", stringCollection);

                // Handle Mode 
                if (value is NORDABEX.BE.Mode mode)
                    return mode.IsValid ? mode.RadioModeName ?? "" : "";

                // Fall back to the string representation
                return value.ToString();
            }
            catch
            {
                // A getter that throws yields null, which shows as an empty cell in Excel and an
                // empty field in CSV.
                return null;
            }
        }

        /// <summary>
        /// Cleans a value by converting it to a string, replacing the specified character and line feeds
        /// with spaces, removing quotes, and finally trimming the result.
        /// </summary>
        /// <remarks>This method is useful for sanitizing strings before processing or displaying them,
        /// ensuring that unwanted characters are replaced and whitespace is minimized.</remarks>
        /// <param name="value">The value to clean. This can be any object that is converted to a string representation prior to cleaning.</param>
        /// <param name="chardelimiter">The character that will be replaced with spaces in the cleaned string.</param>
        /// <returns>A cleaned string with the specified character and line feeds replaced with spaces,
        /// quotes removed, and whitespace trimmed. Returns an empty string if the input is null.</returns>
        private static string CleanValue(object value, char chardelimiter)
        {
            if (value == null)
                return string.Empty;

            string result;

            if (value is DateTime dateTime)
            {
                // DateTime.MinValue is treated as no date and written as empty. Other dates use
                // the current culture, so the text varies between machines.
                result = dateTime == DateTime.MinValue
                    ? string.Empty
                    : dateTime.ToString(CultureInfo.CurrentCulture);
            }
            else if (value is decimal decimalValue)
            {
                // Zero decimal, double and float values come out empty, while a zero int, long or
                // short still prints "0". Numbers use the invariant culture, so 14.074 is written
                // with a dot whatever the user's locale.
                result = decimalValue == 0m
                    ? string.Empty
                    : decimalValue.ToString(CultureInfo.InvariantCulture);
            }
            else if (value is double doubleValue)
            {
                result = doubleValue == 0d
                    ? string.Empty
                    : doubleValue.ToString(CultureInfo.InvariantCulture);
            }
            else if (value is float floatValue)
            {
                result = floatValue == 0f
                    ? string.Empty
                    : floatValue.ToString(CultureInfo.InvariantCulture);
            }
            else if (value is bool boolValue)
            {
                // Booleans are written as Y or N.
                result = boolValue ? "Y" : "N";
            }
            else
            {
                result = value.ToString() ?? string.Empty;
            }

            if (result.Length > 0)
            {
                // Replacing the delimiter with a space and removing every double quote is what
                // keeps each CSV field on its own column, because fields are joined without
                // quoting. With ';' as delimiter, "Hi; \"x\"\n" becomes "Hi  x".
                result = result
                    .Replace(chardelimiter, ' ')
                    .Replace("\"", string.Empty)
                    .Replace('\n', ' ')
                    .Trim();
            }

            return result;
        }

        /// <summary>
        /// Appends award information to the worksheet row
        /// </summary>
        /// <param name="wsheet"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="qso"></param>
        /// <param name="awardcode"></param>
        /// <param name="award"></param>
        private static void AppendAwardQsoInformation(ExcelWorksheet wsheet, int row, ref int column, NORDABEX.BE.Contact.QSO qso, string awardcode, NORDABEX.BE.AW.Award award)
        {
            // Contact references come first, then own references. Each call writes exactly five
            // cells, so a QSO with award info always fills ten columns, the same count as the ten
            // award header labels.
            AppendAwardQsoInformationFromReferences(wsheet, row, ref column, qso.ContactReferenceList, awardcode, award);

            AppendAwardQsoInformationFromReferences(wsheet, row, ref column, qso.MyReferenceList, awardcode, award);
        }

        /// <summary>
        /// Appends award information to the worksheet row
        /// </summary>
        /// <param name="wsheet"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="awardRefertences"></param>
        /// <param name="corecode"></param>
        /// <param name="award"></param>
        private static void AppendAwardQsoInformationFromReferences(
         ExcelWorksheet wsheet,
         int row,
         ref int column,
         QsoReferences awardRefertences,
         string corecode,
         Award award)
        {
            string referenceCode = string.Empty;
            string referenceGroup = string.Empty;
            string referenceSubGroup = string.Empty;
            string referenceDescription = string.Empty;
            string referenceStatus = string.Empty;

            try
            {
                QsoReferences awardGroupreferences;
                awardGroupreferences = GetAwardGroupReferences(awardRefertences, corecode);
                if (awardGroupreferences != null && awardGroupreferences.Count > 0)
                {
                    // Extract and join different award properties
                    List<QsoReference> qsoreferencelist = awardGroupreferences.Where(x => x != null).ToList();
                    // Blank codes, groups and subgroups are dropped before joining, but status
                    // keeps one entry per reference. The joined lists can therefore differ in
                    // length and their positions need not line up. For example, codes "A1", "" and
                    // "B2" give "A1 B2" while status gives three words.
                    referenceCode = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceCode ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceDescription = string.Join(" ", qsoreferencelist.Select(x => AwardReferenceDescription(award, x.ReferenceCode)).Where(r => r.Length > 0));
                    referenceGroup = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceGroup ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceSubGroup = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceSubGroup ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceStatus = string.Join(" ", qsoreferencelist.Select(x => x.Status.ToString()));

                }
            }
            catch
            {
                // Use empty values if there's any issue
            }

            // All five cells are written even when no references were found or extraction failed,
            // so later columns and the table range stay aligned.
            wsheet.Cells[row, column].Value = referenceCode;
            column++;

            wsheet.Cells[row, column].Value = referenceDescription;
            column++;

            wsheet.Cells[row, column].Value = referenceGroup;
            column++;

            wsheet.Cells[row, column].Value = referenceSubGroup;
            column++;

            wsheet.Cells[row, column].Value = referenceStatus;
            column++;
        }

        /// <summary>
        /// Appends award information to the CSV row
        /// </summary>
        /// <param name="row"></param>
        /// <param name="qso"></param>
        /// <param name="corecode"></param>
        /// <param name="award"></param>
        /// <param name="chardelimiter"></param>
        private static void AppendAwardQsoInformation(List<string> row, NORDABEX.BE.Contact.QSO qso, string corecode, Award award, char chardelimiter)
        {
            AppendAwardQsoInformationFromReferences(row, qso.ContactReferenceList, corecode, award, chardelimiter);

            AppendAwardQsoInformationFromReferences(row, qso.MyReferenceList, corecode, award, chardelimiter);
        }

        /// <summary>
        /// Appends award information to the CSV row
        /// </summary>
        /// <param name="row"></param>
        /// <param name="awardReferences"></param>
        /// <param name="corecode"></param>
        /// <param name="award"></param>
        /// <param name="chardelimiter"></param>
        private static void AppendAwardQsoInformationFromReferences(
          List<string> row,
          QsoReferences awardReferences,
          string corecode,
          Award award,
          char chardelimiter)
        {
            string referenceCode = string.Empty;
            string referenceGroup = string.Empty;
            string referenceSubGroup = string.Empty;
            string referenceDescription = string.Empty;
            string referenceStatus = string.Empty;

            try
            {
                QsoReferences awardGroupreferences;
                awardGroupreferences = GetAwardGroupReferences(awardReferences, corecode);
                if (awardGroupreferences != null && awardGroupreferences.Count > 0)
                {
                    // Extract and join different award properties
                    List<QsoReference> qsoreferencelist = awardGroupreferences.Where(x => x != null).ToList();
                    referenceCode = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceCode ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceDescription = string.Join(" ", qsoreferencelist.Select(x => AwardReferenceDescription(award, x.ReferenceCode)).Where(r => r.Length > 0));
                    referenceGroup = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceGroup ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceSubGroup = string.Join(" ", qsoreferencelist.Select(x => (x.ReferenceSubGroup ?? string.Empty).Trim()).Where(r => r.Length > 0));
                    referenceStatus = string.Join(" ", qsoreferencelist.Select(x => x.Status.ToString()));
                }
            }
            catch
            {
                // Use empty values if there's any issue
            }

            row.Add(CleanValue(referenceCode, chardelimiter));
            row.Add(CleanValue(referenceDescription, chardelimiter));
            row.Add(CleanValue(referenceGroup, chardelimiter));
            row.Add(CleanValue(referenceSubGroup, chardelimiter));
            row.Add(CleanValue(referenceStatus, chardelimiter));

        }
        /// <summary>
        /// Retrieves the description of an award reference based on its code.
        /// </summary>
        /// <param name="award"></param>
        /// <param name="refcode"></param>
        /// <returns></returns>
        private static string AwardReferenceDescription(Award award, string refcode)
        {
            if (award is null || string.IsNullOrWhiteSpace(refcode)) return string.Empty;

            try
            {

                // The code is trimmed before lookup. A missing entry or a failing lookup gives an
                // empty description instead of stopping the export.
                return award[refcode.Trim()]?.ReferenceDescription?.Trim() ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }

        }



        /// <summary>
        /// Retrieves the award group references for a given core reference code.
        /// </summary>
        /// <param name="qsoReferences"></param>
        /// <param name="coreCode"></param>
        /// <returns></returns>
        private static QsoReferences GetAwardGroupReferences(QsoReferences qsoReferences, string coreCode)
        {
            if (qsoReferences is null)
                return new QsoReferences();
            try
            {
                // A null input, a missing core code or a failing lookup all return an empty
                // collection, so callers only need to check Count.
                return qsoReferences[coreCode] ?? new QsoReferences();
            }
            catch
            {
                return new QsoReferences();
            }

        }

      
        #endregion

       

        #region Util Methods   
        /// <summary>
        /// Converts a string to camel case format
        /// </summary>
        /// <param name="input">The input string</param>
        /// <returns>The string in camel case format</returns>
        private static string ToCamelCase(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            var result = new StringBuilder(input.Length + 4);
            result.Append(input[0]);

            for (int i = 1; i < input.Length; i++)
            {
                char c = input[i];

                // A space is inserted before an uppercase letter that follows a lowercase one.
                // "BandRx" becomes "Band Rx", while a run of capitals such as "QSL" is left
                // joined.
                if (char.IsUpper(c) && i > 0 && char.IsLower(input[i - 1]))
                {
                    result.Append(' ');
                }

                result.Append(c);
            }

            return result.ToString();
        }
        #endregion


        /// <summary>
        /// Gets a list of available fields for export.
        /// </summary>
        /// <returns>List of available field names.</returns>
        public static List<string> GetAvailableFields()
        {
            // Names come out in the same sorted order as the default export columns.
            return AvailableProperties.Value.Select(p => p.Name).ToList();
        }

        /// <summary>
        /// Exports QSO to a specific Excel file with selected fields.
        /// </summary>
        /// <param name="qsoLog">List of QSO to export.</param>
        /// <param name="filenamepath">Output file path.</param>
        /// <param name="selectedFields">Names of the fields to export (null for all).</param>
        /// <param name="awardCode">Optional award code to include additional award information.</param>
        /// <param name="sheetName">Name of the worksheet.</param>
        public static void Export(
            NORDABEX.BE.Contact.Log qsoLog,
            string filenamepath,
            List<string> selectedFields = null,
            string awardCode= null,
            string sheetName = "QSO Export")
        {
            if (qsoLog == null)
                throw new ArgumentNullException(nameof(qsoLog));
            if (string.IsNullOrWhiteSpace(filenamepath))
                throw new ArgumentNullException(nameof(filenamepath));

            try
            {
                var selectedProperties = GetSelectedProperties(selectedFields);
                bool withawardinfo = !string.IsNullOrWhiteSpace(awardCode);
                FileInfo fileInfo;
                ExcelPackage package;

                NORDABEX.BE.AW.Award award = null;

                if (withawardinfo)
                {
                    // The award is loaded once per export and shared by every row, instead of
                    // being looked up for each QSO.
                    award = AwardsDatabase.LoadAward(awardCode, true);
                }


                fileInfo = new FileInfo(filenamepath);
                // An existing file is deleted first because EPPlus opens an existing file as a
                // workbook. Without this, the new sheet would be added to the old content, and
                // adding a sheet name that already exists would fail.
                if (fileInfo.Exists)
                    fileInfo.Delete();


                package = new ExcelPackage(fileInfo);
                try
                {
                    // Ensure the worksheet name is set
                    if(string.IsNullOrWhiteSpace(sheetName))
                        sheetName = "QSO Export";

                    var worksheet = package.Workbook.Worksheets.Add(sheetName);

                    // Add headers
                    int columnIndex = 1;
                    foreach (var property in selectedProperties)
                    {
                        worksheet.Cells[1, columnIndex].Value = ToCamelCase(property.Name);
                        worksheet.Cells[1, columnIndex].Style.Font.Bold = true; // Make headers bold
                        columnIndex++;
                    }

                    if (withawardinfo)
                    {

                        var headerinfo = new string[]
                        {
                        "Notes", "Status", "Code", "SecondaryCode",
                        "Latitude", "Longitude",
                        "Lotw", "Group", "Subgroup", "Description"
                        };

                        foreach (string item in headerinfo)
                        {
                            worksheet.Cells[1, columnIndex].Value = item;
                            worksheet.Cells[1, columnIndex].Style.Font.Bold = true; // Make headers bold
                            columnIndex++;
                        } 
                    }

                    // Add data rows
                    int lastcolumn = columnIndex - 1;
                    int currentRow = 2; // Start after header row
                    foreach (NORDABEX.BE.Contact.QSO qso in qsoLog)
                    {
                        // Null entries in the log are skipped without leaving an empty row.
                        if (qso == null) continue;

                        columnIndex = 1;
                        foreach (var property in selectedProperties)
                        {
                            worksheet.Cells[currentRow, columnIndex].Value = GetPropertyValue(property, qso);
                            columnIndex++;
                        }

                        if (withawardinfo)
                        {
                            AppendAwardQsoInformation(worksheet, currentRow, ref columnIndex, qso, awardCode, award);
                        }

                        currentRow++;
                    }

                    // Format as table if data exists
                    if (currentRow > 2)
                    {
                        // The range spans header row to last data row and runs up to lastcolumn,
                        // which counts the award headers too. This holds only while every data row
                        // writes as many cells as there are header labels.
                        var range = worksheet.Cells[1, 1, currentRow - 1, lastcolumn];
                        var table = worksheet.Tables.Add(range, "QSOTable");
                        table.TableStyle = TableStyles.Medium6;
                    }

                    // Auto-fit columns and set date formats
                    for (int i = 0; i < selectedProperties.Count; i++)
                    {
                        // Selected properties fill columns 1..n in their listed order, so property
                        // i maps to column i + 1. The award columns that follow are never given a
                        // date format.
                        var prop = Nullable.GetUnderlyingType(selectedProperties[i].PropertyType) ?? selectedProperties[i].PropertyType;
                        if (prop == typeof(DateTime))
                        {
                            worksheet.Column(i + 1).Style.Numberformat.Format = "yyyy-mm-dd hh:mm";
                        }
                    }

                    worksheet.Cells.AutoFitColumns();

                    // Save the file
                    package.Save();
                }
                finally
                {
                    package.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LOG);
                // The error is logged and then rethrown, so the caller still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Exports QSO to a CSV file with a header row and selected fields.
        /// Only exports the properties selected by the user.
        /// </summary>
        /// <param name="qsoLog">List of QSO to export.</param>
        /// <param name="filenamepath">Output file path.</param>
        /// <param name="selectedFields">Names of the fields to export (null for all).</param>
        /// <param name="showHeader">Whether to include column names as the first row.</param>
        /// <param name="separator">Field separator character (default is ';').</param>
        /// <param name="awardCode">Optional award code to include additional award information.</param>
        public static void ExportCsv(
            NORDABEX.BE.Contact.Log qsoLog,
            string filenamepath,
            List<string> selectedFields = null,
            bool showHeader = true,
            char separator = ';',
            string awardCode =null)
        {
            if (qsoLog == null)
                throw new ArgumentNullException(nameof(qsoLog));
            if (string.IsNullOrWhiteSpace(filenamepath))
                throw new ArgumentNullException(nameof(filenamepath));

            try
            {
                LogWriter.Write($"[QSOExportManagement] Export CSV: {filenamepath}", LogWriter.Level.DEBUG, true, "", LogWriter.LogTarget.LOG);
                ProgramStorage.AddProcess("QSOExportManagement", RunningProcessType.Logbook, true);

                var selectedProperties = GetSelectedProperties(selectedFields);
                bool withawardinfo = !string.IsNullOrWhiteSpace(awardCode);
                int exportedCount=0;
                List<string> row;
                NORDABEX.BE.AW.Award award = null;

                if (withawardinfo)
                {
                    award = AwardsDatabase.LoadAward(awardCode, true);
                }
                

                // FileMode.Create truncates any existing file. StreamWriter with Encoding.UTF8
                // writes a byte order mark at the start.
                using (var writer = new StreamWriter(new FileStream(filenamepath, FileMode.Create), Encoding.UTF8))
                {
                    if (showHeader)
                    {
                        var headers = new List<string>(selectedProperties.Count);
                        foreach (var prop in selectedProperties)
                            headers.Add(ToCamelCase(prop.Name));
                       
                        if (withawardinfo)
                        {
                            headers.AddRange(new[]
                            {
                              "Notes", "Status", "Code", "SecondaryCode", 
                              "Latitude", "Longitude", 
                              "Lotw", "Group", "Subgroup", "Description"
                            });
                        }
                       

                        writer.WriteLine(string.Join(separator.ToString(), headers));
                    }

                    foreach (NORDABEX.BE.Contact.QSO qso in qsoLog)
                    {
                        if (qso == null) continue;
                        // The count is taken before the row is built, so it also includes QSOs
                        // that are later skipped because of an error.
                        exportedCount++;
                        try
                        {
                             row = new List<string>(selectedProperties.Count);
                            foreach (var prop in selectedProperties)
                            {
                                row.Add(CleanValue(GetPropertyValue(prop, qso), separator));
                            }
                           
                            if (withawardinfo)
                            {
                                AppendAwardQsoInformation(row, qso, awardCode, award, separator);
                            }
                            // The line is written only after the whole row has been built, so a
                            // QSO that throws partway leaves no partial line in the file.
                            writer.WriteLine(string.Join(separator.ToString(), row));

                        }
                        catch (Exception exqso)
                        {
                            // A failing QSO is logged and skipped, and the export goes on with the
                            // next one.
                            LogWriter.Write($"[QSOExportManagement] Export CSV: QSO skipped due to error - {qso.LogInformation}", exqso, LogWriter.LogTarget.LOG);
                        }

                        // Flushing every 1000 QSOs limits how much output is held in the buffer
                        // during a long export.
                        if (exportedCount % 1000 == 0)
                            writer.Flush();
                    }
                    writer.Flush();
                }

                LogWriter.Write($"[QSOExportManagement] Export CSV complete: {exportedCount} QSO exported", LogWriter.Level.DEBUG, true, "", LogWriter.LogTarget.LOG);
            }
            catch (Exception ex)
            {
                LogWriter.Write($"[QSOExportManagement] Error during Export CSV", ex, LogWriter.LogTarget.LOG);
                throw;
            }
            finally
            {
                // The process registration is removed even when the export fails, so it never
                // outlives the call.
                ProgramStorage.RemoveProcess("QSOExportManagement");
            }
        }
        

    }
}
