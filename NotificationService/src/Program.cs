using System.ServiceProcess;

namespace NotificationService
{
    static class Program
    {
        /// <summary>
        /// The service host (mono-service here) runs this entry point; ServiceBase.Run starts the service.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new NotificationThreads() });
        }
    }
}
