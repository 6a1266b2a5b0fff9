/*
 * Adds nothing to MakeCardUserInfo; it is the type of MakeCardUserInfo.Empty.
 */
namespace Veltetra.ECard.Models
{
    public class MakeCardVUserInfo : MakeCardUserInfo
    {
    }
}
