using Veltetra.ECard.App;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// A context with no main window, so tests can load the configuration.
    /// </summary>
    class TestAppContext : BaseAppContext
    {
        public void Load()
        {
            LoadConfig();
        }

        protected override void InitMainModule()
        {
        }
    }
}
