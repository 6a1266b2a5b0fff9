/*
 * Checks for each module type that registering it in a fresh ModuleManager, with the test context
 * as its argument, makes GetModule return an instance of exactly that type under the ModuleEnum
 * name its callers use.
 */
using System;
using Veltetra.ECard.Core;
using Veltetra.ECard.Modules;
using Veltetra.ECard.Modules.DataSync;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.MakeCard.IdentityMakeCard;
using Veltetra.ECard.Modules.MakeCard.NormalMakeCard;
using Veltetra.ECard.Modules.MakeCardLog;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.UserManage.Company;
using Veltetra.ECard.Modules.UserManage.Office;
using Veltetra.ECard.Modules.UserManage.Village;
using Xunit;

namespace Veltetra.ECard.Tests
{
    public class ModuleManagerTests
    {
        /// <summary>
        /// The editions register modules by type; the main forms look them up by other names.
        /// </summary>
        [Theory]
        [InlineData(typeof(VillageLoginModule), ModuleEnum.LoginModule)]
        [InlineData(typeof(NormalMakeCardModule), ModuleEnum.MakeCard)]
        [InlineData(typeof(IdentityMakeCardModule), ModuleEnum.IdendityMakeCard)]
        [InlineData(typeof(MakeCardLogModule), ModuleEnum.ReportLoss)]
        [InlineData(typeof(VillageUserManageModule), ModuleEnum.UserManage)]
        [InlineData(typeof(OfficeUserManageModule), ModuleEnum.StaffManage)]
        [InlineData(typeof(CompanyUserManageModule), ModuleEnum.MonitorManage)]
        [InlineData(typeof(SystemManageModule), ModuleEnum.SystemManage)]
        [InlineData(typeof(DataSyncModule), ModuleEnum.DataSyncModule)]
        public void RegisteredModuleIsFoundUnderTheNameItsCallerUses(Type moduleType, ModuleEnum lookupName)
        {
            // A new ModuleManager per case keeps registrations from one case out of the next.
            var ctx = new TestAppContext { ModuleManager = new ModuleManager() };
            ctx.ModuleManager.Registry(moduleType, new[] { ctx });

            var module = ctx.ModuleManager.GetModule(lookupName);

            // IsType demands the exact type; a subclass would fail.
            Assert.IsType(moduleType, module);
        }
    }
}
