using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System;

namespace HeThong.Utils
{
    public static partial class clsExtensionMethod
    {
        /// <summary>
        /// Thực thi phương thức Select * From trong cơ sở dữ liệu theo tên bảng cung cấp và chuỗi điều kiện
        /// </summary>
        /// <param name="cls">Lớp cha</param>
        /// <param name="schema">Tên schema cung cấp</param>
        /// <param name="tableName">Tên bảng cung cấp</param>
        /// <param name="colums">Tập tin</param>
        /// <param name="chuoiDieuKien">Chuỗi điều kiện cung cấp</param>
        /// <returns></returns>
        public static DataTable Select_By_ChuoiDieuKien(FENRIDOR.clsDBInteractionBase cls, string schema, string tableName, string colums, string chuoiDieuKien)
        {
            // Returns an empty table named "Result" whatever the arguments are.
            DataTable Result = new DataTable("Result");
            return Result;
        }

        /// <summary>
        /// Thực thi phương thức Select * From trong cơ sở dữ liệu theo tên bảng cung cấp và chuỗi điều kiện
        /// </summary>
        /// <param name="cls">Lớp cha</param>
        /// <param name="tableName">Tên bảng cung cấp</param>
        /// <param name="chuoiDieuKien">Chuỗi điều kiện cung cấp</param>
        /// <returns></returns>
        public static DataTable Select_By_ChuoiDieuKien(FENRIDOR.clsDBInteractionBase cls, string tableName, string chuoiDieuKien)
        {
            // Defaults the schema to "dbo" and the columns to "*".
            return Select_By_ChuoiDieuKien(cls, "dbo", tableName, "*", chuoiDieuKien);
        }

        /// <summary>
        /// Thực thi phương thức Select * From trong cơ sở dữ liệu theo tên bảng cung cấp và chuỗi điều kiện
        /// </summary>
        /// <param name="cls">Lớp cha</param>
        /// <param name="tableName">Tên bảng cung cấp</param>
        /// <param name="columns">Danh sách cột</param>
        /// <param name="chuoiDieuKien">Chuỗi điều kiện cung cấp</param>
        /// <returns></returns>
        public static DataTable Select_By_ChuoiDieuKien(FENRIDOR.clsDBInteractionBase cls, string tableName, string columns, string chuoiDieuKien)
        {
            // Defaults only the schema to "dbo".
            return Select_By_ChuoiDieuKien(cls, "dbo", tableName, columns, chuoiDieuKien);
        }

        #region ExecuteQuerry(FENRIDOR.clsDBInteractionBase cls, string commandText)

        /// <summary>
        /// Xác định phối hợp thực thi theo dòng lệnh cung cấp
        /// </summary>
        /// <param name="cls">Lớp cha</param>
        /// <param name="commandText">Dòng lệnh</param>
        /// <returns></returns>
        public static DataTable ExecuteQuerry(FENRIDOR.clsDBInteractionBase cls, string commandText)
        {
            // Returns null whatever the command is.
            DataTable Result = null;
            return Result;
        }

        /// <summary>
        /// Xác định phối hợp thực thi theo dòng lệnh cung cấp
        /// </summary>
        /// <param name="commandText">Dòng lệnh</param>
        /// <returns></returns>
        public static void ExecuteNonQuerry(FENRIDOR.clsDBInteractionBase cls, string commandText)
        {
        }

        #endregion ExecuteQuerry(FENRIDOR.clsDBInteractionBase cls, string commandText)

        #region BindDataRowToObject(DataRow dr, FENRIDOR.clsDBInteractionBase obj)

        /// <summary>
        /// Binding dữ liệu DataRow sang đối tượng theo mapping của hai đối tượng
        /// </summary>
        /// <param name="dr">DataRow cung cấp</param>
        /// <param name="obj">Đối tượng được binding sang từ DataRow</param>
        public static void BindDataRowToObject(DataRow dr, FENRIDOR.clsDBInteractionBase obj)
        {
            // An empty exclusion list binds every public property that has a column of the same
            // name.
            BindDataRowToObject(dr, obj, new List<string>());
        }

