/*
 * Checks that ExcelFileHelper.Import maps .xls rows to HouseholdsInfoListView by their header
 * titles. One test builds the workbook with NPOI in the temp folder; the other imports a file
 * written by ExportToValidateExcel and expects the same values back. Each file gets a unique name
 * and is deleted straight after import.
 */
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Xunit;

namespace Veltetra.ECard.Tests
{
    public class ExcelImportTests
    {
        /// <summary>
        /// These are the header titles the importer matches columns by, in the same order as the
        /// row values written below.
        /// </summary>
        private static readonly string[] Titles = { "所属楼栋", "所属楼层", "所属户型", "姓名", "性别", "住户类别", "联系电话" };

        [Fact]
        public void ResidentSheetFillsTheModelByColumnTitle()
        {
            string path = Path.Combine(Path.GetTempPath(), "ecard-import-" + System.Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("住户");
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < Titles.Length; i++)
                header.CreateCell(i).SetCellValue(Titles[i]);
            IRow row = sheet.CreateRow(1);
            string[] values = { "1栋", "3层", "301", "张三", "男", "业主" };
            for (int i = 0; i < values.Length; i++)
                row.CreateCell(i).SetCellValue(values[i]);
            // The phone is stored as a numeric cell, and the importer must read it back as the
            // digits "13812345678" with no decimal point or exponent.
            row.CreateCell(6).SetCellValue(13812345678d); // a phone typed as a number
            using (var fs = File.Create(path))
                book.Write(fs);

            List<HouseholdsInfoListView> users;
            bool ok = ExcelFileHelper.Import(path, out users);
            // The file is deleted before the assertions run, so a failed assertion does not leave
            // it in the temp folder.
            File.Delete(path);

            Assert.True(ok);
            var user = Assert.Single(users);
            Assert.Equal("1栋", user.BuildingName);
            Assert.Equal("301", user.HouseName);
            Assert.Equal("张三", user.Name);
            Assert.Equal("业主", user.TypeName);
            Assert.Equal("13812345678", user.ContactPhoneNum);
        }

        [Fact]
        public void ValidateExcelReadsBackTheExportedRows()
        {
            string path = Path.Combine(Path.GetTempPath(), "ecard-export-" + System.Guid.NewGuid().ToString("N") + ".xls");
            var rows = new List<HouseholdsInfoListView>
            {
                new HouseholdsInfoListView { BuildingName = "2栋", FloorName = "1层", HouseName = "102", Name = "李四", SexName = "女", TypeName = "租客", ContactPhoneNum = "13912345678" }
            };

            // The export must succeed first, and the same file is then read by Import so that what
            // was written is compared with what is read.
            Assert.True(ExcelFileHelper.ExportToValidateExcel(null, path, rows));
            List<HouseholdsInfoListView> users;
            bool ok = ExcelFileHelper.Import(path, out users);
            File.Delete(path);

            Assert.True(ok);
            var user = Assert.Single(users);
            Assert.Equal("李四", user.Name);
            Assert.Equal("102", user.HouseName);
            Assert.Equal("13912345678", user.ContactPhoneNum);
        }
    }
}
