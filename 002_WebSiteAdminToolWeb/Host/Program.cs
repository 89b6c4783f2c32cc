using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using WebSiteAdminTool.Web.Services;

namespace WebSiteAdminTool.Host
{
    /// <summary>
    /// Opens MembershipService and RolesService at http://localhost:&lt;port&gt;/MembershipService.svc
    /// and /RolesService.svc, the addresses the client calls, and serves them until stopped. The
    /// port is the ServicePort setting, or the first argument. The client's cross-domain policy is
    /// served at http://localhost:&lt;port&gt;/clientaccesspolicy.xml for as long as the services are.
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

            // Mono's listener refuses a localhost prefix on the port the services hold.
            HttpListener policy = new HttpListener();
            policy.Prefixes.Add("http://+:" + port + "/clientaccesspolicy.xml/");
            policy.Start();
            hosts[0].Closed += (sender, e) => policy.Close();
            ServePolicy(policy, File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clientaccesspolicy.xml")));
            return hosts;
        }

        private static void ServePolicy(HttpListener listener, byte[] policy)
        {
            listener.BeginGetContext(result =>
            {
                HttpListenerContext context;
                try
                {
                    context = listener.EndGetContext(result);
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
                {
                    return; // closed with the services
                }
                ServePolicy(listener, policy);
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(policy, 0, policy.Length);
                context.Response.Close();
            }, null);
        }
    }
}
