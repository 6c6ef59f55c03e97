/*
 * These tests drive SqlDocumentsDomainService through Program's Upload, Delete, Submit and Copy
 * against a live database. Each upload uses account 1 and folder 1, so those rows must exist. The
 * tests leave their rows behind and check the positions or presence of their own IDs rather than
 * counts, so data from earlier runs does not break them.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using RIAServicesLibrary1.Web;
using SqlDocumentsExample;
using Xunit;

namespace SqlDocuments.Tests
{
    /// <summary>SqlDocumentsDomainService through the RIA stand-in and the model, on the MariaDB that tools/mariadb-start.sh runs.</summary>
    public class DomainServiceTests
    {
        public static AccountDocument Upload(string name, byte[] bytes)
        {
            // A fresh temporary folder keeps the file name exactly as given, since that name
            // becomes the document's Path and Description.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, bytes);
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
                return Program.Upload(service, 1, 1, path);
        }

        [Fact]
        public void UploadedDocumentsListNewestFirstWithAccountAndDocumentAndWithoutDeletedLinks()
        {
            AccountDocument first = Upload("first.txt", new byte[] { 1 });
            AccountDocument second = Upload("second.pdf", new byte[] { 2 });
            AccountDocument deleted = Upload("deleted.txt", new byte[] { 3 });
            // Marking the link IsDeleted as an update of two scalar copies soft-deletes it without
            // removing the row.
            AccountDocument current = Program.Copy(deleted);
            current.IsDeleted = true;
            Program.Submit(new ChangeSetEntry(0, current, Program.Copy(deleted), DomainOperation.Update));

            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                // The deleted link must be absent. "second" was uploaded after "first", so its
                // later DateAdded puts it ahead in the list.
                var ids = service.GetAccountDocumentsById(1).ToList();
                Assert.DoesNotContain(ids, a => a.AccountDocumentID == deleted.AccountDocumentID);
                int firstAt = ids.FindIndex(a => a.AccountDocumentID == first.AccountDocumentID);
                int secondAt = ids.FindIndex(a => a.AccountDocumentID == second.AccountDocumentID);
                Assert.True(secondAt >= 0 && secondAt < firstAt);
                // Upload turned "second.pdf" into Description "second" and FileExtension ".pdf".
                Assert.Equal("second", ids[secondAt].Document.Description);
                Assert.Equal(".pdf", ids[secondAt].Document.FileExtension);
                Assert.Equal(1, ids[secondAt].Account.AccountID);
                // An unknown account gives an empty list, not null.
                Assert.Empty(service.GetAccountDocumentsById(-1));
            }
        }

        [Fact]
        public void AccountFoldersListByNameDescendingWithFolderAndAccount()
        {
            // A "zz " prefix plus a GUID gives the new folder a unique name for the ordering
            // check.
            Folder folder = Folder.CreateFolder(0, "zz " + Guid.NewGuid(), false, false, true, true, DateTime.Now, "test", DateTime.Now);
            folder.ParentFolderID = 1;
            AccountFolder link = AccountFolder.CreateAccountFolder(0, 1, 0, false, "test", DateTime.Now);
            // Because the link points at the folder, both inserts go through one change set, and
            // the save fills the link's folder key.
            link.Folder = folder;
            Program.Submit(new ChangeSetEntry(0, folder, null, DomainOperation.Insert), new ChangeSetEntry(1, link, null, DomainOperation.Insert));

            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                var folders = service.GetAccountFoldersById(1).ToList();
                // The names must already be in descending order, so the list equals its own sorted
                // copy.
                Assert.Equal(folders.Select(f => f.Folder.FolderName).OrderByDescending(n => n), folders.Select(f => f.Folder.FolderName));
                // AccountFolderID is read from the inserted entity, which the save filled in.
                AccountFolder added = folders.Single(f => f.AccountFolderID == link.AccountFolderID);
                Assert.True(added.Folder.IsDeleted);
                Assert.Equal(1, added.Account.AccountID);
                Assert.Contains(folders, f => f.Folder.ParentFolderID == 0);
            }
        }

        [Fact]
        public void DocumentWithFileHasTheUploadedBytes()
        {
            AccountDocument uploaded = Upload("scan.png", new byte[] { 137, 80, 0, 255 });
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                Document doc = service.GetDocumentWithFileById(uploaded.DocumentID);
                // The bytes must come back unchanged through Include("File").
                Assert.Equal(new byte[] { 137, 80, 0, 255 }, doc.File.DocumentFile);
                Assert.Equal(uploaded.Document.guid, doc.guid);
                // A missing ID gives null.
                Assert.Null(service.GetDocumentWithFileById(-1));
            }
        }

        [Fact]
        public void UpdateWritesTheChangedDescription()
        {
            AccountDocument uploaded = Upload("notes.txt", new byte[] { 4 });
            Document original;
            // The original is read and copied in one service, then the update is submitted through
            // another, as a client round trip would.
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
                original = Program.Copy(service.GetDocumentById(uploaded.DocumentID));
            Document current = Program.Copy(original);
            current.Description = "renamed";
            Program.Submit(new ChangeSetEntry(0, current, original, DomainOperation.Update));

            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                Document saved = service.GetDocumentById(uploaded.DocumentID);
                Assert.Equal("renamed", saved.Description);
                // Only Description differed from the original, so Path keeps the value that Upload
                // stored.
                Assert.Equal("notes.txt", saved.Path);
            }
        }

        [Fact]
        public void DeleteRemovesTheDocumentItsLinksAndItsFile()
        {
            AccountDocument uploaded = Upload("old.doc", new byte[] { 5 });
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
                Program.Delete(service, uploaded.DocumentID);

            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                Assert.Null(service.GetDocumentById(uploaded.DocumentID));
                Assert.DoesNotContain(service.GetAccountDocuments(), a => a.DocumentID == uploaded.DocumentID);
                // uploaded.Document.FileID was set when Upload saved, so it names the File that
                // Delete had to remove.
                Assert.DoesNotContain(service.GetFiles(), f => f.FileID == uploaded.Document.FileID);
            }
        }

        [Fact]
        public void AnEntryWithoutAMethodFailsTheWholeChangeSet()
        {
            string marker = Guid.NewGuid().ToString();
            RIAServicesLibrary1.Web.File file = RIAServicesLibrary1.Web.File.CreateFile(0, Guid.NewGuid());
            Account account = Account.CreateAccount(0, 1, marker, DateTime.Now, false, true, DateTime.Now, "test", DateTime.Now);

            // The File entry is handled first, but SqlDocumentsDomainService has no InsertAccount,
            // so Submit throws before SaveChanges runs.
            InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => Program.Submit(
                new ChangeSetEntry(0, file, null, DomainOperation.Insert),
                new ChangeSetEntry(1, account, null, DomainOperation.Insert)));
            Assert.Contains("InsertAccount", error.Message);
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                // Because SaveChanges never ran, neither the file nor the account reached the
                // database.
                Assert.DoesNotContain(service.GetFiles(), f => f.DocumentFileId == file.DocumentFileId);
                Assert.DoesNotContain(service.GetAccounts(), a => a.Name == marker);
            }
        }
    }
}
