/*
 * Drives the user-management screens end to end through their real views. StandIn.Login builds a
 * logged-in context with village data loaded, and each test then fills controls, clicks buttons
 * and reads labels through reflection on private fields. Dialogs opened by module calls are
 * handled by a timer that OnDialog arms beforehand, and message boxes are answered automatically
 * with their texts kept in Messages. Import tests write a temporary .xls with Sheet, feed it to
 * the view with Pick, then confirm the outcome by querying the data proxy by phone number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.UserManage.Company;
using Veltetra.ECard.Modules.UserManage.Village;
using Veltetra.ECard.Modules.Utilitiy;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// A context logged in as admin on the cloud stand-in with its village data loaded and a shown work form; message boxes
    /// are answered Yes/OK and their texts kept.
    /// </summary>
    static class StandIn
    {
        /// <summary>
        /// Shared by every Login in the process and only ever appended to, so tests read its last
        /// entry rather than counting entries.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        public static TestAppContext Login(int villageCode)
        {
            // Replaces the message-box prompt for the whole process: each text is recorded, a
            // YesNo box gets Yes so confirmations go ahead, and every other box gets OK.
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
            var ctx = new TestAppContext();
            // Init runs before the login attempt, which uses the context.
            ctx.Init();
            // The test stops here if the admin login for this village code does not succeed.
            Assert.True(new LoginViewModel(ctx).TryLogin(null, villageCode, "admin", "123456", false).IsSuccess);
            VillagePropertyDataHelper.Init(ctx);
            VillagePropertyDataHelper.LoadData();
            // A village whose Type is 4 loads company departments instead of buildings.
            if (ctx.VillageInfo.Type == 4)
                VillagePropertyDataHelper.LoadCompanyDepartments(ctx.VillageInfo.VillageId);
            else
                VillagePropertyDataHelper.LoadVillageBuildings(ctx.VillageInfo.VillageId);
            // Shown so that module views added to it get handles and layout as they would on
            // screen.
            ctx.WorkForm = new XtraForm { Width = 1100, Height = 700 };
            ctx.WorkForm.Show();
            return ctx;
        }

        /// <summary>A private field of the program's views (controls, bar items).</summary>
        public static T F<T>(object o, string name)
        {
            // Throws NullReferenceException when no such instance field exists, and
            // InvalidCastException when the field is not a T.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static string NewPhone()
        {
            // Masking clears the sign bit, the modulo keeps eight digits and D8 pads them, so a
            // hash of 42 gives "13600000042": always 11 digits starting with 136, and random
            // enough that each test finds only its own rows.
            return "136" + ((Guid.NewGuid().GetHashCode() & 0x7fffffff) % 100000000).ToString("D8");
        }

        /// <summary>Acts on the view of type TView once a dialog holding it is open.</summary>
        public static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // Polls every 300 ms, looking only at the direct child controls of each open form, and
            // stops on the first match so the action runs once.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var view = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<TView>()).FirstOrDefault();
                if (view == null) return;
                timer.Stop();
                act(view);
            };
            timer.Start();
        }
    }

    public class UserManageTests
    {
        static string Sheet(params string[][] rows)
        {
            // Each call gets a fresh name in the temp folder, so repeated Picks never reuse a
            // file.
            string path = Path.Combine(Path.GetTempPath(), "ecard-users-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // Row 0 takes the column titles; every cell is written as a string, numbers included.
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var fs = File.Create(path))
                book.Write(fs);
            return path;
        }

        /// <summary>What the import view does with the file picked in its file box: load, check, show.</summary>
        static void Pick(Control view, string path)
        {
            // The import reads the stored path, so it is set before loading, as a real pick would
            // do.
            view.GetType().GetField("filePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, path);
            // Any exception thrown inside the view arrives wrapped in TargetInvocationException.
            view.GetType().GetMethod("LoadExcelToGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { path });
        }

        static T Shown<T>(T view) where T : Control
        {
            // Hosting the view in a shown form gives its controls handles and sizes, as they would
            // have on screen.
            var host = new XtraForm { Width = 1024, Height = 512 };
            view.Dock = DockStyle.Fill;
            host.Controls.Add(view);
            host.Show();
            return view;
        }

        static List<MakeCardVUserInfo> Users(BaseAppContext ctx, string phone)
        {
            int total;
            // Finds users of the logged-in village whose mobile number contains phone; only the
            // first page of ten is read, and the total is discarded.
            return ctx.DataProxy.UserInfoProxy.FindPageUsers(new FindPageUserRequest
            {
                VillageId = ctx.VillageInfo.VillageId, MobilNumLike = phone, Sorts = 2, PageIndex = 1, PageSize = 10
            }, out total);
        }

        [Fact]
        public void CreatedResidentIsListedAndAnEditedPhoneReachesTheServer()
        {
            var ctx = StandIn.Login(100001);
            var module = new VillageUserManageModule(ctx);
            module.Init();
            var view = (VUserManageView)module.View;
            view.Dock = DockStyle.Fill;
            ctx.WorkForm.Controls.Add(view);
            string phone = StandIn.NewPhone(), newPhone = StandIn.NewPhone();

            // Armed before Create so the handler is waiting when the edit dialog opens; it picks
            // building, floor and house by id, fills name and phone, then saves.
            StandIn.OnDialog<VUserEditView>(edit =>
            {
                StandIn.F<LookUpEdit>(edit, "cbBuilding").EditValue = "b-v1-1";
                StandIn.F<LookUpEdit>(edit, "cbFloor").EditValue = "f-v1-1-1";
                StandIn.F<LookUpEdit>(edit, "cbHouse").EditValue = "h-v1-102";
                StandIn.F<TextEdit>(edit, "txtName").Text = "新住户";
                StandIn.F<TextEdit>(edit, "txtPhone").Text = phone;
                StandIn.F<SimpleButton>(edit, "btnSave").PerformClick();
            });
            module.Create();
            // Searching by the new phone loads the created resident as the view's current user,
            // which Edit then acts on.
            StandIn.F<TextEdit>(view, "txtPhoneNo").Text = phone;
            StandIn.F<SimpleButton>(view, "btnFindResident").PerformClick();
            Assert.Equal("新住户", view.CurUser.Name);

            // Only the phone is changed, so the name and house must survive the save.
            StandIn.OnDialog<VUserEditView>(edit =>
            {
                StandIn.F<TextEdit>(edit, "txtPhone").Text = newPhone;
                StandIn.F<SimpleButton>(edit, "btnSave").PerformClick();
            });
            module.Edit();

            // The old number must match no one, and the new one exactly one user in the same
            // house.
            Assert.Empty(Users(ctx, phone));
            var user = Assert.Single(Users(ctx, newPhone));
            Assert.Equal("新住户", user.Name);
            Assert.Equal("h-v1-102", user.HouseId);
        }

        [Fact]
        public void ResidentImportStopsAtABadRowAndUploadsACleanFile()
        {
            var ctx = StandIn.Login(100001);
            var view = Shown(new VUserImportView(ctx));
            string[] titles = { "所属楼栋", "所属楼层", "所属户型", "姓名", "性别", "住户类别", "联系电话" };
            string p1 = StandIn.NewPhone(), p2 = StandIn.NewPhone();
            string[] good = { "1栋", "1", "102", "导入甲", "男", "业主", p1 };

            // The second row's phone has only four digits, so the check fails, shows the error and
            // keeps import disabled.
            Pick(view, Sheet(titles, good, new[] { "2栋", "1", "101", "导入乙", "女", "户主", "1365" }));
            Assert.Equal("错误的【联系电话】！", StandIn.F<LabelControl>(view, "lblErrorInfo").Text);
            Assert.False(StandIn.F<SimpleButton>(view, "btnImports").Enabled);
            // This phone keeps eleven characters but starts with a comma, so the check must reject
            // it by content and not only by length.
            Pick(view, Sheet(titles, good, new[] { "2栋", "1", "101", "导入乙", "女", "户主", ",3" + p2.Substring(2) }));
            Assert.Equal("错误的【联系电话】！", StandIn.F<LabelControl>(view, "lblErrorInfo").Text);

            // With both rows valid, the label reports a passed check and the import button can be
            // clicked.
            Pick(view, Sheet(titles, good, new[] { "2栋", "1", "101", "导入乙", "女", "户主", p2 }));
            Assert.Equal("通过检查！", StandIn.F<LabelControl>(view, "lblErrorInfo").Text);
            StandIn.F<SimpleButton>(view, "btnImports").PerformClick();

            // The import ends with a message box, which the Answer hook recorded.
            Assert.Equal("导入完成！", StandIn.Messages.Last());
            // Each imported row must land as exactly one user, with the building named in its
            // sheet row.
            Assert.Equal("1栋", Assert.Single(Users(ctx, p1)).BuildingName);
            Assert.Equal("2栋", Assert.Single(Users(ctx, p2)).BuildingName);
        }

        [Fact]
        public void EmployeeImportStopsAtARowWithoutOrWithAnOverlongDepartmentAndUploadsACleanFile()
        {
            var ctx = StandIn.Login(100003);
            var view = Shown(new EUserImportView(ctx));
            string[] titles = { "姓名", "性别", "联系电话", "部门名称" };
            string phone = StandIn.NewPhone();

            // An empty department cell is reported as missing and leaves import disabled.
            Pick(view, Sheet(titles, new[] { "员工丙", "男", phone, "" }));
            Assert.Equal("未填【部门名称】！", StandIn.F<LabelControl>(view, "lblErrorInfo").Text);
            Assert.False(StandIn.F<SimpleButton>(view, "btnImports").Enabled);
            // A 51-character department is reported as wrong rather than missing.
            Pick(view, Sheet(titles, new[] { "员工丙", "男", phone, new string('部', 51) }));
            Assert.Equal("错误的【部门名称】！", StandIn.F<LabelControl>(view, "lblErrorInfo").Text);

            Pick(view, Sheet(titles, new[] { "员工丙", "男", phone, "行政部" }));
            StandIn.F<SimpleButton>(view, "btnImports").PerformClick();

            // Employees are read through their own paged query, filtered by phone as in Users.
            int total;
            var employees = ctx.DataProxy.UserInfoProxy.FindPageEmployees(new FindPageEmployeeRequest
            {
                VillageId = ctx.VillageInfo.VillageId, MobilNumLike = phone, Sorts = 2, PageIndex = 1, PageSize = 10
            }, out total);
            Assert.Equal("行政部", Assert.Single(employees).DepartmentName);
        }
    }
}
