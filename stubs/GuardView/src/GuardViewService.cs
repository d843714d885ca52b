// Stand-in for the outside GuardView contractor service (IGuardViewService of
// Zentavio.Ba.Bpm.Contract): looks contractors up in the seed file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Zentavio.Ba.Bpm.Contract.WebServices;
using Zentavio.Ba.Bpm.Dto.Entities.GuardView;

namespace GuardView.Stub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class GuardViewService : IGuardViewService
    {
        private readonly IList<ContractorDto> _contractors;

        public GuardViewService(IList<ContractorDto> contractors)
        {
            _contractors = contractors;
        }

        /// <summary>
        /// Names and company compare case-insensitively with outer spaces ignored; an empty company
        /// matches any. Returns null when no contractor matches.
        /// </summary>
        public ContractorDto GetContractor(string firstName, string lastName, string company)
        {
            return _contractors.FirstOrDefault(c =>
                Same(c.FirstName, firstName) &&
                Same(c.LastName, lastName) &&
                (string.IsNullOrWhiteSpace(company) || Same(c.Company, company)));
        }

        private static bool Same(string stored, string asked)
        {
            return string.Equals((stored ?? string.Empty).Trim(), (asked ?? string.Empty).Trim(),
                StringComparison.OrdinalIgnoreCase);
        }

        public static IList<ContractorDto> LoadSeed(string path)
        {
            return XDocument.Load(path).Root.Elements("contractor").Select(e => new ContractorDto
            {
                FirstName = (string)e.Attribute("firstName"),
                LastName = (string)e.Attribute("lastName"),
                Company = (string)e.Attribute("company"),
                SelfEmployed = (bool?)e.Attribute("selfEmployed") ?? false,
                ZentavioContact1Uid = (string)e.Attribute("contact1"),
                ZentavioContact2Uid = (string)e.Attribute("contact2"),
                CoC = Date(e.Attribute("coc")),
                CoCLink = (string)e.Attribute("cocLink"),
                Ccr = Date(e.Attribute("ccr")),
                CcrLink = (string)e.Attribute("ccrLink"),
                CcrStatus = (bool?)e.Attribute("ccrStatus")
            }).ToList();
        }

        private static DateTime? Date(XAttribute attribute)
        {
            if (attribute == null) return null;
            return DateTime.ParseExact(attribute.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
