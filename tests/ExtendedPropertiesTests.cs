/*
 * Checks that XmlSerializer handles ExtendedProperties in both directions. It serializes one
 * property and inspects the XML with LINQ to XML, then deserializes a hand-written document that
 * holds two properties.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Model;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace ImportUtility.Core.Shared.Tests
{
    public class ExtendedPropertiesTests
    {
        [Fact]
        public void PropertiesAreWrittenAndReadDirectlyUnderTheRoot()
        {
            var serializer = new XmlSerializer(typeof(ExtendedProperties));
            var writer = new StringWriter();
            serializer.Serialize(writer, new ExtendedProperties
            {
                Properties = new[] { new Property { Name = "WholeNumber", Type = "bool", Value = "true" } }
            });

            // Elements("Property") finds only direct children of the root, so Assert.Single fails
            // if the properties sit inside a wrapper element. Name and Type are expected as
            // attributes and Value as element text.
            var property = Assert.Single(XElement.Parse(writer.ToString()).Elements("Property"));
            Assert.Equal("WholeNumber", (string)property.Attribute("Name"));
            Assert.Equal("bool", (string)property.Attribute("Type"));
            Assert.Equal("true", property.Value);

            var read = (ExtendedProperties)serializer.Deserialize(new StringReader(
                "<ExtendedProperties><Property Name=\"Taxable\" Type=\"bool\">false</Property>"
                + "<Property Name=\"Weight\" Type=\"double\">1.5</Property></ExtendedProperties>"));
            // The array keeps document order, so index 1 is Weight. Its value stays the string
            // "1.5" and is not parsed as a double.
            Assert.Equal(2, read.Properties.Length);
            Assert.Equal("Weight", read.Properties[1].Name);
            Assert.Equal("double", read.Properties[1].Type);
            Assert.Equal("1.5", read.Properties[1].Value);
        }
    }
}
