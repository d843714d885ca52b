using System;
using System.Collections.Generic;
using Zentavio.Common.Client;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    /// <summary>
    /// Reads users from the CIS user API (appSetting CIS_API_URL).
    /// </summary>
    public class CisClient : RestServiceClient
    {
        public CisClient() : base(Config.CIS_API_URL) { }

        /// <summary>
        /// The user of one account (user id without domain); an unknown account throws.
        /// </summary>
        public ZentavioUserByAccountDto GetUser(string userId)
        {
            return Get<ZentavioUserByAccountDto>("users/" + Uri.EscapeDataString(userId));
        }

        public List<ZentavioUserDto> GetAllUsers()
        {
            return Get<List<ZentavioUserDto>>("users");
        }
    }
}
