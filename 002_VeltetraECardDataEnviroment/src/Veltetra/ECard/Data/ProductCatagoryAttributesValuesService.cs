using Veltetra.MorningStar.Data;
using Veltetra.MorningStar.Services;

namespace Veltetra.ECard.Data
{
    class ProductCatagoryAttributesValuesService
    {
    }
}
