/*
 * Static helpers for two jobs: turning database values into the types of object members, and
 * moving DataTables in and out of Excel. CustomTypeConversion first tries the TypeConverter
 * attributes gathered by GetCustomTypeConverters and otherwise falls back to ConvertToNative's
 * culture-aware Convert.ChangeType. GetDataFromExcel reads the first sheet of a user-chosen .xls
 * file through the ACE OLE DB provider. ExportDataSetToExcel drives Excel over COM interop, writes
 * one worksheet per table, asks where to save and can open the saved file through OpenFile. The
 * Excel methods show WinForms dialogs and message boxes, and they report failures that way rather
 * than by throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.Utils;

namespace BELDEREX.Base.Utils
{
    public static class BaseFunctions
    {

        #region Convert Datatype
        /// <summary>
        ///  chuyển đổi kiều dữ liệu sqldbtype
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CheckSqlDBTypeNull(object value)
        {
            // Only these seven Sql types are checked, and for them the result is their own IsNull
            // flag. Any other value, including a plain null or DBNull.Value, falls through and
            // gives false.
            if (value is SqlString) return ((SqlString)value).IsNull;
            else if (value is SqlInt16) return ((SqlInt16)value).IsNull;
            else if (value is SqlInt32) return ((SqlInt32)value).IsNull;
            else if (value is SqlInt64) return ((SqlInt64)value).IsNull;
            else if (value is SqlBoolean) return ((SqlBoolean)value).IsNull;
            else if (value is SqlDecimal) return ((SqlDecimal)value).IsNull;
            else if (value is SqlDateTime) return ((SqlDateTime)value).IsNull;
            return false;
        }

        /// <summary>
        /// chuyển đổi kiểu dữ liệu về dùng với ORD NUllable
        /// </summary>
        /// <param name="value"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public static object CustomTypeConversion(object value, MemberInfo member)
        {
            // Bail if the value is null
            if (value == null || value == DBNull.Value)
                return value;

            // This check comes after the null test, so a null or DBNull value with a null member
            // is returned unchanged and does not throw.
            if (member == null) throw new ArgumentNullException();

            // Check if the value's type has a type converter that can convert from
            // some other type, use it.  We need this for the SQL specific types.
            // 
            List<TypeConverter> converters = GetCustomTypeConverters(member);

            // The first converter that accepts the value's runtime type wins, in the order the
            // attributes were returned. Later converters are not tried.
            foreach (TypeConverter converter in converters)
            {
                if (converter.CanConvertFrom(value.GetType()))
                    return converter.ConvertFrom(value);
            }

            // If we got all the way to here, then that means we didn't find a 
            // matching type converter to build the value.  Try to convert the
            // value to the member's type; if that fails, the native value is returned.
            var pi = member as PropertyInfo;
            // A property converts to its PropertyType and a field to its FieldType.
            // ConvertToNative returns the original value if the conversion fails.
            return
                pi == null
                ? ConvertToNative(value, member is FieldInfo ? ((FieldInfo)member).FieldType : member.MemberType.GetType())
                : ConvertToNative(value, pi.PropertyType);
        }

        /// <summary>
        /// lấy kiểu dữ liệu CSharpType
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public static List<TypeConverter> GetCustomTypeConverters(MemberInfo member)
        {
            // The list is built as attributes are read, so a failure partway through still returns
            // the converters collected before it.
            var converters = new List<TypeConverter>();

            // If Type.GetType cannot resolve the converter name it returns null, and
            // Activator.CreateInstance then throws. The empty catch swallows that and stops the
            // loop, so any remaining attributes are skipped.
            try
            {
                // Return any/all converter attributes that are defined on our member
                object[] attributes = member.GetCustomAttributes(typeof(TypeConverterAttribute), true);

                foreach (TypeConverterAttribute attribute in attributes)
                {
                    // Get the converter from the type name
                    Type converterType = Type.GetType(attribute.ConverterTypeName);

                    // Create an instance if we got one
                    var converter = Activator.CreateInstance(converterType) as TypeConverter;
                    // An instance that is not a TypeConverter comes back null from the as-cast and
                    // is left out.
                    if (converter != null)
                        converters.Add(converter);
                }
            }
            catch
            {
                // Do nothing...
            }

            return converters;
        }

        /// <summary>
        /// Example: "12" with castTo int gives 12, while "abc" with castTo int throws inside
        /// ChangeType and the string "abc" is returned as it is.
        /// </summary>
        public static object ConvertToNative(object value, Type castTo)
        {
            try
            {
                // The current thread's culture decides number and date parsing, so "1,5" turns
                // into a double differently under a comma-decimal culture than under a dot-decimal
                // one.
                return Convert.ChangeType(value, castTo, Thread.CurrentThread.CurrentCulture);
            }
            catch
            {
                return value;
            }
        }
        #endregion
        #region Excel
        // Import data from excell and change to System.Data.DataTable, return null if cancel import
        public static System.Data.DataTable GetDataFromExcel()
        {
            System.IO.Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "Excel Files (*.xls)|*.xls";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            // Cancelling the dialog skips everything and falls through to return null.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            //Khai báo và khởi tạo chuỗi kết nối
                            string connectionString = "";
                            string filepath = openFileDialog1.FileName;
                            // HDR=No makes the provider return the sheet's first row as ordinary
                            // data, which the loops below turn into column names. IMEX=1 reads
                            // columns with mixed content as text.
                            connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog1.FileName +
                                ";Extended Properties=\"Excel 12.0;HDR=No;IMEX=1\"";

                            // Tạo đối tượng kết nối
                            using (OleDbConnection connection = new OleDbConnection(connectionString))
                            {
                                connection.Open();
                                System.Data.DataTable sheets = connection.GetSchema("Tables");
                                // The first row of the "Tables" schema is taken as the sheet to
                                // read. An empty schema or sheet makes a Rows[0] access throw, and
                                // the general catch turns that into a message box and null.
                                string firstSheetName = sheets.Rows[0]["TABLE_NAME"].ToString();

                                // chuỗi Select lấy dữ liệu                
                                string sql = "SELECT * FROM [" + firstSheetName + "]";
                                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, connection);
                                DataSet ds = new DataSet();

                                adapter.Fill(ds, "ExcelData");

                                System.Data.DataTable dt = ds.Tables["ExcelData"];

                                // Each non-null first-row cell renames its column. If two header
                                // cells hold the same text, the collection rejects the duplicate
                                // name and the general catch handles it.
                                foreach (DataColumn a in dt.Columns)
                                {
                                    if (dt.Rows[0][a] != DBNull.Value)
                                        a.ColumnName = dt.Rows[0][a].ToString();
                                }

                                // Columns whose header cell is empty are removed.
                                // DBNull.Value.ToString() is an empty string, so null headers
                                // count as empty too.
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    if (dt.Rows[0][i].ToString() == "")
                                    {
                                        dt.Columns.RemoveAt(i);
                                        // Stepping back re-checks the column that shifted into
                                        // slot i. With columns A, B(empty), C(empty), D: at i=1 B
                                        // is removed, i returns to 1, C is removed, and D, now at
                                        // 1, is kept.
                                        i--;
                                    }
                                }

                                DataRow dr = dt.Rows[0];
                                // The header row has already become the column names, so it is
                                // removed to leave only data rows.
                                dt.Rows.Remove(dr);

                                return dt;
                            }
                        }
                    }
                    return null;
                }
                catch (IOException e)
                {
                    // An IOException, typically raised when another program holds the file open,
                    // gets its own message asking the user to close the file.
                    MessageBox.Show("File import đang mở. Đóng file trước khi import! (" + e.Message + ")", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return null;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Có lỗi xảy ra: " + e.Message);
                    return null;
                }
            }
            return null;
        }

        // Excel output selector
        public enum ExcelType
        {
            XLS = 1,
            XLSX = 2
        }

        // Export DataSet to Excel, each DataTable in the DataSet goes to its own worksheet
        public static void ExportDataSetToExcel(DataSet ds, string fileName, bool includeDataTableHeader, int headerLength, Font excelFont, ExcelType type)
        {
            int columnIndex = 0;
            int rowIndex = 0;
            // The header row sits at row 1. Excel cell indexes start at 1, not 0.
            var rowOffset = 1;
            // Missing.Value fills the optional COM parameters that the interop calls still
            // require.
            object missing = System.Reflection.Missing.Value;

            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlWorkBook = null;
            // This flag tells the finally block whether Quit has already run after a save. If the
            // save dialog is cancelled or any step throws, the workbook is closed unsaved and
            // Excel is quit there.
            bool excelClosed = false;
            try
            {
            // Workbooks.Add(1) starts a workbook with one blank worksheet. That sheet is deleted
            // once every table has its own sheet.
            xlWorkBook = xlApp.Workbooks.Add(1);

            foreach (System.Data.DataTable dt in ds.Tables)
            {
                // Each new sheet goes after the current last sheet, so the worksheets follow the
                // order of ds.Tables.
                Excel.Worksheet xlWorkSheet = xlWorkBook.Sheets.Add(missing, xlWorkBook.Sheets[xlWorkBook.Sheets.Count], 1, missing);

                // Change default worksheet name to datatable name   
                xlWorkSheet.Name = dt.TableName;

                // Change excel font
                if (excelFont != null)
                {
                    xlWorkSheet.Cells.Font.Name = excelFont.FontFamily.Name;
                    xlWorkSheet.Cells.Font.Size = excelFont.Size;
                    xlWorkSheet.Cells.Font.Italic = excelFont.Italic;
                    xlWorkSheet.Cells.Font.Bold = excelFont.Bold;
                }

                // Add table headers from the datatable.    
                if (includeDataTableHeader)
                {
                    // Header names go into row rowOffset, which is 1 here, and are upper-cased.
                    for (int j = 0; j < dt.Columns.Count; j++)
                        xlWorkSheet.Cells[rowOffset, j + 1] =
                            dt.Columns[j].ColumnName.ToUpper();
                }
                else
                    rowOffset = 0;


                // Add all table data to sheet.    
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        columnIndex = j + 1;
                        // Example: with headers, data row i=0 goes to row 2. Without headers
                        // rowOffset is 0, so it goes to row 1.
                        rowIndex = rowOffset + 1 + i;

                        xlWorkSheet.Cells[rowIndex, columnIndex] =
                            dt.Rows[i].ItemArray[j].ToString();
                    }
                }

                if (headerLength > 0)
                {
                    // The first headerLength rows, spanning all of the table's columns, are styled
                    // as a header. This is independent of includeDataTableHeader.
                    Excel.Range headerRange = xlWorkSheet.Range[xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[headerLength, dt.Columns.Count]];
                    headerRange.Font.Bold = true;
                    headerRange.Interior.Color = ColorTranslator.ToOle(System.Drawing.Color.LightGray);
                    headerRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                }

                xlWorkSheet.Columns.AutoFit();
            }

            // Alerts are turned off so that deleting the blank starter sheet does not ask the user
            // to confirm.
            xlApp.DisplayAlerts = false;

            // Worksheets[1] is still the blank starter sheet, because every table sheet was added
            // after it.
            var sheet1 = (Excel.Worksheet)xlWorkBook.Worksheets[1];
            sheet1.Delete();

            xlApp.DisplayAlerts = true;

            // Change back to first sheet
            (xlWorkBook.Sheets[1] as Excel._Worksheet).Activate();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = @"C:\";


            // XLSX passes no format to SaveAs, so Excel uses its default. XLS asks explicitly for
            // xlWorkbookNormal.
            if (type == ExcelType.XLSX)
            {
                sfd.FileName = fileName + ".xlsx";
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            }
            else
            {
                sfd.FileName = fileName + ".xls";
                sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            }

            sfd.Title = "Chọn file Excel";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string path = sfd.FileName;

                if (type == ExcelType.XLSX)
                    xlWorkBook.SaveAs(path, missing, missing, missing, false, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                else
                    xlWorkBook.SaveAs(path, Excel.XlFileFormat.xlWorkbookNormal, missing, missing, false, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);

                // Closing and quitting before the message box releases the file, so it can be
                // opened right afterwards.
                xlWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                xlApp.Quit();
                excelClosed = true;

                if (MessageBox.Show("Đã lưu thành công file: " + path + "\r\nBạn có muốn mở file không?", "Thông báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.IO.DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(path));
                    // Only the file name is kept here. OpenFile joins it back to the directory
                    // with a backslash.
                    System.IO.FileInfo file = new FileInfo(Path.GetFileName(path));

                    // Open the saved file if it exists
                    OpenFile(dir.ToString(), file.ToString());
                }
            }
            }
            finally
            {
                // This runs after a cancelled save dialog or after an exception. The workbook is
                // closed without saving.
                if (!excelClosed)
                {
                    if (xlWorkBook != null)
                        xlWorkBook.Close(false, Type.Missing, Type.Missing);
                    xlApp.Quit();
                }
            }
        }
 	
        // Default call to the function above and set type to write into *.xlsx file
        public static void ExportDataSetToExcel(DataSet ds, string fileName, bool includeDataTableHeader, int headerLength)
        {
            // Defautl set Export Excel type to XLSX (*.xlsx)
            ExportDataSetToExcel(ds, fileName, includeDataTableHeader, headerLength, null, ExcelType.XLSX);
        }


        // Open file exits
        private static bool OpenFile(string FilePath,string FileName)
        {
            System.Diagnostics.Process pro = new System.Diagnostics.Process ();

            // Returns false without starting anything when the combined path does not exist.
            if (!System.IO.File.Exists(FilePath + "\\" + FileName))
            {
                return false;
            }
            // The process runs from the file's directory and is started with the bare file name.
            pro.StartInfo.WorkingDirectory = FilePath;
            pro.StartInfo.FileName = FileName;
            try
            {
                // A false result from Start, or any exception it throws, makes the method return
                // false.
                if (!pro.Start())
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
