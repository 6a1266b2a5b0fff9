/*
 * Panel contract over MakeCardUserInfo: callers fill it from a user or an identity number,
 * validate it with an out message, read it back with GetUserInfo and enable or disable its input.
 */
namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    public interface IUserInfoPanel
    {
        //保留从芯片读出的用户，不是最后做卡操作提交的新用户信息
        Veltetra.ECard.Models.MakeCardUserInfo NfcUserInfo { set; get; }
        Veltetra.ECard.Models.MakeCardUserInfo GetUserInfo();
        void FillUserInfo(Veltetra.ECard.Models.MakeCardUserInfo nfcUser);
        void FillIdentityInfo(string identityNo);
        bool ValidateForm(out string message);
        void Disable();
        void Enable();
    }
}
