/*
 * Defines AccountDocument, the entity that links one Account to one Document, together with its
 * RIA Services metadata. Scalar setters use the same change-notification pattern as Account, and
 * the key setter skips notifications when the value is unchanged. Each side of the link is exposed
 * twice: as the related entity and as the EntityReference that holds it. Both are read from the
 * RelationshipManager under the same relationship name, so they agree.
 */
namespace RIAServicesLibrary1.Web {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="SqlDocumentsDBModel", Name="AccountDocument")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(AccountDocument.AccountDocumentMetadata))]
    public class AccountDocument : EntityObject {
        /// <summary>
        /// Fills the key, both link IDs and the audit fields, and a null updatedBy throws through
        /// the non-nullable check in the UpdatedBy setter. The Account and Document navigation
        /// properties are not touched.
        /// </summary>
        public static AccountDocument CreateAccountDocument(int accountDocumentID, int accountID, int documentID, bool isDeleted, string updatedBy, global::System.DateTime updateDate) {
            AccountDocument accountDocument = new AccountDocument();
            accountDocument.AccountDocumentID = accountDocumentID;
            accountDocument.AccountID = accountID;
            accountDocument.DocumentID = documentID;
            accountDocument.IsDeleted = isDeleted;
            accountDocument.UpdatedBy = updatedBy;
            accountDocument.UpdateDate = updateDate;
            return accountDocument;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AccountDocumentID {
            get {
                return _AccountDocumentID;
            }
            set {
                // Follows the same key rule as Account.AccountID: an unchanged value raises no
                // notifications, and a tracked entity's key is not meant to change.
                if ((_AccountDocumentID != value)) {
                    ReportPropertyChanging("AccountDocumentID");
                    _AccountDocumentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccountDocumentID");
                }
            }
        }
        private int _AccountDocumentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int AccountID {
            get {
                return _AccountID;
            }
            set {
                // AccountID is a plain scalar here. This class does not copy it into or out of the
                // Account reference, so any syncing between the two is left to the model mapping
                // and the context.
                ReportPropertyChanging("AccountID");
                _AccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountID");
            }
        }
        private int _AccountID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int DocumentID {
            get {
                return _DocumentID;
            }
            set {
                // As with AccountID, setting DocumentID does not touch the Document reference in
                // this class.
                ReportPropertyChanging("DocumentID");
                _DocumentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentID");
            }
        }
        private int _DocumentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return _IsDeleted;
            }
            set {
                // Setting IsDeleted changes only this column; the link and both of its references
                // stay as they are.
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDeleted");
            }
        }
        private bool _IsDeleted;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return _UpdatedBy;
            }
            set {
                ReportPropertyChanging("UpdatedBy");
                // Passing false rejects null, so every AccountDocument needs a non-null UpdatedBy.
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
        /// Uses the same relationship name as Account.AccountDocuments but the opposite role.
        /// Assigning an Account here therefore also adds this item to that account's collection,
        /// and adding to the collection sets this property.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_AccountDocument_Account", "Account")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Account Account {
            get {
                // Reading Value gives the related Account, or null when none is set or loaded.
                // With lazy loading on, a tracked entity loads the Account on first read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("SqlDocumentsDBModel.FK_AccountDocument_Account", "Account").Value;
            }
            // Setting Value replaces or clears the relationship. Unlike the collection and
            // reference setters, a null here is not ignored; it removes the link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("SqlDocumentsDBModel.FK_AccountDocument_Account", "Account").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or check IsLoaded.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Account> AccountReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Account>("SqlDocumentsDBModel.FK_AccountDocument_Account", "Account");
            }
            set {
                // A null is ignored; a non-null reference is handed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Account>("SqlDocumentsDBModel.FK_AccountDocument_Account", "Account", value);
                }
            }
        }

        
        /// <summary>
        /// Has the same shape as the Account pair, backed by the FK_AccountDocument_Document
        /// relationship.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_AccountDocument_Document", "Document")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Document Document {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Document>("SqlDocumentsDBModel.FK_AccountDocument_Document", "Document").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Document>("SqlDocumentsDBModel.FK_AccountDocument_Document", "Document").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Document> DocumentReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Document>("SqlDocumentsDBModel.FK_AccountDocument_Document", "Document");
            }
            set {
                // A null is ignored here too, as with AccountReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Document>("SqlDocumentsDBModel.FK_AccountDocument_Document", "Document", value);
                }
            }
        }
                /// <summary>
                /// Attribute carrier for AccountDocument, matched to its properties by name. Only
                /// Account and Document carry attributes; the scalar twins carry none.
                /// </summary>
                internal sealed class AccountDocumentMetadata {

            private AccountDocumentMetadata() {
            }
        
            /// <summary>
            /// The definition of the Account property. 
            /// Uses the IncludeAttribute to instruct RIA Services 
            /// to generate the DomainService client objects for the property.
            /// </summary> 
        [Include()]
            public Account Account {
                get;
                set;
            }
        
                    public int AccountDocumentID {
                        get;
                        set;
                    }
        
                    public int AccountID {
                        get;
                        set;
                    }
        
            /// <summary>
            /// The definition of the Document property. 
            /// Uses the IncludeAttribute to instruct RIA Services 
            /// to generate the DomainService client objects for the property.
            /// </summary> 
        [Include()]
            public Document Document {
                get;
                set;
            }
        
                    public int DocumentID {
                        get;
                        set;
                    }
        
                    public bool IsDeleted {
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
