/*
 * Starts one edition of the card management client. The shared instance, Current, picks a context
 * type in each entry method, stores it in the app field, and then calls Init before Run on it.
 */
namespace Veltetra.ECard.App
{
    /// <summary>
    /// App宿主
    /// </summary>
    public class AppHoster
    {
        /// <summary>
        /// app上下文
        /// </summary>
        private BaseAppContext app;
        /// <summary>
        /// 当前实例
        /// </summary>
        public static AppHoster Current { get; private set; }

        static AppHoster()
        {
            // The static constructor runs once, before Current is first read, so every caller
            // shares this one instance.
            Current = new AppHoster();
        }

        /// <summary>
        /// 运行物业版
        /// </summary>
        public void RunV()
        {
            app = new Village.VillageAppContext();

            app.Init();
            app.Run();
        }

        /// <summary>
        /// 运行安装版
        /// </summary>
        public void RunI()
        {
            app = new Installer.InstallerAppContext();

            app.Init();
            app.Run();
        }

        /// <summary>
        /// 运行智慧城市版
        /// </summary>
        public void RunSmartCity()
        {
            app = new Village.SmartCityAppContext();

            app.Init();
            app.Run();
        }

       
    }
}
