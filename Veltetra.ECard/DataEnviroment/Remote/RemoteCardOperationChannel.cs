/*
 * Sends card operations to a remote HTTP API: reporting and cancelling loss, issuing, updating and
 * clearing door-lock authorizations, looking up card data and counting phone-bound cards. Each
 * operation is a POST of a name-keyed parameter dictionary through ApiRequestHelper.InnerRequest.
 * The query and commit methods treat a null or unsuccessful response as failure and throw
 * HttpRequestFailedException, while ReportLoss and CancelLoss hand the raw response back to the
 * caller. Most requests read village and current-user data from the shared BaseAppContext. The
 * Log* methods build an operation record tagged with an OperationType code from 0 to 3 and pass it
 * to UploadLog, which posts it on a background task.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Newtonsoft.Json;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using System.Threading.Tasks;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    /// <summary>
    /// 远端服务器的卡号操作的实现。一般用于服务器端的情形。
    /// </summary>
    public class RemoteCardOperationChannel : ICardOperationChannel
    {
        /// <summary>
        /// Shared context read afresh on every call rather than copied, so later changes to its
        /// VillageInfo or CurUser show up in subsequent requests.
        /// </summary>
        BaseAppContext AppContext;

        /// <summary>
        /// Keeps the reference without a null check; a null context fails only when a method that
        /// reads it runs, which ReportLoss, CancelLoss, IsLossCard and FindCardAuth never do.
        /// </summary>
        public RemoteCardOperationChannel(BaseAppContext appContext)
        {
            this.AppContext = appContext;
        }

        /// <summary>
        /// 挂失（卡丢失、冻结或高级授权不可用）
        /// </summary>
        /// <param name="cardId">ikdpub_lib.CardBasic.CardId</param>
        /// <param name="userCode">ikdpub_lib.CardAuth.UserCode</param>
        /// <param name="cardOwner">卡权限。必须的输入参数,不可为空。如 桌号，或者住户的姓名等.</param>
        /// <param name="operUserId">操作人Id（管理员或者从事物的per_user.user_id ) </param>
        /// <returns> </returns>
        public RequestResponse ReportLoss(Object cardId, Object userCode, Object cardOwner, string operUserId)
        {
            // Keys are the field names the remote ReportLoss operation reads; the object-typed
            // values are passed through exactly as given.
            var parameters = new Dictionary<string, Object>
            {
                {"CardId",cardId},
                {"UserCode", userCode},
                {"CardOwner", cardOwner},
                {"OperUserId", operUserId}
            };

            // The response is returned unchecked, so a null or failed result reaches the caller
            // instead of becoming an exception as in the query and commit methods.
            return ApiRequestHelper.InnerRequest("ReportLoss", HttpRequestType.POST, parameters);
        }

        /// <summary>
        /// 取消挂失
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="userCode"></param>
        /// <param name="operUserId"></param>
        /// <returns></returns>
        public RequestResponse CancelLoss(Object cardId, Object userCode, string operUserId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"CardId",cardId}, 
                {"UserCode", userCode},
                {"OperUserId", operUserId}
            };

            // As with ReportLoss, the caller must check the returned response for null and
            // IsSuccess itself.
            return ApiRequestHelper.InnerRequest("CancelLoss", HttpRequestType.POST, parameters);
        }

        /// <summary>
        /// 获取门禁已绑定的手机门禁卡数
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public PhoneCardCountView GetPhoneCardCounts(string phone)
        {
            // The same key set, including the lowercase villageId and phone, is sent by
            // GetPhoneCardCount, which makes the same request.
            var parameters = new Dictionary<string, object>
            {
                {"villageId", AppContext.VillageInfo.VillageId}, 
                {"phone", phone}, 
                {"OperUserId", AppContext.CurUser.UserId}
            };

            RequestResponse result = ApiRequestHelper.InnerRequest("PhoneCardCount", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                // A null response gives an exception with an empty message; otherwise the server's
                // message is carried through.
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            // The whole payload is returned as a PhoneCardCountView; GetPhoneCardCount reduces the
            // same payload to a single number.
            return result.Data.ToObject<PhoneCardCountView>();
        }

        /// <summary>
        /// 根据卡号判断卡是否挂失。
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public bool IsLossCard(string cardId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"CardId", cardId}
            };

            RequestResponse result = ApiRequestHelper.InnerRequest("IsLossedCard", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                // This method uses a fixed message, so any Message from the server is dropped.
                throw new HttpRequestFailedException("验证挂失卡失败！");
            }

            // Only a value of 1 means lost; 0, 2 or any other number gives false. A null Data
            // converts to 0, and a value Convert cannot turn into an int throws instead of
            // returning false.
            int ret = Convert.ToInt32(result.Data);
            return ret == 1;
        }

        /// <summary>
        /// 验证门禁卡并获取及时数据
        /// </summary>
        /// <param name="cardId">门禁卡号</param>
        /// <returns>卡权限及持卡人，卡信息等数据</returns>
        public CardAuthModel FindCardAuth(string cardId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"CardId", cardId}
            };

            // Card lookup uses the CardUserData operation and needs only the card id, without the
            // village or user from the context.
            RequestResponse result = ApiRequestHelper.InnerRequest("CardUserData", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            return result.Data.ToObject<CardAuthModel>();
        }

        /// <summary>
        /// 提交发卡申请（远程http调用）
        /// </summary>
        /// <param name="cardContent"></param>
        /// <returns></returns>
        public Boolean CommitCreateCardAuth(CardAuthViewData cardContent)
        {
            // Cards with no bound user, such as admin or temporary cards, send an empty UserId
            // rather than null.
            var userId = cardContent.UserInfo == null ? "" : cardContent.UserInfo.Id;
            // For company villages, every lock's FloorCode is forced to 1 before serialization.
            // This changes the caller's own lock objects, so the override stays visible in
            // cardContent after the call. A null or empty AuthLocks array skips the loop.
            if (AppContext.VillageInfo.Type == VillageType.Company && cardContent.AuthLocks != null && cardContent.AuthLocks.Length > 0)
            {
                foreach (var authLock in cardContent.AuthLocks)
                {
                    authLock.FloorCode = (sbyte)1;
                }
            }
            // CardNo is always sent as "A". Enums travel as their int values, and the lock list is
            // embedded as a JSON string inside one parameter. Dates use a 24-hour pattern, so a
            // half-past-two afternoon time renders as 14:30:00.
            var parameters = new Dictionary<string, Object>
            {
                {"CardId", cardContent.CardInfo.CardId},
                {"CardNo","A"},
                {"CardType", (int)cardContent.CardInfo.CardType},
                {"CardTypeName", cardContent.CardInfo.CardTypeName},
                {"VillageId", AppContext.VillageInfo.VillageId},
                {"BindingType", (int)cardContent.BindType},
                {"AuthLockIds", JsonConvert.SerializeObject(cardContent.AuthLocks)},
                {"UserId", userId},
                {"InsertUserId", AppContext.CurUser.UserId},
                {"TBeginDate", cardContent.AuthStart.ToString("yyyy-MM-dd HH:mm:ss")},
                {"TEndDate", cardContent.AuthEnd.ToString("yyyy-MM-dd HH:mm:ss")}
            };

            // AdminCard and TempCard bindings read TmpUserInfo, which must be non-null or a
            // NullReferenceException is thrown before any request is sent.
            if (cardContent.BindType == BindType.AdminCard || cardContent.BindType == BindType.TempCard)
            {
                parameters.Add("TUserName", cardContent.TmpUserInfo.TUserName);
                parameters.Add("TPhoneNo", cardContent.TmpUserInfo.TPhoneNo);
                parameters.Add("TIdentityNo", cardContent.TmpUserInfo.TIdentityNo);
            }

            var result = ApiRequestHelper.InnerRequest("MakeCard", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            // Failure always throws above, so this method never returns false.
            return true;
        }

        /// <summary>
        /// 提交更新权限（远程http调用）
        /// </summary>
        /// <param name="cardContent"></param>
        /// <returns></returns>
        public Boolean CommitUpdateCardAuth(CardAuthViewData cardContent)
        {
            // Applies the same company-village floor override as CommitCreateCardAuth, again
            // mutating the caller's lock objects.
            if (AppContext.VillageInfo.Type == VillageType.Company && cardContent.AuthLocks != null && cardContent.AuthLocks.Length > 0)
            {
                foreach (var authLock in cardContent.AuthLocks)
                {
                    authLock.FloorCode = (sbyte)1;
                }
            }

            // Unlike the create request, this sends no village id, card type or binding type, only
            // the card, locks, operator and validity window.
            var parameters = new Dictionary<string, Object>
            {
                {"CardId", cardContent.CardInfo.CardId},
                {"AuthLockIds", JsonConvert.SerializeObject(cardContent.AuthLocks)},
                {"OperUserId", AppContext.CurUser.UserId}, 
                {"TBeginDate", cardContent.AuthStart.ToString("yyyy-MM-dd HH:mm:ss")},
                {"TEndDate", cardContent.AuthEnd.ToString("yyyy-MM-dd HH:mm:ss")}
            };

            // Only person-bound cards send UserCode, so UserInfo must be non-null for them; other
            // binding types omit the key entirely.
            if (cardContent.BindType == Models.BindType.Person)
            {
                parameters.Add("UserCode", cardContent.UserInfo.UserCode);
            }

            var result = ApiRequestHelper.InnerRequest("UpdateAuthLock", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            // As in the create method, the only way out other than an exception is true.
            return true;
        }

        /// <summary>
        /// 提交清除权限（远程http调用）
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <param name="cardAuthinfo"></param>
        /// <returns></returns>
        public Boolean CommitClearCardAuth(CardInfo cardInfo, CardAuthModel cardAuthinfo)
        {
            // The user code comes from the auth record while the card id comes from cardInfo, so
            // both arguments must be non-null.
            int usercode = cardAuthinfo.UserCode;

            var parameters = new Dictionary<string, Object>
            {
                {"CardId", cardInfo.CardId}, 
                {"UserCode", usercode},
                {"OperUserId", AppContext.CurUser.UserId}
            };

            // Both CommitClearCardAuth overloads post the same Cancel operation with identical
            // keys and differ only in where CardId is read.
            var result = ApiRequestHelper.InnerRequest("Cancel", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            return true;
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="authModel"></param>
        /// <returns></returns>
        public Boolean CommitClearCardAuth(CardAuthModel authModel)
        {
            // This overload takes the card id and user code together from a single auth record.
            var parameters = new Dictionary<string, Object>
            {
                {"CardId", authModel.CardId}, 
                {"UserCode", authModel.UserCode},
                {"OperUserId", AppContext.CurUser.UserId}
            };

            var result = ApiRequestHelper.InnerRequest("Cancel", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            return true;
        }

        /// <summary>
        /// 记录发卡日志
        /// </summary>
        /// <param name="cardViewData">卡数据视图</param>
        /// <param name="writeData">卡信息</param>
        /// <param name="spentTime">读写器操作耗时（单位：s）</param>
        public void LogMakeCardLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1)
        {
            // The try block also covers building the record, so a missing CardInfo or a failed hex
            // conversion is logged rather than thrown to the caller.
            try
            {
                var hexCardData = CardReadWriteHelper.ByteArrayToString(writeData);
                var cardOwner = GetCardOwner(cardViewData);
                // Id is a GUID in "N" format, 32 hex digits without dashes. OperationTime is local
                // time. OperatorId here carries the user name, not the user id, and CardOldData is
                // always empty.
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 0},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", AppContext.CurUser.UserName},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", hexCardData},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", AppContext.VillageInfo.VillageId},
                    {"MakeCardType", (int)cardViewData.BindType},
                    {"SpentTime", spentTime}
                };

                // Returns as soon as the upload task is started, not when it completes.
                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录更新本年度授权日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="writeData"></param>
        /// <param name="spentTime"></param>
        public void LogUpdateAuthLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1)
        {
            try
            {
                // Same record as LogMakeCardLog except OperationType 1, with the written bytes
                // again stored as hex in CardNewData.
                var hexCardData = CardReadWriteHelper.ByteArrayToString(writeData);
                var cardOwner = GetCardOwner(cardViewData);
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 1},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", AppContext.CurUser.UserName},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", hexCardData},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", AppContext.VillageInfo.VillageId},
                    {"MakeCardType", (int)cardViewData.BindType},
                    {"SpentTime", spentTime}
                };

                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录清除本年度授权日志
        /// </summary>
        /// <param name="cardViewData"></param>
        public void LogCancelCardLog(CardAuthViewData cardViewData)
        {
            try
            {
                var cardOwner = GetCardOwner(cardViewData);
                // Clearing logs carry no card data and, unlike make and update, no SpentTime key.
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 2},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", AppContext.CurUser.UserName},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", AppContext.VillageInfo.VillageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };
                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录挂失操作
        /// </summary>
        /// <param name="cardViewData"></param>
        public void LogReportLossCardLog(BaseViewContent cardViewData)
        {
            try
            {
                // BaseViewContent has no bind-specific user data, so the owner comes straight from
                // CardOwnerId rather than from GetCardOwner.
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 3},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", AppContext.CurUser.UserName},
                    {"CardId", cardViewData.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardViewData.CardOwnerId},
                    {"CardTypeName", cardViewData.CardTypeName},
                    {"VillageId", AppContext.VillageInfo.VillageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };

                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录发卡日志
        /// </summary>
        /// <param name="cardViewData">卡数据视图</param>
        /// <param name="villageId"></param>
        /// <param name="operatorUserId"></param>
        public void LogMakeCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            // This overload takes village and operator as arguments, so it does not touch
            // AppContext. No card bytes or SpentTime are recorded.
            try
            {
                var cardOwner = GetCardOwner(cardViewData);
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 0},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", operatorUserId},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", villageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };

                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录更新本年度授权日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="villageId"></param>
        /// <param name="operatorUserId"></param>
        public void LogUpdateAuthLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            try
            {
                // Differs from the make overload only in OperationType 1.
                var cardOwner = GetCardOwner(cardViewData);
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 1},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", operatorUserId},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", villageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };

                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录清除本年度授权日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="villageId"></param>
        /// <param name="operatorUserId"></param>
        public void LogCancelCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            try
            {
                // Differs from the other explicit-argument overloads only in OperationType 2.
                var cardOwner = GetCardOwner(cardViewData);
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 2},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", operatorUserId},
                    {"CardId", cardViewData.CardInfo.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardOwner},
                    {"CardTypeName", cardViewData.CardInfo.CardTypeName},
                    {"VillageId", villageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };
                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 记录挂失操作
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="villageId"></param>
        /// <param name="operatorUserId"></param>
        public void LogReportLossCardLog(BaseViewContent cardViewData, string villageId, string operatorUserId)
        {
            try
            {
                // In this overload CardTypeName is filled from cardViewData.CardType, whereas the
                // context-based loss log reads CardTypeName.
                var parameters = new Dictionary<string, object>
                {
                    {"Id", Guid.NewGuid().ToString("N")},
                    {"OperationType", 3},
                    {"OperationTime", DateTime.Now},
                    {"OperatorId", operatorUserId},
                    {"CardId", cardViewData.CardId},
                    {"CardOldData", ""},
                    {"CardNewData", ""},
                    {"CardOwner", cardViewData.CardOwnerId},
                    {"CardTypeName", cardViewData.CardType},
                    {"VillageId", villageId},
                    {"MakeCardType", (int)cardViewData.BindType}
                };

                UploadLog(parameters);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Fire-and-forget upload shared by every Log* method. The dictionary is captured by the
        /// task, so callers should not modify it afterwards. An exception thrown by InnerRequest
        /// inside the task stays on the task, which nothing awaits, so it never reaches the Log*
        /// methods' catch blocks.
        /// </summary>
        private void UploadLog(Dictionary<string, object> parameters)
        {
            Task.Factory.StartNew(() =>
            {
                RequestResponse resultObj = ApiRequestHelper.InnerRequest("UploadOperation", HttpRequestType.POST, parameters);

                // A null response counts as failure the same way an unsuccessful one does.
                bool isSuccess = resultObj != null && resultObj.IsSuccess;
                if (!isSuccess)
                {
                    // Failures are only written to the error log; nothing is retried or reported
                    // to the caller.
                    LogHelper.LogError(new HttpRequestFailedException(resultObj == null ? "" : resultObj.Message));
                }
            });
        }

        /// <summary>
        /// Picks the owner string per bind type. Person gives the bound user's Id, while TmpPass
        /// and PersonWithTemp give the temporary user's name. Every other bind type, such as
        /// AdminCard or TempCard, yields "". A null view, or a missing UserInfo or TmpUserInfo,
        /// also yields "", the latter after logging the exception.
        /// </summary>
        private string GetCardOwner(CardAuthViewData cardViewData)
        {
            if (cardViewData == null)
            {
                return "";
            }

            string cardOwner = "";
            try
            {
                switch (cardViewData.BindType)
                {
                    case BindType.Person:
                        cardOwner = cardViewData.UserInfo.Id;
                        break;
                    case BindType.TmpPass:
                    case BindType.PersonWithTemp:
                        cardOwner = cardViewData.TmpUserInfo.TUserName;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            return cardOwner;
        }

        /// <summary>
        /// 获取门禁已绑定的手机门禁卡数
        /// </summary>
        /// <param name="bindType">绑卡类型</param>
        /// <param name="contactPhoneNum">联系电话</param>
        /// <returns></returns>
        public int GetPhoneCardCount(BindType bindType, string contactPhoneNum)
        {
            // Identical request to GetPhoneCardCounts; only the handling of the response differs.
            var parameters = new Dictionary<string, object>
            {
                {"villageId", AppContext.VillageInfo.VillageId}, 
                {"phone", contactPhoneNum}, 
                {"OperUserId", AppContext.CurUser.UserId}
            };

            RequestResponse result = ApiRequestHelper.InnerRequest("PhoneCardCount", HttpRequestType.POST, parameters);

            if (result == null || !result.IsSuccess)
            {
                throw new HttpRequestFailedException(result == null ? "" : result.Message);
            }

            // Declared dynamic, so the count properties below are resolved at run time rather than
            // checked at compile time.
            dynamic data = result.Data.ToObject<PhoneCardCountView>();
            int cardCount = 0;
            // Person and PersonWithTemp add user and temporary counts, so 2 user cards plus 1
            // temporary card gives 3. TmpPass returns the admin count, and any other bind type
            // returns 0.
            switch (bindType)
            {
                case BindType.Person:
                case BindType.PersonWithTemp:
                    cardCount = data.UserCardCount + data.TempCardCount;
                    break;
                case BindType.TmpPass:
                    cardCount = data.AdminCardCount;
                    break;
                default:
                    break;
            }
            return cardCount;
        }
    }
}
