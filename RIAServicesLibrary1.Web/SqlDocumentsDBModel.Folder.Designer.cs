using System;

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
}
