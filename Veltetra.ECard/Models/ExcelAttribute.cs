/*
 * Attribute that tags a property with an Excel column name and an optional column index; only
 * properties can carry it.
 */
using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 生成excel特性标签
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelAttribute : Attribute
    {
        private string _columnName; /*列名*/
        private int _columnIndex; /*列编号*/

        /// <summary>
        /// 列名
        /// </summary>
        public string ColumnName { get { return _columnName; } set { _columnName = value; } }


        /// <summary>
        /// 列编号
        /// </summary>
        public int ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; } }

        /// <summary>
        /// With this constructor ColumnIndex stays 0, so two properties tagged by name only both
        /// report index 0.
        /// </summary>
        public ExcelAttribute(string columnName)
        {
            _columnName = columnName;
        }

        public ExcelAttribute(string columnName, int columnIndex)
        {
            _columnName = columnName;
            _columnIndex = columnIndex;
        }
    }
}
