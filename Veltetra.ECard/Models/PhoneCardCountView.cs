/*
 * Holds counts of user, temporary and admin cards for one village and phone number, as plain
 * settable properties.
 */
namespace Veltetra.ECard.Models
{
    public class PhoneCardCountView
    {
        public string VillageId { get; set; }
        public string ContactPhoneNum { get; set; }
        public int UserCardCount { get; set; }
        public int TempCardCount { get; set; }
        public int AdminCardCount { get; set; }
    }
}
