/*
 * Panel contract for temporary-user data: callers fill it from a MakeCardTempUserInfo or an
 * identity number, validate it through an out message, read it back and enable or disable it.
 */
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    public interface ITempUserInfoPanel
    {
        //保留从芯片读出的用户，不是最后做卡操作提交的新用户信息
        MakeCardTempUserInfo NfcUserInfo { set; get; }
        MakeCardTempUserInfo GetUserInfo();
        void FillUserInfo(MakeCardTempUserInfo nfcUser);
        void FillIdentityInfo(string identityNo);
        bool ValidateForm(out string message);
        void Disable();
        void Enable();
    }
}
