/*
 * Extension helpers that move data between NPOI workbooks, DataTables and model objects whose
 * properties carry ExcelAttribute. CreateListConstaint writes dropdown values into a hidden sheet
 * and returns a validation that reaches them through a workbook name. ConvertToDataTable turns a
 * model list into a table titled by the attribute column names. ExcelFillModel goes the other way:
 * it checks each attributed column title by index, then converts every non-empty row cell by cell
 * according to the property type. GetCoreType unwraps Nullable<T> both for DataTable column types
 * and for the fallback conversion.
 */
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using PropertyInfo = System.Reflection.PropertyInfo; // Models has a PropertyInfo too
using System.Text;
using Veltetra.ECard.Models;
using System.Text.RegularExpressions;
using NPOI.XSSF.UserModel;

namespace Veltetra.ECard.Helpers {
    public static class ExcelHelperExtension
    {
        /// <summary>
        /// Successive calls on one workbook stack their lists side by side in the shared hidden
        /// sheet, one column per call. The returned validation covers only the target column and
        /// still has to be added to a sheet by the caller.
        /// </summary>
        public static HSSFDataValidation CreateListConstaint(this HSSFWorkbook book, int columnIndex, IEnumerable<string> values)
        {
            string constraintSheetName = "_constraintSheet_";
            NPOI.HSSF.UserModel.HSSFSheet constraintSheet = (book.GetSheet(constraintSheetName) ?? book.CreateSheet(constraintSheetName)) as NPOI.HSSF.UserModel.HSSFSheet;
            IRow constraintRow = constraintSheet.GetRow(0);
            // The next free column is the count of cells already in row 0, so the first list lands
            // in column 0 and the second in column 1. With no row 0 yet, the count starts at 0.
            int cellIndex = constraintRow == null ? 0 : constraintRow.PhysicalNumberOfCells;
            int count = 0;
            string lastCellValue = "";

            foreach (string item in values) {
                // Rows made by earlier lists are reused, so the values of one list fill column
                // cellIndex of rows 0, 1, 2 and so on.
                IRow row = constraintSheet.GetRow(count) ?? constraintSheet.CreateRow(count);
                row.CreateCell(cellIndex).SetCellValue(item);
                count++;
                lastCellValue = item;
            }
            //如果只有一行，则创建一个虚构的行，避免出现下拉列表只有一行的问题。
            if (count == 1) {
                // With one value "X", row 1 gets a second "X" and count becomes 2, so the range
                // reads $A$1:$A$2.
                IRow row = constraintSheet.GetRow(count) ?? constraintSheet.CreateRow(count);
                row.CreateCell(cellIndex).SetCellValue(lastCellValue);
                count++;
            }

            NPOI.HSSF.UserModel.HSSFName constraintName = book.CreateName() as NPOI.HSSF.UserModel.HSSFName;
            // The column letter is 'A' plus cellIndex. For a third list of 4 values this gives
            // "_constraintSheet_!$C$1:$C$4".
            constraintName.RefersToFormula = string.Format("{2}!${0}$1:${0}${1}", (char)(0x41 + cellIndex), count.ToString(), constraintSheetName);
            // The name carries the target column index, so lists for different columns get
            // different names.
            string constraintAreaName = "dicRange" + columnIndex;
            constraintName.NameName = constraintAreaName;

            // Rows 1 through 65535 are covered and row 0 is left free for the header.
            CellRangeAddressList addressList = new CellRangeAddressList(1, UInt16.MaxValue, columnIndex, columnIndex);
            // The list is looked up through the defined name rather than through a direct sheet
            // address.
            NPOI.HSSF.UserModel.DVConstraint constraint = NPOI.HSSF.UserModel.DVConstraint.CreateFormulaListConstraint(constraintAreaName);
            // Hidden constraints sheet
            book.SetSheetHidden(book.GetSheetIndex(constraintSheet), true);
            return new HSSFDataValidation(addressList, constraint);
        }