        /// <summary>
        /// Binding dữ liệu DataRow sang đối tượng theo mapping của hai đối tượng
        /// </summary>
        /// <param name="dr">DataRow cung cấp</param>
        /// <param name="obj">Đối tượng được binding sang từ DataRow</param>
        public static void BindDataRowToObject(DataRow dr, FENRIDOR.clsDBInteractionBase obj, List<string> exceptProps)
        {
            // Matching is by exact property name against column names, and properties with no
            // matching column keep their value.
            var props = obj.GetType().GetProperties();
            for (int index = 0; index < props.Length; index++)
            {
                var prop = props[index];

                string propName = prop.Name;

                // exceptProps must not be null, because Contains is called on it directly.
                if (exceptProps.Contains(propName))
                    continue;

                var converter = new SqlDBTypeConverter();               

                if (dr.Table.Columns.Contains(propName))
                    try
                    {
                        // The cell value goes through SqlDBTypeConverter before SetValue, and a
                        // mismatch with the property type throws.
                        prop.SetValue(obj, converter.ConvertFrom(dr[propName]), null);
                    }
                    catch (ArgumentOutOfRangeException er)
                    {
                        // Only ArgumentOutOfRangeException is shown to the user, and it is
                        // rethrown after that; other exceptions pass through unshown.
                        MessageBox.Show(er.Message);
                        throw;
                    }
            }
        }

        /// <summary>
        /// Maps a DbType to a CLR type. Unlisted kinds give typeof(DBNull). SByte maps to byte and
        /// Currency maps to double, as written.
        /// </summary>
        private static Type ConvertToType(DbType sqlDb)
        {
            Type Result = typeof(DBNull);           
            switch (sqlDb)
            {
                case DbType.String:
                    Result = typeof(string);
                    break;

                case DbType.UInt64:
                    Result = typeof(ulong);
                    break;

                case DbType.Int64:
                    Result = typeof(long);
                    break;

                case DbType.Int32:
                    Result = typeof(int);
                    break;

                case DbType.UInt32:
                    Result = typeof(uint);
                    break;

                case DbType.Single:
                    Result = typeof(float);
                    break;

                case DbType.Date:
                    Result = typeof(DateTime);
                    break;

                case DbType.DateTime:
                    Result = typeof(DateTime);
                    break;

                case DbType.Time:
                    Result = typeof(DateTime);
                    break;

                case DbType.StringFixedLength:
                    Result = typeof(string);
                    break;

                case DbType.UInt16:
                    Result = typeof(ushort);
                    break;

                case DbType.Int16:
                    Result = typeof(short);
                    break;

                case DbType.SByte:
                    Result = typeof(byte);
                    break;

                case DbType.Object:
                    Result = typeof(object);
                    break;

                case DbType.AnsiString:
                    Result = typeof(string);
                    break;

                case DbType.AnsiStringFixedLength:
                    Result = typeof(string);
                    break;

                case DbType.VarNumeric:
                    Result = typeof(decimal);
                    break;

                case DbType.Currency:
                    Result = typeof(double);
                    break;

                case DbType.Binary:
                    Result = typeof(byte[]);
                    break;

                case DbType.Decimal:
                    Result = typeof(decimal);
                    break;

                case DbType.Double:
                    Result = typeof(double);
                    break;

                case DbType.Guid:
                    Result = typeof(Guid);
                    break;

                case DbType.Boolean:
                    Result = typeof(bool);
                    break;
            }
            return Result;
        }

        #endregion BindDataRowToObject(DataRow dr, FENRIDOR.clsDBInteractionBase obj)

        #region BindFlexGridToObject(C1FlexGrid fg, int rowIndex, FENRIDOR.clsDBInteractionBase obj)

