/*
 * Signals a failed request, optionally wrapping the exception that caused it.
 */
using System;

namespace Veltetra.ECard.DataEnviroment   
{
    public class RequestFailedException : Exception
    {
        public RequestFailedException(string exceptionInfo)
            : base(exceptionInfo)
        {
            
        }

        /// <summary>
        /// Keeps exc as InnerException so the original failure stays visible.
        /// </summary>
        public RequestFailedException(string info, Exception exc)
            : base(info, exc)
        { }
    }
}
