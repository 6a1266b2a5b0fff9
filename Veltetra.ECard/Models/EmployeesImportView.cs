/*
 * Describes one employee import row; each Excel attribute pairs a column header text with an
 * index, running 0 to 3 for name, sex, phone and department.
 */
using Veltetra.ECard.Common;

namespace Veltetra.ECard.Models
{
    public class EmployeesImportView
    {
        [Excel("姓名", 0)]
        public string Name
        {
            get;
            set;
        }
        [Excel("性别", 1)]
        public string SexName
        {
            get;
            set;
        }
        [Excel("联系电话", 2)]
        public string ContactPhoneNum
        {
            get;
            set;
        }
        [Excel("部门名称", 3)]
        public string DepartmentName
        {
            get;
            set;
        }
    }
}
