/*
 * Declares an empty internal class with no members or behavior.
 */
namespace Veltetra.ECard.Data
{
    class ProductCatagoryAttributesValuesService
    {
    }
}
