/*
 * Groups pricing options, a payee and several URL strings as public fields, all null until
 * assigned.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class PaymentDetails
    {
        public Pricing[] PricingOptions;
        public String Payee;
        public String PayPalLocationURL;
        public String NotifyURL;
        public String ReturnURL;
        public String CancelURL;
        public String HeaderImageURL;
    }
}
