/*
 * Round-trips data-contract types through XmlSerializer, checking both the XML it writes and the
 * objects it reads back. Write serializes with the serializer for the static type T, and Read uses
 * the serializer for the type it is given. Writing a subclass as its base and reading it back as
 * that base therefore shows whether the element records the real type. Parse returns the root
 * element so that attributes and child elements can be checked with XPath.
 */
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Evnorex.Connect.Common;
using Xunit;

namespace SyteLio.Tests
{
    public class DataContractTests
    {
        static string Write<T>(T value)
        {
            var writer = new StringWriter();
            // The serializer is built for typeof(T), not for value.GetType(), so
            // Write<PartitionValue>(customer) writes a PartitionValue element that names Customer
            // in an xsi:type attribute; XmlSerializer accepts such a subclass only if it is
            // declared to the base type.
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        static XmlElement Parse(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void PartitionValueSubclassesComeBackThroughXsiType()
        {
            var customer = new Customer
            {
                objectId = new ObjectId { id = "2.16.840.1.113883.3.21.7.42" },
                address = new PostalAddress { part = new[] { new AddressPart { partType = "city", text = "Boston" } } },
                content = new[] { new Property { key = PartitionValue.DICTATING_LANGUAGE_KEY, value = "de-de" } },
            };
            var department = new Department { speciality = new CodedValue { code = "cardiology" } };

            string customerXml = Write<PartitionValue>(customer);
            // The xsi:type value may carry a namespace prefix in front of the type name, so only
            // its ending is compared.
            Assert.EndsWith("Customer", Parse(customerXml).GetAttribute("type", XmlSchema.InstanceNamespace));
            // Assert.IsType passes only for exactly Customer, not a subclass, and returns the
            // object already cast for the field checks that follow.
            var c = Assert.IsType<Customer>(Read<PartitionValue>(customerXml));
            Assert.Equal("2.16.840.1.113883.3.21.7.42", c.objectId.ToString());
            Assert.Equal("Boston", c.address.part[0].text);
            Assert.Equal("de-de", c.content[0].value);

            var d = Assert.IsType<Department>(Read<PartitionValue>(Write<PartitionValue>(department)));
            Assert.Equal("cardiology", d.speciality.code);
        }

        [Fact]
        public void NullFieldsAreWrittenAsNilAndDocumentsAsSiblings()
        {
            string bundleXml = Write(new BundleDescriptor { objectId = new ObjectId { id = "1.2.3" } });
            // local-name() matches the element in whatever namespace the serializer gave it,
            // without setting up an XmlNamespaceManager.
            var creationDate = (XmlElement)Parse(bundleXml).SelectSingleNode("*[local-name()='creationDate']");
            // creationDate was left null and must still appear, as an element marked
            // xsi:nil="true", and must read back as null rather than as a default value.
            Assert.Equal("true", creationDate.GetAttribute("nil", XmlSchema.InstanceNamespace));
            Assert.Null(Read<BundleDescriptor>(bundleXml).creationDate);

            var set = new CdsDocumentSet
            {
                documents = new[] { new CdsDocument { objectId = new ObjectId { id = "1" } }, new CdsDocument { objectId = new ObjectId { id = "2" } } },
            };
            string setXml = Write(set);
            // Two documents must give two sibling elements named documents directly under the
            // root, with no wrapping array element around them.
            Assert.Equal(2, Parse(setXml).SelectNodes("*[local-name()='documents']").Count);
            Assert.Equal("2", Read<CdsDocumentSet>(setXml).documents[1].objectId.id);
        }
    }
}
