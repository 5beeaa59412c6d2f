using System.ServiceProcess;

namespace Contact_Manager_Windows_Service
{
    static class Program
    {
        /// <summary>
        /// The main entry point: hands the service to the service controller.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ContactManagerService());
        }
    }
}
