/*
 * Declares two module contracts, one for village and one for smart-city administrator login, each
 * with the same ShowLogin and ReLogin pair.
 */
namespace Veltetra.ECard.Modules.Login.Village
{
    /// <summary>
    /// 小区管理员登陆模块
    /// </summary>
    public interface IVillageLoginModule : IModule
    {
        void ShowLogin();
        void ReLogin();
    }

    /// <summary>
    /// 智慧城市管理员登陆模块
    /// </summary>
    public interface ISmartCityLoginModule : IModule
    {
        void ShowLogin();
        void ReLogin();
    }
}
