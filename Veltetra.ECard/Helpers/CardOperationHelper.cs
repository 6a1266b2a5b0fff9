/*
 * Validates cards and runs the follow-up actions for the card-issuing screens, all through a
 * shared application context that Init must set before any other method is called. Validate looks
 * up the card's authorization record by its hex ID under a loading dialog, then classifies that
 * record and the chip's state into a ValidateCardResult. ProcessInvalidChoose takes that result
 * and the user's dialog answer, then re-reads the card, clears it, or cancels its loss.
 * ValidateCardCount and the two warning methods enforce and report a limit of five cards per phone
 * number.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.Models;
using Veltetra.ECard.Sensors;

namespace Veltetra.ECard.Helpers
{
    public static class CardOperationHelper
    {
        /// <summary>
        /// Every method here uses this; it stays null until Init runs, so any call made before Init
        /// throws a NullReferenceException at the first dereference.
        /// </summary>
        public static BaseAppContext AppContext { get; set; }

        public static void Init(BaseAppContext appContext)
        {
            AppContext = appContext;
        }

        public static void CancelLossCard(XtraForm hoster, string cardId, int userCode)
        {

            // The current operator's user ID is sent with the card and user code. A null response
            // counts as no outcome, so no message is shown.
            var response = AppContext.DataProxy.CardOperationProxy.CancelLoss(cardId, userCode, AppContext.CurUser.UserId);
            if (response == null)
            {
                return;
            }
            if (response.IsSuccess)
            {
                PopupWindowsHelper.ShowMessageDialog(hoster, "取消挂失成功！", MessageTitle.Normal);
            }
            else
            {
                PopupWindowsHelper.ShowMessageDialog(hoster, "取消挂失失败！", MessageTitle.Normal);
            }
        }

        /// <summary>
        /// 验证卡数据
        /// </summary>
        public static ValidateCardResult Validate(XtraForm eCardEntryForm, SerialCommandParseResult cmdRslt, CardInfo cardInfo)
        {
            var validateRslt = new ValidateCardResult();

            CardAuthModel authInfo = null;

            //1. 验证卡数据    
            PopupWindowsHelper.LoadingDialogAction(eCardEntryForm, () =>
            {
                // The card ID arrives as raw bytes from the serial parse. It is turned into hex
                // text and any spaces are removed, so the lookup key is one contiguous string.
                string hexCardId = CardReadWriteHelper.ByteArrayToString(cmdRslt.CardId);
                hexCardId = hexCardId.Replace(" ", "");
                // The lambda assigns authInfo. It stays null when no record exists, and
                // ValidateCardAuth treats that as an unissued card.
                authInfo = AppContext.DataProxy.CardOperationProxy.FindCardAuth(hexCardId);
            }, "", "正在验证卡数据...", true);

            // Runs after the loading dialog call returns, using whatever authInfo the lookup left.
            validateRslt = ValidateCardAuth(eCardEntryForm, cmdRslt, authInfo, cardInfo);

            return validateRslt;
        }

        /// <summary>
        /// Each path starts from an invalid result that carries ValidateFailed and the record. Each
        /// branch overwrites ErrorCode, and IsValid when it accepts the card, before returning. The
        /// loss check runs first, so a card reported lost is rejected whatever its binding type.
        /// </summary>
        private static ValidateCardResult ValidateCardAuth(XtraForm _hoster, SerialCommandParseResult cmdRslt, CardAuthModel data, CardInfo cardInfo)
        {
            ValidateCardResult result = new ValidateCardResult()
            {
                IsValid = false,
                ErrorCode = ValidateErrorCode.ValidateFailed,
                Message = "",
                AuthInfo = data
            };
            //有数据，是已发的卡
            if (null != data)
            {
                //已挂失
                if (data.CardState == CardStateType.Reported_Lose)
                {
                    result.ErrorCode = ValidateErrorCode.IsLossed;
                    return result;
                }

                // The record stores BindingType as a number, which is cast here; any value outside
                // the listed cases falls to the default branch.
                var bindType = (BindType)data.BindingType;

                switch (bindType)
                {
                    case BindType.TenantCard:
                    case BindType.AdminCard:
                    case BindType.TempCard:
                        if (data.AuthState == AuthStateType.Active)
                        {
                            // An active tenant, admin or temporary record must belong to the
                            // current village; a record from another village is rejected before
                            // the chip contents are checked.
                            if (!data.VillageId.Equals(AppContext.VillageInfo.VillageId))
                            {
                                result.ErrorCode = ValidateErrorCode.NotCurrentVillageCard;
                                return result;
                            }

                            //如果是空白卡
                            if (cardInfo.IsEmptyCard && CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                            {
                                // An active record paired with a blank, writable chip is reported
                                // as IsHasCard.
                                result.ErrorCode = ValidateErrorCode.IsHasCard;
                                return result;
                            }
                            result.ErrorCode = ValidateErrorCode.ValidateOk;
                            result.IsValid = true;
                            return result;
                        }
                        else
                        {
                            // For an inactive record the chip rule is reversed: a writable chip
                            // that still holds data is rejected, while a blank or non-writable one
                            // is accepted.
                            if (!cardInfo.IsEmptyCard && CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                            {
                                result.ErrorCode = ValidateErrorCode.IsHasCard;
                                return result;
                            }
                            result.ErrorCode = ValidateErrorCode.ValidateOk;
                            result.IsValid = true;
                            return result;
                        }

                    case BindType.OwnerCard:
                        // Owner cards get no village or chip check: an active owner record gives
                        // InvalidCard and an inactive one passes.
                        if (data.AuthState == AuthStateType.Active)
                        {
                            result.ErrorCode = ValidateErrorCode.InvalidCard;
                            result.IsValid = false;
                        }
                        else
                        {
                            result.ErrorCode = ValidateErrorCode.ValidateOk;
                            result.IsValid = true;
                        }
                        return result;

                    //其他情况
                    default:
                        // Unknown binding types are reported the same way as cards from another
                        // village.
                        result.ErrorCode = ValidateErrorCode.NotCurrentVillageCard;
                        return result;
                }
            }
            //没数据，是未发的卡
            else
            {
                //如果是空白卡
                if (cardInfo.IsEmptyCard)
                {
                    // With no record, a blank card passes whatever its type.
                    result.ErrorCode = ValidateErrorCode.ValidateOk;
                    result.IsValid = true;
                    return result;
                }
                else if (CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                {
                    // A non-blank writable card with no record is rejected; a non-blank card that
                    // is not writable falls through and passes.
                    result.ErrorCode = ValidateErrorCode.NotCurrentVillageCard;
                    result.IsValid = false;
                    return result;
                }
                result.ErrorCode = ValidateErrorCode.ValidateOk;
                result.IsValid = true;
                return result;
            }
        }

        /// <summary>
        /// 验证制卡绑定情况:true内容合法  false内容非法
        /// </summary>
        /// <returns></returns>
        public static bool ValidateCardCount(BindType bindType, string phone)
        {
            // Counts come from the proxy per phone number; tenant and temporary cards share one
            // limit, and admin cards are counted on their own.
            var usersCount = AppContext.DataProxy.CardOperationProxy.GetPhoneCardCounts(phone);
            int currPhoneCardCount = 0;
            switch (bindType)
            {
                case BindType.TenantCard:
                case BindType.TempCard:
                    {
                        currPhoneCardCount = usersCount.UserCardCount + usersCount.TempCardCount;
                        break;
                    }

                case BindType.AdminCard:
                    {
                        currPhoneCardCount = usersCount.AdminCardCount;
                        break;
                    }
            }
            // Owner cards and any other type match no case, so the count stays 0 and they always
            // pass. Example: 3 tenant cards plus 2 temporary cards give 5, which is not below 5,
            // so a new tenant card is refused.
            return currPhoneCardCount < 5;

        }

        public static void ShowPhoneTooManyCardWarning(XtraForm parentForm, string phone)
        {
             // The middle four digits are masked: Remove(3, 4) followed by Insert(3, "****") turns
             // 12345678901 into 123****8901. The phone must have at least 7 characters, or Remove
             // throws.
             var message =
                    string.Format("每个手机号最多制5张卡，手机号{0}已绑定5张卡，无法制卡！",
                        phone.Remove(3, 4).Insert(3, "****"));
             PopupWindowsHelper.ShowMessageDialog(parentForm, message, MessageTitle.Error);
        }

        public static DialogResult ShowPhoneTooManyCardWarningWhenBatch(XtraForm parentForm, string phone)
        {
            var message =
                   string.Format("每个手机号最多制5张卡，手机号{0}已绑定5张卡，跳过当前用户",
                       phone.Remove(3, 4).Insert(3, "****"));
            // Returns the dialog result to the batch caller, unlike the single-card version.
            return PopupWindowsHelper.ShowMessageDialog(parentForm, message, MessageTitle.Error);
        }

        /// <summary>
        /// 处理无效卡操作
        /// </summary>
        /// <param name="hoster"></param>
        /// <param name="nfcCardInfo"></param>
        /// <param name="validRslt"></param>
        /// <param name="procChoose"></param>
        public static void ProcessInvalidChoose(XtraForm hoster, CardInfo nfcCardInfo, ValidateCardResult validRslt, DialogResult procChoose)
        {
            //如果有验证错误
            switch (validRslt.ErrorCode)
            {
                // Each error code accepts only one answer as confirmation: Retry for a failed read
                // and Yes for the rest. Any other answer, or any code not listed here such as
                // ValidateOk, does nothing.
                case ValidateErrorCode.InvalidReadCard:
                    {
                        if (procChoose == DialogResult.Retry)
                        {
                            PopupWindowsHelper.LoadingDialogAction(hoster, () => { SensorController.Controller.ReadCardData(); }, "", "正在重新读卡...",true);
                        }
                        break;
                    }
                case ValidateErrorCode.IsLossed:
                    {
                        if (procChoose == DialogResult.Yes)
                        {
                            // Cancels the loss under the record's user code, so validRslt must
                            // carry the AuthInfo found during validation; CancelLossCard then
                            // shows its own success or failure message inside the loading action.
                            PopupWindowsHelper.LoadingDialogAction(hoster, () => { CancelLossCard(hoster, nfcCardInfo.CardId, validRslt.AuthInfo.UserCode); }, "", "正在取消挂失...",true);
                        }
                        break;
                    }
                case ValidateErrorCode.NotCurrentVillageCard:
                case ValidateErrorCode.IsHasCard:
                case ValidateErrorCode.InvalidCard:
                case ValidateErrorCode.ExistBindingRecord:
                    {
                        if (procChoose == DialogResult.Yes)
                        {
                            // Cards from another village, cards with mismatched chip data, invalid
                            // cards and cards with an existing binding record are all handled the
                            // same way, by having the sensor controller clear the chip data.
                            PopupWindowsHelper.LoadingDialogAction(hoster, () => { SensorController.Controller.ClearCardData(); }, "", "正在清空卡...",true);
                        }
                        break;
                    }
            }
        }
    }
}
