/*
 * Builds a WCF host for ServiceCustomer, adds one basic HTTP endpoint for IServiceCustomer, opens
 * it, and closes it after console input.
 */
using System;
using System.ServiceModel;

namespace WCFDatabaseService
{
    /// <summary>
    /// Hosts ServiceCustomer at args[0], else at http://localhost:8080/ServiceCustomer, until Enter.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string strAddress = args.Length > 0 ? args[0] : "http://localhost:8080/ServiceCustomer";
            ServiceHost oServiceHost = new ServiceHost(typeof(ServiceCustomer));
            oServiceHost.AddServiceEndpoint(typeof(IServiceCustomer), new BasicHttpBinding(), strAddress);
            // Endpoints must be added before Open, since an opened host rejects new ones.
            oServiceHost.Open();
            Console.WriteLine("Listening at " + strAddress);
            // Blocks so the process, and the host, stays alive until a line is read.
            Console.ReadLine();
            oServiceHost.Close();
        }
    }
}
