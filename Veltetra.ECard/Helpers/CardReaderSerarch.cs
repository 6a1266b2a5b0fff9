/*
 * Finds a card reader by trying each requested driver type in order on a background task, then
 * raises CardReaderSearched with the first reader that responds, or with null if none does. The
 * serial search opens every port name and runs a test on it, disposing each reader that fails. The
 * UVC and FeiMa searches depend on a static connect or open call. A lock and a volatile flag stop
 * a second search from starting while one is running.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Helpers
{
    public class CardReaderSerarch : IDisposable
    {

        /// <summary>
        /// Backing delegate for the explicit event accessors; NotifyCardSearchFinished invokes it
        /// directly.
        /// </summary>
        private EventHandler<CardReaderSerarchedEventArgs> _CardReaderSearched;

        public event EventHandler<CardReaderSerarchedEventArgs> CardReaderSearched
        {
            add { _CardReaderSearched += value; }
            remove { _CardReaderSearched -= value; }
        }

        private volatile bool _abortSearching = false;
        /// <summary>
        /// Volatile because the calling thread sets it and the search task clears it.
        /// </summary>
        private volatile bool _isSearching = false;
        public bool IsSearching { get { return _isSearching; } }

        private BaseAppContext _appContext;

        private System.Threading.Timer _SearchTimer;

        private readonly object _searchLock = new object();

        public CardReaderSerarch(BaseAppContext appContext)
        {
            this._appContext = appContext;
        }

        public void StartSearch(CardReaderDriverType[] driverTypes) {

            // The lock makes check-and-set atomic, so two concurrent calls cannot both start a
            // search.
            lock (_searchLock)
            {
                if (_isSearching) return;
                _isSearching = true;
            }

            Task task = new Task(() =>
                {
                    try
                    {
                        LogHelper.LogInfo("开始搜索读卡器");
                        ICardReader cardReader = null;
                        // Array order is priority: with [Serial, UVC], UVC is tried only if no
                        // serial port answers.
                        foreach (CardReaderDriverType type in driverTypes)
                        {
                            cardReader = FindValidReader(type);
                            if (cardReader != null)
                            {
                                break;
                            }
                        }
                        // Raised even when cardReader is null (including an empty driverTypes
                        // array), so subscribers always learn the search ended. Handlers run on
                        // the task's thread, not the caller's.
                        NotifyCardSearchFinished(cardReader);
                        LogHelper.LogInfo("结束搜索读卡器");
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogInfo("搜索读卡器出错");
                        LogHelper.LogError(ex);
                    }
                    // Placed after try/catch so the flag resets whether the search succeeds or
                    // throws; an exception from a handler is only logged.
                    _isSearching = false;

                });

            task.Start();
        }

        public bool TestCardReader(ICardReader cardReader) {
            // Unlike StartSearch, this runs on the caller's thread and raises the event only on
            // success.
            SerialCommandParseResult res = cardReader.Test(true, true, 5000);
            if (res.IsSuccess)
            {
                NotifyCardSearchFinished(cardReader);
                return true;
            }
            return false;
        }

        private void NotifyCardSearchFinished(ICardReader _cardReader){
            // The null check avoids invoking the delegate when there are no subscribers.
            if(_CardReaderSearched != null){
                _CardReaderSearched(this, new CardReaderSerarchedEventArgs(_cardReader));
            }
        }

        private ICardReader FindValidReader(CardReaderDriverType readerType) {
            ICardReader cardReader = null;

            // Any other driver type leaves cardReader null.
            switch (readerType)
            {
                case CardReaderDriverType.Serial:
                    cardReader = FindSerialPortReader();
                    break;
                case CardReaderDriverType.UVC:
                    cardReader = FindUVCReader();
                    break;
                case CardReaderDriverType.FeiMa:
                    // Blocks only the search task, not the caller of StartSearch.
                    Thread.Sleep(1000);
                    cardReader = FindFmReader();
                    break;
            }
            return cardReader;
        }

        private CardReader FindSerialPortReader () {
            String[] portNames = SerialPort.GetPortNames();
            LogHelper.LogInfo(string.Format("找到【{0}】个串口",portNames.Length));

            foreach (String portName in portNames)
            {
                if (_abortSearching) break;

                LogHelper.LogInfo(string.Format("开始测试串口【{0}】！", portName));
                CardReader cardReader = null;
                try
                {
                    cardReader = new CardReader(portName);
                    // On success the still-open reader is returned, and whoever handles the event
                    // receives it.
                    if (TestSerialPort(cardReader))
                    {
                        LogHelper.LogInfo(string.Format("测试串口【{0}】成功！", portName));
                        return cardReader;
                    }
                    // A failed reader is disposed before the next port is tried.
                    cardReader.Dispose();
                    LogHelper.LogInfo(string.Format("测试串口【{0}】失败！", portName));
                }
                catch (Exception ex)
                {
                    LogHelper.LogInfo(string.Format("测试串口【{0}】错误！", portName));
                    LogHelper.LogError(ex);
                    // cardReader is null here if the constructor threw, so there is nothing to
                    // dispose.
                    if (cardReader != null) cardReader.Dispose();
                }
            }
            return null;
        }


        private bool TestSerialPort(CardReader cardReader)
        {
            // Same test as TestCardReader, but it raises no event.
            SerialCommandParseResult res = cardReader.Test(true, true, 5000);
            return res.IsSuccess;
        }

        private UVCCardReader FindUVCReader() {

            String hardware_id = "";
            // The connect call fills hardware_id by reference, but its value is not used.
            if (UVCCommandExcutor.ST95HFConnect( ref hardware_id)) {
                return new UVCCardReader();
            }
            return null;
        }

        private FMCardReader FindFmReader()
        {
            if (FMCommandExcutor.OpenReader())
            {
                return new FMCardReader();
            }
            return null;
        }

        public void Dispose()
        {
            
        }
    }
}
