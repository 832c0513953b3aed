/*
 * Holds a creation time and two identifiers as a plain XML-serializable record in the urn:cds
 * namespace, with no behavior of its own.
 */
namespace SyteLio {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Exposed to COM with a dual interface under a fixed GUID; subclasses must be granted full
    /// trust.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cds")]
    [System.Runtime.InteropServices.GuidAttribute("E8FA585E-F7F4-4b02-A426-4DC5259CB25E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class BundleDescriptor {
        
        /// <summary>
        /// IsNullable=true writes a null field as an xsi:nil element instead of omitting it, as do
        /// the two fields below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Time creationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObjectId objectId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObjectId serviceId;
    }
}
