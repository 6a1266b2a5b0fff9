/*
 * Declares an empty type with no members or behavior.
 */
namespace Veltetra.ECard.Models
{
    public class CardOpenRecord
    {
    }
}
