/*
 * Enumerates the email templates with fixed numeric values from 0 to 32. Every member from
 * Notification through PAccExpiryAlert carries a Template attribute holding a name, the content
 * type of the rendered output and a file extension, while None and CustomTemplate carry none. In
 * each attribute the Name equals the member's own name, and the extension follows the content
 * type: html for text/html, txt for text/plain.
 */
using Zentavio.Ba.Bpm.Common.Templating;

namespace Zentavio.Ba.Bpm.Dto.EmailManager
{
    public enum TemplateEnum
    {
        /// <summary>
        /// Zero is the default of any enum field, so an unset TemplateEnum reads as None, which
        /// names no template and has no attribute to look up.
        /// </summary>
        None = 0,

        /// <summary>
        /// Values are written out and run without gaps from 1 to 32, so reordering members leaves
        /// every number unchanged, while adding a member with a reused number would make two names
        /// share one value.
        /// </summary>
        [Template(Name = "Notification", RenderedContentType = "text/html", Extension = "html")]
        Notification = 1,

        [Template(Name = "CheckRequest", RenderedContentType = "text/html", Extension = "html")]
        CheckRequest = 2,

        [Template(Name = "FacMan", RenderedContentType = "text/html", Extension = "html")]
        FacMan = 3,

        [Template(Name = "Library", RenderedContentType = "text/html", Extension = "html")]
        Library = 4,

        [Template(Name = "LoginCredentials", RenderedContentType = "text/html", Extension = "html")]
        LoginCredentials = 5,

        [Template(Name = "ZENTAVIOContactPerson", RenderedContentType = "text/html", Extension = "html")]
        ZENTAVIOContactPerson = 6,

        [Template(Name = "NewStarter", RenderedContentType = "text/html", Extension = "html")]
        NewStarter = 7,

        [Template(Name = "SportsClub", RenderedContentType = "text/html", Extension = "html")]
        SportsClub = 8,

        [Template(Name = "BISnessMagazine", RenderedContentType = "text/html", Extension = "html")]
        BISnessMagazine = 9,

        [Template(Name = "SendMagazine", RenderedContentType = "text/html", Extension = "html")]
        SendMagazine = 10,

        [Template(Name = "CDL", RenderedContentType = "text/html", Extension = "html")]
        CDL = 11,

        [Template(Name = "OfferAccepted", RenderedContentType = "text/html", Extension = "html")]
        OfferAccepted = 12,

        [Template(Name = "OfferAcceptedAdmin", RenderedContentType = "text/html", Extension = "html")]
        OfferAcceptedAdmin = 13,

        /// <summary>
        /// First of three plain-text templates, with TAException and UpdateTicketExpert; these
        /// three alone render as text/plain and use the txt extension.
        /// </summary>
        [Template(Name = "RelocationQuote", RenderedContentType = "text/plain", Extension = "txt")]
        RelocationQuote = 14,

        [Template(Name = "ContractAccepted", RenderedContentType = "text/html", Extension = "html")]
        ContractAccepted = 15,

        [Template(Name = "CompletePeopleSoftHire", RenderedContentType = "text/html", Extension = "html")]
        CompletePeopleSoftHire = 16,

        [Template(Name = "AbsenceManagement", RenderedContentType = "text/html", Extension = "html")]
        AbsenceManagement = 17,

        [Template(Name = "Insurance", RenderedContentType = "text/html", Extension = "html")]
        Insurance = 18,

        [Template(Name = "EOrder", RenderedContentType = "text/html", Extension = "html")]
        EOrder = 19,

        [Template(Name = "Accomodation", RenderedContentType = "text/html", Extension = "html")]
        Accomodation = 20,

        [Template(Name = "TemporaryParkingRequest", RenderedContentType = "text/html", Extension = "html")]
        TemporaryParkingRequest = 21,

        [Template(Name = "ProductDirectory", RenderedContentType = "text/html", Extension = "html")]
        ProductDirectory = 22,

        [Template(Name = "Sodexo", RenderedContentType = "text/html", Extension = "html")]
        Sodexo = 23,

        /// <summary>
        /// Plain text like RelocationQuote; its Name and extension follow the same pattern as the
        /// html members.
        /// </summary>
        [Template(Name = "TAException", RenderedContentType = "text/plain", Extension = "txt")]
        TAException = 24,

        [Template(Name = "UpdateTicketExpert", RenderedContentType = "text/plain", Extension = "txt")]
        UpdateTicketExpert = 25,

        [Template(Name = "BSLOnServiceProviderComplete", RenderedContentType = "text/html", Extension = "html")]
        BSLOnServiceProviderComplete = 26,

        [Template(Name = "BSLApprovalReject", RenderedContentType = "text/html", Extension = "html")]
        BSLApprovalReject = 27,

        [Template(Name = "RejectNotification", RenderedContentType = "text/html", Extension = "html")]
        RejectNotification = 28,

        [Template(Name = "DatabankNewStarter", RenderedContentType = "text/html", Extension = "html")]
        DatabankNewStarter = 29,

        [Template(Name = "DatabankDeparture", RenderedContentType = "text/html", Extension = "html")]
        DatabankDeparture = 30,

        /// <summary>
        /// The highest value with an attribute is 31; CustomTemplate at 32 is the only member above
        /// it.
        /// </summary>
        [Template(Name = "PAccExpiryAlert", RenderedContentType = "text/html", Extension = "html")]
        PAccExpiryAlert = 31,

        /// <summary>
        /// Has no Template attribute: the caller gives subject and body itself.
        /// </summary>
        CustomTemplate = 32,
    }
}
