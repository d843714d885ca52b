/*
 * Ticket field keys; through the attached converter each one renders as its Description text, for
 * example Description as CRDescription.
 */
using System.ComponentModel;

namespace Zentavio.Ba.TicketSolution.Contract
{
	[TypeConverter(typeof(EnumToStringConverter))]
	public enum TicketFieldName
	{
		[Description("Title")]
		Title,
		[Description("Notes")]
		Notes,
		[Description("Asignee")]
		Assignee,
		[Description("CRDescription")]
		Description
	}
}
