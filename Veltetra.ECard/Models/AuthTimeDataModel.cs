/*
 * Exposes a fixed day limit of 730 through a static accessor.
 */
namespace Veltetra.ECard.Models
{
    public static class AuthTimeDataModel
    {
        private static int _maxDaysOfTemporaryCard = 730;

        public static int MaxDaysOfTemporaryCard()
        {
            return _maxDaysOfTemporaryCard;
        }
    }
}
