/*
 * Immutable event payload pairing a sensor with the latest result it produced and an optional
 * text; SensorController uses it for card-reader command results and identity-card readings.
 */
using System;

namespace Veltetra.ECard.Sensors
{
    public class SensorMonitorEventArgs<TSensor, TMonitorResult> : EventArgs where TSensor : class
    {
        /// <param name="sensor"></param>
        /// <param name="monitorResult"></param>
        /// <param name="stateDescription"></param>
        public SensorMonitorEventArgs(TSensor sensor, TMonitorResult monitorResult, string stateDescription = "")
        {
            Sensor = sensor;
            MonitorResult = monitorResult;
            StateDescription = stateDescription;
        }

        public TSensor Sensor { get; private set; }

        public TMonitorResult MonitorResult { get; private set; }

        public string StateDescription { get; private set; }
    }
}
