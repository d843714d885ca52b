/*
 * Drives a staff transfer through the core service's client proxies. The TaJobId from
 * CreateRequest feeds every later context. The session id from OpenRequest is reused for both
 * completions. The NodeId and Epc of the activity that CompleteRequestAndProgress returns address
 * the second completion. The two data calls and the mail use the results of the request steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.ClientProxy;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.EmailManager;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;

namespace CoreServiceClientExample
{
    /// <summary>
    /// Runs a staff transfer through the running core service: creates the request, opens its
    /// first activity, completes it and progresses to the next, completes that; then reads the
    /// stored transfer, the child groups of the IT group and sends a templated mail.
    /// Argument: the user id of the requester (default ZENTAVIO\jdoe, a resource of the host's
    /// TotalAgility.seed.xml).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // ResourceId and FullName stay fixed whatever user id is passed as the argument.
            var user = new ZentavioUserDto
            {
                UserId = args.Length > 0 ? args[0] : "ZENTAVIO\\jdoe",
                ResourceId = "R0000000000000000000000000000010",
                FullName = "Doe, John"
            };
            var requests = new GenericRequestManagerProxy<StaffTransferDto>();
            var data = new DataManagerProxy();

            // Runs under phase Create. The returned DTO carries the RequestReference and TaJobId
            // used by every call below.
            var transfer = requests.CreateRequest(new ProcessRequestContextDto<StaffTransferDto>(user, null, "StaffTransfer", new StaffTransferDto
            {
                EmployeeId = "E1001", EmployeeFirstName = "Eve", EmployeeLastName = "Adams", NewJobStartDate = DateTime.Today.AddDays(14),
                StaffTransferPositionOld = new StaffTransferPositionDto { CostCentre = "CC-100", SectionName = "Accounting" },
                StaffTransferPositionNew = new StaffTransferPositionDto { CostCentre = "CC-200", SectionName = "Payments" }
            }, new Dictionary<string, object>()), StaffTransferPhases.Create);
            Console.WriteLine("Created {0}, TotalAgility job {1}", transfer.RequestReference, transfer.TaJobId);

            // The first activity is addressed as node 1, Epc 0, the same pair passed to
            // CompleteRequestAndProgress.
            var opened = requests.OpenRequest(new TakeActivityRequestContextDto<StaffTransferDto>(user, null, transfer.TaJobId, 1, 0));
            Console.WriteLine("Opened space allocation: {0}", string.Join(", ", opened.InputVariables.Select(v => v.Key + "=" + v.Value)));

            // Only the new office location changes. The whole RequestData object is sent back with
            // both completions.
            opened.RequestData.StaffTransferPositionNew.OfficeLocation = "B-12";
            ActivityDto next;
            // "IT access" names the node to progress to, and next receives that activity. The
            // returned bool is not checked.
            requests.CompleteRequestAndProgress(new CompleteActivityRequestContextDto<StaffTransferDto>(user, opened.SessionId, transfer.TaJobId, 1, 0, opened.RequestData),
                StaffTransferPhases.SpaceAllocationComplete, "IT access", out next);
            Console.WriteLine("Progressed to node {0}", next.NodeId);
            // The second completion reuses the session from OpenRequest and the same RequestData.
            requests.CompleteRequest(new CompleteActivityRequestContextDto<StaffTransferDto>(user, opened.SessionId, transfer.TaJobId, next.NodeId, next.Epc, opened.RequestData),
                StaffTransferPhases.ITAccessComplete);

            // Read back by TotalAgility job id and printed to show the office location the
            // completions sent.
            var stored = data.GetStaffTransferByTaJobId(transfer.TaJobId);
            Console.WriteLine("Stored: {0} moves to office {1}", stored.RequestReference, stored.StaffTransferPositionNew.OfficeLocation);
            // Looks up the children of a fixed group id and prints them by FullName.
            Console.WriteLine("Child groups of IT: {0}", string.Join(", ", data.GetChildGroups("G0000000000000000000000000000010").Select(g => g.FullName)));

            // No subject or body is set here. They come from the Notification template, with
            // Request filled from EmailBodyParams.
            new EmailManagerProxy().SendEmail(new MailMessage
            {
                Recipients = "eve.adams@corp.example",
                TemplateName = "Notification",
                EmailBodyParams = new List<TemplateParam> { new TemplateParam { Key = "Request", Value = stored.RequestReference } }
            });
            // SendEmail returns nothing, so delivery can only be checked in the host's pickup
            // folder.
            Console.WriteLine("Mail queued (see the host's pickup folder /tmp/zentavio-bpm/mail)");
            return 0;
        }
    }
}
