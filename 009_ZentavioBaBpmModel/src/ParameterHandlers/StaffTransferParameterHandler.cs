/*
 * Supplies the parameters for a staff transfer: employee identity, old and new job dates, cost
 * centres and grades, request metadata, and an HTML summary for mail. GetParametersImpl reads both
 * the new and the old position, so both must be non-null. It also calls GenerateMailSummary, whose
 * failures GetParameters wraps like any other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.Model.ParameterHandlers
{
    public class StaffTransferParameterHandler : ParameterHandler
    {
        public StaffTransferParameterHandler(ZentavioUserDto currentUser, StaffTransfer model) : base(currentUser, model)
        {
        }

        protected override Dictionary<string, object> GetParametersImpl()
        {
            var model = Model as StaffTransfer;
            // Both positions are read up front, and a null one fails when its fields are used
            // below.
            var newPosition = model.StaffTransferPositionNew;
            var oldPosition = model.StaffTransferPositionOld;

            // wqfRequiredDate repeats NEW_JOB_START_DATE, and wqfCreatedDate is the local time at
            // generation. wqfSummary carries the new section name.
            return new Dictionary<string, object>
            {
                {"STAFF_EMPLID", model.EmployeeId},
                {"STAFF_USERID", model.EmployeeUserId},
                {"STAFF_FIRSTNAME", model.EmployeeFirstName},
                {"STAFF_LASTNAME", model.EmployeeLastName},
                {"ADMIN_USERID", model.AdministredByUserId},
                {"NEW_JOB_START_DATE", model.NewJobStartDate},
                {"OLD_JOB_END_DATE", model.OldJobEndDate},
                {"OLD_COSTCENTRE", oldPosition.CostCentre.ToNonNull()}, // null is not supported
                {"OLD_GRADE", oldPosition.Grade},
                {"NEW_COSTCENTRE", newPosition.CostCentre.ToNonNull()}, // null is not supported
                {"NEW_GRADE", newPosition.Grade},
                {"MAIL_SUMMARY", GenerateMailSummary()},
                {"wqfRequestID", model.RequestReference},
                {"wqfCreatedDate",  DateTime.Now},
                {"wqfRequestedFor", model.EmployeeFirstName.GetFullName(model.EmployeeLastName)},
                {"wqfRequestor",  CurrentUser.FullName},
                {"wqfRequestorID",  CurrentUser.ResourceId},
                {"wqfRequiredDate",  model.NewJobStartDate},
                {"wqfSummary", newPosition.SectionName}
            };
        }

        /// <summary>
        /// Builds a two-column HTML table: name and employee id, a spacer row of non-breaking
        /// spaces, and a bold "New Job" heading. These are followed by the department, section,
        /// cost centre and start date of the new position. Values go into the cells as they stand.
        /// </summary>
        protected string GenerateMailSummary()
        {
            StaffTransfer transfer = Model as StaffTransfer;
            var model = transfer.StaffTransferPositionNew;

            var sb = new StringBuilder();
            sb.AppendFormat("<br/><table>");
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "Name:", transfer.EmployeeFirstName.GetFullName(transfer.EmployeeLastName));
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "EmployeeID:", transfer.EmployeeId);
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "&nbsp;", "&nbsp;");
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "<b>New Job</b>", "");
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "Department:", model.DepartmentName);
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "Section:", model.SectionName);
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "Cost centre:", model.CostCentre);
            // The start date is formatted as a two-digit day, a two-digit month and a four-digit
            // year, separated by dots.
            sb.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", "Start date:", string.Format("{0:dd.MM.yyyy}", transfer.NewJobStartDate));
            sb.AppendFormat("</table>");

            return sb.ToString();
        }
    }
}
