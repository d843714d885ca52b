using System.Collections.Generic;
using System.Linq;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Combining public access to the <see cref="SubjectLayout" /> with a public implementation of <see cref="SmtpAppender" />
    /// </summary>
    public class SmtpAppenderWithSubjectLayout : SmtpAppender
    {

        /// <summary>
        /// The layout to use for the subject of the sent mail
        /// </summary>
        public PatternLayout SubjectLayout { get; set; }

        /// <summary>
        /// Send the email message.<para />
        /// Overridden internally to apply layout to subject
        /// </summary>
        /// <param name="events">The array of events to send</param>
        protected override void SendBuffer(LoggingEvent[] events)
        {
            // The subject must be set before the base class builds and sends the mail, so this
            // order matters. Each buffered batch gets a subject built from the events in that
            // batch.
            ApplySubjectLayout(events);
            base.SendBuffer(events);
        }
        /// <summary>
        /// Apply the <see cref="SubjectLayout" /> to the <see cref="SmtpAppender.Subject" />
        /// </summary>
        /// <param name="events">The input <see cref="LoggingEvent" />s</param>
        protected void ApplySubjectLayout(IEnumerable<LoggingEvent> events)
        {
            // SubjectLayout must be configured before any mail is sent. Each event is formatted
            // separately, and the results are joined with commas. For example, three buffered
            // events with the subject pattern set to the level give Subject = "ERROR, ERROR,
            // FATAL". The subject therefore grows with the buffer size.
            Subject = string.Join(", ", events.Select<LoggingEvent, string>(SubjectLayout.Format));
        }
    }
}
