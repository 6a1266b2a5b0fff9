using Veltetra.ECard.App;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// A context with no main window, so tests can load the configuration and register modules.
    /// </summary>
    class TestAppContext : BaseAppContext
    {
        public void Load()
        {
            LoadConfig();
            InitModules();
        }

        protected override void InitMainModule()
        {
        }
    }
}
