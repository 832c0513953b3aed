/*
 * Holds one id string and is XML-serialized in the urn:cds namespace; ToString passes the object
 * to ObjectIdTools.toString, which returns that string unchanged.
 */
namespace SyteLio {
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.GuidAttribute("680C51B1-F220-4bea-B3BC-FDBB6CFE866A")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cds")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class ObjectId {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id;
        
        /// <summary>
        /// The id's dotted text, which EndPointManager matches against site prefixes.
        /// </summary>
        public override string ToString() {
            // ObjectIdTools.toString returns oid.id as it is, so an ObjectId whose id is null
            // gives null here, not an empty string.
            return ObjectIdTools.toString(this);
        }
    }
}
