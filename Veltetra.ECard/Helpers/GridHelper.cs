/*
 * Shows integer code columns of DevExpress grid views as text, reads selected rows, and keeps
 * selected rows coloured when the grid is unfocused. SetGridColumnDisplay picks a code-to-text
 * function for a field and stores it in a per-view table. The first registration for a view also
 * hooks its CustomColumnDisplayText event, so the handler runs for cells the view draws and
 * rewrites only fields stored for that view. The selection helpers and the appearance pair do not
 * use that table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 表格显示辅助：把列中的代码值显示为文字，取选中行，批量模式下保持选中行可见。
    /// </summary>
    public static class GridHelper
    {
        /// <summary>
        /// Several members share one table: Sex, SEX and Constant all show the sex names,
        /// ResidentType, UserType and Dictionary the resident names, and StuffType and
        /// OFFICE_USER_TYPE the staff names.
        /// </summary>
        public enum EnumDisplayType
        {
            ResidentType,
            EmployeeType,
            LongTimeType,
            Sex,
            SEX,
            EnableType,
            CardState,
            IsActived,
            UserType,
            StuffType,
            OFFICE_USER_TYPE,
            Constant,
            Dictionary
        }

        /// <summary>
        /// Code tables keyed by the stored int; Lookup shows a code that is missing from its table
        /// as the number itself.
        /// </summary>
        private static readonly Dictionary<int, string> sexNames = new Dictionary<int, string> { { 0, "男" }, { 1, "女" } };
        private static readonly Dictionary<int, string> residentTypeNames = new Dictionary<int, string> { { 0, "业主" }, { 1, "租客" } };
        private static readonly Dictionary<int, string> staffTypeNames = new Dictionary<int, string> { { 0, "普通人员" }, { 1, "管理员" } };
        private static readonly Dictionary<int, string> employeeTypeNames = new Dictionary<int, string> { { 0, "普通员工" }, { 1, "管理员" } };
        private static readonly Dictionary<int, string> longTimeTypeNames = new Dictionary<int, string> { { 0, "长期" }, { 1, "临时" } };
        private static readonly Dictionary<int, string> enableNames = new Dictionary<int, string> { { 0, "正常" }, { 1, "禁用" } };
        private static readonly Dictionary<int, string> cardStateNames = new Dictionary<int, string> { { 0, "正常" }, { 1, "已挂失" } };

        // field name -> value-to-text, per view; the display handler is attached once per view.
        private static readonly ConditionalWeakTable<GridView, Dictionary<string, Func<int, string>>> displays =
            new ConditionalWeakTable<GridView, Dictionary<string, Func<int, string>>>();

        /// <summary>
        /// 列 fieldName 的值按 displayType 显示为文字；villageType 只对 IsActived（制卡类型）有用。
        /// </summary>
        public static void SetGridColumnDisplay(GridView view, string fieldName, EnumDisplayType displayType, int villageType = 0)
        {
            Func<int, string> map;
            switch (displayType)
            {
                case EnumDisplayType.Sex:
                case EnumDisplayType.SEX:
                case EnumDisplayType.Constant:
                    map = v => Lookup(sexNames, v);
                    break;
                case EnumDisplayType.ResidentType:
                case EnumDisplayType.UserType:
                case EnumDisplayType.Dictionary:
                    map = v => Lookup(residentTypeNames, v);
                    break;
                case EnumDisplayType.StuffType:
                case EnumDisplayType.OFFICE_USER_TYPE:
                    map = v => Lookup(staffTypeNames, v);
                    break;
                case EnumDisplayType.EmployeeType:
                    map = v => Lookup(employeeTypeNames, v);
                    break;
                case EnumDisplayType.LongTimeType:
                    map = v => Lookup(longTimeTypeNames, v);
                    break;
                case EnumDisplayType.EnableType:
                    map = v => Lookup(enableNames, v);
                    break;
                case EnumDisplayType.CardState:
                    map = v => Lookup(cardStateNames, v);
                    break;
                case EnumDisplayType.IsActived:
                    // villageType is captured when the column is set up, so later display calls
                    // use that value rather than any current one.
                    map = v => MapEnumHelper.GetBindTypeName((BindType)v, villageType);
                    break;
                // An undefined value cast to EnumDisplayType lands here and leaves the column
                // unchanged, with nothing registered.
                default:
                    return;
            }
            Dictionary<string, Func<int, string>> maps;
            // The table holds the view weakly, so registering does not keep a closed view alive;
            // the event is hooked only when the view has no entry yet, so repeated calls never add
            // a second handler.
            if (!displays.TryGetValue(view, out maps))
            {
                maps = new Dictionary<string, Func<int, string>>();
                displays.Add(view, maps);
                view.CustomColumnDisplayText += OnCustomColumnDisplayText;
            }
            // Registering the same field again replaces its function, so the last call wins.
            maps[fieldName] = map;
        }

        private static string Lookup(Dictionary<int, string> names, int value)
        {
            string name;
            // For example, code 1 in sexNames gives 女, while code 5 gives "5".
            return names.TryGetValue(value, out name) ? name : value.ToString();
        }

        private static void OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            Dictionary<string, Func<int, string>> maps;
            Func<int, string> map;
            GridView view = sender as GridView;
            // Cells with no value, DBNull, or a field not registered for this view keep the grid's
            // own text.
            if (view == null || e.Column == null || e.Value == null || e.Value == DBNull.Value
                || !displays.TryGetValue(view, out maps) || !maps.TryGetValue(e.Column.FieldName, out map))
                return;
            int code;
            // The value goes through its string form, so an int 1 and the string "1" both map,
            // while a bool or a decimal such as 1.0m fails to parse and is left unchanged.
            if (int.TryParse(Convert.ToString(e.Value), out code))
                e.DisplayText = map(code);
        }

        /// <summary>
        /// 第一个选中行的数据对象；没有选中行时为 null。
        /// </summary>
        public static object GetSelectedRow(GridView view)
        {
            int[] rows = view.GetSelectedRows();
            if (rows == null || rows.Length == 0)
                return null;
            return view.GetRow(rows[0]);
        }

        /// <summary>
        /// 各选中行 field 列的值；没有选中行时返回一个 null 元素。
        /// </summary>
        public static object[] GetSelectedRowColumnValues(GridView view, string field)
        {
            int[] rows = view.GetSelectedRows();
            // The empty case still returns one element, a null, so callers see Length 1 rather
            // than 0 and must check the value.
            if (rows == null || rows.Length == 0)
                return new object[1];
            object[] values = new object[rows.Length];
            for (int i = 0; i < rows.Length; i++)
                values[i] = view.GetRowCellValue(rows[i], field);
            return values;
        }

        /// <summary>
        /// 表格失去焦点或禁用时，选中行仍以选中颜色显示。
        /// </summary>
        public static void SetHideSelectionRowStyle(GridView view)
        {
            // HideSelectionRow is the appearance for selected rows while the grid lacks focus; the
            // Use flags below make these colours replace the default.
            view.Appearance.HideSelectionRow.BackColor = SystemColors.Highlight;
            view.Appearance.HideSelectionRow.ForeColor = SystemColors.HighlightText;
            view.Appearance.HideSelectionRow.Options.UseBackColor = true;
            view.Appearance.HideSelectionRow.Options.UseForeColor = true;
        }

        public static void ResetHideSelectionRowStyle(GridView view)
        {
            // Reset clears the colours and Use flags set above, returning to the grid's default
            // unfocused look.
            view.Appearance.HideSelectionRow.Reset();
        }
    }
}
