using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using SyteLio.DocumentRepository;

namespace SyteLio
{
    [Serializable()]
    [Guid("74A4607D-2EAE-43fc-BADE-3E9AB472D489")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class ServiceType
    {
        public const string AUTHORCONTROL = "AuthorControl";
        public const string AUTHORSET = "Author";
        public const string CLINICSET = "Clinic";
        public const string CUSTOMERSET = "MtsoCustomer";
        public const string DEPARTMENTSET = "Department";
        public const string DOCUMENTMODELREPOSITORY = "DocumentModel";
        public const string DOCUMENTREPOSITORY = "DocumentRepository";
        public const string FACILITYSET = "Facility";
        public const string MEDIAREPOSITORY = "MediaRepository";
        public const string NORMALTEXTREPOSITORY = "NormalText";
        public const string RELATEDENTITYSET = "RelatedEntity";
        public const string STATISTICSREGISTRY = "Statistics";
        public const string TRANSCRIBERSET = "Transcriptionist";
        public const string USERMANAGER = "UserManager";
        public const string VOCABULARY = "Vocabulary";
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void getObjectIdCompletedEventHandler(object sender, getObjectIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void getServiceNameCompletedEventHandler(object sender, getServiceNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void createServiceAtCompletedEventHandler(object sender, createServiceAtCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void listContentCompletedEventHandler(object sender, listContentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void getContentCompletedEventHandler(object sender, getContentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void getStoragePeriodCompletedEventHandler(object sender, getStoragePeriodCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void startJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void cancelJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void listBundlesCompletedEventHandler(object sender, listBundlesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void removeBundleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void buildBundleCompletedEventHandler(object sender, buildBundleCompletedEventArgs e);

    /// <summary>
    /// The HL7Cda interface defines the content of a HL7CDA document.  It defines the methods used to access specific areas of that document.
    /// </summary>
    [ComVisible(true)]
    [Guid("6E72D518-1FCE-446d-8566-C27AD39E8466")]
    public interface HL7Cda
    {
        /// <summary>
        /// Id for a specific HL7Cda Document.
        /// </summary>
        ObjectId DocumentId
        {
            get;
            set;
        }

        /// <summary>
        /// Id for a set (group) of Documents.
        /// </summary>
        ObjectId DocumentSetId
        {
            get;
            set;
        }

        /// <summary>
        /// HL7Cda Document Title
        /// </summary>
        string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Type id of the Document.
        /// </summary>
        /// <param name="CodedValue"></param>
        CodedValue Code
        {
            get;
            set;
        }
        ObjectId DocumentParentId
        {
            get;
            set;
        }

        ObjectId DocumentParentSetId
        {
            get;
            set;
        }

        string DocumentRelationship
        {
            get;
            set;
        }


        /// <summary>
        /// Updates the contents to an empty HL7Cda document.
        /// </summary>
        void blankDocument();

        /// <summary>
        /// Sets the date this document was produced.
        /// </summary>
        Time EffectiveTime
        {
            get;
            set;
        }


        /// <summary>
        /// returns the version index of this document.
        /// </summary>
        int VersionNumber
        {
            get;
            set;
        }


        /// <summary>
        /// the author of the document.
        /// </summary>
        AuthorProfile Author
        {
            get;
            set;
        }


        Patient Patient
        {
            get;
            set;
        }


        /// <summary>
        /// Represents the Cds Audio Data object associated with this document
        /// </summary>
        ObjectId MediaId
        {
            get;
            set;
        }


        /// <summary>
        /// Represents the Models (Form) associated with this document
        /// </summary>
        ObjectId DocumentModelId
        {
            get;
            set;
        }


        /// <summary>
        /// Sets the work type associated with the document.
        /// </summary>
        /// <param name="CodedValue"></param>
        CodedValue Worktype
        {
            get;
            set;
        }


        /// <summary>
        /// returns the major version number associated with this document.
        /// </summary>
        int VersionMajor
        {
            get;
        }
        int VersionMinor
        {
            get;
        }

        /// <summary>
        /// Sets the customer provided custom properties associated with the document. Not all implementations of this interface will implement this method.
        /// </summary>
        SyteLio.Property[] CustomProperties
        {
            set;
        }

        string AsXmlString();

    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getObjectIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getObjectIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ObjectId Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ObjectId)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getServiceNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getServiceNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getServiceVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getServiceVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createServiceAtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createServiceAtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ObjectId Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ObjectId)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class listContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal listContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ContentDescriptor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ContentDescriptor[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateExternalIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateExternalIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Property[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Property[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class listBundlesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal listBundlesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BundleDescriptor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BundleDescriptor[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class buildBundleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal buildBundleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BundleDescriptor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BundleDescriptor)(this.results[0]));
            }
        }
    }
}
