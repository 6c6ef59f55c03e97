/*
 * Defines the client-side entities for stored files and folders, and a domain context that loads
 * these and other entity types from a WCF RIA domain service and sends edits back. Every tracked
 * property setter follows the same order: skip if the value is unchanged, call the Changing hook,
 * tell change tracking, validate, store, notify, then call the Changed hook. Key setters skip the
 * data-member tracking calls and only raise a plain property change. The Documents and
 * AccountFolders collections are created on first read and pick their members from the context's
 * loaded entities by matching foreign key. The context builds named queries from parameter
 * dictionaries, and its entity container decides which sets accept local adds, edits and removals.
 */
namespace RIAServicesLibrary1.Web {
    using RIAServicesLibrary1.Web;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'File' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed partial class File : Entity {
        
        /// <summary>
        /// Raw bytes of the stored file. The setter compares array references, not contents, so
        /// assigning a new array with identical bytes still counts as a change, while editing the
        /// existing array in place raises nothing.
        /// </summary>
        private byte[] _documentFile;
        
        /// <summary>
        /// Compared by value in its setter, so reassigning an equal Guid is a no-op.
        /// </summary>
        private Guid _documentFileId;
        
        /// <summary>
        /// Stays null until Documents is first read, so a File that never touches its documents
        /// never builds the collection.
        /// </summary>
        private EntityCollection<Document> _documents;
        
        /// <summary>
        /// Key value. GetIdentity returns it, so the entity container uses it to tell File
        /// instances apart.
        /// </summary>
        private int _fileID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These partial hooks have no bodies here. Under C# partial method rules, a call to a
        /// partial method with no implementing body is removed, so the setters pay nothing unless a
        /// body is supplied in the same partial class.
        /// </summary>
        partial void OnDocumentFileChanged();
        partial void OnDocumentFileChanging(byte[] value);
        partial void OnDocumentFileIdChanged();
        partial void OnDocumentFileIdChanging(Guid value);
        partial void OnFileIDChanged();
        partial void OnFileIDChanging(int value);
        #endregion
        
        /// <summary>
        /// Only runs the OnCreated hook. Fields keep their type defaults, so FileID is 0 and
        /// DocumentFile and the Documents collection are null until they are set or loaded.
        /// </summary>
        public File() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentFile' value.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] DocumentFile {
            get {
                return this._documentFile;
            }
            set {
                // Reference comparison. An unchanged reference leaves the setter without raising
                // any event or hook.
                if ((this._documentFile != value)) {
                    // The Changing hook runs first, so it sees the old field value alongside the
                    // incoming one.
                    this.OnDocumentFileChanging(value);
                    // Tells the entity's change tracking that a data member is about to change,
                    // before the field is touched, so the entity can record its state from before
                    // the edit.
                    this.RaiseDataMemberChanging("DocumentFile");
                    // Runs the property's validation attributes against the incoming value before
                    // it is stored.
                    this.ValidateProperty("DocumentFile", value);
                    this._documentFile = value;
                    // Raised after the assignment, so listeners that read DocumentFile get the new
                    // array.
                    this.RaiseDataMemberChanged("DocumentFile");
                    this.OnDocumentFileChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentFileId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Guid DocumentFileId {
            get {
                return this._documentFileId;
            }
            set {
                // Guid equality is by value, so only a different identifier passes this check.
                if ((this._documentFileId != value)) {
                    this.OnDocumentFileIdChanging(value);
                    this.RaiseDataMemberChanging("DocumentFileId");
                    this.ValidateProperty("DocumentFileId", value);
                    this._documentFileId = value;
                    this.RaiseDataMemberChanged("DocumentFileId");
                    this.OnDocumentFileIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="Document"/> entity instances.
        /// </summary>
        [AssociationAttribute("File_Document", "FileID", "FileID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Document> Documents {
            get {
                // Lazy creation. Every later read returns the same collection instance.
                if ((this._documents == null)) {
                    // The collection gets three callbacks. FilterDocuments decides which Documents
                    // in the context belong here. AttachDocuments runs when a Document is added
                    // and points its File back at this instance. DetachDocuments runs on removal
                    // and clears that reference. For example, with FileID 7, only Documents whose
                    // FileID is 7 appear.
                    this._documents = new EntityCollection<Document>(this, "Documents", this.FilterDocuments, this.AttachDocuments, this.DetachDocuments);
                }
                return this._documents;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int FileID {
            get {
                return this._fileID;
            }
            set {
                // Integer comparison. Assigning the current key again raises nothing.
                if ((this._fileID != value)) {
                    // Unlike the data members, the key setter makes no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged call. Together with Editable(false,
                    // AllowInitialValue=true), this lets the key be given an initial value without
                    // treating the change as a tracked edit.
                    this.OnFileIDChanging(value);
                    // Validation still runs against the key's attributes before the new value is
                    // stored.
                    this.ValidateProperty("FileID", value);
                    this._fileID = value;
                    // Only plain property-change notification, so bound views and the Documents
                    // filter see the new key.
                    this.RaisePropertyChanged("FileID");
                    this.OnFileIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Keeps both ends of the File_Document association in step when a Document enters this
        /// collection.
        /// </summary>
        private void AttachDocuments(Document entity) {
            entity.File = this;
        }
        
        /// <summary>
        /// Clears the Document's back-reference when it leaves this collection, so it no longer
        /// points at this File.
        /// </summary>
        private void DetachDocuments(Document entity) {
            entity.File = null;
        }
        
        /// <summary>
        /// Membership test on the foreign key. A Document with FileID 7 belongs to the File whose
        /// FileID is 7 and to no other.
        /// </summary>
        private bool FilterDocuments(Document entity) {
            return (entity.FileID == this.FileID);
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>A key that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key. Two File instances that both carry FileID 12 share an
            // identity, so the container treats them as the same entity.
            return this._fileID;
        }
    }
    
    /// <summary>
    /// The 'Folder' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'Folder' entity type.
    /// </remarks>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed partial class Folder : Entity {
        
        /// <summary>
        /// Null until AccountFolders is first read.
        /// </summary>
        private EntityCollection<AccountFolder> _accountFolders;
        
        /// <summary>
        /// Data-member flag. Its setter goes through full change tracking like the others.
        /// </summary>
        private bool _active;
        
        /// <summary>
        /// Non-nullable, so a new Folder starts at DateTime.MinValue until it is assigned.
        /// </summary>
        private System.DateTime _dateAdded;
        
        private string _description;
        
        /// <summary>
        /// Null until Documents is first read. Its filter, unlike File's, has to deal with a
        /// nullable foreign key on Document.
        /// </summary>
        private EntityCollection<Document> _documents;
        
        /// <summary>
        /// Key value returned by GetIdentity. Its setter uses plain property-change notification,
        /// not data-member tracking.
        /// </summary>
        private int _folderID;
        
        private string _folderName;
        
        private bool _isDeleted;
        
        private bool _isPrivate;
        
        private bool _isShared;
        
        /// <summary>
        /// Nullable parent id. The setter's comparison treats two nulls as equal and null against
        /// any number as different.
        /// </summary>
        private Nullable<int> _parentFolderID;
        
        /// <summary>
        /// Non-nullable timestamp, set through the same tracked setter pattern as DateAdded.
        /// </summary>
        private System.DateTime _updateDate;
        
        /// <summary>
        /// Required and limited to 50 characters by the attributes on UpdatedBy.
        /// </summary>
        private string _updatedBy;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks in the same pattern as File's. Each setter calls its Changing hook before
        /// the write and its Changed hook after it.
        /// </summary>
        partial void OnActiveChanged();
        partial void OnActiveChanging(bool value);
        partial void OnDateAddedChanged();
        partial void OnDateAddedChanging(System.DateTime value);
        partial void OnDescriptionChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnFolderIDChanged();
        partial void OnFolderIDChanging(int value);
        partial void OnFolderNameChanged();
        partial void OnFolderNameChanging(string value);
        partial void OnIsDeletedChanged();
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsPrivateChanged();
        partial void OnIsPrivateChanging(bool value);
        partial void OnIsSharedChanged();
        partial void OnIsSharedChanging(bool value);
        partial void OnParentFolderIDChanged();
        partial void OnParentFolderIDChanging(Nullable<int> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateDateChanging(System.DateTime value);
        partial void OnUpdatedByChanged();
        partial void OnUpdatedByChanging(string value);
        #endregion
        
        /// <summary>
        /// Only calls OnCreated. Every flag starts false, strings start null and both dates start
        /// at DateTime.MinValue.
        /// </summary>
        public Folder() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="AccountFolder"/> entity instances.
        /// </summary>
        [AssociationAttribute("Folder_AccountFolder", "FolderID", "FolderID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<AccountFolder> AccountFolders {
            get {
                // Built once on first read and reused afterwards.
                if ((this._accountFolders == null)) {
                    // Uses FilterAccountFolders to select members by FolderID.
                    // AttachAccountFolders and DetachAccountFolders set or clear each
                    // AccountFolder's Folder reference as it is added or removed.
                    this._accountFolders = new EntityCollection<AccountFolder>(this, "AccountFolders", this.FilterAccountFolders, this.AttachAccountFolders, this.DetachAccountFolders);
                }
                return this._accountFolders;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                // bool comparison. Setting Active to its current value raises no events.
                if ((this._active != value)) {
                    this.OnActiveChanging(value);
                    // Tells change tracking before the write, the same as every non-key setter in
                    // this class.
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                    this.OnActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DateAdded' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime DateAdded {
            get {
                return this._dateAdded;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs only in its Kind
                // counts as equal and is not stored.
                if ((this._dateAdded != value)) {
                    this.OnDateAddedChanging(value);
                    this.RaiseDataMemberChanging("DateAdded");
                    this.ValidateProperty("DateAdded", value);
                    this._dateAdded = value;
                    this.RaiseDataMemberChanged("DateAdded");
                    this.OnDateAddedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // String != compares contents, so assigning equal text is a no-op, while null
                // against an empty string counts as a change.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    // StringLength(200) is checked here. A 201-character description fails
                    // validation, and one of 200 characters passes.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="Document"/> entity instances.
        /// </summary>
        [AssociationAttribute("Folder_Document", "FolderID", "FolderID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Document> Documents {
            get {
                if ((this._documents == null)) {
                    // Member selection goes through FilterDocuments, which rejects Documents with
                    // no FolderID.
                    this._documents = new EntityCollection<Document>(this, "Documents", this.FilterDocuments, this.AttachDocuments, this.DetachDocuments);
                }
                return this._documents;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int FolderID {
            get {
                return this._folderID;
            }
            set {
                // Plain integer check before the key is replaced.
                if ((this._folderID != value)) {
                    // Like File's key, this setter skips the data-member tracking calls and raises
                    // only RaisePropertyChanged below.
                    this.OnFolderIDChanging(value);
                    this.ValidateProperty("FolderID", value);
                    this._folderID = value;
                    // The Documents and AccountFolders filters read FolderID, so listeners learn
                    // of the new key here.
                    this.RaisePropertyChanged("FolderID");
                    this.OnFolderIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderName' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(100)]
        [RequiredAttribute()]
        public string FolderName {
            get {
                return this._folderName;
            }
            set {
                // Compared by content. Null and empty are different values here.
                if ((this._folderName != value)) {
                    this.OnFolderNameChanging(value);
                    this.RaiseDataMemberChanging("FolderName");
                    // Both Required and StringLength(100) apply. RequiredAttribute by default
                    // rejects null, empty and whitespace-only strings, and a 101-character name
                    // exceeds the length limit.
                    this.ValidateProperty("FolderName", value);
                    this._folderName = value;
                    this.RaiseDataMemberChanged("FolderName");
                    this.OnFolderNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this._isDeleted;
            }
            set {
                // Setting IsDeleted changes only this flag and the entity's tracked state. Nothing
                // in this setter touches the folder's documents.
                if ((this._isDeleted != value)) {
                    this.OnIsDeletedChanging(value);
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                    this.OnIsDeletedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsPrivate' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsPrivate {
            get {
                return this._isPrivate;
            }
            set {
                // Same tracked setter sequence as the other flags: hook, tracking, validation,
                // write, notification, hook.
                if ((this._isPrivate != value)) {
                    this.OnIsPrivateChanging(value);
                    this.RaiseDataMemberChanging("IsPrivate");
                    this.ValidateProperty("IsPrivate", value);
                    this._isPrivate = value;
                    this.RaiseDataMemberChanged("IsPrivate");
                    this.OnIsPrivateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsShared' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsShared {
            get {
                return this._isShared;
            }
            set {
                // An unchanged value leaves the entity's change state untouched.
                if ((this._isShared != value)) {
                    this.OnIsSharedChanging(value);
                    this.RaiseDataMemberChanging("IsShared");
                    this.ValidateProperty("IsShared", value);
                    this._isShared = value;
                    this.RaiseDataMemberChanged("IsShared");
                    this.OnIsSharedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentFolderID' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ParentFolderID {
            get {
                return this._parentFolderID;
            }
            set {
                // Lifted comparison on Nullable<int>. For example, null to null is no change, and
                // null to 5 or 5 to 6 is a change.
                if ((this._parentFolderID != value)) {
                    this.OnParentFolderIDChanging(value);
                    this.RaiseDataMemberChanging("ParentFolderID");
                    // Validation sees the nullable value, null included.
                    this.ValidateProperty("ParentFolderID", value);
                    this._parentFolderID = value;
                    this.RaiseDataMemberChanged("ParentFolderID");
                    this.OnParentFolderIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Tick comparison as for DateAdded, so a value that differs only in Kind is
                // ignored.
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdatedBy' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [RequiredAttribute()]
        public string UpdatedBy {
            get {
                return this._updatedBy;
            }
            set {
                // Content comparison before the Required and StringLength(50) checks.
                if ((this._updatedBy != value)) {
                    this.OnUpdatedByChanging(value);
                    this.RaiseDataMemberChanging("UpdatedBy");
                    // Fails validation for null, empty or whitespace-only text, or for more than
                    // 50 characters.
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                    this.OnUpdatedByChanged();
                }
            }
        }
        
        /// <summary>
        /// Points the added AccountFolder at this Folder so both sides of Folder_AccountFolder
        /// agree.
        /// </summary>
        private void AttachAccountFolders(AccountFolder entity) {
            entity.Folder = this;
        }
        
        /// <summary>
        /// Clears the AccountFolder's Folder reference on removal from this collection.
        /// </summary>
        private void DetachAccountFolders(AccountFolder entity) {
            entity.Folder = null;
        }
        
        /// <summary>
        /// Plain integer key match. An AccountFolder with FolderID 3 belongs to Folder 3.
        /// </summary>
        private bool FilterAccountFolders(AccountFolder entity) {
            return (entity.FolderID == this.FolderID);
        }
        
        /// <summary>
        /// Points an added Document's Folder at this instance.
        /// </summary>
        private void AttachDocuments(Document entity) {
            entity.Folder = this;
        }
        
        /// <summary>
        /// Clears a removed Document's Folder reference.
        /// </summary>
        private void DetachDocuments(Document entity) {
            entity.Folder = null;
        }
        
        /// <summary>
        /// Document.FolderID is nullable here, so the match goes through Nullable.Equals.
        /// </summary>
        private bool FilterDocuments(Document entity) {
            // Example: with Folder 3, a Document whose FolderID is 3 passes, one whose FolderID is
            // 4 fails, and one whose FolderID is null fails, so documents with no folder never
            // appear under any Folder.
            return (Nullable.Equals(entity.FolderID, this.FolderID) && entity.FolderID.HasValue);
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>A key that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxed FolderID. Folders that share a key count as one entity in the container.
            return this._folderID;
        }
    }
    
    /// <summary>
    /// The domain context corresponding to the 'SqlDocumentsDomainService' domain service.
    /// </summary>
    public sealed partial class SqlDocumentsDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class.
        /// </summary>
        public SqlDocumentsDomainContext()
            : this(new WebDomainClient<SqlDocumentsDomainContext.ISqlDocumentsDomainServiceContract>(new System.Uri("RIAServicesLibrary1-Web-SqlDocumentsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class
        /// with the specified service URI.
        /// </summary>
        public SqlDocumentsDomainContext(System.Uri serviceUri)
            : this(new WebDomainClient<SqlDocumentsDomainContext.ISqlDocumentsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class
        /// with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        public SqlDocumentsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // Every constructor chains here, so OnCreated runs once, after the base DomainContext
            // has the domain client.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="Account"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<Account> Accounts {
            // Returns the set the container constructor created. Accounts is created with no
            // allowed operations, so this set is effectively read-only on the client.
            get {
                return this.EntityContainer.GetEntitySet<Account>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccountDocument"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<AccountDocument> AccountDocuments {
            get {
                // Returns the AccountDocument set. Loads through GetAccountDocumentsQuery or
                // GetAccountDocumentsByIdQuery fill it.
                return this.EntityContainer.GetEntitySet<AccountDocument>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccountFolder"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<AccountFolder> AccountFolders {
            get {
                // Set filled by the AccountFolder queries. Folder.AccountFolders draws its members
                // from the entities loaded here.
                return this.EntityContainer.GetEntitySet<AccountFolder>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Document"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<Document> Documents {
            get {
                // Shared source for File.Documents and Folder.Documents, which filter it by FileID
                // and FolderID.
                return this.EntityContainer.GetEntitySet<Document>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="File"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<File> Files {
            get {
                // Holds File entities, which GetFilesQuery loads.
                return this.EntityContainer.GetEntitySet<File>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Folder"/> entities that have been loaded into this
        /// <see cref="DomainContext"/> instance or added to it.
        /// </summary>
        public EntitySet<Folder> Folders {
            get {
                // Holds Folder entities. Changes to their tracked properties are what a later
                // submit sends.
                return this.EntityContainer.GetEntitySet<Folder>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Account}"/> to query for instances of the 'GetAccountById' query.
        /// </summary>
        public EntityQuery<Account> GetAccountByIdQuery(int accountId) {
            // Parameter values go into a dictionary keyed by name, so the key must match the
            // service operation's parameter name, here accountId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            // Checks the method name and parameters before the query is built.
            this.ValidateMethod("GetAccountByIdQuery", parameters);
            // The third argument false marks the query as side-effect free. The fourth, false,
            // makes it non-composable, so callers cannot add further LINQ operators for the server
            // to run.
            return this.CreateQuery<Account>("GetAccountById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountDocument}"/> to query for instances of the 'GetAccountDocuments' query.
        /// </summary>
        public EntityQuery<AccountDocument> GetAccountDocumentsQuery() {
            // No parameters, so null is passed instead of an empty dictionary.
            this.ValidateMethod("GetAccountDocumentsQuery", null);
            // The last argument true makes this query composable, so callers may add filtering,
            // ordering or paging before loading it.
            return this.CreateQuery<AccountDocument>("GetAccountDocuments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountDocument}"/> to query for instances of the 'GetAccountDocumentsById' query.
        /// </summary>
        public EntityQuery<AccountDocument> GetAccountDocumentsByIdQuery(int accountId) {
            // Same shape as GetAccountByIdQuery, but the result is composable (last argument true)
            // and returns a set of AccountDocument rows for the one account.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetAccountDocumentsByIdQuery", parameters);
            return this.CreateQuery<AccountDocument>("GetAccountDocumentsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountFolder}"/> to query for instances of the 'GetAccountFolders' query.
        /// </summary>
        public EntityQuery<AccountFolder> GetAccountFoldersQuery() {
            // Parameterless and composable, like GetAccountDocumentsQuery.
            this.ValidateMethod("GetAccountFoldersQuery", null);
            return this.CreateQuery<AccountFolder>("GetAccountFolders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountFolder}"/> to query for instances of the 'GetAccountFoldersById' query.
        /// </summary>
        public EntityQuery<AccountFolder> GetAccountFoldersByIdQuery(int accountId) {
            // accountId is the only parameter. Any int is accepted here, and which rows come back
            // is left to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetAccountFoldersByIdQuery", parameters);
            return this.CreateQuery<AccountFolder>("GetAccountFoldersById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Account}"/> to query for instances of the 'GetAccounts' query.
        /// </summary>
        public EntityQuery<Account> GetAccountsQuery() {
            // Composable query over the Accounts set, which the client can load but not change
            // locally.
            this.ValidateMethod("GetAccountsQuery", null);
            return this.CreateQuery<Account>("GetAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> to query for instances of the 'GetDocumentById' query.
        /// </summary>
        public EntityQuery<Document> GetDocumentByIdQuery(int documentId) {
            // The parameter key is documentId and must match the service operation's parameter
            // name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("documentId", documentId);
            this.ValidateMethod("GetDocumentByIdQuery", parameters);
            // Non-composable like the other by-id queries. The query object is only built here;
            // nothing is sent until it is loaded.
            return this.CreateQuery<Document>("GetDocumentById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> to query for instances of the 'GetDocuments' query.
        /// </summary>
        public EntityQuery<Document> GetDocumentsQuery() {
            this.ValidateMethod("GetDocumentsQuery", null);
            return this.CreateQuery<Document>("GetDocuments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> to query for instances of the 'GetDocumentsByFolderId' query.
        /// </summary>
        public EntityQuery<Document> GetDocumentsByFolderIdQuery(int folderId) {
            // The parameter is a non-nullable int, so this query cannot ask for documents whose
            // FolderID is null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("folderId", folderId);
            this.ValidateMethod("GetDocumentsByFolderIdQuery", parameters);
            // Composable, so callers can still narrow or sort the folder's documents.
            return this.CreateQuery<Document>("GetDocumentsByFolderId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> to query for instances of the 'GetDocumentWithFileById' query.
        /// </summary>
        public EntityQuery<Document> GetDocumentWithFileByIdQuery(int documentId) {
            // Takes the same documentId parameter as GetDocumentByIdQuery, but names a different
            // service operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("documentId", documentId);
            this.ValidateMethod("GetDocumentWithFileByIdQuery", parameters);
            // Non-composable, returning Document entities like GetDocumentByIdQuery.
            return this.CreateQuery<Document>("GetDocumentWithFileById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{File}"/> to query for instances of the 'GetFiles' query.
        /// </summary>
        public EntityQuery<File> GetFilesQuery() {
            // Composable query returning File entities.
            this.ValidateMethod("GetFilesQuery", null);
            return this.CreateQuery<File>("GetFiles", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Folder}"/> to query for instances of the 'GetFolders' query.
        /// </summary>
        public EntityQuery<Folder> GetFoldersQuery() {
            // Composable query returning Folder entities.
            this.ValidateMethod("GetFoldersQuery", null);
            return this.CreateQuery<Folder>("GetFolders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this context.
        /// </summary>
        /// <returns>The created <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container. The returned container's
            // constructor fixes which entity types exist and which operations each set allows.
            return new SqlDocumentsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the <see cref="ServiceContractAttribute"/> interface for this <see cref="DomainContext"/>.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISqlDocumentsDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountById(int accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Account> EndGetAccountById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocuments", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountDocuments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<AccountDocument> EndGetAccountDocuments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsByIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountDocumentsById(int accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<AccountDocument> EndGetAccountDocumentsById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFolders", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountFolders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<AccountFolder> EndGetAccountFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersByIdDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountFoldersById(int accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<AccountFolder> EndGetAccountFoldersById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccounts", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Account> EndGetAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentByIdDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocumentById(int documentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Document> EndGetDocumentById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocuments", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocuments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Document> EndGetDocuments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderId", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderIdDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocumentsByFolderId(int folderId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Document> EndGetDocumentsByFolderId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileByIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileByIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocumentWithFileById(int documentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Document> EndGetDocumentWithFileById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetFiles", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetFilesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<File> EndGetFiles(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetFolders", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetFoldersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetFoldersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFolders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            QueryResult<Folder> EndGetFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the specified service operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the specified service operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Nested container that registers one entity set per entity type this context handles.
        /// </summary>
        internal sealed class SqlDocumentsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Sets are created in the constructor, so each is in place before any query result is
            /// loaded into it.
            /// </summary>
            public SqlDocumentsDomainContextEntityContainer() {
                // EntitySetOperations.None allows no local add, edit or remove on Accounts, so
                // changes to them are not submitted from here.
                this.CreateEntitySet<Account>(EntitySetOperations.None);
                // All allows add, edit and remove. This line and the four below apply it to every
                // set except Accounts, and such changes are what a later submit sends to the
                // server.
                this.CreateEntitySet<AccountDocument>(EntitySetOperations.All);
                this.CreateEntitySet<AccountFolder>(EntitySetOperations.All);
                this.CreateEntitySet<Document>(EntitySetOperations.All);
                this.CreateEntitySet<File>(EntitySetOperations.All);
                this.CreateEntitySet<Folder>(EntitySetOperations.All);
            }
        }
    }
}
