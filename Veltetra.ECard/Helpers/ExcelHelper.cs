/*
 * Moves DataTable contents to and from Excel workbooks through NPOI. ExportDT builds an .xls sheet
 * in memory: an optional merged title row, then a row of column names, then one row per DataRow.
 * It returns the workbook as a stream. Import reads the first sheet of an .xls or .xlsx file,
 * taking its first row as column names and each later row as text values. The two methods share no
 * state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// IExcel on NPOI: the first sheet's first row holds the column titles.
    /// </summary>
    public class ExcelHelper : IExcel
    {
        /// <summary>
        /// 导出为 .xls；有 strHeaderText 时第一行为合并的标题行，其下为列标题和数据。
        /// validationColumn: 列号 -> 下拉可选值。
        /// </summary>
        public MemoryStream ExportDT(DataTable dtSource, string strHeaderText, Dictionary<int, IEnumerable<string>> validationColumn = null)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(dtSource.TableName) ? "Sheet1" : dtSource.TableName);
            int rowIndex = 0;
            if (!string.IsNullOrEmpty(strHeaderText))
            {
                sheet.CreateRow(rowIndex).CreateCell(0).SetCellValue(strHeaderText);
                if (dtSource.Columns.Count > 1)
                    sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, dtSource.Columns.Count - 1));
                rowIndex++;
            }
            IRow headerRow = sheet.CreateRow(rowIndex++);
            for (int c = 0; c < dtSource.Columns.Count; c++)
                headerRow.CreateCell(c).SetCellValue(dtSource.Columns[c].ColumnName);
            foreach (DataRow row in dtSource.Rows)
            {
                IRow dataRow = sheet.CreateRow(rowIndex++);
                for (int c = 0; c < dtSource.Columns.Count; c++)
                {
                    object value = row[c];
                    ICell cell = dataRow.CreateCell(c);
                    // The cell is still created, so null and DBNull values come out as empty cells
                    // rather than missing ones.
                    if (value == null || value == DBNull.Value)
                        continue;
                    // Numeric types become Excel numbers. Dates are written as formatted text, so
                    // Excel treats them as strings, not dates.
                    if (value is int || value is long || value is short || value is double || value is float || value is decimal)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (value is DateTime)
                        cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                    else
                        cell.SetCellValue(value.ToString());
                }
            }
            if (validationColumn != null)
            {
                foreach (var item in validationColumn)
                    sheet.AddValidationData(book.CreateListConstaint(item.Key, item.Value));
            }
            MemoryStream ms = new MemoryStream();
            book.Write(ms);
            // The stream is rewound so the caller can read it from the start. The caller owns it
            // and must dispose it.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// 读取 .xls/.xlsx 的第一个工作表：第一行为列名，其余每行一条，单元格按文本读出。
        /// </summary>
        public DataTable Import(string strFileName)
        {
            DataTable dt = new DataTable();
            IWorkbook book;
            using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                // Only the extension chooses the format. Any name not ending in .xlsx is read as
                // binary .xls.
                if (Path.GetExtension(strFileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    book = new XSSFWorkbook(file);
                else
                    book = new HSSFWorkbook(file);
            }
            ISheet sheet = book.GetSheetAt(0);
            IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
            if (headerRow == null)
                return dt;
            // LastCellNum is one past the last cell index, so titles in A to C give 3 columns.
            int cellCount = headerRow.LastCellNum;
            for (int c = 0; c < cellCount; c++)
            {
                ICell cell = headerRow.GetCell(c);
                string name = cell == null ? "" : cell.ToString();
                // DataTable needs unique names; empty or repeated titles get a placeholder name.
                if (name.Length == 0 || dt.Columns.Contains(name))
                    name = "Column" + (c + 1);
                dt.Columns.Add(name);
            }
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows that were never written are skipped, so blank lines produce no DataRow.
                if (row == null)
                    continue;
                DataRow dataRow = dt.NewRow();
                for (int c = 0; c < cellCount; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell != null)
                        dataRow[c] = formatter.FormatCellValue(cell, evaluator);
                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }
    }
}
