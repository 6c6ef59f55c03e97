/*
 * Defines the Account entity for an Entity Framework ObjectContext model and the metadata that RIA
 * Services reads when it exposes the entity. Each scalar property keeps its value in a private
 * field. Each write sits between ReportPropertyChanging and ReportPropertyChanged so the context's
 * change tracker records the edit, and StructuralObject.SetValidValue enforces nullability. The
 * two collection properties resolve through the RelationshipManager under relationship names
 * shared with the other end of each association. The nested metadata class carries attributes that
 * apply to the entity properties with the same names.
 */
namespace RIAServicesLibrary1.Web {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DataContract with IsReference=true writes each entity once and refers back to it afterwards.
    /// This lets the Account/AccountDocument graph, whose ends point at each other, be serialized
    /// without endless recursion. MetadataType sends attribute lookups to AccountMetadata.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SqlDocumentsDBModel", Name="Account")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Account.AccountMetadata))]
    public class Account : EntityObject {
        /// <summary>
        /// Fills only the properties mapped as non-nullable, so EndDate, Description and
        /// Organization stay null. Each value goes through its property setter, so a null name or
        /// updatedBy fails the non-nullable check in SetValidValue and the method throws before
        /// returning. The new entity is detached and is tracked only once it is added to a context,
        /// for example through AddToAccounts.
        /// </summary>
        public static Account CreateAccount(int accountID, int productID, string name, global::System.DateTime startDate, bool isDeleted, bool active, global::System.DateTime dateAdded, string updatedBy, global::System.DateTime updateDate) {
            Account account = new Account();
            account.AccountID = accountID;
            account.ProductID = productID;
            account.Name = name;
            account.StartDate = startDate;
            account.IsDeleted = isDeleted;
            account.Active = active;
            account.DateAdded = dateAdded;
            account.UpdatedBy = updatedBy;
            account.UpdateDate = updateDate;
            return account;
        }

        /// <summary>
        /// AccountID is the entity key. EF change tracking refuses key edits on an entity the
        /// context already tracks, so the key is normally set before the entity is attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AccountID {
            get {
                return _AccountID;
            }
            set {
                // Only a different value raises the change notifications, so reassigning the
                // current key does nothing and is not reported as a key modification.
                if ((_AccountID != value)) {
                    ReportPropertyChanging("AccountID");
                    _AccountID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccountID");
                }
            }
        }
        private int _AccountID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProductID {
            get {
                return _ProductID;
            }
            set {
                // Unlike the key setter, this and the other non-key setters report a change even
                // when the new value equals the old one.
                ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductID");
            }
        }
        private int _ProductID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                // Passing false marks the value as non-nullable: a null Name throws instead of
                // being stored, while an empty string is accepted.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate {
            get {
                return _StartDate;
            }
            set {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate {
            get {
                return _EndDate;
            }
            // This is the only nullable date. CreateAccount leaves it null, and a null assignment
            // is stored as is.
            set {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                // Passing true allows null, so Description can be left unset. The Organization
                // setter below follows the same rule.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Organization {
            get {
                return _Organization;
            }
            set {
                ReportPropertyChanging("Organization");
                _Organization = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Organization");
            }
        }
        private string _Organization;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return _IsDeleted;
            }
            // Nothing in this class ties IsDeleted to Active; each flag is set on its own.
            set {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDeleted");
            }
        }
        private bool _IsDeleted;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Active {
            get {
                return _Active;
            }
            set {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private bool _Active;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateAdded {
            get {
                return _DateAdded;
            }
            set {
                ReportPropertyChanging("DateAdded");
                _DateAdded = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateAdded");
            }
        }
        private global::System.DateTime _DateAdded;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return _UpdatedBy;
            }
            // Setting UpdatedBy to null throws here, as it does for Name. No code in this class
            // fills UpdatedBy or UpdateDate automatically, so each edit that should record them
            // must set them explicitly.
            set {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private string _UpdatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdateDate {
            get {
                return _UpdateDate;
            }
            set {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.DateTime _UpdateDate;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into related
        /// entities. DataMember keeps the collection in DataContract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_AccountDocument_Account", "AccountDocument")]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<AccountDocument> AccountDocuments {
            get {
                // Returns the collection that the RelationshipManager holds for this end of the
                // association. With lazy loading on in the context, enumerating it for a tracked
                // Account loads the related rows. Adding an AccountDocument here also updates that
                // item's Account, because both sides name the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AccountDocument>("SqlDocumentsDBModel.FK_AccountDocument_Account", "AccountDocument");
            }
            set {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection, so deserializers
                // can supply it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AccountDocument>("SqlDocumentsDBModel.FK_AccountDocument_Account", "AccountDocument", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_AccountFolder_Account", "AccountFolder")]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<AccountFolder> AccountFolders {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AccountFolder>("SqlDocumentsDBModel.FK_AccountFolder_Account", "AccountFolder");
            }
            set {
                // Follows the same pattern for folders: null is ignored, and the
                // FK_AccountFolder_Account relationship backs the collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AccountFolder>("SqlDocumentsDBModel.FK_AccountFolder_Account", "AccountFolder", value);
                }
            }
        }
                /// <summary>
                /// Never instantiated, since its constructor is private. It exists only so that
                /// attributes on its properties apply to the Account properties with the same
                /// names. Matching is by name, so renaming an entity property means renaming its
                /// twin here.
                /// </summary>
                internal sealed class AccountMetadata {

            private AccountMetadata() {
            }
        
            /// <summary>
            /// The definition of the AccountDocuments property. 
            /// Uses the IncludeAttribute to instruct RIA Services 
            /// to generate the DomainService client objects for the property.
            /// </summary> 
        [Include()]
            public EntityCollection<AccountDocument> AccountDocuments {
                get;
                set;
            }
        
            /// <summary>
            /// The definition of the AccountFolders property. 
            /// Uses the IncludeAttribute to instruct RIA Services 
            /// to generate the DomainService client objects for the property.
            /// </summary> 
        [Include()]
            public EntityCollection<AccountFolder> AccountFolders {
                get;
                set;
            }
        
                    /// <summary>
                    /// These plain properties carry no attributes and only mirror the entity's
                    /// members. Data-annotation attributes meant for validation or client
                    /// generation belong on them, not on the entity class.
                    /// </summary>
                    public int AccountID {
                        get;
                        set;
                    }
        
                    public bool Active {
                        get;
                        set;
                    }
        
                    public System.DateTime DateAdded {
                        get;
                        set;
                    }
        
                    public string Description {
                        get;
                        set;
                    }
        
                    public Nullable<System.DateTime> EndDate {
                        get;
                        set;
                    }
        
                    public bool IsDeleted {
                        get;
                        set;
                    }
        
                    public string Name {
                        get;
                        set;
                    }
        
                    public string Organization {
                        get;
                        set;
                    }
        
                    public int ProductID {
                        get;
                        set;
                    }
        
                    public System.DateTime StartDate {
                        get;
                        set;
                    }
        
                    public System.DateTime UpdateDate {
                        get;
                        set;
                    }
        
                    public string UpdatedBy {
                        get;
                        set;
                    }
        }
    }
}
