/*
 * Extends the card view with identity reading, identity reader search and identity sensor binding.
 * IIdentityModule exposes the same read and search calls as a module.
 */
using Veltetra.ECard.Controls;

namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    public interface IIdentityMakeCardView : IMakeCardModuleView
    {
        void ReadIdentity();
        void SearchIdentityReader();

        void BindSensorIdentity();
        void UnBindSensorIdentity();
    }

    public interface IIdentityModule:IModule
    {
        void ReadIdentity();
        void SearchIdentityReader();
    }
}
