/*
 * Declares the project-switching operation shared by main modules that serve open-platform users.
 */
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Main
{
    /// <summary>
    /// 可为开放平台用户切换项目的主模块（物业版VMainModule、智慧城市版SmartCityMainModule）
    /// </summary>
    public interface IOpenVillageMainModule
    {
        /// <summary>
        /// In Login, a null result sends the user back to the login form.
        /// </summary>
        VillagePropertyData SwitchOpenVillage();
    }
}