        /// <summary>
        /// Binding dữ liệu C1FlexGrid sang đối tượng theo mapping của hai đối tượng
        /// </summary>
        /// <param name="fg">C1FlexGrid cung cấp</param>
        /// <param name="obj">Đối tượng được binding sang từ DataRow</param>
        /// <param name="rowIndex">Dòng dữ liệu cung cấp</param>
        public static string BindFlexGridToObject(C1FlexGrid fg, int rowIndex, FENRIDOR.clsDBInteractionBase obj, List<string> exceptProps)
        {
            // Returns an empty string on success, or a message naming the column caption for the
            // first cell that fails.
            string Result = string.Empty;
            var props = obj.GetType().GetProperties();
            // Each call adds the "ReadOnlyStyle" style to the grid and sets its background to the
            // window colour.
            CellStyle read_only_style = fg.Styles.Add("ReadOnlyStyle");
            read_only_style.BackColor = System.Drawing.SystemColors.Window;

            for (int index = 0; index < props.Length; index++)
            {
                var prop = props[index];

                string propName = prop.Name;

                // Any name starting with "_" takes this branch, so the else-if is never reached.
                // For "__Ma" the result is "_Ma", with one underscore removed.
                if (propName.StartsWith("_"))
                {
                    propName = propName.Substring(1, propName.Length - 1);
                }
                else if (propName.StartsWith("__") || propName.StartsWith("___") || propName.StartsWith("____"))
                {
                    propName = propName.Substring(2, propName.Length - 2);
                }

                // exceptProps may be null and is checked against the name after the underscore is
                // stripped.
                if (exceptProps != null && exceptProps.Contains(propName))
                    continue;

                var converter = new SqlDBTypeConverter();

                if (fg.Cols.Contains(propName))
                {

                    try
                    {
                        object newvalue = null;
                        // A null cell sets the property to null.
                        if (fg[rowIndex, propName] != null)
                        {
                            // A string cell is parsed with int.Parse before conversion when the
                            // target is SqlInt32, so "12" becomes 12 and "abc" throws.
                            if ((fg[rowIndex, propName].GetType() == typeof(string)) && prop.PropertyType == typeof(SqlInt32))
                            {
                                newvalue = Convert.ChangeType(converter.ConvertFrom(int.Parse(fg[rowIndex, propName].ToString())), prop.PropertyType);
                            }
                            else
                            {
                                newvalue = Convert.ChangeType(converter.ConvertFrom(fg[rowIndex, propName]), prop.PropertyType);
                            }
                        }
                        prop.SetValue(obj, newvalue, null);
                    }
                    catch (Exception er)
                    {
                        // These two exception messages produce specific messages. Any other
                        // failure produces a general message naming the column.
                        if (er.Message.Contains("Only parameterless constructors and initializers are supported in LINQ to Entities"))
                        {
                            Result = string.Format("Giá trị tại cột: {0}, chưa được cung cấp vui lòng kiểm tra lại dữ liệu !", fg.Cols[propName].Caption);
                        }

                        if (er.InnerException != null && er.InnerException.GetType() == typeof(ArgumentOutOfRangeException)
                            && er.InnerException.Message.Contains("Specified argument was out of the range of valid values"))
                        {
                            Result = string.Format("DbNull không thể chuyển kiểu Convert to, vui lòng kiểm tra lại giá trị tại cột : {0}", fg.Cols[propName].Caption);
                        }

                        if (string.IsNullOrEmpty(Result))
                        {
                            Result = string.Format("Giá trị tại cột: {0} không hợp lệ, vui lòng kiểm tra lại dữ liệu ! ({1})", fg.Cols[propName].Caption, er.Message);
                        }

                        // Binding stops at the first failing column, so later properties keep
                        // their old values.
                        return Result;
                    }
                }
            }

            return Result;
        }

        #endregion BindFlexGridToObject(C1FlexGrid fg, int rowIndex, FENRIDOR.clsDBInteractionBase obj)

