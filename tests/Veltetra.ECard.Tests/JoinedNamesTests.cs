using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Xunit;

namespace Veltetra.ECard.Tests
{
    // The 005 views name one value in several ways; each switch must see what its sender produces.
    public class JoinedNamesTests
    {
        [Fact]
        public void NewCardTypeFromThePickerReachesTheWorkViewPanels()
        {
            // SelectMakeCardTypeView raises ResidentCard/AdminCard/TempCard; MakeCardWorkView switches on House/Admin/Temp,
            // CrossProjectMakeCardWorkView on BindingUnit/BindingLock/Temporary, its lock list on BindRoom/BindProject/BindBuilding.
            Assert.Equal(BindType.ResidentCard, BindType.House);
            Assert.Equal(BindType.ResidentCard, BindType.BindingUnit);
            Assert.Equal(BindType.BindingUnit, BindType.BindRoom);
            Assert.Equal(BindType.AdminCard, BindType.BindingLock);
            Assert.Equal(BindType.BindingLock, BindType.BindProject);
            Assert.Equal(BindType.TempCard, BindType.Temporary);
            Assert.Equal(BindType.Temporary, BindType.BindBuilding);
        }

        [Fact]
        public void ValidationCodesReachTheConflictDialog()
        {
            // CardOperationHelper returns the left names; BaseMakeCardView.OnConflictCardProcess switches on the right ones.
            Assert.Equal(ValidateErrorCode.IsCardLost, ValidateErrorCode.IsLossed);
            Assert.Equal(ValidateErrorCode.NotSameOrg, ValidateErrorCode.NotCurrentVillageCard);
            Assert.Equal(ValidateErrorCode.CardIdNotConsistent, ValidateErrorCode.IsHasCard);
            Assert.Equal(ValidateErrorCode.InvalidCardRoleType, ValidateErrorCode.InvalidCard);
        }

        [Fact]
        public void CardRecordsShowTheBindTypeName()
        {
            Assert.Equal("住户卡", MapEnumHelper.GetBindTypeName((BindType)QueryCardUserType.Resident, VillageType.Village));
            Assert.Equal("员工卡", MapEnumHelper.GetBindTypeName(BindType.UserCard, VillageType.Company));
            Assert.Equal("临时卡", MapEnumHelper.GetBindTypeName(BindType.临时管理员卡, VillageType.Village));
        }
    }
}
