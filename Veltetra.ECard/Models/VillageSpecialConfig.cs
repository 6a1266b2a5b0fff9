/*
 * Holds two per-village boolean switches and no logic of its own.
 */
namespace Veltetra.ECard.Models
{
    public class VillageSpecialConfig
    {
        public bool CardsSendMsg { get; set; }
        public bool AdminCardCrossProject { get; set; }
    }
}