        /// <summary>
        /// 将泛型集合类转换成DataTable
        /// </summary>
        /// <typeparam name="T"> 集合项类型 </typeparam>
        /// <param name="items">集合</param>
        /// <returns>DataTable</returns>
        public static DataTable ConvertToDataTable<T>(this List<T> items) {
            DataTable tb = new DataTable(typeof(T).Name);
            // Only public instance properties are read, in the order GetProperties returns them.
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            List<int> nums = new List<int>();
            int i = 0;
            foreach (PropertyInfo prop in props) {
                // Only properties marked with ExcelAttribute become columns; nums keeps their
                // positions in props.
                ExcelAttribute eattr = System.Attribute.GetCustomAttribute(prop, typeof(ExcelAttribute)) as ExcelAttribute;
                // A Nullable<T> property such as int? gives a column of int.
                Type pType = GetCoreType(prop.PropertyType);
                if (eattr != null)  {
                    tb.Columns.Add(eattr.ColumnName, pType);
                    nums.Add(i);
                }
                i++;
            }

            // With no marked properties the result has no columns and no rows, whatever items
            // holds.
            if (nums.Count == 0) {
                return tb;
            }

            foreach (T item in items) {
                var values = new object[nums.Count];
                i = 0;
                // props is walked in the same order used to build the columns, so values[i] lines
                // up with column i.
                for (int j = 0; j < props.Length; j++) {
                    if (!nums.Contains(j)) {
                        continue;
                    }
                    values[i] = props[j].GetValue(item, null);
                    i++;
                }
                tb.Rows.Add(values);
            }
            return tb;
        }

