/*
 * Checks JSONPathHelper.Select and XPathHelper.Select, which each take a document as a string and
 * a path expression and return a single value as text.
 */
using Newtonsoft.Json;
using Ralbevel.Spp;
using Xunit;

namespace Ralbevel.Tests
{
    public class PathHelperTests
    {
        [Fact]
        public void JsonPath_SelectsValueOrNull()
        {
            string json = "{ \"job\": { \"id\": \"J1\", \"vars\": [ { \"name\": \"a\" }, { \"name\": \"b\" } ] } }";
            Assert.Equal("b", JSONPathHelper.Select(json, "$.job.vars[1].name"));
            // A path that matches nothing gives null.
            Assert.Null(JSONPathHelper.Select(json, "$.job.missing"));
        }

        [Fact]
        public void JsonPath_RejectsNonObject()
        {
            // A document whose top level is an array is rejected with a JsonException-derived
            // exception.
            Assert.ThrowsAny<JsonException>(() => JSONPathHelper.Select("[1,2]", "$[0]"));
        }

        [Fact]
        public void XPath_ReturnsLastMatchOrEmpty()
        {
            string xml = "<settings><item key='a'>1</item><item key='b'>2</item></settings>";
            // When several nodes match, the text of the last one is returned. A path matching
            // nothing gives an empty string, unlike null from the JSON helper.
            Assert.Equal("2", XPathHelper.Select(xml, "/settings/item"));
            Assert.Equal("a", XPathHelper.Select(xml, "/settings/item[1]/@key"));
            Assert.Equal(string.Empty, XPathHelper.Select(xml, "/settings/none"));
        }

        [Fact]
        public void XPath_IgnoresDtd()
        {
            string xml = "<!DOCTYPE s [<!ENTITY e \"expanded\">]><s>v</s>";
            // A document with an internal DTD that declares an entity still parses, and the
            // element text is selected.
            Assert.Equal("v", XPathHelper.Select(xml, "/s"));
        }
    }
}
