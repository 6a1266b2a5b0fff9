using System;
using Veltetra.ECard.Common;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.Local
{
    public class LocalCardOperationChannel : ICardOperationChannel
    {
        /// <summary>
        /// 读临时卡授权信息校验卡密钥
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="isEmpty"></param>
        /// <returns></returns>
        public ValidateCardResult Validate(string cardId, bool isEmpty)
        {
            throw new NotImplementedException();
        }

        public bool CommitCreateCardAuth(CardAuthViewData cardContent)
        { 
            throw new NotImplementedException();
        }

        public bool CommitUpdateCardAuth(CardAuthViewData cardContent)
        {
            throw new NotImplementedException();
        }
        public bool CommitClearCardAuth(CardAuthModel authModel)
        {
            throw new NotImplementedException();
        }
        public bool CommitClearCardAuth(CardInfo cardInfo, Models.CardAuthModel cardAuthinfo)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 读取卡授权信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public CardAuthModel FindCardAuth(string cardId)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 校验当前卡是否为挂失卡
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public bool IsLossCard(string cardId)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 给卡授权信息中心上报卡洗白信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="userCode"></param>
        /// <param name="operUserId"></param>
        public RequestResponse CancelLoss(object cardId , object userCode , string operUserId)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 发送卡片挂失信息到挂失系统
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="userCode"></param>
        /// <param name="cardOwner"></param>
        /// <param name="operUserId"></param>
        public RequestResponse ReportLoss(object cardId , object userCode , object cardOwner , string operUserId)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 记录制卡日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="writeData"></param>
        /// <param name="spentTime"></param>
        public void LogMakeCardLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 记录更新卡授权信息日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="writeData"></param>
        /// <param name="spentTime"></param>
        public void LogUpdateAuthLog(CardAuthViewData cardViewData, byte[] writeData, int spentTime = -1)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// 记录挂失日志
        /// </summary>
        /// <param name="cardViewData"></param>
        public void LogReportLossCardLog(BaseViewContent cardViewData)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// 记录挂失日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="villageId"></param>
        public void LogReportLossCardLog(BaseViewContent cardViewData, string villageId, string operatorUserId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 记录制卡日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="villageId"></param>
        public void LogMakeCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 记录更新卡授权信息日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="villageId"></param>
        public void LogUpdateAuthLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// 记录清空卡授权信息日志
        /// </summary>
        /// <param name="cardViewData"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="villageId"></param>
        public void LogCancelCardLog(CardAuthViewData cardViewData, string villageId, string operatorUserId)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// 记录清空卡授权信息日志
        /// </summary>
        /// <param name="cardViewData"></param>
        public void LogCancelCardLog(CardAuthViewData cardViewData)
        {
            throw new NotImplementedException();
        }

        public int GetPhoneCardCount(BindType residentCard, string contactPhoneNum)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// 获取电话关联的所有设备卡
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public PhoneCardCountView GetPhoneCardCounts(string phone)
        {
            throw new NotImplementedException();
        }
    }
}
