/*
 * Stores the app context handed to Init and exposes a DataProxy property that only this class can
 * set.
 */
using Veltetra.ECard.App;

namespace Veltetra.ECard.DataEnviroment
{
    public class DataRouteDispatcher
    {
        private BaseAppContext appContext;

        public IDataProxy DataProxy { get; private set; }
         
        public void Init(BaseAppContext appContext)
        {
            this.appContext = appContext;
        }

    }
}
