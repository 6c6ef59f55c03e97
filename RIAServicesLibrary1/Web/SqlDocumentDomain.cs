namespace RIAServicesLibrary1.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// DomainContext wrapping the System.ServiceModel.DomainServices.Client.WebDomainClient{ISqlDocumentsDomainServiceContract}
    /// </summary>
    public sealed class SqlDocumentsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class.
        /// </summary>
        public SqlDocumentsDomainContext() : 
                this(new WebDomainClient<ISqlDocumentsDomainServiceContract>(new System.Uri("RIAServicesLibrary1-Web-SqlDocumentsDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public SqlDocumentsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISqlDocumentsDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlDocumentsDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public SqlDocumentsDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="Account"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<Account> Accounts
        {
            // Each property returns the one set created in the container, so repeated reads give
            // the same EntitySet instance.
            get
            {
                // GetEntitySet throws if no set was created for the type, so each set exposed here
                // needs a matching CreateEntitySet call in the container.
                return base.EntityContainer.GetEntitySet<Account>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="AccountDocument"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<AccountDocument> AccountDocuments
        {
            get
            {
                return base.EntityContainer.GetEntitySet<AccountDocument>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="AccountFolder"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<AccountFolder> AccountFolders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<AccountFolder>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Document"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<Document> Documents
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Document>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="File"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<File> Files
        {
            get
            {
                return base.EntityContainer.GetEntitySet<File>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Folder"/> entities that can be retrieved using this context and is associated with the 'SqlDocumentsDomainService' domain service.
        /// </summary>
        public EntitySet<Folder> Folders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Folder>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Account}"/> that can be used to invoke the 'GetAccountById' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Account> GetAccountByIdQuery(int accountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must equal the service method's parameter name exactly. A renamed
            // key is not caught here and only fails when the request reaches the server.
            parameters.Add("accountId", accountId);
            // ValidateMethod checks the arguments against the metadata registered under this
            // client method name, so the string must stay in step with the method's own name.
            this.ValidateMethod("GetAccountByIdQuery", parameters);
            // The last argument (isComposable) is false for the single-item "ById" queries.
            // Callers cannot add Where, OrderBy, Skip or Take to them, and attempting it throws.
            // The list queries pass true and can be narrowed before Load. The third argument
            // (hasSideEffects) is false throughout, so these queries travel as HTTP GET to match
            // the WebGet attribute on the contract.
            return base.CreateQuery<Account>("GetAccountById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountDocument}"/> that can be used to invoke the 'GetAccountDocuments' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<AccountDocument> GetAccountDocumentsQuery()
        {
            // The query takes no arguments, so null is passed instead of an empty dictionary.
            this.ValidateMethod("GetAccountDocumentsQuery", null);
            // This query is composable, so filters added by the caller are sent to the server with
            // it rather than applied after a full download.
            return base.CreateQuery<AccountDocument>("GetAccountDocuments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountDocument}"/> that can be used to invoke the 'GetAccountDocumentsById' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<AccountDocument> GetAccountDocumentsByIdQuery(int accountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetAccountDocumentsByIdQuery", parameters);
            return base.CreateQuery<AccountDocument>("GetAccountDocumentsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountFolder}"/> that can be used to invoke the 'GetAccountFolders' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<AccountFolder> GetAccountFoldersQuery()
        {
            this.ValidateMethod("GetAccountFoldersQuery", null);
            return base.CreateQuery<AccountFolder>("GetAccountFolders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountFolder}"/> that can be used to invoke the 'GetAccountFoldersById' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<AccountFolder> GetAccountFoldersByIdQuery(int accountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetAccountFoldersByIdQuery", parameters);
            return base.CreateQuery<AccountFolder>("GetAccountFoldersById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Account}"/> that can be used to invoke the 'GetAccounts' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Account> GetAccountsQuery()
        {
            this.ValidateMethod("GetAccountsQuery", null);
            return base.CreateQuery<Account>("GetAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> that can be used to invoke the 'GetDocumentById' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Document> GetDocumentByIdQuery(int documentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("documentId", documentId);
            this.ValidateMethod("GetDocumentByIdQuery", parameters);
            return base.CreateQuery<Document>("GetDocumentById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> that can be used to invoke the 'GetDocuments' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Document> GetDocumentsQuery()
        {
            this.ValidateMethod("GetDocumentsQuery", null);
            return base.CreateQuery<Document>("GetDocuments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> that can be used to invoke the 'GetDocumentsByFolderId' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Document> GetDocumentsByFolderIdQuery(int folderId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("folderId", folderId);
            this.ValidateMethod("GetDocumentsByFolderIdQuery", parameters);
            // This query is composable, so paging can be added with Skip and Take before loading.
            return base.CreateQuery<Document>("GetDocumentsByFolderId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Document}"/> that can be used to invoke the 'GetDocumentWithFileById' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Document> GetDocumentWithFileByIdQuery(int documentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("documentId", documentId);
            this.ValidateMethod("GetDocumentWithFileByIdQuery", parameters);
            // This query returns Document entities even though it is named for a file. Any
            // included File arrives alongside and attaches through the File_Document association.
            return base.CreateQuery<Document>("GetDocumentWithFileById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{File}"/> that can be used to invoke the 'GetFiles' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<File> GetFilesQuery()
        {
            this.ValidateMethod("GetFilesQuery", null);
            // GetFiles loads every File with its byte content, so the response grows with the
            // total size of all stored files.
            return base.CreateQuery<File>("GetFiles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Folder}"/> that can be used to invoke the 'GetFolders' query.</summary>
        /// <remarks>
        /// To execute the query, pass it to the <see cref="O:DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> or <see cref="O:DomainContext.LoadAsync{TEntity}(EntityQuery{TEntity})"/> methods.
        /// </remarks>
        public EntityQuery<Folder> GetFoldersQuery()
        {
            this.ValidateMethod("GetFoldersQuery", null);
            return base.CreateQuery<Folder>("GetFolders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the container. The entity sets and their
            // allowed operations are fixed from then on.
            return new SqlDocumentsDomainContextEntityContainer();
        }

        /// <summary>
        /// Defines the operations and message contracts required of the end-point to which the WebDomainClient will connect.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISqlDocumentsDomainServiceContract
        {
            /// <summary>
            /// Action and ReplyAction must match the service's contract exactly, or the call fails
            /// at dispatch. WebGet sends the parameters in the query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountById(int accountId, AsyncCallback callback, object asyncState);
            
            QueryResult<Account> EndGetAccountById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocuments", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountDocuments(AsyncCallback callback, object asyncState);
            
            QueryResult<AccountDocument> EndGetAccountDocuments(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountDocumentsByIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountDocumentsById(int accountId, AsyncCallback callback, object asyncState);
            
            QueryResult<AccountDocument> EndGetAccountDocumentsById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFolders", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountFolders(AsyncCallback callback, object asyncState);
            
            QueryResult<AccountFolder> EndGetAccountFolders(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountFoldersByIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccountFoldersById(int accountId, AsyncCallback callback, object asyncState);
            
            QueryResult<AccountFolder> EndGetAccountFoldersById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetAccounts", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetAccounts(AsyncCallback callback, object asyncState);
            
            QueryResult<Account> EndGetAccounts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentById(int documentId, AsyncCallback callback, object asyncState);
            
            QueryResult<Document> EndGetDocumentById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocuments", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocuments(AsyncCallback callback, object asyncState);
            
            QueryResult<Document> EndGetDocuments(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderId", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentsByFolderIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentsByFolderId(int folderId, AsyncCallback callback, object asyncState);
            
            QueryResult<Document> EndGetDocumentsByFolderId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileById", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetDocumentWithFileByIdDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentWithFileById(int documentId, AsyncCallback callback, object asyncState);
            
            QueryResult<Document> EndGetDocumentWithFileById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetFiles", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetFilesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetFiles(AsyncCallback callback, object asyncState);
            
            QueryResult<File> EndGetFiles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/GetFolders", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/GetFoldersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/GetFoldersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetFolders(AsyncCallback callback, object asyncState);
            
            QueryResult<Folder> EndGetFolders(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet, so it is sent as a POST carrying the whole change set
            /// in one request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SqlDocumentsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SqlDocumentsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SqlDocumentsDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-assigned values, such as new keys and validation
            /// or conflict results, which are merged back into the client entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implements the EntityContainer for the domain context.
        /// </summary>
        internal sealed class SqlDocumentsDomainContextEntityContainer : EntityContainer
        {
            public SqlDocumentsDomainContextEntityContainer()
            {
                // Accounts are read-only on this client. EntitySetOperations.None makes the
                // Account set reject Add, Remove and edits, so account rows can be loaded and read
                // but never sent back through SubmitChanges. Every other set allows add, edit and
                // delete. Changing this flag alone does not make accounts writable: the service
                // must also expose matching operations.
                this.CreateEntitySet<Account>(EntitySetOperations.None);
                this.CreateEntitySet<AccountDocument>(EntitySetOperations.All);
                this.CreateEntitySet<AccountFolder>(EntitySetOperations.All);
                this.CreateEntitySet<Document>(EntitySetOperations.All);
                this.CreateEntitySet<File>(EntitySetOperations.All);
                this.CreateEntitySet<Folder>(EntitySetOperations.All);
            }
        }
    }

    /// <summary>
    /// Represents the <see cref="Entity"/> for the SqlDocuments domain's 'File' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class File : Entity
    {
        private byte[] _documentFile;
        private global::System.Guid _documentFileId;
        private EntityCollection<Document> _documents;
        private int _fileID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        public File()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentFile' value.
        /// </summary>
        /// <returns>A value of type 'System.Byte[]'.</returns>
        [DataMember()]
        public byte[] DocumentFile
        {
            get
            {
                return this._documentFile;
            }
            set
            {
                // byte[] compares by reference here. Assigning a new array with identical bytes
                // still marks the entity changed. Editing the current array in place never raises
                // a change and is not tracked, so replace the array to record an edit.
                if ((this._documentFile != value))
                {
                    // The change notice comes before validation and assignment so that change
                    // tracking can take its snapshot of the original state first. ValidateProperty
                    // throws on an invalid value before the field is written, so a rejected value
                    // never lands in the entity.
                    this.RaiseDataMemberChanging("DocumentFile");
                    this.ValidateProperty("DocumentFile", value);
                    this._documentFile = value;
                    this.RaiseDataMemberChanged("DocumentFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocumentFileId' value.
        /// </summary>
        /// <returns>A value of type 'System.Guid'.</returns>
        [DataMember()]
        public global::System.Guid DocumentFileId
        {
            get
            {
                return this._documentFileId;
            }
            set
            {
                // Guid compares by value, so reassigning an equal Guid raises no change.
                if ((this._documentFileId != value))
                {
                    this.RaiseDataMemberChanging("DocumentFileId");
                    this.ValidateProperty("DocumentFileId", value);
                    this._documentFileId = value;
                    this.RaiseDataMemberChanged("DocumentFileId");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Documents' association.
        /// </summary>
        /// <returns>A collection of values of type 'RIAServicesLibrary1.Web.Document'.</returns>
        [Association("File_Document", "FileID", "FileID")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Document> Documents
        {
            get
            {
                // The collection is created on first read and then reused. This keeps bindings to
                // Documents pointing at a single instance for the entity's lifetime.
                if ((this._documents == null))
                {
                    // The collection filters the context's Document set; it does not hold its own
                    // copy. Only Documents already loaded into this context appear, so load them
                    // first (for example with GetDocumentsByFolderIdQuery or
                    // GetDocumentWithFileByIdQuery).
                    this._documents = new EntityCollection<Document>(this, "Documents", this.FilterDocuments, this.AttachDocuments, this.DetachDocuments);
                }
                return this._documents;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FileID' value.
        /// </summary>
        /// <returns>A value of type 'System.Int32'.</returns>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int FileID
        {
            get
            {
                return this._fileID;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging on purpose. With [Editable(false,
                // AllowInitialValue=true)], the key may be set only while the entity is new. Once
                // the entity is attached with a key, changing it would desynchronise GetIdentity
                // from the identity cache.
                if ((this._fileID != value))
                {
                    this.ValidateProperty("FileID", value);
                    this._fileID = value;
                    this.RaisePropertyChanged("FileID");
                }
            }
        }
        
        /// <summary>
        /// Computes the key for this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the integer key alone. Two File instances with the same FileID are
            // treated as the same entity in the set, and a later load merges into the cached
            // instance instead of adding a second copy.
            return _fileID;
        }
        
        /// <summary>
        /// The collection calls this when a Document is added to File.Documents. Setting
        /// entity.File keeps both ends of the association in agreement.
        /// </summary>
        private void AttachDocuments(Document entity)
        {
            entity.File = this;
        }
        
        /// <summary>
        /// The collection calls this when a Document is removed. The link is cleared from the
        /// Document's side so the filter stops matching it.
        /// </summary>
        private void DetachDocuments(Document entity)
        {
            entity.File = null;
        }
        
        /// <summary>
        /// Membership in Documents is computed, not stored. A Document counts as belonging when its
        /// FileID equals this FileID. With a new File and new Documents that both still hold the
        /// int default of 0, they would appear linked before the keys are assigned.
        /// </summary>
        private bool FilterDocuments(Document entity)
        {
            return (entity.FileID == this.FileID);
        }
    }

    /// <summary>
    /// Represents the <see cref="Entity"/> for the SqlDocuments domain's 'Folder' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/RIAServicesLibrary1.Web")]
    public sealed class Folder : Entity
    {
        private EntityCollection<AccountFolder> _accountFolders;
        private bool _active;
        private System.DateTime _dateAdded;
        private string _description;
        private EntityCollection<Document> _documents;
        private int _folderID;
        private string _folderName;
        private bool _isDeleted;
        private bool _isPrivate;
        private bool _isShared;
        private int? _parentFolderID;
        private System.DateTime _updateDate;
        private string _updatedBy;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Folder"/> class.
        /// </summary>
        public Folder()
        {
        }
        
        /// <summary>
        /// Gets the 'AccountFolders' association.
        /// </summary>
        /// <returns>A collection of values of type 'RIAServicesLibrary1.Web.AccountFolder'.</returns>
        [Association("Folder_AccountFolder", "FolderID", "FolderID")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<AccountFolder> AccountFolders
        {
            get
            {
                if ((this._accountFolders == null))
                {
                    this._accountFolders = new EntityCollection<AccountFolder>(this, "AccountFolders", this.FilterAccountFolders, this.AttachAccountFolders, this.DetachAccountFolders);
                }
                return this._accountFolders;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        /// <returns>A value of type 'System.Boolean'.</returns>
        [DataMember()]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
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
        /// <returns>A value of type 'System.DateTime'.</returns>
        [DataMember()]
        public System.DateTime DateAdded
        {
            get
            {
                return this._dateAdded;
            }
            set
            {
                // DateTime is a value type. A new Folder has DateTime.MinValue here until set, and
                // the service receives that value if it is left unset.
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
        /// <returns>A value of type 'System.String'.</returns>
        [DataMember()]
        [StringLength(200)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    // Description is optional, so null passes validation. A value longer than 200
                    // characters throws before the field is set.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Documents' association.
        /// </summary>
        /// <returns>A collection of values of type 'RIAServicesLibrary1.Web.Document'.</returns>
        [Association("Folder_Document", "FolderID", "FolderID")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Document> Documents
        {
            get
            {
                if ((this._documents == null))
                {
                    this._documents = new EntityCollection<Document>(this, "Documents", this.FilterDocuments, this.AttachDocuments, this.DetachDocuments);
                }
                return this._documents;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderID' value.
        /// </summary>
        /// <returns>A value of type 'System.Int32'.</returns>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int FolderID
        {
            get
            {
                return this._folderID;
            }
            set
            {
                if ((this._folderID != value))
                {
                    // Like FileID, the key can only be given an initial value. After attach, treat
                    // it as fixed, because identity and both association filters depend on it.
                    this.ValidateProperty("FolderID", value);
                    this._folderID = value;
                    this.RaisePropertyChanged("FolderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FolderName' value.
        /// </summary>
        /// <returns>A value of type 'System.String'.</returns>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string FolderName
        {
            get
            {
                return this._folderName;
            }
            set
            {
                if ((this._folderName != value))
                {
                    this.RaiseDataMemberChanging("FolderName");
                    // [Required] rejects null and an empty string, and [StringLength(100)] rejects
                    // more than 100 characters. Both checks throw here, before assignment.
                    this.ValidateProperty("FolderName", value);
                    this._folderName = value;
                    this.RaiseDataMemberChanged("FolderName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        /// <returns>A value of type 'System.Boolean'.</returns>
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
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
        /// Gets or sets the 'IsPrivate' value.
        /// </summary>
        /// <returns>A value of type 'System.Boolean'.</returns>
        [DataMember()]
        public bool IsPrivate
        {
            get
            {
                return this._isPrivate;
            }
            set
            {
                if ((this._isPrivate != value))
                {
                    this.RaiseDataMemberChanging("IsPrivate");
                    this.ValidateProperty("IsPrivate", value);
                    this._isPrivate = value;
                    this.RaiseDataMemberChanged("IsPrivate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsShared' value.
        /// </summary>
        /// <returns>A value of type 'System.Boolean'.</returns>
        [DataMember()]
        public bool IsShared
        {
            get
            {
                return this._isShared;
            }
            set
            {
                if ((this._isShared != value))
                {
                    this.RaiseDataMemberChanging("IsShared");
                    this.ValidateProperty("IsShared", value);
                    this._isShared = value;
                    this.RaiseDataMemberChanged("IsShared");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentFolderID' value.
        /// </summary>
        /// <returns>A value of type 'System.Nullable`1[System.Int32]'.</returns>
        [DataMember()]
        public int? ParentFolderID
        {
            get
            {
                return this._parentFolderID;
            }
            set
            {
                // Comparing a nullable int with != treats null as different from any number. Going
                // from null to 0 therefore counts as a change. Null presumably means a top-level
                // folder, but nothing here enforces that the parent exists.
                if ((this._parentFolderID != value))
                {
                    this.RaiseDataMemberChanging("ParentFolderID");
                    this.ValidateProperty("ParentFolderID", value);
                    this._parentFolderID = value;
                    this.RaiseDataMemberChanged("ParentFolderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        /// <returns>A value of type 'System.DateTime'.</returns>
        [DataMember()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is not refreshed automatically on edits. Callers must set it
                // alongside other changes.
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
        /// <returns>A value of type 'System.String'.</returns>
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
                if ((this._updatedBy != value))
                {
                    this.RaiseDataMemberChanging("UpdatedBy");
                    // UpdatedBy is required and limited to 50 characters. Every new Folder must
                    // set it before submit, or validation fails.
                    this.ValidateProperty("UpdatedBy", value);
                    this._updatedBy = value;
                    this.RaiseDataMemberChanged("UpdatedBy");
                }
            }
        }
        
        /// <summary>
        /// Computes the key for this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is FolderID only, so reloading a folder merges into the cached instance
            // by this key.
            return _folderID;
        }
        
        /// <summary>
        /// Adding to AccountFolders sets the reverse reference, so the link exists from both sides
        /// after Add.
        /// </summary>
        private void AttachAccountFolders(AccountFolder entity)
        {
            entity.Folder = this;
        }
        
        /// <summary>
        /// Removing from AccountFolders clears the reverse reference. Whether the AccountFolder
        /// itself is deleted is a separate Remove on its own set.
        /// </summary>
        private void DetachAccountFolders(AccountFolder entity)
        {
            entity.Folder = null;
        }
        
        /// <summary>
        /// The filter matches an AccountFolder by equal FolderID. For a new Folder whose FolderID
        /// is still 0, any new AccountFolder also at 0 would be listed.
        /// </summary>
        private bool FilterAccountFolders(AccountFolder entity)
        {
            return (entity.FolderID == this.FolderID);
        }
        
        /// <summary>
        /// Adding a Document here sets its Folder. Moving a Document to another folder is done by
        /// adding it to the other folder's collection or by setting its Folder.
        /// </summary>
        private void AttachDocuments(Document entity)
        {
            entity.Folder = this;
        }
        
        /// <summary>
        /// Detaching clears the Document's Folder, leaving it unfiled on the client side.
        /// </summary>
        private void DetachDocuments(Document entity)
        {
            entity.Folder = null;
        }
        
        /// <summary>
        /// The filter is the same FolderID match as in FilterAccountFolders, applied to documents.
        /// </summary>
        private bool FilterDocuments(Document entity)
        {
            return (entity.FolderID == this.FolderID);
        }
    }
}
