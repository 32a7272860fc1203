using System.ServiceProcess;

namespace GARRAVIK
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        static void Main()
        {
            // Hosts the single GARRAVIK service; Run blocks until the service is stopped.
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[]
            {
                new GARRAVIK()
            };

            ServiceBase.Run(ServicesToRun);
        }
    }
}
