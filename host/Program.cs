/*
 * Runs Service as a REST host in a console process until Ctrl+C is pressed, then closes the host.
 */
using System;
using System.ServiceModel.Web;
using System.Threading;

namespace fenroVel.Host
{
    // Opens the service as IIS would through Service.svc and Web.config; App.config holds that configuration.
    public static class Program
    {
        public static void Main()
        {
            using (var host = new WebServiceHost(typeof(Service)))
            {
                host.Open();
                foreach (var address in host.BaseAddresses)
                    Console.WriteLine("fenroVel service listening at " + address);

                var stop = new ManualResetEvent(false);
                // Setting e.Cancel stops Ctrl+C from ending the process at once, so WaitOne
                // returns and Close shuts the host down in order.
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
                host.Close();
            }
        }
    }
}
