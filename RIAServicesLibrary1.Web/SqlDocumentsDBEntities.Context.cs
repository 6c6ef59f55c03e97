/*
 * Defines the ObjectContext for the SqlDocumentsDBEntities container, through which the entity
 * classes are queried, tracked and saved. Each constructor names that container and turns lazy
 * loading on, so navigation properties on tracked entities load on first access. The ObjectSet
 * properties and the AddTo methods address the entity sets by the same string names, and these
 * must match the model's container.
 */
namespace RIAServicesLibrary1.Web {
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public class SqlDocumentsDBEntities : ObjectContext {
        /// <summary>
        /// Reads the connection string from the configuration entry named SqlDocumentsDBEntities.
        /// The second argument is the default container name used to resolve entity set names.
        /// </summary>
        public SqlDocumentsDBEntities()
            : base("name=SqlDocumentsDBEntities", "SqlDocumentsDBEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Takes a full entity connection string instead of a configuration entry name.
        /// </summary>
        public SqlDocumentsDBEntities(string connectionString)
            : base(connectionString, "SqlDocumentsDBEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Uses an EntityConnection the caller has already built; the container name is still
        /// fixed.
        /// </summary>
        public SqlDocumentsDBEntities(EntityConnection connection)
            : base(connection, "SqlDocumentsDBEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<Account> Accounts {
            get {
                // The set is created on first access and then reused for the life of this context.
                // The other five sets below use the same caching.
                if ((_Accounts == null)) {
                    _Accounts = base.CreateObjectSet<Account>("Accounts");
                }
                return _Accounts;
            }
        }
        private ObjectSet<Account> _Accounts;

        public ObjectSet<AccountDocument> AccountDocuments {
            get {
                if ((_AccountDocuments == null)) {
                    _AccountDocuments = base.CreateObjectSet<AccountDocument>("AccountDocuments");
                }
                return _AccountDocuments;
            }
        }
        private ObjectSet<AccountDocument> _AccountDocuments;

        public ObjectSet<AccountFolder> AccountFolders {
            get {
                if ((_AccountFolders == null)) {
                    _AccountFolders = base.CreateObjectSet<AccountFolder>("AccountFolders");
                }
                return _AccountFolders;
            }
        }
        private ObjectSet<AccountFolder> _AccountFolders;

        public ObjectSet<Document> Documents {
            get {
                if ((_Documents == null)) {
                    _Documents = base.CreateObjectSet<Document>("Documents");
                }
                return _Documents;
            }
        }
        private ObjectSet<Document> _Documents;

        public ObjectSet<File> Files {
            get {
                if ((_Files == null)) {
                    _Files = base.CreateObjectSet<File>("Files");
                }
                return _Files;
            }
        }
        private ObjectSet<File> _Files;

        public ObjectSet<Folder> Folders {
            get {
                if ((_Folders == null)) {
                    _Folders = base.CreateObjectSet<Folder>("Folders");
                }
                return _Folders;
            }
        }
        private ObjectSet<Folder> _Folders;

        /// <summary>
        /// AddObject puts the entity into the Added state in the named set, and nothing is written
        /// until SaveChanges. The set name here must match the one used by the matching ObjectSet
        /// property, and the same holds for every AddTo method.
        /// </summary>
        public void AddToAccounts(Account account) {
            base.AddObject("Accounts", account);
        }

        public void AddToAccountDocuments(AccountDocument accountDocument) {
            base.AddObject("AccountDocuments", accountDocument);
        }

        public void AddToAccountFolders(AccountFolder accountFolder) {
            base.AddObject("AccountFolders", accountFolder);
        }

        public void AddToDocuments(Document document) {
            base.AddObject("Documents", document);
        }

        public void AddToFiles(File file) {
            base.AddObject("Files", file);
        }

        public void AddToFolders(Folder folder) {
            base.AddObject("Folders", folder);
        }
    }
}
