/*
 * Sends email on a thread-pool worker, optionally building the body and subject from templates.
 * The public SendEmail queues the work: a known, non-custom template name renders the body with a
 * Razor engine reading files and the subject with a delimited engine reading embedded resources,
 * both from the same parameters, and the template's content type decides HTML. The private
 * overload applies configuration: disabled mail sends nothing, DEV and UA environments redirect to
 * dummy recipients and record the original addresses in the subject, and the built Email goes to
 * the injected client. Failures are only logged because the caller has already returned.
 */
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Common.Networking;
using Zentavio.Ba.Bpm.Common.Templating;
using Zentavio.Ba.Bpm.Common.Templating.Engines;
using Zentavio.Ba.Bpm.Common.Templating.Readers;
using Zentavio.Ba.Bpm.Dto.EmailManager;
using Zentavio.Ba.Bpm.Shared.Configuration;
using Zentavio.Ba.Bpm.Common.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace Zentavio.Ba.Bpm.CoreService
{
    /// <summary>
    /// See interface for contract information.
    /// </summary>
    public class EmailManager : IEmailManager
    {
        readonly IEmailClient _client;
        readonly ITemplateEngine _emailBodyTemplateEngine;
        readonly ITemplateEngine _emailSubjectTemplateEngine;
        readonly IConfiguration _configuration;
        readonly ILoggerAdapter _loggerAdapter;

        public EmailManager()
        {
            // The default constructor wires everything from the global configuration and fails
            // fast when the UtilSettings section is absent.
            _configuration = Shared.Configuration.Configuration.Instance;
            if (_configuration.UtilSettings == null)
            {
                throw new ArgumentException("The UtilSettings section of the config file could not be found.");
            }

            _client = new SmtpClientAdapter(_configuration.UtilSettings.MailSettings.Server);
            // Body templates are read from a relative EmailManager\Templates folder.
            _emailBodyTemplateEngine = new RazorTemplateEngine(new FileSystemTemplateReader(System.IO.Path.Combine("EmailManager", "Templates")));
            _emailSubjectTemplateEngine = new DelimitedTemplateEngine(new ResourceTemplateReader("Zentavio.Ba.Bpm.Model.EmailManager.Templates.SubjectTemplates", typeof(Zentavio.Ba.Bpm.Model.EmailManager.Templates.SubjectTemplates).Assembly));
            _loggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// Lets callers supply every dependency; the arguments are stored without null checks.
        /// </summary>
        public EmailManager(IEmailClient client, ITemplateEngine emailBodyTemplateEngine, ITemplateEngine emailSubjectTemplateEngine, IConfiguration configuration, ILoggerAdapter loggerAdapter)
        {
            _client = client;
            _emailBodyTemplateEngine = emailBodyTemplateEngine;
            _emailSubjectTemplateEngine = emailSubjectTemplateEngine;
            _configuration = configuration;
            _loggerAdapter = loggerAdapter;
        }

        /// <summary>
        /// Sends asynchronously.
        /// </summary>
        /// <param name="mailMessage">The mail message.</param>
        public void SendEmail(MailMessage mailMessage)
        {
            // Fire-and-forget: the caller gets neither a result nor any exception from the send.
            ThreadPool.QueueUserWorkItem(th =>
            {
                try
                {
                    var body = mailMessage.Body;
                    var subject = mailMessage.Subject;
                    var isHtml = mailMessage.IsHtml;

                    TemplateEnum template;
                    // An unparsable or null template name, or CustomTemplate, leaves the message's
                    // own body, subject and HTML flag in use.
                    if (Enum.TryParse(mailMessage.TemplateName, out template) && template != TemplateEnum.CustomTemplate)
                    {
                        var templateInfo = new TemplateInfo(template);

                        // The body parameters are copied into a new string-to-object dictionary
                        // shared by both engines.
                        IDictionary<string, object> parameters = mailMessage.EmailBodyParams
                            .ToDictionary(k => k.Key, v => Convert.ChangeType(v.Value, TypeCode.Object));

                        body = _emailBodyTemplateEngine.Render(templateInfo, parameters);
                        subject = _emailSubjectTemplateEngine.Render(templateInfo, parameters);
                        // For templated mail the template's content type overrides the message's
                        // IsHtml flag.
                        isHtml = templateInfo.GetContentType() == "text/html";
                    }

                    SendEmail(mailMessage.FromEmail, mailMessage.Recipients, mailMessage.CC, mailMessage.BCC, subject, body, isHtml, mailMessage.Attachments);
                }
                catch (Exception ex)
                {
                    // Anything thrown by rendering or by the private overload, including its
                    // argument checks, ends here.
                    _loggerAdapter.Error("An error occurred while trying to send a templated email." +
                                         Environment.NewLine + ex.Message, ex);
                }
            });
        }

        /// <summary>
        /// Sends an e-mail.
        /// </summary>
        /// <param name="fromAddress">From address.</param>
        /// <param name="recipients">The recipients.</param>
        /// <param name="cc">CC recipients.</param>
        /// <param name="bcc">BCC recipients.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="message">The message.</param>
        /// <param name="isHtml">Flag denoting whether this is Html message</param>
        /// <exception cref="System.ArgumentNullException">recipients - Recipients is required.
        /// or
        /// fromAddress - From address could not be determined.</exception>
        void SendEmail(string fromAddress, string recipients, string cc, string bcc, string subject, string message, bool isHtml, string attachments = null)
        {
            // Returns before any validation, so with mail disabled even missing recipients raise
            // nothing.
            if (!_configuration.UtilSettings.MailSettings.Enabled) return;

            if (string.IsNullOrEmpty(recipients)) throw new ArgumentNullException("recipients");

            // Example: in DEV with recipients a@x;b@x, CC c@x and subject Hi, the subject becomes
            // (TESTING DEV environment - Original Recipients: a@x;b@x, CC: c@x) Hi and To and CC
            // both go to DummyRecipients.
            if (_configuration.UtilSettings.Enviroment == "DEV" || _configuration.UtilSettings.Enviroment == "UA")
            {
                StringBuilder modifiedSubject = new StringBuilder();
                modifiedSubject.Append(String.Format("(TESTING {0} environment - Original Recipients: {1}", _configuration.UtilSettings.Enviroment, recipients));

                if (!string.IsNullOrEmpty(cc))
                {
                    modifiedSubject.Append(String.Format(", CC: {0}", cc));
                    // CC and BCC are replaced only when present, so no dummy copies are added for
                    // empty fields.
                    cc = _configuration.UtilSettings.MailSettings.DummyRecipients;
                }

                if (!string.IsNullOrEmpty(bcc))
                {
                    modifiedSubject.Append(String.Format(", BCC: {0}", bcc));
                    bcc = _configuration.UtilSettings.MailSettings.DummyRecipients;
                }

                modifiedSubject.Append(String.Format(") {0}", subject));
                subject = modifiedSubject.ToString();

                recipients = _configuration.UtilSettings.MailSettings.DummyRecipients;
            }

            // A missing sender falls back to the configured From address; only if that is empty
            // too does the send fail.
            if (string.IsNullOrEmpty(fromAddress)) fromAddress = _configuration.UtilSettings.MailSettings.From;

            if (string.IsNullOrEmpty(fromAddress)) throw new ArgumentNullException("fromAddress");

            var emailMessage = new Email();

            // Each semicolon-separated piece is added untrimmed, including empty pieces from
            // doubled or trailing separators.
            Array.ForEach(recipients.Split(';'), r => emailMessage.To.Add(r));

            emailMessage.From = fromAddress;
            emailMessage.Subject = subject;

            if (!string.IsNullOrEmpty(cc))
            {
                Array.ForEach(cc.Split(';'), r => emailMessage.CC.Add(r));
            }

            if (!string.IsNullOrEmpty(bcc))
            {
                Array.ForEach(bcc.Split(';'), r => emailMessage.Bcc.Add(r));
            }

            if (attachments != null) Array.ForEach(attachments.Split(';'), a => emailMessage.Attachments.Add(a));

            // The message goes into exactly one of the HTML or text bodies.
            if (isHtml) emailMessage.HtmlBody = message;
            else emailMessage.TextBody = message;

            // When the recipients were not redirected to DummyRecipients and a debugger is
            // attached, execution pauses before the send.
            if (recipients != _configuration.UtilSettings.MailSettings.DummyRecipients && System.Diagnostics.Debugger.IsAttached)
            {
                System.Diagnostics.Debugger.Break();
            }
            _client.SendEmail(emailMessage);
        }
    }
}
