/*
 * Identifies a tenant by id and code, together with a user id; all three are plain properties that
 * start null.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
	/// <summary>
    /// Summary description for TenantRefEntity.
	/// </summary>
	[Serializable]
    public class TenantRefEntity
	{

        private string id;
        private string code;
        private string userId; //Active Directory ID

        public TenantRefEntity()
        {
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

	}
}
