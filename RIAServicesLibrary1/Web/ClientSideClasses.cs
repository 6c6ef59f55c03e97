/*
 * Defines client-side entity classes Account, AccountDocument, AccountFolder and Document on the
 * RIA Services Entity base, serialized by data contract. Every non-key scalar setter runs the same
 * sequence: an equality guard, RaiseDataMemberChanging, ValidateProperty, the field store, then
 * RaiseDataMemberChanged. The int key setters raise only RaisePropertyChanged. Parent ends expose
 * lazily built EntityCollection members with filter, attach and detach callbacks. Child ends hold
 * lazily built EntityRef members whose setters copy the parent's key into a foreign-key field and
 * move the child between parent collections, so both ends stay consistent. GetIdentity returns
 * each class's key field.
 */
#pragma warning disable 1591

namespace RIAServicesLibrary1.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// 'Account' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class Account : Entity
    {
        
        /// <summary>
        /// Backing store for AccountDocuments; it stays null until that property is first read, so
        /// an account nobody asks about never builds the collection.
        /// </summary>
        private EntityCollection<AccountDocument> _accountDocuments;
        
        /// <summary>
        /// Backing store for AccountFolders, created on first read in the same way as the document
        /// collection.
        /// </summary>
        private EntityCollection<AccountFolder> _accountFolders;
        
        /// <summary>
        /// Key of the account, returned by GetIdentity and compared by both child filters, so every
        /// child collection follows whatever value this field holds.
        /// </summary>
        private int _accountID;
        
        private bool _active;
        
        private DateTime _dateAdded;
        
        private string _description;
        
        /// <summary>
        /// The only nullable date on Account; its setter's != is the lifted comparison, so
        /// assigning null over null counts as no change and raises nothing.
        /// </summary>
        private Nullable<DateTime> _endDate;
        
        private bool _isDeleted;
        
        private string _name;
        
        private string _organization;
        
        private int _productID;
        
        private DateTime _startDate;
        
        private DateTime _updateDate;
        
        private string _updatedBy;
        
        /// <summary>
        /// New Account object.
        /// </summary>
        public Account()
        {
        }
        
        /// <summary>
        /// Gets the 'AccountDocuments' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Account_AccountDocument", "AccountID", "AccountID")]
        public EntityCollection<AccountDocument> AccountDocuments
        {
            get
            {
                // The collection is built once, with this account as owner and three callbacks.
                // FilterAccountDocuments picks members by key, and the attach and detach callbacks
                // run AccountDocument.Account so the child end is updated too. For example,
                // account 7 holds the documents whose AccountID is 7. XmlIgnore and the missing
                // DataMember keep this collection out of serialization.
                if ((this._accountDocuments == null))
                {
                    this._accountDocuments = new EntityCollection<AccountDocument>(this, "AccountDocuments", this.FilterAccountDocuments, this.AttachAccountDocuments, this.DetachAccountDocuments);
                }
                return this._accountDocuments;
            }
        }
        
        /// <summary>
        /// Gets the 'AccountFolders' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Account_AccountFolder", "AccountID", "AccountID")]
        public EntityCollection<AccountFolder> AccountFolders
        {
            get
            {
                // Same lazy construction as AccountDocuments, wired to the folder filter and
                // callbacks; an account with key 7 lists the AccountFolder rows whose AccountID is
                // 7.
                if ((this._accountFolders == null))
                {
                    this._accountFolders = new EntityCollection<AccountFolder>(this, "AccountFolders", this.FilterAccountFolders, this.AttachAccountFolders, this.DetachAccountFolders);
                }
                return this._accountFolders;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // Assigning the current key again does nothing. A real change is validated and
                // announced with RaisePropertyChanged alone, without the changing/changed pair
                // that the data members below raise. Children keep their own AccountID, and the
                // collection filters compare against the new value from then on.
                if ((this._accountID != value))
                {
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaisePropertyChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        [DataMember()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                // Shared setter order: skip equal values, raise the changing notice while the
                // field still holds the old value, validate, store, then raise the changed notice
                // with the new value in place. The Entity base is therefore told of the edit on
                // both sides of the store.
                if ((this._active != value))
                {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DateAdded' value.
        /// </summary>
        [DataMember()]
        public System.DateTime DateAdded
        {
            get
            {
                return this._dateAdded;
            }
            set
            {
                // DateTime != compares ticks only, so a value with the same ticks but a different
                // Kind counts as equal and raises no notifications.
                if ((this._dateAdded != value))
                {
                    this.RaiseDataMemberChanging("DateAdded");
                    this.ValidateProperty("DateAdded", value);
                    this._dateAdded = value;
                    this.RaiseDataMemberChanged("DateAdded");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Description has StringLength(100) but no Required, so null passes validation.
                // String != compares by value, so writing an empty string over null is still a
                // change.
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Nullable != is lifted: null to null is skipped, while null to a date, or a date
                // to null, goes through validation and both notices.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                // Setting this only changes the stored flag and its notices; nothing here detaches
                // the account or empties its collections.
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Required and StringLength(100) are the rules ValidateProperty applies to the
                // incoming value, so null, or a 101-character name, does not meet them.
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Organization' value.
        /// </summary>
        [DataMember()]
        [StringLength(150)]
        public string Organization
        {
            get
            {
                return this._organization;
            }
            set
            {
                // Organization allows up to 150 characters and may be null, since it carries no
                // Required attribute.
                if ((this._organization != value))
                {
                    this.RaiseDataMemberChanging("Organization");
                    this.ValidateProperty("Organization", value);
                    this._organization = value;
                    this.RaiseDataMemberChanged("Organization");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [DataMember()]
        public int ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                // ProductID is a plain int here; this class declares no association for it, so no
                // referenced object is kept in step.
                if ((this._productID != value))
                {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // StartDate is validated on its own; nothing in this setter compares it with
                // EndDate.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is set only through this property; the other setters do not touch it.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdatedBy' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string UpdatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                // UpdatedBy is Required and limited to 50 characters, so an empty value or a
                // 51-character name does not meet the rules.
                if ((this._updatedBy != value))
                {
                    this.RaiseDataMemberChanging("UpdatedBy");
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                }
            }
        }
        
        /// <summary>
        /// Passed to the collection as its attach callback. Assigning Account on the child copies
        /// this key into its AccountID and records this account in its EntityRef, which makes the
        /// child pass FilterAccountDocuments.
        /// </summary>
        private void AttachAccountDocuments(AccountDocument entity)
        {
            entity.Account = this;
        }
        
        /// <summary>
        /// Detach callback: clearing the child's Account also sets its AccountID to 0, so the child
        /// no longer matches this account's filter.
        /// </summary>
        private void DetachAccountDocuments(AccountDocument entity)
        {
            entity.Account = null;
        }
        
        /// <summary>
        /// Membership test by foreign key. With AccountID 7, a document carrying AccountID 7 is
        /// included and one carrying 8 is not.
        /// </summary>
        private bool FilterAccountDocuments(AccountDocument entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Attach callback for folders; the AccountFolder.Account setter copies this key and links
        /// the child back.
        /// </summary>
        private void AttachAccountFolders(AccountFolder entity)
        {
            entity.Account = this;
        }
        
        /// <summary>
        /// Detach callback for folders; clearing the reference also sets the folder row's AccountID
        /// to 0.
        /// </summary>
        private void DetachAccountFolders(AccountFolder entity)
        {
            entity.Account = null;
        }
        
        /// <summary>
        /// A folder row belongs to this account only while its AccountID equals this account's key.
        /// </summary>
        private bool FilterAccountFolders(AccountFolder entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key. An account whose key was never assigned reports 0.
            return _accountID;
        }
    }
    
    /// <summary>
    /// 'AccountDocument' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class AccountDocument : Entity
    {
        
        /// <summary>
        /// Reference to the owning account, created lazily by the Account getter; code in the
        /// setter relies on that getter having run first.
        /// </summary>
        private EntityRef<Account> _account;
        
        /// <summary>
        /// Key of this link row, returned by GetIdentity.
        /// </summary>
        private int _accountDocumentID;
        
        /// <summary>
        /// Foreign key to Account; the Account setter keeps it equal to the referenced account's
        /// key, or 0 when the reference is cleared.
        /// </summary>
        private int _accountID;
        
        /// <summary>
        /// Reference to the linked document, created lazily on first read of Document.
        /// </summary>
        private EntityRef<Document> _document;
        
        /// <summary>
        /// Foreign key to Document, kept in step by the Document setter in the same way AccountID
        /// is.
        /// </summary>
        private int _documentID;
        
        private bool _isDeleted;
        
        private DateTime _updateDate;
        
        private string _updatedBy;
        
        /// <summary>
        /// Gets or sets the 'Account' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Account_AccountDocument", "AccountID", "AccountID", IsForeignKey=true)]
        public Account Account
        {
            get
            {
                // The EntityRef is built with FilterAccount, so the account it yields is the one
                // whose key equals this row's AccountID. Entity may be null when there is no
                // match.
                if ((this._account == null))
                {
                    this._account = new EntityRef<Account>(this, "Account", this.FilterAccount);
                }
                return this._account.Entity;
            }
            set
            {
                // Reading this.Account here also creates _account, so the later direct uses of
                // _account.Entity never meet a null field. The equality test also ends any
                // re-entry from the collection callbacks, which would set the same value again.
                if ((this.Account != value))
                {
                    this.ValidateProperty("Account", value);
                    Account previousValue = this._account.Entity;
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If Remove runs the detach
                        // callback, that callback sets Account to null, the guard above sees null
                        // already, and the call returns at once.
                        this._account.Entity = null;
                        previousValue.AccountDocuments.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the new parent's key first, so the foreign key agrees with the
                        // reference before it is stored. For example, assigning account 7 makes
                        // AccountID 7.
                        this.AccountID = value.AccountID;
                    }
                    else
                    {
                        // Clearing the reference resets the foreign key to 0 rather than leaving
                        // the old account's id behind.
                        this.AccountID = 0;
                    }
                    // The reference is stored before Add. A re-entrant attach callback then finds
                    // Account already equal to value and does nothing.
                    this._account.Entity = value;
                    if ((value != null))
                    {
                        // Puts this row into the new account's AccountDocuments so the parent end
                        // lists it.
                        value.AccountDocuments.Add(this);
                    }
                    // The navigation property raises only RaisePropertyChanged; the AccountID
                    // assignment above already raised the data-member notices.
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountDocumentID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccountDocumentID
        {
            get
            {
                return this._accountDocumentID;
            }
            set
            {
                // Key setter: an equal value is ignored, and a change raises only
                // RaisePropertyChanged.
                if ((this._accountDocumentID != value))
                {
                    this.ValidateProperty("AccountDocumentID", value);
                    this._accountDocumentID = value;
                    this.RaisePropertyChanged("AccountDocumentID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // Writing AccountID directly raises the data-member notices but leaves _account
                // and both accounts' collections untouched; only the Account setter moves the row
                // between collections.
                if ((this._accountID != value))
                {
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Document' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Document_AccountDocument", "DocumentID", "DocumentID", IsForeignKey=true)]
        public Document Document
        {
            get
            {
                if ((this._document == null))
                {
                    this._document = new EntityRef<Document>(this, "Document", this.FilterDocument);
                }
                return this._document.Entity;
            }
            set
            {
                // Mirrors the Account setter for the Document_AccountDocument association. Reading
                // this.Document builds _document, and the equality test stops re-entry from
                // Document's attach and detach callbacks.
                if ((this.Document != value))
                {
                    this.ValidateProperty("Document", value);
                    Document previousValue = this._document.Entity;
                    if ((previousValue != null))
                    {
                        // Clearing before Remove makes the detach callback's reset of Document a
                        // no-op, because the guard then sees null.
                        this._document.Entity = null;
                        previousValue.AccountDocuments.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the document's key. Assigning document 12 sets DocumentID to 12,
                        // and clearing sets it to 0 below.
                        this.DocumentID = value.DocumentID;
                    }
                    else
                    {
                        this.DocumentID = 0;
                    }
                    // Stored before Add so the attach callback, if it sets Document again, hits
                    // the equality guard.
                    this._document.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new document's AccountDocuments, the collection on
                        // the other end of the same association name.
                        value.AccountDocuments.Add(this);
                    }
                    this.RaisePropertyChanged("Document");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int DocumentID
        {
            get
            {
                return this._documentID;
            }
            set
            {
                // Changing DocumentID by hand does not move the row between Document collections;
                // only the Document setter does that.
                if ((this._documentID != value))
                {
                    this.RaiseDataMemberChanging("DocumentID");
                    this.ValidateProperty("DocumentID", value);
                    this._documentID = value;
                    this.RaiseDataMemberChanged("DocumentID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                // Soft-delete flag on the link row; setting it leaves both references and the
                // parents' collections as they are.
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Plain timestamp; it is not refreshed by any other setter in this class.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdatedBy' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string UpdatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                // Required and at most 50 characters, the same rule as on Account.
                if ((this._updatedBy != value))
                {
                    this.RaiseDataMemberChanging("UpdatedBy");
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                }
            }
        }
        
        /// <summary>
        /// Filter for the EntityRef: an account matches only when its key equals this row's
        /// AccountID.
        /// </summary>
        private bool FilterAccount(Account entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Filter for the Document reference: a document matches when its DocumentID equals this
        /// row's DocumentID.
        /// </summary>
        private bool FilterDocument(Document entity)
        {
            return (entity.DocumentID == this.DocumentID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the link row's own key, not the AccountID and DocumentID pair, so two
            // rows that join the same account and document still have distinct identities.
            return _accountDocumentID;
        }
    }
    
    /// <summary>
    /// 'AccountFolder' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class AccountFolder : Entity
    {
        
        /// <summary>
        /// Lazily created reference to the owning account, filtered by AccountID.
        /// </summary>
        private EntityRef<Account> _account;
        
        private int _accountFolderID;
        
        private int _accountID;
        
        /// <summary>
        /// Lazily created reference to the folder, filtered by FolderID.
        /// </summary>
        private EntityRef<Folder> _folder;
        
        /// <summary>
        /// Foreign key to the folder; the Folder setter sets it to the folder's key or to 0.
        /// </summary>
        private int _folderID;
        
        private bool _isDeleted;
        
        private DateTime _updateDate;
        
        private string _updatedBy;
        
        /// <summary>
        /// Gets or sets the 'Account' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Account_AccountFolder", "AccountID", "AccountID", IsForeignKey=true)]
        public Account Account
        {
            get
            {
                if ((this._account == null))
                {
                    // Built on first read with FilterAccount, so the returned account is the one
                    // whose key equals AccountID, or null when none matches.
                    this._account = new EntityRef<Account>(this, "Account", this.FilterAccount);
                }
                return this._account.Entity;
            }
            set
            {
                // Same two-way fix-up as on AccountDocument, but against AccountFolders. Reading
                // this.Account makes sure _account exists before it is used directly below.
                if ((this.Account != value))
                {
                    this.ValidateProperty("Account", value);
                    Account previousValue = this._account.Entity;
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means a detach callback that sets
                        // Account to null finds it null already and returns.
                        this._account.Entity = null;
                        previousValue.AccountFolders.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, moving this row to account 9 sets AccountID to 9 before the
                        // reference changes.
                        this.AccountID = value.AccountID;
                    }
                    else
                    {
                        // With no account, the foreign key falls back to 0.
                        this.AccountID = 0;
                    }
                    // Stored before Add so a re-entrant set from the attach callback is stopped by
                    // the equality guard.
                    this._account.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new account's AccountFolders.
                        value.AccountFolders.Add(this);
                    }
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountFolderID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccountFolderID
        {
            get
            {
                return this._accountFolderID;
            }
            set
            {
                // Key of the folder link; a change raises only RaisePropertyChanged.
                if ((this._accountFolderID != value))
                {
                    this.ValidateProperty("AccountFolderID", value);
                    this._accountFolderID = value;
                    this.RaisePropertyChanged("AccountFolderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // A direct write changes only the foreign key and its notices; the Account
                // reference and collections are not updated here.
                if ((this._accountID != value))
                {
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Folder' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Folder_AccountFolder", "FolderID", "FolderID", IsForeignKey=true)]
        public Folder Folder
        {
            get
            {
                if ((this._folder == null))
                {
                    // Built on first read with FilterFolder; Entity is the folder whose key equals
                    // FolderID.
                    this._folder = new EntityRef<Folder>(this, "Folder", this.FilterFolder);
                }
                return this._folder.Entity;
            }
            set
            {
                // Switches the folder reference. It removes this row from the old folder's
                // AccountFolders, copies the new key, stores the reference, then adds the row to
                // the new folder's collection.
                if ((this.Folder != value))
                {
                    this.ValidateProperty("Folder", value);
                    Folder previousValue = this._folder.Entity;
                    if ((previousValue != null))
                    {
                        this._folder.Entity = null;
                        // Runs after the reference is cleared, so any callback that clears Folder
                        // again exits at the guard.
                        previousValue.AccountFolders.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, assigning folder 4 sets FolderID to 4.
                        this.FolderID = value.FolderID;
                    }
                    else
                    {
                        // Clearing the folder sets FolderID to 0.
                        this.FolderID = 0;
                    }
                    // Stored before Add so a re-entrant set through the folder's collection sees
                    // an equal value.
                    this._folder.Entity = value;
                    if ((value != null))
                    {
                        value.AccountFolders.Add(this);
                    }
                    this.RaisePropertyChanged("Folder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int FolderID
        {
            get
            {
                return this._folderID;
            }
            set
            {
                // Direct writes leave _folder and the folders' collections unchanged.
                if ((this._folderID != value))
                {
                    this.RaiseDataMemberChanging("FolderID");
                    this.ValidateProperty("FolderID", value);
                    this._folderID = value;
                    this.RaiseDataMemberChanged("FolderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                // Soft-delete flag; changing it does not unlink the row from its account or
                // folder.
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Plain timestamp with the shared setter sequence.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdatedBy' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string UpdatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                // Required and at most 50 characters.
                if ((this._updatedBy != value))
                {
                    this.RaiseDataMemberChanging("UpdatedBy");
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                }
            }
        }
        
        /// <summary>
        /// An account matches when its key equals this row's AccountID.
        /// </summary>
        private bool FilterAccount(Account entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// A folder matches when its FolderID equals this row's FolderID.
        /// </summary>
        private bool FilterFolder(Folder entity)
        {
            return (entity.FolderID == this.FolderID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed AccountFolderID, 0 until a key is assigned.
            return _accountFolderID;
        }
    }
    
    /// <summary>
    /// 'Document' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class Document : Entity
    {
        
        /// <summary>
        /// Lazily created collection of the link rows that point at this document.
        /// </summary>
        private EntityCollection<AccountDocument> _accountDocuments;
        
        private bool _active;
        
        private DateTime _dateAdded;
        
        private string _description;
        
        /// <summary>
        /// Key of the document, used by GetIdentity and by FilterAccountDocuments.
        /// </summary>
        private int _documentID;
        
        /// <summary>
        /// Reference to the file, created on first read of File.
        /// </summary>
        private EntityRef<File> _file;
        
        private string _fileExtension;
        
        /// <summary>
        /// Non-nullable foreign key for File, so clearing File writes 0.
        /// </summary>
        private int _fileID;
        
        /// <summary>
        /// Reference to the folder, created on first read of Folder.
        /// </summary>
        private EntityRef<Folder> _folder;
        
        /// <summary>
        /// Nullable foreign key, so a document can have no folder; clearing Folder writes null
        /// here, not 0.
        /// </summary>
        private Nullable<int> _folderID;
        
        private string _guid;
        
        private bool _isDeleted;
        
        private string _path;
        
        private DateTime _updateDate;
        
        private string _updatedBy;
        
        /// <summary>
        /// New Document object.
        /// </summary>
        public Document()
        {
        }
        
        /// <summary>
        /// Gets the 'AccountDocuments' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Document_AccountDocument", "DocumentID", "DocumentID")]
        public EntityCollection<AccountDocument> AccountDocuments
        {
            get
            {
                // Built once with this document as owner. Members are link rows whose DocumentID
                // equals this key, and the attach and detach callbacks set or clear their Document
                // reference.
                if ((this._accountDocuments == null))
                {
                    this._accountDocuments = new EntityCollection<AccountDocument>(this, "AccountDocuments", this.FilterAccountDocuments, this.AttachAccountDocuments, this.DetachAccountDocuments);
                }
                return this._accountDocuments;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        [DataMember()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                // Shared setter sequence: equality guard, changing notice, validation, store,
                // changed notice.
                if ((this._active != value))
                {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DateAdded' value.
        /// </summary>
        [DataMember()]
        public System.DateTime DateAdded
        {
            get
            {
                return this._dateAdded;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // raises nothing.
                if ((this._dateAdded != value))
                {
                    this.RaiseDataMemberChanging("DateAdded");
                    this.ValidateProperty("DateAdded", value);
                    this._dateAdded = value;
                    this.RaiseDataMemberChanged("DateAdded");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Unlike Account.Description, this one is Required and limited to 50 characters,
                // so null or an empty value does not meet the rules.
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DocumentID
        {
            get
            {
                return this._documentID;
            }
            set
            {
                // Key setter: an equal value is ignored, and a change raises only
                // RaisePropertyChanged. Existing link rows keep their own DocumentID.
                if ((this._documentID != value))
                {
                    this.ValidateProperty("DocumentID", value);
                    this._documentID = value;
                    this.RaisePropertyChanged("DocumentID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'File' value.
        /// </summary>
        [XmlIgnore()]
        [Association("File_Document", "FileID", "FileID", IsForeignKey=true)]
        public File File
        {
            get
            {
                // Built with FilterFile, so File resolves to the file whose key equals FileID, or
                // null when none matches.
                if ((this._file == null))
                {
                    this._file = new EntityRef<File>(this, "File", this.FilterFile);
                }
                return this._file.Entity;
            }
            set
            {
                // Reading this.File creates _file before its direct use below, and the equality
                // test stops re-entry from the file's Documents callbacks.
                if ((this.File != value))
                {
                    this.ValidateProperty("File", value);
                    File previousValue = this._file.Entity;
                    if ((previousValue != null))
                    {
                        // Cleared before Remove, so a detach callback that sets File to null finds
                        // it null and returns.
                        this._file.Entity = null;
                        previousValue.Documents.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, assigning file 5 sets FileID to 5 before the reference
                        // changes.
                        this.FileID = value.FileID;
                    }
                    else
                    {
                        // FileID is a plain int, so clearing File writes 0.
                        this.FileID = 0;
                    }
                    // Stored before Add so a re-entrant assignment from the file's collection hits
                    // the guard.
                    this._file.Entity = value;
                    if ((value != null))
                    {
                        // Adds this document to the new file's Documents.
                        value.Documents.Add(this);
                    }
                    this.RaisePropertyChanged("File");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileExtension' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string FileExtension
        {
            get
            {
                return this._fileExtension;
            }
            set
            {
                // StringLength(5) is the rule ValidateProperty checks, so an extension of up to
                // five characters meets it and a sixth character does not.
                if ((this._fileExtension != value))
                {
                    this.RaiseDataMemberChanging("FileExtension");
                    this.ValidateProperty("FileExtension", value);
                    this._fileExtension = value;
                    this.RaiseDataMemberChanged("FileExtension");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int FileID
        {
            get
            {
                return this._fileID;
            }
            set
            {
                // Writing FileID directly leaves _file and the files' Documents collections
                // untouched.
                if ((this._fileID != value))
                {
                    this.RaiseDataMemberChanging("FileID");
                    this.ValidateProperty("FileID", value);
                    this._fileID = value;
                    this.RaiseDataMemberChanged("FileID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Folder' value.
        /// </summary>
        [XmlIgnore()]
        [Association("Folder_Document", "FolderID", "FolderID", IsForeignKey=true)]
        public Folder Folder
        {
            get
            {
                if ((this._folder == null))
                {
                    this._folder = new EntityRef<Folder>(this, "Folder", this.FilterFolder);
                }
                return this._folder.Entity;
            }
            set
            {
                if ((this.Folder != value))
                {
                    // Same fix-up as File, but against the folder's Documents, and the foreign key
                    // here is nullable.
                    this.ValidateProperty("Folder", value);
                    Folder previousValue = this._folder.Entity;
                    if ((previousValue != null))
                    {
                        this._folder.Entity = null;
                        // Cleared before Remove so a detach callback clearing Folder exits at the
                        // guard.
                        previousValue.Documents.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The folder's key is stored into the nullable field, so an assigned
                        // folder always leaves FolderID with a value.
                        this.FolderID = value.FolderID;
                    }
                    else
                    {
                        // Clearing the folder writes null, leaving the document with no folder
                        // rather than folder 0.
                        this.FolderID = default(Nullable<int>);
                    }
                    // Stored before Add so a re-entrant assignment from the folder's Documents
                    // sees an equal value.
                    this._folder.Entity = value;
                    if ((value != null))
                    {
                        value.Documents.Add(this);
                    }
                    this.RaisePropertyChanged("Folder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> FolderID
        {
            get
            {
                return this._folderID;
            }
            set
            {
                // Lifted comparison: null to null is no change, while null to 3 or 3 to null
                // raises both notices.
                if ((this._folderID != value))
                {
                    this.RaiseDataMemberChanging("FolderID");
                    this.ValidateProperty("FolderID", value);
                    this._folderID = value;
                    this.RaiseDataMemberChanged("FolderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'guid' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                // The member name guid is kept as written. It may be null and is limited to 50
                // characters.
                if ((this._guid != value))
                {
                    this.RaiseDataMemberChanging("guid");
                    this.ValidateProperty("guid", value);
                    this._guid = value;
                    this.RaiseDataMemberChanged("guid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                // Setting the flag does not unlink the document from its file, folder or link
                // rows.
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Path' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                // Path may be null and allows up to 255 characters.
                if ((this._path != value))
                {
                    this.RaiseDataMemberChanging("Path");
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Plain timestamp; no other setter in this class refreshes it.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdatedBy' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string UpdatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                // Required and at most 50 characters, as on the other classes.
                if ((this._updatedBy != value))
                {
                    this.RaiseDataMemberChanging("UpdatedBy");
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                }
            }
        }
        
        /// <summary>
        /// Attach callback: assigning Document on the link row copies this key into its DocumentID
        /// and adds the reverse reference.
        /// </summary>
        private void AttachAccountDocuments(AccountDocument entity)
        {
            entity.Document = this;
        }
        
        /// <summary>
        /// Detach callback: clearing the link row's Document sets its DocumentID to 0, so it drops
        /// out of this filter.
        /// </summary>
        private void DetachAccountDocuments(AccountDocument entity)
        {
            entity.Document = null;
        }
        
        /// <summary>
        /// For example, document 12 lists link rows whose DocumentID is 12.
        /// </summary>
        private bool FilterAccountDocuments(AccountDocument entity)
        {
            return (entity.DocumentID == this.DocumentID);
        }
        
        /// <summary>
        /// A file matches when its FileID equals this document's FileID.
        /// </summary>
        private bool FilterFile(File entity)
        {
            return (entity.FileID == this.FileID);
        }
        
        private bool FilterFolder(Folder entity)
        {
            // FolderID is nullable. When it is null, the comparison is false for any folder whose
            // FolderID has a value, so no folder is matched.
            return (entity.FolderID == this.FolderID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>A value that uniquely identifies the entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed DocumentID, 0 until a key is assigned.
            return _documentID;
        }
    }
}
#pragma warning restore 1591
