// Namespaces that files of this project import but that hold no type of their own here
// (Veltetra.ECard.Common in 002, 004 and 005; DataEnviroment.ViewModels in RemoteVillageDataChannel).
// Everything is built into one assembly, so these declarations are enough for the imports.
namespace Veltetra.ECard.Common
{
}

namespace Veltetra.ECard.DataEnviroment.ViewModels
{
}