        /// <summary>
        /// Compares each trimmed title in row 0, at the attribute's ColumnIndex, with its
        /// ColumnName, and throws at the first mismatch with the one-based column number.
        /// </summary>
        private static void ValidTableHeader<T>(ISheet sheet) where T : new() {
            IRow row = sheet.GetRow(0);
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (PropertyInfo prop in props) {
                ExcelAttribute eattr = System.Attribute.GetCustomAttribute(prop, typeof(ExcelAttribute)) as ExcelAttribute;
                if (eattr != null) {
                    if (!row.GetCell(eattr.ColumnIndex).StringCellValue.Trim().Equals(eattr.ColumnName)) {
                        throw new Exception(string.Format("Excel表格第{0}列标题应为{1}", eattr.ColumnIndex + 1, eattr.ColumnName));
                    }
                }
            }
        }
        public static bool IsNullable(Type t) {
            // True for reference types and for Nullable<T>, false for plain value types such as
            // int.
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        /// <summary>
        /// int? gives int; string, int and null come back unchanged.
        /// </summary>
        public static Type GetCoreType(Type t) {
            if (t != null && IsNullable(t))  {
                if (!t.IsValueType) {
                    return t;
                }
                else {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            else {
                return t;
            }
        }

        /// <summary>
        /// Null or row-less input returns null with errorInfo set. A missing or wrongly titled
        /// column returns an empty list and sets errorInfo. A successful run leaves errorInfo as it
        /// was.
        /// </summary>
        public static List<T> ExcelFillModel<T>(this DataTable dt, ref string errorInfo) where T : new() {
            StringBuilder sb = new StringBuilder();
            if (dt == null || dt.Rows.Count == 0) {
                errorInfo = "数据为空";
                return null;
            }
            List<T> results = new List<T>();
            PropertyInfo[] props = typeof(T).GetProperties();
            List<PropertyInfo> uprops = new List<PropertyInfo>();
            List<int> ucols = new List<int>();
            foreach (PropertyInfo prop in props) {
                ExcelAttribute eattr = System.Attribute.GetCustomAttribute(prop, typeof(ExcelAttribute)) as ExcelAttribute;
                if (eattr != null) {
                    // A ColumnIndex of 3 needs at least 4 columns in the table.
                    if (dt.Columns.Count - 1 < eattr.ColumnIndex) {
                        sb.AppendFormat("Excel表格第{0}列不存在，标题应为{1}", eattr.ColumnIndex + 1, eattr.ColumnName);
                        errorInfo = sb.ToString();
                        return results;
                    }
                    // Titles are checked against the DataTable's column names, so the table must
                    // carry the sheet headers as its column names.
                    if (!dt.Columns[eattr.ColumnIndex].ColumnName.Trim().Equals(eattr.ColumnName)) {
                        sb.AppendFormat("Excel表格第{0}列标题应为{1}", eattr.ColumnIndex + 1, eattr.ColumnName);
                        errorInfo = sb.ToString();
                        return results;
                    }
                    uprops.Add(prop);
                    ucols.Add(eattr.ColumnIndex);
                }
            }
            foreach (DataRow row in dt.Rows) {
                // Rows whose cells are all null or print as empty text are skipped. DBNull prints
                // as empty, so it counts as empty.
                if (!IsEmptyRow(row)) {
                    T eobj = new T();
                    // Each property reads the column its ColumnIndex names (the one whose title was checked above).
                    for (int k = 0; k < uprops.Count; k++) {
                        PropertyInfo p = uprops[k];
                        int i = ucols[k];
                        if (p != null) {
                            // A DBNull cell leaves the property at the value new T() gave it.
                            if (row[i] != DBNull.Value) {
                                // Dispatch is on the declared type's full name, so Nullable types
                                // such as int? fall through to the default case.
                                switch (p.PropertyType.ToString()) {
                                    case "System.String":
                                        double doubleValue;
                                        if (isNumeric(row[i].ToString(), out doubleValue)) {
                                            double.TryParse(row[i].ToString(), out doubleValue);
                                            p.SetValue(eobj, row[i], null);
                                        }
                                        else {
                                            p.SetValue(eobj, row[i], null);
                                        }

                                        break;
                                    case "System.DateTime":
                                        DateTime dateTimeValue;
                                        // Text that fails to parse still assigns a value:
                                        // DateTime.MinValue here, false for bool.
                                        DateTime.TryParse(row[i].ToString(), out dateTimeValue);
                                        p.SetValue(eobj, dateTimeValue, null);
                                        break;
                                    case "System.Boolean":
                                        bool boolValue = false;
                                        bool.TryParse(row[i].ToString(), out boolValue);
                                        p.SetValue(eobj, boolValue, null);
                                        break;
                                    case "System.Int16":
                                    case "System.Int32":
                                        int intValue = 0;
                                        // int.TryParse rejects decimals, so a cell of "12.5"
                                        // stores 0.
                                        int.TryParse(row[i].ToString(), out intValue);
                                        p.SetValue(eobj, intValue, null);
                                        break;
                                    case "System.Double":
                                        double doubleValue2 = 0;
                                        double.TryParse(row[i].ToString(), out doubleValue2);
                                        p.SetValue(eobj, doubleValue2, null);
                                        break;
                                    case "System.Decimal":
                                        decimal decValue = 0;
                                        decimal.TryParse(row[i].ToString(), out decValue);
                                        p.SetValue(eobj, decValue, null);
                                        break;
                                    case "System.DBNull":
                                        p.SetValue(eobj, "", null);
                                        break;
                                    default:
                                        // Properties that a string can be assigned to, such as
                                        // object, receive an empty string instead of the cell
                                        // value.
                                        if (p.PropertyType.IsAssignableFrom(typeof(string))) {
                                            p.SetValue(eobj, "", null);
                                        }
                                        else {
                                            // Text that cannot be converted leaves the property at its default value.
                                            try {
                                                // For an int? property and a cell of "5", ChangeType
                                                // targets int and stores 5.
                                                p.SetValue(eobj, Convert.ChangeType(row[i], GetCoreType(p.PropertyType)), null);
                                            }
                                            catch (FormatException) {
                                            }
                                            catch (InvalidCastException) {
                                            }
                                            catch (OverflowException) {
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // Every non-empty row yields an object, even when every conversion fell back
                    // to a default.
                    results.Add(eobj);
                }
            }
            return results;
        }

        private static bool IsEmptyRow(DataRow row) {
            object[] rowObj = row.ItemArray;
            foreach (object entity in rowObj) {
                if (entity != null) {
                    string str = entity.ToString();
                    if (!string.IsNullOrEmpty(str)) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 验证文本内容是否全为数字
        /// </summary>
        public static bool isNumeric(string message, out double result) {
            // Accepts an optional minus, digits, then an optional dot and more digits. "-3.5" and
            // "12." match, while ".5", "+1" and "1e3" do not.
            Regex rex = new Regex(@"^[-]?\d+[.]?\d*$");
            // A string that does not match leaves result at -1 and returns false.
            result = -1;
            if (rex.IsMatch(message)) {
                result = double.Parse(message);
                return true;
            }
            else
                return false;
        }
    }
}
