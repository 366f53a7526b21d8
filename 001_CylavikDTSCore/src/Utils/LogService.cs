using log4net.Config;

namespace Cylavik.DTS.Core.Utils
{
    /// <summary>
    /// The program's logger: log4net, configured from the "log4net" section of the program's
    /// config on first use.
    /// </summary>
    public static class LogService
    {
        private static readonly object Sync = new object();
        private static ILog service;

        public static ILog Service
        {
            get
            {
                lock (Sync)
                {
                    if (service == null)
                    {
                        XmlConfigurator.Configure();
                        service = new Log4NetWrapLogger(log4net.LogManager.GetLogger("DTS"));
                    }
                    return service;
                }
            }
        }
    }
}
