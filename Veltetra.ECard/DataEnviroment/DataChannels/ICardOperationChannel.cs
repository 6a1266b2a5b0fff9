/*
 * Declares the card operations channel that IDataProxy exposes as CardOperationProxy. It covers
 * loss reporting and cancellation, creating, updating and clearing card authorizations, and
 * make-card, update, cancel and loss logs.
 */
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 卡授权、挂失与制卡日志
    /// </summary>
    public interface ICardOperationChannel
    {
        /// <summary>
        /// The identifiers are typed object, so any value the caller holds compiles.
        /// </summary>
        RequestResponse ReportLoss(object cardId, object userCode, object cardOwner, string operUserId);
        RequestResponse CancelLoss(object cardId, object userCode, string operUserId);
        PhoneCardCountView GetPhoneCardCounts(string phone);
        bool IsLossCard(string cardId);
        CardAuthModel FindCardAuth(string cardId);
        bool CommitCreateCardAuth(CardAuthViewData cardContent);
        bool CommitUpdateCardAuth(CardAuthViewData cardContent);
        bool CommitClearCardAuth(CardInfo cardInfo, CardAuthModel cardAuthinfo);
        bool CommitClearCardAuth(CardAuthModel authModel);
        /// <summary>
        /// spentTime is -1 when the caller passes no duration.
        /// </summary>
        void LogMakeCardLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1);
        void LogUpdateAuthLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1);
        void LogCancelCardLog(CardAuthViewData cardViewData);
        void LogReportLossCardLog(BaseViewContent cardViewData);
        /// <summary>
        /// These overloads take the village and operator ids in place of the written bytes and the
        /// duration.
        /// </summary>
        void LogMakeCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId);
        void LogUpdateAuthLog(CardAuthViewData cardViewData, string villageId, string operatorUserId);
        void LogCancelCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId);
        void LogReportLossCardLog(BaseViewContent cardViewData, string villageId, string operatorUserId);
        /// <summary>
        /// Unlike GetPhoneCardCounts, this takes a bind type and returns a plain count instead of a
        /// view object.
        /// </summary>
        int GetPhoneCardCount(BindType bindType, string contactPhoneNum);
    }
}
