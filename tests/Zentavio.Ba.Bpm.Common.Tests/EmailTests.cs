/*
 * Tests SmtpClientAdapter by having it write messages to a pickup folder instead of a server.
 * xUnit builds a new instance for each test, so every test gets its own empty temp folder, which
 * Dispose deletes with its contents. SingleMail asserts that exactly one file was written and
 * returns its text, so each test checks the raw message headers and MIME parts as text. The tests
 * cover a full Email with recipients, headers and both bodies, the four-string overload, and
 * inputs that must fail before anything is written.
 */
using System;
using System.IO;
using System.Net.Mail;
using Xunit;
using Zentavio.Ba.Bpm.Common.Networking;

namespace Zentavio.Ba.Bpm.Common.Tests
{
    public class EmailTests : IDisposable
    {
        /// <summary>
        /// The "N" Guid suffix gives every test instance a distinct folder, so no run sees another
        /// run's files.
        /// </summary>
        private readonly string _pickup = Path.Combine(Path.GetTempPath(), "a1-pickup-" + Guid.NewGuid().ToString("N"));
        private readonly SmtpClientAdapter _client;

        public EmailTests()
        {
            Directory.CreateDirectory(_pickup);
            // SpecifiedPickupDirectory makes each send write one file into
            // PickupDirectoryLocation. The folder must already exist, which is why it is created
            // first.
            _client = new SmtpClientAdapter { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = _pickup };
        }

        public void Dispose()
        {
            Directory.Delete(_pickup, true);
        }

        private string SingleMail()
        {
            return File.ReadAllText(Assert.Single(Directory.GetFiles(_pickup)));
        }

        [Fact]
        public void SendEmail_WritesMessageWithBothBodiesToPickupFolder()
        {
            var email = new Email { From = "bpm@example.test", Subject = "Welcome", HtmlBody = "<p>Hi</p>", TextBody = "Hi" };
            // One comma-separated string adds both recipients. The check for bob shows the second
            // address is kept.
            email.To.Add("ann@example.test, bob@example.test");
            email.CC.Add("carl@example.test");
            email.Headers.Add("X-Request", "TR00042");

            _client.SendEmail(email);

            var mail = SingleMail();
            Assert.Contains("bob@example.test", mail);
            Assert.Contains("carl@example.test", mail);
            Assert.Contains("X-Request: TR00042", mail);
            Assert.Contains("multipart/alternative", mail);
            Assert.Contains("text/html", mail);
            Assert.Contains("text/plain", mail);
            // Both bodies are sent as multipart/alternative, and the plain part must come before
            // the HTML part.
            Assert.True(mail.IndexOf("text/plain") < mail.IndexOf("text/html"));
        }

        [Fact]
        public void SendEmail_PlainMessage()
        {
            // The four strings are taken as sender, recipient, subject and body.
            _client.SendEmail("bpm@example.test", "ann@example.test", "Note", "Plain text");

            var mail = SingleMail();
            Assert.Contains("Subject: Note", mail);
            Assert.Contains("Plain text", mail);
        }

        [Fact]
        public void SendEmail_BadSenderOrMissingAttachmentFailsBeforeSending()
        {
            var badSender = new Email { From = "not an address", TextBody = "x" };
            badSender.To.Add("ann@example.test");
            var missingFile = new Email { From = "bpm@example.test", TextBody = "x" };
            missingFile.To.Add("ann@example.test");
            missingFile.Attachments.Add(Path.Combine(_pickup, "missing.pdf"));

            Assert.Throws<FormatException>(() => _client.SendEmail(badSender));
            Assert.Throws<FileNotFoundException>(() => _client.SendEmail(missingFile));
            // Neither the malformed sender nor the missing attachment leaves a partly written
            // message behind.
            Assert.Empty(Directory.GetFiles(_pickup));
        }
    }
}
