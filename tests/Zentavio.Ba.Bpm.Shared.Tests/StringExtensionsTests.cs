/*
 * Pins down the shared string extension methods with exact inputs and outputs, including how each
 * one treats null, blank and whitespace values.
 */
using Xunit;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void Canonicalize_FoldsAccentsAndDropsSpaces()
        {
            // Accents fold (ü to "ue", é to "e"), letters become lower case and spaces are
            // removed, so "Müller Dé" becomes "muellerde".
            Assert.Equal("muellerde", "Müller Dé".Canonicalize());
        }

        [Theory]
        [InlineData("DOM\\jdoe", "jdoe")]
        [InlineData("\\jdoe", "\\jdoe")]
        [InlineData("jdoe", "jdoe")]
        [InlineData(null, null)]
        public void StripDomain_DropsTheDomainPart(string userId, string expected)
        {
            // Only text after a backslash with a domain before it is kept; a leading backslash
            // with nothing before it leaves the value as it is, and null stays null.
            Assert.Equal(expected, userId.StripDomain());
        }

        [Theory]
        [InlineData("John", "Smith", "Smith, John")]
        [InlineData(" John ", "  ", "-, John")]
        [InlineData(null, "Smith", "Smith, -")]
        public void GetFullName_GivesLastCommaFirst(string firstName, string lastName, string expected)
        {
            // Each name is trimmed and a blank or null part shows as "-", so " John " with a blank
            // last name gives "-, John".
            Assert.Equal(expected, firstName.GetFullName(lastName));
        }

        [Theory]
        [InlineData("  a b  ", true, "a b")]
        [InlineData("   ", true, null)]
        [InlineData("   ", false, "")]
        [InlineData(null, false, null)]
        public void SafeTrim_TrimsAndTreatsBlankAsRequested(string value, bool handleSpaceAsNull, string expected)
        {
            // Trims both ends; an all-space value becomes null when handleSpaceAsNull is true and
            // empty when it is false, while null stays null.
            Assert.Equal(expected, value.SafeTrim(handleSpaceAsNull));
        }

        [Fact]
        public void NullAndBlankHelpers()
        {
            // Whitespace alone counts as empty and gives null.
            Assert.Null("  ".GetValueIfNotNullOrEmpty());
            Assert.Equal("x", "x".GetValueIfNotNullOrEmpty());
            Assert.Equal(string.Empty, ((string)null).ToNonNull());
            // Null is shown as the literal text "NULL".
            Assert.Equal("NULL", ((string)null).SafeContentDisplay());
        }

        [Fact]
        public void HtmlHelpers_KeepSpacesAndLineBreaks()
        {
            // Each space becomes &nbsp; and Environment.NewLine becomes <br />.
            Assert.Equal("a&nbsp;b<br />c", ("a b" + System.Environment.NewLine + "c").ToHtmlCompliant());
            // The text is HTML-encoded and wrapped in pre, so its layout is kept.
            Assert.Equal("<pre>a &lt;b&gt;</pre>", "a <b>".AsIsInHtml());
        }

        [Theory]
        [InlineData(true, "Yes")]
        [InlineData(false, "No")]
        public void YesNoDescription_GivesEnglishWords(bool value, string expected)
        {
            Assert.Equal(expected, value.YesNoDescription());
        }
    }
}
