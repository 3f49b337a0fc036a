/*
 * Checks DynamicXmlParser over a small camera document: dynamic member chains that reach child
 * elements and convert their text, attribute reads, child lists, namespace-aware lookup and
 * loading from a file path.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class DynamicXmlParserTests
    {
        private const string Camera = "<camera id=\"7\"><stream><port>554</port><codec>H264</codec></stream></camera>";

        [Fact]
        public void ReadsAChainOfMembersAndConvertsTheirText()
        {
            dynamic camera = DynamicXmlParser.CreateFromString(Camera);

            // Assigning to int converts the element text 554 to a number; codec is read as text
            // through ToString.
            int port = camera.stream.port;

            Assert.Equal(554, port);
            Assert.Equal("H264", camera.stream.codec.ToString());
        }

        [Fact]
        public void AttributesReadAsTheirValueOrEmpty()
        {
            // Declared with var, so camera["id"] is an ordinary indexer call; a missing attribute
            // is expected to read as an empty string.
            var camera = DynamicXmlParser.CreateFromString(Camera);

            Assert.Equal("7", camera["id"]);
            Assert.Equal("", camera["name"]);
        }

        [Fact]
        public void ChildrenWrapEachElementAndAMissingChildIsNull()
        {
            dynamic stream = DynamicXmlParser.CreateFromString(Camera).Children.Single();

            Assert.Equal(new[] { "port", "codec" }, ((DynamicXmlParser)stream).Children.Cast<DynamicXmlParser>().Select(c => c.Element.Name.LocalName));
            Assert.Null(stream.audio);
        }

        [Fact]
        public void UseNamespaceLooksChildrenUpInTheElementsNamespace()
        {
            // The default xmlns puts port in urn:cam, so a lookup without the namespace finds
            // nothing and returns null.
            const string xml = "<camera xmlns=\"urn:cam\"><port>554</port></camera>";

            dynamic withNamespace = DynamicXmlParser.CreateFromString(xml, useNamespace: true);
            dynamic without = DynamicXmlParser.CreateFromString(xml);

            Assert.Equal(554, (int)withNamespace.port);
            Assert.Null(without.port);
        }

        [Fact]
        public void LoadsFromAFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, Camera);

            dynamic camera = new DynamicXmlParser(path);

            Assert.Equal(554, (int)camera.stream.port);
            File.Delete(path);
        }
    }
}
