using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace RIAServicesLibrary1.Web
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SqlDocumentsDBModel", Name="Folder")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Folder.FolderMetadata))]
    public partial class Folder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Folder object.
        /// </summary>
        /// <param name="folderID">Initial value of the FolderID property.</param><param name="folderName">Initial value of the FolderName property.</param><param name="isPrivate">Initial value of the IsPrivate property.</param><param name="isShared">Initial value of the IsShared property.</param><param name="isDeleted">Initial value of the IsDeleted property.</param><param name="active">Initial value of the Active property.</param><param name="dateAdded">Initial value of the DateAdded property.</param><param name="updatedBy">Initial value of the UpdatedBy property.</param><param name="updateDate">Initial value of the UpdateDate property.</param>
        public static Folder CreateFolder(int folderID, string folderName, bool isPrivate, bool isShared, bool isDeleted, bool active, global::System.DateTime dateAdded, string updatedBy, global::System.DateTime updateDate)
        {
            Folder folder = new Folder();
            folder.FolderID = folderID;
            folder.FolderName = folderName;
            folder.IsPrivate = isPrivate;
            folder.IsShared = isShared;
            folder.IsDeleted = isDeleted;
            folder.Active = active;
            folder.DateAdded = dateAdded;
            folder.UpdatedBy = updatedBy;
            folder.UpdateDate = updateDate;
            return folder;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FolderID
        {
            get
            {
                return this._FolderID;
            }
            set
            {
                if (this._FolderID != value)
                {
                    this.ReportPropertyChanging("FolderID");
                    this._FolderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FolderID");
                }
            }
        }
        private int _FolderID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParentFolderID
        {
            get
            {
                return this._ParentFolderID;
            }
            set
            {
                this.ReportPropertyChanging("ParentFolderID");
                this._ParentFolderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParentFolderID");
            }
        }
        private Nullable<int> _ParentFolderID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderName
        {
            get
            {
                return this._FolderName;
            }
            set
            {
                this.ReportPropertyChanging("FolderName");
                this._FolderName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FolderName");
            }
        }
        private string _FolderName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrivate
        {
            get
            {
                return this._IsPrivate;
            }
            set
            {
                this.ReportPropertyChanging("IsPrivate");
                this._IsPrivate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPrivate");
            }
        }
        private bool _IsPrivate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShared
        {
            get
            {
                return this._IsShared;
            }
            set
            {
                this.ReportPropertyChanging("IsShared");
                this._IsShared = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsShared");
            }
        }
        private bool _IsShared;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsDeleted");
                this._IsDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        private bool _IsDeleted;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ReportPropertyChanging("Active");
                this._Active = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private bool _Active;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateAdded
        {
            get
            {
                return this._DateAdded;
            }
            set
            {
                this.ReportPropertyChanging("DateAdded");
                this._DateAdded = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateAdded");
            }
        }
        private global::System.DateTime _DateAdded;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedBy
        {
            get
            {
                return this._UpdatedBy;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedBy");
                this._UpdatedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private string _UpdatedBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                this.ReportPropertyChanging("UpdateDate");
                this._UpdateDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.DateTime _UpdateDate;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_AccountFolder_Folder", "AccountFolder")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::RIAServicesLibrary1.Web.AccountFolder> AccountFolders
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::RIAServicesLibrary1.Web.AccountFolder>("SqlDocumentsDBModel.FK_AccountFolder_Folder", "AccountFolder");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::RIAServicesLibrary1.Web.AccountFolder>("SqlDocumentsDBModel.FK_AccountFolder_Folder", "AccountFolder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SqlDocumentsDBModel", "FK_Document_Folder", "Document")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::RIAServicesLibrary1.Web.Document> Documents
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::RIAServicesLibrary1.Web.Document>("SqlDocumentsDBModel.FK_Document_Folder", "Document");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::RIAServicesLibrary1.Web.Document>("SqlDocumentsDBModel.FK_Document_Folder", "Document", value);
                }
            }
        }

        #endregion

        internal sealed class FolderMetadata
        {
            private FolderMetadata()
            {
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::RIAServicesLibrary1.Web.AccountFolder> AccountFolders
            {
                get;
                set;
            }

            public bool Active
            {
                get;
                set;
            }

            public global::System.DateTime DateAdded
            {
                get;
                set;
            }

            public string Description
            {
                get;
                set;
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::RIAServicesLibrary1.Web.Document> Documents
            {
                get;
                set;
            }

            public int FolderID
            {
                get;
                set;
            }

            public string FolderName
            {
                get;
                set;
            }

            public bool IsDeleted
            {
                get;
                set;
            }

            public bool IsPrivate
            {
                get;
                set;
            }

            public bool IsShared
            {
                get;
                set;
            }

            public Nullable<int> ParentFolderID
            {
                get;
                set;
            }

            public global::System.DateTime UpdateDate
            {
                get;
                set;
            }

            public string UpdatedBy
            {
                get;
                set;
            }
        }
    }

    /// <summary>No Metadata Documentation available.</summary>
    [EnableClientAccess()]
    public class SqlDocumentsDomainService : LinqToEntitiesDomainService<SqlDocumentsDBEntities>
    {

        #region 插入、更新、删除方法

        /// <summary>No Metadata Documentation available.</summary>
        public Document GetDocumentById(int documentId)
        {
            return this.ObjectContext.Documents.Where(d => d.DocumentID == documentId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public Document GetDocumentWithFileById(int documentId)
        {
            return this.ObjectContext.Documents.Include("File").Where(d => d.DocumentID == documentId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Document> GetDocumentsByFolderId(int folderId)
        {
            return this.ObjectContext.Documents.Include("Folder")
                       .Where(f => f.FolderID == folderId)
                       .OrderByDescending(d => d.DateAdded);
        }

        /// <summary>
        /// 通过账户ID找出账户教学资源列表
        /// </summary>
        public IQueryable<AccountDocument> GetAccountDocumentsById(int accountId)
        {
            return this.ObjectContext.AccountDocuments
                       .Include("Account")
                       .Include("Document")
                       .Where(lead => lead.AccountID == accountId && lead.IsDeleted == false)
                       .OrderByDescending(com => com.Document.DateAdded);
        }

        /// <summary>
        /// 通过账户ID找出账户文件夹列表
        /// </summary>
        public IQueryable<AccountFolder> GetAccountFoldersById(int accountId)
        {
            return this.ObjectContext.AccountFolders
                       .Include("Account")
                       .Include("Folder")
                       .Where(lead => lead.AccountID == accountId)
                       .OrderByDescending(com => com.Folder.FolderName);
        }


        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Account> GetAccounts()
        {
            return this.ObjectContext.Accounts;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public Account GetAccountById(int accountId)
        {
            return this.ObjectContext.Accounts.Where(a => a.AccountID == accountId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<AccountDocument> GetAccountDocuments()
        {
            return this.ObjectContext.AccountDocuments;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertAccountDocument(AccountDocument accountDocument)
        {
            if ((accountDocument.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(accountDocument, System.Data.Entity.EntityState.Added);
            }
            else
            {
                this.ObjectContext.AccountDocuments.AddObject(accountDocument);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void UpdateAccountDocument(AccountDocument currentAccountDocument)
        {
            this.ObjectContext.AccountDocuments.AttachAsModified(currentAccountDocument, this.ChangeSet.GetOriginal(currentAccountDocument));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteAccountDocument(AccountDocument accountDocument)
        {
            if ((accountDocument.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(accountDocument, System.Data.Entity.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.AccountDocuments.Attach(accountDocument);
                this.ObjectContext.AccountDocuments.DeleteObject(accountDocument);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<AccountFolder> GetAccountFolders()
        {
            return this.ObjectContext.AccountFolders;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertAccountFolder(AccountFolder accountFolder)
        {
            if ((accountFolder.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(accountFolder, System.Data.Entity.EntityState.Added);
            }
            else
            {
                this.ObjectContext.AccountFolders.AddObject(accountFolder);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void UpdateAccountFolder(AccountFolder currentAccountFolder)
        {
            this.ObjectContext.AccountFolders.AttachAsModified(currentAccountFolder, this.ChangeSet.GetOriginal(currentAccountFolder));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteAccountFolder(AccountFolder accountFolder)
        {
            if ((accountFolder.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(accountFolder, System.Data.Entity.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.AccountFolders.Attach(accountFolder);
                this.ObjectContext.AccountFolders.DeleteObject(accountFolder);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Document> GetDocuments()
        {
            return this.ObjectContext.Documents;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertDocument(Document document)
        {
            if ((document.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(document, System.Data.Entity.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Documents.AddObject(document);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void UpdateDocument(Document currentDocument)
        {
            this.ObjectContext.Documents.AttachAsModified(currentDocument, this.ChangeSet.GetOriginal(currentDocument));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteDocument(Document document)
        {
            if ((document.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(document, System.Data.Entity.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Documents.Attach(document);
                this.ObjectContext.Documents.DeleteObject(document);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<global::RIAServicesLibrary1.Web.File> GetFiles()
        {
            return this.ObjectContext.Files;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertFile(global::RIAServicesLibrary1.Web.File file)
        {
            if ((file.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(file, System.Data.Entity.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Files.AddObject(file);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void UpdateFile(global::RIAServicesLibrary1.Web.File currentFile)
        {
            this.ObjectContext.Files.AttachAsModified(currentFile, this.ChangeSet.GetOriginal(currentFile));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteFile(global::RIAServicesLibrary1.Web.File file)
        {
            if ((file.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(file, System.Data.Entity.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Files.Attach(file);
                this.ObjectContext.Files.DeleteObject(file);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Folder> GetFolders()
        {
            return this.ObjectContext.Folders;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertFolder(Folder folder)
        {
            if ((folder.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(folder, System.Data.Entity.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Folders.AddObject(folder);
            }
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void UpdateFolder(Folder currentFolder)
        {
            this.ObjectContext.Folders.AttachAsModified(currentFolder, this.ChangeSet.GetOriginal(currentFolder));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteFolder(Folder folder)
        {
            if ((folder.EntityState != System.Data.Entity.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(folder, System.Data.Entity.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Folders.Attach(folder);
                this.ObjectContext.Folders.DeleteObject(folder);
            }
        }
        #endregion
    }
}
