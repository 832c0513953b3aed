/*
 * Declares COM-visible, XML-serializable types: integer job-state codes, and a document set tagged
 * with a job identifier.
 */
namespace SyteLio {
	using System;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using Evnorex.Connect.Common;
	using System.Xml.Serialization;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	[ComVisible(true)]
	[Guid("6358F0FD-2B0D-4ac2-BDBB-377D458B701A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[Serializable]
	public class JobState
	{
		/// <summary>
		/// Codes are plain ints, not an enum; FAILED is the only negative code and UNDEFINED is
		/// zero.
		/// </summary>
		public const int DEFINED = 1;
		public const int SCHEDULED = 2;
		public const int PROCESSED = 3;
		public const int REVIEWED = 4;
		public const int CANCELLED = 5;
		public const int FINALIZED = 6;
		public const int SPLIT     = 7;
		public const int FAILED    = -1;
		public const int UNDEFINED = 0;

		/// <summary>
		/// The private constructor blocks instances, so the class only carries constants.
		/// </summary>
		private JobState() {}
	}

    [Serializable, Guid("CC2DA483-496E-48e7-B251-7D8EE417A7E2"), ComVisible(true)]
	[XmlType(Namespace="urn:cds")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class CdsDocumentSet
	{
		/// <summary>
		/// Each document is written as its own repeated documents element, with no wrapping array
		/// element.
		/// </summary>
		[XmlElement("documents", IsNullable=true)]
        public CdsDocument[] documents;
        /// <summary>
        /// A null jobId is written as an xsi:nil element rather than omitted.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public ObjectId jobId;
	}
}
