/*
 * Immutable event payload describing one step of an operation on a sensor: which sensor, the card
 * involved, the action, whether it is starting or ending, its result and a text. Begin and End
 * build the two halves of a pair. SensorController raises them around its search, test, read,
 * write and clear operations.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Sensors
{
    public class SensorActionEventArgs<TSensor> : EventArgs where TSensor : class
    {
        /// <summary>
        /// The description defaults to an empty string; every value is stored exactly as given.
        /// </summary>
        public SensorActionEventArgs(TSensor sensor, CardInfo cardInfo, SensorAction action, ActionState state, object actionResult, string actionDescription = "")
        {
            Sensor = sensor;
            CardInfo = cardInfo;
            Action = action;
            State = state;
            ActionResult = actionResult;
            ActionDescription = actionDescription;
        }

        public TSensor Sensor { get; private set; }

        public SensorAction Action { get; private set; }

        /// <summary>
        /// 当前操作状态【结束或者开始】
        /// </summary>
        public ActionState State { get; private set; }

        /// <summary>
        /// 当前操作的结果
        /// </summary>
        public object ActionResult { get; private set; }

        /// <summary>
        /// 操作的描述
        /// </summary>
        public string ActionDescription { get; private set; }

        /// <summary>
        /// 当前感应的卡内容
        /// </summary>
        public CardInfo CardInfo { get; private set; }

        /// <summary>
        /// 开始一个操作
        /// </summary>
        /// <param name="sensor"></param>
        /// <param name="cardInfo"></param>
        /// <param name="action"></param>
        /// <param name="actionDescription"></param>
        /// <returns></returns>
        public static SensorActionEventArgs<TSensor> Begin(TSensor sensor, CardInfo cardInfo, SensorAction action, string actionDescription = "")
        {
            // A Begin payload has no result yet, so its ActionResult is null.
            return new SensorActionEventArgs<TSensor>(sensor, cardInfo, action, ActionState.Begin, null, actionDescription);
        }

        /// <summary>
        /// 结束一个操作
        /// </summary>
        /// <param name="sensor"></param>
        /// <param name="cardInfo"></param>
        /// <param name="action"></param>
        /// <param name="actionResult"></param>
        /// <param name="actionDescription"></param>
        /// <returns></returns>
        public static SensorActionEventArgs<TSensor> End(TSensor sensor, CardInfo cardInfo, SensorAction action, object actionResult, string actionDescription = "")
        {
            // The result is whatever the operation produced and may be null when it failed before
            // producing one.
            return new SensorActionEventArgs<TSensor>(sensor, cardInfo, action, ActionState.End, actionResult, actionDescription);
        }
    }
}
