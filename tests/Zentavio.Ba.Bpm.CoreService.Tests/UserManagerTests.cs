/*
 * Adds users through the user manager contract, which the client proxy does not offer, then reads
 * them back through the proxy's lookups by login, employee id, line manager and name. Fixture keys
 * keep each test's users apart from seeded and earlier rows. Lookups whose names end in NoTA
 * return users that have no process engine resource, while GetUser and GetUserByEmployeeId return
 * null for such users.
 */
using System.Linq;
using System.ServiceModel;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    [Collection("CoreService")]
    public class UserManagerTests
    {
        private readonly UserManagerProxy _proxy = new UserManagerProxy();

        /// <summary>Add is not on the proxy (server side only): called through the contract.</summary>
        private static void Add(ZentavioUserFullDto user)
        {
            // The client endpoint named UserManager in configuration supplies the address and
            // binding, and the channel is closed after its single call.
            var factory = new ChannelFactory<IUserManager>("UserManager");
            var channel = factory.CreateChannel();
            channel.Add(user);
            ((IClientChannel)channel).Close();
        }

        [Fact]
        public void AddedUsers_AreFoundByUserIdEmployeeIdLineManagerAndName()
        {
            var key = CoreServiceFixture.Key("");
            // mbrown has a TotalAgility resource; the employee has none.
            Add(new ZentavioUserFullDto { EmployeeId = "M" + key, UserId = "mbrown", FirstName = "Mark", LastName = "Brown" + key, Staff = true });
            Add(new ZentavioUserFullDto { EmployeeId = "E" + key, UserId = "u" + key, FirstName = "Eve", LastName = "Stone" + key, ManagerEmployeeId = "M" + key, Staff = false });

            // Lookups accept the login with or without the domain prefix, and the returned user id
            // carries the prefix.
            var employee = _proxy.GetUserNoTA("ZENTAVIO\\u" + key);
            Assert.Equal("ZENTAVIO\\u" + key, employee.UserId);
            // A user added with Staff set to false comes back with employee class "2".
            Assert.Equal("2", employee.EmployeeClass);
            Assert.Null(employee.ResourceId);
            Assert.Equal("E" + key, _proxy.GetUserNoTAByEmployeeId("E" + key).EmployeeId);

            // The line manager is found through the employee's manager employee id and has the
            // resource of the login it was added with.
            var manager = _proxy.GetLineManager("u" + key);
            Assert.Equal("R0000000000000000000000000000012", manager.ResourceId);
            Assert.True(manager.IsLineManager);
            Assert.Equal("M" + key, _proxy.GetLineManagerNoTA("u" + key).EmployeeId);
            Assert.Equal("R0000000000000000000000000000012", _proxy.GetUserByEmployeeId("M" + key).ResourceId);

            // Search takes the last name, a comma and the start of the first name, so "Stone<key>,
            // Ev" matches only the employee added above.
            Assert.Equal("E" + key, _proxy.Search("Stone" + key + ", Ev").Single().EmployeeId);
        }

        [Fact]
        public void GetUser_OfAUserWithoutTotalAgilityResource_IsNull()
        {
            var key = CoreServiceFixture.Key("");
            Add(new ZentavioUserFullDto { EmployeeId = "E" + key, UserId = "u" + key, FirstName = "Ida", LastName = "Noresource" });

            Assert.Null(_proxy.GetUser("u" + key));
            Assert.Null(_proxy.GetUserByEmployeeId("E" + key));
            Assert.NotNull(_proxy.GetUserNoTA("u" + key));
        }

        [Fact]
        public void Search_WithABlankName_Faults()
        {
            var fault = Assert.ThrowsAny<FaultException>(() => _proxy.Search("").ToList());

            Assert.Equal("Error when searching users", fault.Message);
        }
    }
}
