/*
 * Defines the XML shape of an ExtendedProperties root that holds repeated Property elements. Each
 * Property has Name and Type attributes and carries its value as element text.
 */
using System.Xml;
using System.Xml.Serialization;

namespace MELDADEX.App.ImportUtility.Core.Shared.Model
{
   [XmlRoot("ExtendedProperties")]
    public class ExtendedProperties
    {
        [XmlElement("Property")]
        public Property[] Properties { get; set; }
    }

    public class Property
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlText]
        public string Value { get; set; }
             
    }
}
