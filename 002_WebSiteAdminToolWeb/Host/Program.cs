using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using WebSiteAdminTool.Web.Services;

namespace WebSiteAdminTool.Host
{
    /// <summary>
    /// Opens MembershipService and RolesService at http://localhost:&lt;port&gt;/MembershipService.svc
    /// and /RolesService.svc, the addresses the client calls, and serves them until stopped. The
    /// port is the ServicePort setting, or the first argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : ConfiguredPort;
            ServiceHost[] hosts = Open(port);
            Console.WriteLine("Serving http://localhost:{0}/MembershipService.svc and /RolesService.svc; Ctrl+C stops.", port);
            Thread.Sleep(Timeout.Infinite);
            GC.KeepAlive(hosts);
        }

        public static int ConfiguredPort
        {
            get { return int.Parse(ConfigurationManager.AppSettings["ServicePort"]); }
        }

        /// <summary>
        /// Each service's endpoints come from the system.serviceModel section of Web.config.
        /// </summary>
        public static ServiceHost[] Open(int port)
        {
            ServiceHost[] hosts = {
                new ServiceHost(typeof(MembershipService), new Uri("http://localhost:" + port + "/MembershipService.svc")),
                new ServiceHost(typeof(RolesService), new Uri("http://localhost:" + port + "/RolesService.svc"))
            };
            foreach (ServiceHost host in hosts)
                host.Open();
            return hosts;
        }
    }
}
