/*
 * Exposes the SqlDocumentsDBEntities sets as queries, and as insert, update and delete handlers
 * that DomainService.Submit finds by name, such as InsertDocument for a Document entry. The query
 * methods return either deferred IQueryable results or single entities, and they load related
 * entities with Include where callers read them. The change handlers only mark entities in the
 * shared ObjectContext as Added, Modified or Deleted. Nothing reaches the database until Submit
 * has run every entry of the change set and then called SaveChanges once. The context lives as
 * long as the service, so a returned query must be enumerated before the service is disposed.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace RIAServicesLibrary1.Web
{
    /// <summary>No Metadata Documentation available.</summary>
    [EnableClientAccess()]
    public class SqlDocumentsDomainService : LinqToEntitiesDomainService<SqlDocumentsDBEntities>
    {

        #region 插入、更新、删除方法

        /// <summary>No Metadata Documentation available.</summary>
        public Document GetDocumentById(int documentId)
        {
            // FirstOrDefault returns null when no document has this ID, for example -1. There is
            // no Include here, unlike GetDocumentWithFileById.
            return this.ObjectContext.Documents.Where(d => d.DocumentID == documentId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public Document GetDocumentWithFileById(int documentId)
        {
            // Include("File") loads the related File row in the same query, so callers can read
            // doc.File.DocumentFile after this call. The string must match the navigation
            // property's name.
            return this.ObjectContext.Documents.Include("File").Where(d => d.DocumentID == documentId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Document> GetDocumentsByFolderId(int folderId)
        {
            // Returns only documents whose FolderID equals folderId, newest DateAdded first, with
            // Folder loaded. The query runs when the caller enumerates it.
            return this.ObjectContext.Documents.Include("Folder")
                       .Where(f => f.FolderID == folderId)
                       .OrderByDescending(d => d.DateAdded);
        }

        /// <summary>
        /// 通过账户ID找出账户教学资源列表
        /// </summary>
        public IQueryable<AccountDocument> GetAccountDocumentsById(int accountId)
        {
            // Links flagged IsDeleted are left out, so setting IsDeleted through
            // UpdateAccountDocument hides a document from this list without removing any row.
            // Ordering uses the linked Document's DateAdded, so the latest uploads come first. An
            // unknown accountId, such as -1, yields an empty sequence, not null.
            return this.ObjectContext.AccountDocuments
                       .Include("Account")
                       .Include("Document")
                       .Where(ad => ad.AccountID == accountId && ad.IsDeleted == false)
                       .OrderByDescending(ad => ad.Document.DateAdded);
        }

        /// <summary>
        /// 通过账户ID找出账户文件夹列表
        /// </summary>
        public IQueryable<AccountFolder> GetAccountFoldersById(int accountId)
        {
            // Orders by folder name descending, so "zz …" comes before "a …". Unlike the document
            // list, no IsDeleted filter is applied here.
            return this.ObjectContext.AccountFolders
                       .Include("Account")
                       .Include("Folder")
                       .Where(af => af.AccountID == accountId)
                       .OrderByDescending(af => af.Folder.FolderName);
        }


        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<Account> GetAccounts()
        {
            // The set is unfiltered; any Where a caller adds runs in the database when the query
            // is enumerated.
            return this.ObjectContext.Accounts;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public Account GetAccountById(int accountId)
        {
            // Returns null when no account has this ID.
            return this.ObjectContext.Accounts.Where(a => a.AccountID == accountId).FirstOrDefault();
        }

        /// <summary>No Metadata Documentation available.</summary>
        public IQueryable<AccountDocument> GetAccountDocuments()
        {
            // This also yields links flagged IsDeleted; Program.Delete filters it by DocumentID to
            // find every link it must remove.
            return this.ObjectContext.AccountDocuments;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertAccountDocument(AccountDocument accountDocument)
        {
            // A Detached entity is added to the set. One already in the context, for example one
            // reached through a related entity added earlier in the same change set, only has its
            // state set to Added, so it is not added twice.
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
            // ChangeSet.GetOriginal finds the entry holding this exact instance, so this works
            // only while Submit runs. With an original, only the scalar properties whose values
            // differ are marked modified, for example just Description when only the description
            // changed. With a null original, every property is marked.
            this.ObjectContext.AccountDocuments.AttachAsModified(currentAccountDocument, this.ChangeSet.GetOriginal(currentAccountDocument));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteAccountDocument(AccountDocument accountDocument)
        {
            // A tracked entity is simply marked Deleted. A detached one, such as a scalar copy
            // sent back by a client, must first be attached by its key before DeleteObject can
            // mark it. The row is removed at SaveChanges.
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
            // These links carry no IsDeleted filter, unlike GetAccountDocumentsById.
            return this.ObjectContext.AccountFolders;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertAccountFolder(AccountFolder accountFolder)
        {
            // Same Detached check as InsertAccountDocument. A link whose Folder is inserted
            // earlier in the change set may already be in the context.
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
            // Only differing scalar values are written when the client sent an original.
            this.ObjectContext.AccountFolders.AttachAsModified(currentAccountFolder, this.ChangeSet.GetOriginal(currentAccountFolder));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteAccountFolder(AccountFolder accountFolder)
        {
            // A detached copy is attached by key before it is marked Deleted.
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
            // This is the full set, with no folder or account filter and no related entities
            // loaded.
            return this.ObjectContext.Documents;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertDocument(Document document)
        {
            // Program.Upload submits a Document after its File. By the time this runs, the
            // document may already be in the context through doc.File, and then only its state
            // changes.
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
            // In Program's describe command and the update test, current and original are separate
            // scalar copies, so only the changed Description is marked.
            this.ObjectContext.Documents.AttachAsModified(currentDocument, this.ChangeSet.GetOriginal(currentDocument));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteDocument(Document document)
        {
            // Program.Delete submits a document's AccountDocument links before the document
            // itself, and the File after it.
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
            // DocumentFile holds the bytes that Program.Upload reads from disk.
            return this.ObjectContext.Files;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertFile(global::RIAServicesLibrary1.Web.File file)
        {
            // Program.Upload sends the File first, so it is normally still Detached here and is
            // added to the set.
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
            // Same attach-and-compare path as the other Update methods.
            this.ObjectContext.Files.AttachAsModified(currentFile, this.ChangeSet.GetOriginal(currentFile));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteFile(global::RIAServicesLibrary1.Web.File file)
        {
            // Program.Delete sends the File last, after the document that points to it.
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
            // The set is unfiltered; folders carry their own ParentFolderID.
            return this.ObjectContext.Folders;
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void InsertFolder(Folder folder)
        {
            // A Folder inserted together with an AccountFolder that points to it is handled by the
            // same Detached check.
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
            // Changes only the scalar values that differ from the original.
            this.ObjectContext.Folders.AttachAsModified(currentFolder, this.ChangeSet.GetOriginal(currentFolder));
        }

        /// <summary>No Metadata Documentation available.</summary>
        public void DeleteFolder(Folder folder)
        {
            // A detached copy is attached by key before it is marked Deleted.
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
