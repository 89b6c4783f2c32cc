/*
 * Opens the WCF service hosts once for the test class through ServicesFixture, then calls the
 * generated client proxies through their event-based async API. Call subscribes to a proxy's
 * completion event, starts the call and blocks until the event fires or 30 seconds pass. The tests
 * cover a role round trip, a user round trip through create, search, reset and validate, a server
 * error reaching the client, and the cross-domain policy served on the services' port.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WebSiteAdminTool.Host;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.RolesService;
using Xunit;

namespace WebSiteAdminTool.Tests
{
    /// <summary>
    /// Opens the services as the start does, for the client's proxies to call.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        /// <summary>
        /// The hosts are filled in by Program.Open on the opener thread and closed in Dispose when
        /// the test class finishes.
        /// </summary>
        private ServiceHost[] _hosts;

        /// <summary>
        /// Mono's WCF leaves an ambient transaction scope on the thread that opens a host, and
        /// completes it when the host closes; a thread of its own keeps it from the tests' threads.
        /// </summary>
        public ServicesFixture()
        {
            Thread opener = new Thread(() => _hosts = Program.Open(Program.ConfiguredPort));
            opener.Start();
            // Join makes the constructor wait until the hosts are open, so no test starts before
            // they are listening.
            opener.Join();
        }

        public void Dispose()
        {
            foreach (ServiceHost host in _hosts)
                host.Close();
        }
    }

    public class ServiceProxyTests : IClassFixture<ServicesFixture>
    {
        [Fact]
        public void CreateRoleThenGetRolesThroughTheProxy()
        {
            RolesServiceClient client = new RolesServiceClient();
            string name = "Proxy" + Guid.NewGuid().ToString("N").Substring(0, 8);

            Call<CreateRoleCompletedEventArgs>(h => client.CreateRoleCompleted += h,
                () => client.CreateRoleAsync(new RoleData { RoleName = name, Description = "Made through the proxy" }));
            // GetRoles is called only after CreateRole has completed, so the new role is already
            // stored.
            GetRolesCompletedEventArgs roles = Call<GetRolesCompletedEventArgs>(h => client.GetRolesCompleted += h, () => client.GetRolesAsync());

            Assert.Equal("Made through the proxy", roles.Result.Single(r => r.RoleName == name).Description);
        }

        [Fact]
        public void CreateUserThenGetUsersAndResetItsPasswordThroughTheProxy()
        {
            MembershipServiceClient client = new MembershipServiceClient();
            string name = "proxy" + Guid.NewGuid().ToString("N").Substring(0, 8);

            Call<CreateUserCompletedEventArgs>(h => client.CreateUserCompleted += h,
                () => client.CreateUserAsync(new UserData { UserName = name, Email = name + "@example.org", IsApproved = true }, "secret#1", null));
            // The name is unique, so searching by it should return exactly one user.
            UserData user = Call<GetUsersCompletedEventArgs>(h => client.GetUsersCompleted += h,
                () => client.GetUsersAsync(ConstantsUserSearchCriteria.UserName, name)).Result.Single();
            string password = Call<ResetPasswordCompletedEventArgs>(h => client.ResetPasswordCompleted += h,
                () => client.ResetPasswordAsync(user.Id)).Result;

            Assert.True(Call<ValidateUserCompletedEventArgs>(h => client.ValidateUserCompleted += h,
                () => client.ValidateUserAsync(name, password)).Result);
        }

        [Fact]
        public void AServerErrorReachesTheClientWithItsMessage()
        {
            RolesServiceClient client = new RolesServiceClient();

            // A blank name is refused by the server; the fault shows up in the completion event's
            // Error, which Call still returns.
            CreateRoleCompletedEventArgs e = Call<CreateRoleCompletedEventArgs>(h => client.CreateRoleCompleted += h,
                () => client.CreateRoleAsync(new RoleData { RoleName = " " }));

            Assert.Contains("The given role instance is not properly instantiated.", e.Error.Message);
        }

        [Fact]
        public void TheClientsCrossDomainPolicyIsServedBesideTheServices()
        {
            // The policy is fetched from the same configured port that the services listen on.
            string policy = new WebClient().DownloadString("http://localhost:" + Program.ConfiguredPort + "/clientaccesspolicy.xml");

            Assert.Contains("<allow-from http-request-headers=\"SOAPAction, Content-Type\">", policy);
        }

        private static T Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            TaskCompletionSource<T> done = new TaskCompletionSource<T>();
            // TrySetResult ignores any second firing of the event instead of throwing.
            subscribe((sender, e) => done.TrySetResult(e));
            start();
            // The 30-second limit makes a call that never completes fail the test rather than hang
            // the run.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)), "The call did not complete.");
            return done.Task.Result;
        }
    }
}
