// Stand-in for the outside ticket system (TicketSolution): the data it holds, read from
// tickets-seed.xml (software items with their corp-sec-admin flag and AD group name, ticket numbering).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TicketSolution.Stub
{
    public class SoftwareItem
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool SendToCorpSecAdmin { get; set; }
        public string ActiveDirectoryGroupName { get; set; }
    }

    public class TicketSeed
    {
        public TicketSeed()
        {
            Software = new Dictionary<long, SoftwareItem>();
            TicketPrefix = "CR";
            FirstTicketNumber = 1;
        }

        public IDictionary<long, SoftwareItem> Software { get; private set; }

        public string TicketPrefix { get; set; }

        public long FirstTicketNumber { get; set; }

        public static TicketSeed Load(string path)
        {
            var doc = XDocument.Load(path);
            var seed = new TicketSeed();

            var tickets = doc.Root.Element("tickets");
            if (tickets != null)
            {
                seed.TicketPrefix = (string)tickets.Attribute("prefix") ?? seed.TicketPrefix;
                seed.FirstTicketNumber = (long?)tickets.Attribute("firstNumber") ?? seed.FirstTicketNumber;
            }

            foreach (var element in doc.Root.Elements("software"))
            {
                var item = new SoftwareItem
                {
                    Id = long.Parse((string)element.Attribute("id"), CultureInfo.InvariantCulture),
                    Name = (string)element.Attribute("name"),
                    SendToCorpSecAdmin = (bool?)element.Attribute("sendToCorpSecAdmin") ?? false,
                    ActiveDirectoryGroupName = (string)element.Attribute("adGroup")
                };
                seed.Software[item.Id] = item;
            }

            return seed;
        }
    }
}
