/*
 * Tests of the templating engines and readers. DelimitedTemplateEngine and RazorTemplateEngine
 * each take a reader over the file system, a resx resource or an embedded resource, then render a
 * TemplateInfo with an anonymous model or a dictionary. TemplateInfo is built from a plain name or
 * from a Mails value carrying a Template attribute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;
using Zentavio.Ba.Bpm.Common.Templating;
using Zentavio.Ba.Bpm.Common.Templating.Engines;
using Zentavio.Ba.Bpm.Common.Templating.Readers;

namespace Zentavio.Ba.Bpm.Common.Tests
{
    /// <summary>
    /// Letter carries the attribute TemplateInfo reads; Unmarked has none and is expected to be
    /// refused.
    /// </summary>
    public enum Mails
    {
        [Template(Name = "Letter", RenderedContentType = "text/html", Extension = "html")]
        Letter,

        Unmarked
    }

    public class TemplatingTests
    {
        private static readonly Assembly TestAssembly = typeof(TemplatingTests).Assembly;

        [Fact]
        public void Delimited_FileSystem_ReplacesModelPropertiesAndKeepsUnknownPlaceholders()
        {
            var engine = new DelimitedTemplateEngine(new FileSystemTemplateReader("Templates"));

            // Other is not a model property, so {{Other}} is expected to stay as written; "\r" is
            // stripped so the check holds whatever line endings the file has.
            var text = engine.Render(new TemplateInfo("Letter.txt"), new { Name = "Ann", Title = (string)null });

            // TemplateInfo(string) has no extension, so the name is the file name.
            Assert.Equal("Dear Ann, see {{Other}}", text.Replace("\r", ""));
        }

        [Fact]
        public void Delimited_ResourceReader_RendersSubjectFromResx()
        {
            // The reader gets the resx base name and this assembly, and "Welcome" is looked up
            // there.
            var engine = new DelimitedTemplateEngine(new ResourceTemplateReader("Zentavio.Ba.Bpm.Common.Tests.Templates.Subjects", TestAssembly));

            Assert.Equal("Welcome aboard, Ann", engine.Render(new TemplateInfo("Welcome"), new { Name = "Ann" }));
        }

        [Fact]
        public void Razor_EmbeddedResource_RendersParametersUnencoded()
        {
            var reader = new EmbeddedResourceTemplateReader("Zentavio.Ba.Bpm.Common.Tests.Templates.Welcome.cshtml", TestAssembly);
            // The markup in Name is expected unencoded in the output, and Count is rendered as the
            // number 3.
            IDictionary<string, object> parameters = new Dictionary<string, object> { { "Name", "<b>Ann</b>" }, { "Count", 3 } };

            var text = new RazorTemplateEngine(reader).Render(new TemplateInfo("Welcome"), parameters);

            Assert.Equal("<p>Welcome <b>Ann</b>, you have 3 tasks.</p>", text.Trim());
        }

        [Fact]
        public void Razor_FileSystem_IncludesTemplateThroughTheSameReader()
        {
            var engine = new RazorTemplateEngine(new FileSystemTemplateReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")));

            // The enum value supplies the name and the "html" extension, and the template that
            // Letter includes is read through the same folder reader.
            var text = engine.Render(new TemplateInfo(Mails.Letter), new { Name = "Ann", Sender = "Bob" });

            Assert.Equal("<p>Dear Ann</p><p>Regards, Bob</p>", text);
        }

        [Fact]
        public void TemplateInfo_ReadsAttributeAndRefusesEnumWithoutIt()
        {
            var info = new TemplateInfo(Mails.Letter);

            Assert.Equal(new[] { "Letter", "text/html", "html" }, new[] { info.GetName(), info.GetContentType(), info.GetExtension() });
            // A TemplateInfo built from a plain name defaults to text/plain.
            Assert.Equal("text/plain", new TemplateInfo("Letter").GetContentType());
            Assert.Throws<ArgumentException>(() => new TemplateInfo(Mails.Unmarked));
        }

        [Fact]
        public void FileSystemReader_MissingFolderOrFileThrows()
        {
            // The folder is checked in the constructor, while a file is checked only when Read is
            // called.
            Assert.Throws<DirectoryNotFoundException>(() => new FileSystemTemplateReader("NoSuchFolder"));
            Assert.Throws<FileNotFoundException>(() => new FileSystemTemplateReader("Templates").Read(new TemplateInfo("Missing")));
        }

        [Fact]
        public void Render_ModelWithoutPublicPropertiesIsRefused()
        {
            var engine = new DelimitedTemplateEngine(new FileSystemTemplateReader("Templates"));

            // A model object with no public properties is refused with an ArgumentException.
            Assert.Throws<ArgumentException>(() => engine.Render(new TemplateInfo("Letter"), new object()));
        }
    }
}
