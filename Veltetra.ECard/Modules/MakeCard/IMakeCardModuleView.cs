/*
 * View-side counterpart of the card module: the same read, make, clear and reader-search calls,
 * plus binding and unbinding the NFC sensor.
 */
using Veltetra.ECard.Controls;

namespace Veltetra.ECard.Modules.MakeCard
{
    public interface IMakeCardModuleView
    {
        void ReadCard();
        void MakeCard();
        void ClearCard();
        void SearchCardReader(Veltetra.ECard.Models.CardReaderDriverType[] driverTypes);

        //解除指定Sensor的监听
        void UnBindSensorNfc();
        //监听指定的Sensor
        void BindSensorNfc();
    }
}
