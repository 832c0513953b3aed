/*
 * Adds a public enabled flag to ContentDescriptor, made COM-visible with a dual interface and
 * XML-serialized under the urn:cds namespace.
 */
namespace SyteLio
{
    using System;
    using System.Xml.Serialization;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Subclasses must run with full trust, as the inheritance demand below requires.
    /// </summary>
    [Serializable()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("CF1978FA-3C14-431b-B416-89A37961BD23")]
    [ComVisible(true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cds")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class AccountDescriptor : ContentDescriptor
    {
        /// <exclude/>
        public bool enabled;
    }
}
