/*
 * Holds one dashboard search as an immutable set of criteria: the constructor sets every value and
 * the properties only read them back. BaseDBProvider.SearchRequests reads these fields. There, an
 * empty string field means no filter on that field, and a null date means that side of the range
 * is open.
 */
using ZENTAVIO.BPM.Dashboard.DataProviders;
using Zentavio.Ba.Bpm.Common.Conversion;
using System;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    public class DashboardSearchRequest
    {
        private readonly DBUser _user;

        private readonly BaseProvider.ReqState _state;

        private readonly string _requestorDomainUserName;

        private readonly string _requestedFor;

        private readonly string _requestNr;

        private readonly string _requestName;

        private readonly string _workedOnByName;

        private readonly string _workedOnByDomainUserName;

        private readonly DateTime? _dtStart;

        private readonly DateTime? _dtEnd;

        private readonly string _extendedSearch;

        /// <summary>
        /// Parameter order differs from field order: extendedSearch comes before dtStart and dtEnd,
        /// and callers must pass it that way.
        /// </summary>
        public DashboardSearchRequest(DBUser user, BaseProvider.ReqState state, string requestorDomainUserName, string requestedFor,
            string requestNr, string requestName, string workedOnByName, string workedOnByDomainUserName, string extendedSearch, DateTime? dtStart, DateTime? dtEnd)
        {
            _user = user;
            _state = state;
            _requestorDomainUserName = requestorDomainUserName;
            _requestedFor = requestedFor;
            _requestNr = requestNr;
            _requestName = requestName;
            _workedOnByName = workedOnByName;
            _workedOnByDomainUserName = workedOnByDomainUserName;
            _dtStart = dtStart;
            _dtEnd = dtEnd;
            _extendedSearch = extendedSearch;
        }

        [Ignore]
        public DBUser User { get { return _user; } }


        /// <summary>
        /// Open, Closed or All; All turns off the closed-state filter.
        /// </summary>
        public BaseProvider.ReqState State { get { return _state; } }

        /// <summary>
        /// Takes priority over both worked-on-by fields when SearchRequests picks the initiator to
        /// match.
        /// </summary>
        public string RequestorDomainUserName { get { return _requestorDomainUserName; } }

        public string RequestedFor { get { return _requestedFor; } }

        public string RequestNr { get { return _requestNr; } }

        public string RequestName { get { return _requestName; } }

        public string WorkedOnByName { get { return _workedOnByName; } }

        public string WorkedOnByDomainUserName { get { return _workedOnByDomainUserName; } }

        /// <summary>
        /// Inclusive lower bound on the request's initiated date; null means no lower bound.
        /// </summary>
        public DateTime? DtStart { get { return _dtStart; } }

        public DateTime? DtEnd { get { return _dtEnd; } }

        public string ExtendedSearch { get { return _extendedSearch; } }
    }
}