        #region CreateTable(DataTable sourceTable, List<string> exceptColumns)
        /// <summary>
        /// Tạo DataTable mới theo quy định đặt trước từ một bảng nguồn
        /// </summary>
        /// <param name="sourceTable">Bảng nguồn</param>
        /// <param name="exceptColumns">Danh sách cột sẽ bị kiểm loại khỏi DataTable mới</param>
        /// <returns></returns>
        public static DataTable CreateTable(DataTable sourceTable)
        {
            var Result = CreateTable(sourceTable, new List<string>());
            return Result;
        }

        /// <summary>
        /// Tạo DataTable mới theo quy định đặt trước từ một bảng nguồn
        /// </summary>
        /// <param name="sourceTable">Bảng nguồn</param>
        /// <param name="exceptColumns">Danh sách cột sẽ bị kiểm loại khỏi DataTable mới</param>
        /// <returns></returns>
        public static DataTable CreateTable(DataTable sourceTable, List<string> exceptColumns)
        {
            // This assumes every excepted name exists in the source. An unknown name leaves a null
            // slot at the end, and ToTable rejects it.
            int columnCount = sourceTable.Columns.Count - exceptColumns.Count;
            string[] outColumns = new string[columnCount];
            int index = 0;
            foreach (DataColumn column in sourceTable.Columns)
            {
                if (exceptColumns.Contains(column.ColumnName))
                    continue;

                outColumns[index] = column.ColumnName;
                index++;
            }
            // distinct is false, so every row in the current DefaultView is kept, and the columns
            // stay in source order.
            var Result = sourceTable.DefaultView.ToTable(false, outColumns);
            return Result;
        }
        #endregion CreateTable(DataTable sourceTable, List<string> exceptColumns)

        #region Giao Diện Xử Lý Giá Trị

        /// <summary>
        /// Collects the supported input controls depth first, with nested controls listed before
        /// their container.
        /// </summary>
        private static List<Control> GetAllControl(Control container)
        {
            List<Control> Result = new List<Control>();
            foreach (Control control in container.Controls)
            {
                Result.AddRange(GetAllControl(control));
                // The non-short-circuit | operator still gives the right result, since every test
                // is a plain type check.
                if (control is C1.Win.C1Input.C1DateEdit | control is C1.Win.C1Input.C1TextBox | control is C1.Win.C1List.C1Combo | control is TextBox | control is C1.Win.C1Input.C1NumericEdit)
                {
                    Result.Add(control);
                }
                
            }
            return Result;
        }
        #endregion Giao Diện Xử Lý Giá Trị

        #region BindObjectToForm(Form container, FENRIDOR.clsDBInteractionBase obj)

        /// <summary>
        /// Gắn Giá Trị ClsDB To Form
        /// </summary>
        /// <param name="container"></param>
        /// <param name="obj"></param>
        public static void BindObjectToForm(Form container, FENRIDOR.clsDBInteractionBase obj)
        {
            // Only controls of the types listed in GetAllControl take part in binding.
            var lsControl = GetAllControl((Control)container);

            BindObjectToListControl(lsControl, obj);
        }
        #endregion BindObjectToForm(Form container, FENRIDOR.clsDBInteractionBase obj)

        #region BindFormToObject(Form frm, FENRIDOR.clsDBInteractionBase obj)
        /// <summary>
        /// Gắn Form  To ClsDB
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string BindFormToObject(Form frm, FENRIDOR.clsDBInteractionBase obj)
        {
            var lsControl = GetAllControl((Control)frm);
            // Returns the string from BindListControlsToObject.
            var s = BindListControlsToObject(lsControl, obj);
            return s;
        }

        #endregion BindFormToObject(Form frm, FENRIDOR.clsDBInteractionBase obj)

        #region GetControlFromList

        /// <summary>
        /// Lấy control theo tên từ danh sách control
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static List<Control> GetControlFromList(List<Control> controls, string name)
        {
            // Returns every control with this exact, case-sensitive name, so duplicates are all
            // returned, and an empty list means no match.
            List<Control> Result = new List<Control>();
            foreach (var control in controls)
            {
                if (control.Name == name)
                {
                    Result.Add(control);
                }
            }
            return Result;
        }

        #endregion GetControlFromList
    }
}
