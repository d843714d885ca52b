/*
 * Sends mail through the email manager proxy, then finds the written message in the fixture's mail
 * folder by a unique key placed in its body. Sending is asynchronous, so each test polls the
 * folder instead of checking right after the call. The checks read raw header and body text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;
using Zentavio.Ba.Bpm.Dto.EmailManager;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>
    /// EmailManager sends on the thread pool through SMTP to the stand-in, which writes each mail
    /// to the fixture's folder; App.config's environment is DEV, so mail goes to the dummy
    /// recipients.
    /// </summary>
    [Collection("CoreService")]
    public class EmailTests
    {
        private readonly CoreServiceFixture _fixture;

        public EmailTests(CoreServiceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Polls the .eml files up to 100 times at 100 ms, about ten seconds, and returns the first
        /// file whose text contains the key. After the timeout it returns null, and the assertions
        /// that follow then fail.
        /// </summary>
        private string WaitForMail(string text)
        {
            for (var attempt = 0; attempt < 100; attempt++)
            {
                var mail = Directory.GetFiles(_fixture.MailFolder, "*.eml").Select(File.ReadAllText).FirstOrDefault(m => m.Contains(text));
                if (mail != null)
                    return mail;
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void TemplatedMail_IsRenderedAndSentToTheDummyRecipients()
        {
            var key = CoreServiceFixture.Key("TR");
            new EmailManagerProxy().SendEmail(new MailMessage
            {
                Recipients = "anna@corp.example",
                CC = "mark@corp.example",
                TemplateName = "Notification",
                EmailBodyParams = new List<TemplateParam> { new TemplateParam { Key = "Request", Value = key } }
            });

            var mail = WaitForMail(key);
            Assert.Contains("To: bpm-test@zentavio.local", mail);
            Assert.Contains("Cc: bpm-test@zentavio.local", mail);
            // In this environment the subject is prefixed with the original To and CC addresses,
            // while the actual headers carry only the dummy recipient.
            Assert.Contains("Subject: (TESTING DEV environment - Original Recipients: anna@corp.example, CC: mark@corp.example) Notification", mail);
            Assert.Contains("Content-Type: text/html", mail);
            Assert.Contains("<p>Request: " + key + "</p>", mail);
        }

        [Fact]
        public void CustomTemplateMail_KeepsItsOwnSubjectAndBody()
        {
            var key = CoreServiceFixture.Key("Body");
            new EmailManagerProxy().SendEmail(new MailMessage
            {
                Recipients = "anna@corp.example",
                Subject = "Own subject",
                Body = key,
                TemplateName = "CustomTemplate",
                EmailBodyParams = new List<TemplateParam>()
            });

            var mail = WaitForMail(key);
            // Only the end of the subject is checked because the environment prefix comes before
            // it. The custom template sends plain text, unlike the HTML of the named template.
            Assert.Contains(") Own subject", mail);
            Assert.Contains("Content-Type: text/plain", mail);
        }
    }
}
