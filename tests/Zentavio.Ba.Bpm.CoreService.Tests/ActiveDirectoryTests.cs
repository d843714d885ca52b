/*
 * Calls the directory group membership operations of the service proxy against a local LDAP
 * server, then reads the group entry directly to check its member attribute. Each test depends on
 * the seeded users and groups and on the shared core service fixture being open.
 */
using System.DirectoryServices;
using System.ServiceModel;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>Against slapd of stubs/ldap/ldap-start.sh (seed.ldif: users jdoe, asmith, mbrown).</summary>
    [Collection("CoreService")]
    public class ActiveDirectoryTests
    {
        private const string Url = "LDAP://127.0.0.1:3890/";
        private readonly ActiveDirectoryManagerProxy _proxy = new ActiveDirectoryManagerProxy();

        /// <summary>
        /// Checks the group's member attribute, which holds full user DNs. The user must therefore
        /// be passed as a DN, not as a login name.
        /// </summary>
        private static bool IsMember(string userDn, string groupDn)
        {
            using (var group = new DirectoryEntry(Url + groupDn))
                return group.Properties["member"].Contains(userDn);
        }

        [Fact]
        public void UserIsAddedToAndRemovedFromAGroup()
        {
            const string user = "cn=mbrown,ou=Users,dc=corp,dc=example";
            const string group = "cn=BPM-IT,ou=Groups,dc=corp,dc=example";

            // The add call takes a domain-qualified login and the remove call a bare one, so both
            // login forms reach the service.
            _proxy.AddUserToGroup("ZENTAVIO\\mbrown", "BPM-IT");
            Assert.True(IsMember(user, group));

            _proxy.RemoveUserFromGroup("mbrown", "BPM-IT");
            Assert.False(IsMember(user, group));
        }

        [Fact]
        public void AddingAMemberTwiceOrRemovingANonMember_FaultsWithTheErrorCode()
        {
            // asmith is in BPM-Finance from the seed, jdoe is not.
            Assert.Equal("AdUserAlreadyExist", Assert.ThrowsAny<FaultException>(() => _proxy.AddUserToGroup("asmith", "BPM-Finance")).Message);
            Assert.Equal("AdUserDoesNotExist", Assert.ThrowsAny<FaultException>(() => _proxy.RemoveUserFromGroup("jdoe", "BPM-Finance")).Message);
        }

        [Fact]
        public void AddingToAnUnknownGroup_Faults()
        {
            var fault = Assert.ThrowsAny<FaultException>(() => _proxy.AddUserToGroup("jdoe", "NoSuchGroup"));

            Assert.Equal("Error when adding user 'jdoe' to group 'NoSuchGroup'", fault.Message);
        }
    }
}
