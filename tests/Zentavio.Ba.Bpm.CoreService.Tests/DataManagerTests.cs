/*
 * Calls the data manager service through its client proxy. It covers request numbers per request
 * type, child groups of a seeded group, and the fault text for an unknown group.
 */
using System.Linq;
using System.ServiceModel;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    [Collection("CoreService")]
    public class DataManagerTests
    {
        private readonly DataManagerProxy _proxy = new DataManagerProxy();

        [Fact]
        public void GetNextRequestNumber_CountsPerTypeAndPadsToFiveDigits()
        {
            // A random six-character type starts a fresh counter. For example, type QA1B2C yields
            // QA1B2C00001 and then QA1B2C00002.
            var type = CoreServiceFixture.Key("Q").Substring(0, 6);

            Assert.Equal(type + "00001", _proxy.GetNextRequestNumber(type));
            Assert.Equal(type + "00002", _proxy.GetNextRequestNumber(type));
        }

        [Fact]
        public void GetChildGroups_ReturnsOnlyTheGroupsAmongTheMembers()
        {
            var groups = _proxy.GetChildGroups("G0000000000000000000000000000010");

            // Sorting the names makes the check independent of the order the service returns.
            Assert.Equal(new[] { "IT Security", "IT Support" }, groups.Select(g => g.FullName).OrderBy(n => n));
        }

        [Fact]
        public void GetChildGroups_OfAnUnknownGroup_FaultsNamingTheGroup()
        {
            var fault = Assert.ThrowsAny<FaultException>(() => _proxy.GetChildGroups("NOSUCHGROUP"));

            Assert.Equal("Error when getting child groups with groupId 'NOSUCHGROUP'", fault.Message);
        }
    }
}
