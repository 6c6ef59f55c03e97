// Does the RIA host's part for SqlDocumentsDomainService: runs its queries by name and submits the
// change sets that the client sends.
using System;
using System.Collections;
using System.Data.Entity.Core.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using RIAServicesLibrary1.Web;

namespace SqlDocumentsExample
{
    /// <summary>
    /// Upload, Delete, Submit and Copy are public because the tests call them too.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// args[0] picks the command and the rest are its operands, for example "upload 1 1
        /// report.pdf" or "query GetDocumentById 5".
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: query <Method> [args...] | upload <accountId> <folderId> <file> | describe <documentId> <description> | delete <documentId>");
                return 1;
            }
            // This service answers queries. Changes for describe and delete go through Submit,
            // which opens a service of its own.
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
            {
                switch (args[0])
                {
                    case "query":
                        MethodInfo method = typeof(SqlDocumentsDomainService).GetMethod(args[1]);
                        // Each remaining argument is converted, in order, to its parameter's type.
                        // For example, "query GetAccountDocumentsById 1" passes the int 1.
                        object[] values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i + 2], p.ParameterType)).ToArray();
                        object result = method.Invoke(service, values);
                        // Results are enumerated while the service and its context are still open.
                        // A single entity is wrapped in an array, and a null result prints
                        // "(none)".
                        foreach (object entity in result as IEnumerable ?? new[] { result })
                            Print(entity);
                        break;
                    case "upload":
                        AccountDocument accDoc = Upload(service, int.Parse(args[1]), int.Parse(args[2]), args[3]);
                        // DocumentID and guid are read after Submit has saved, so they hold the
                        // stored values.
                        Console.WriteLine("ViewDocument.aspx?ID=" + accDoc.DocumentID + "&DocID=" + accDoc.Document.guid);
                        break;
                    case "describe":
                        // Copying detaches the fetched document from this service's context. One
                        // copy serves as the original, and a second copy carries the new
                        // description, as a client would send them.
                        Document document = Copy(service.GetDocumentById(int.Parse(args[1])));
                        Document current = Copy(document);
                        current.Description = args[2];
                        // Submit uses a separate service whose context does not yet track this
                        // document's key, so UpdateDocument can attach the copy.
                        Submit(new ChangeSetEntry(0, current, document, DomainOperation.Update));
                        break;
                    case "delete":
                        Delete(service, int.Parse(args[1]));
                        break;
                }
            }
            // A command that matches no case also ends here with 0.
            return 0;
        }

        /// <summary>Inserts a File, a Document and an AccountDocument together, as Home.xaml.cs builds them.</summary>
        public static AccountDocument Upload(SqlDocumentsDomainService service, int accountId, int folderId, string path)
        {
            // "%20" sequences are removed, so "My%20Notes.txt" becomes "MyNotes.txt", which is
            // then stored as Path.
            string title = Path.GetFileName(path).Replace("%20", "");
            string extension = Path.GetExtension(path);
            RIAServicesLibrary1.Web.File file = new RIAServicesLibrary1.Web.File();
            // Both the file's key and the document's guid are new for every upload.
            file.DocumentFileId = Guid.NewGuid();
            file.DocumentFile = System.IO.File.ReadAllBytes(path);
            Document doc = new Document();
            // Replace drops every occurrence of the extension, so "second.pdf" gives the
            // description "second".
            doc.Description = title.Replace(extension, "");
            doc.guid = Guid.NewGuid().ToString();
            doc.DateAdded = DateTime.Now;
            doc.UpdatedBy = "currentuser";
            doc.UpdateDate = DateTime.Now;
            doc.Path = title;
            doc.FileExtension = extension;
            // The File, Document and AccountDocument are linked through navigation properties, so
            // the save can fill FileID and DocumentID from the rows it inserts.
            doc.File = file;
            doc.FolderID = folderId;
            AccountDocument accDoc = new AccountDocument();
            accDoc.AccountID = accountId;
            accDoc.Document = doc;
            accDoc.IsDeleted = false;
            accDoc.UpdateDate = DateTime.Now;
            accDoc.UpdatedBy = "currentuser";
            // Submit runs InsertFile, InsertDocument and InsertAccountDocument in this order, then
            // one SaveChanges writes all three.
            service.Submit(new ChangeSet(new[] {
                new ChangeSetEntry(0, file, null, DomainOperation.Insert),
                new ChangeSetEntry(1, doc, null, DomainOperation.Insert),
                new ChangeSetEntry(2, accDoc, null, DomainOperation.Insert) }));
            return accDoc;
        }

        /// <summary>Deletes a document with its account links and its file.</summary>
        public static void Delete(SqlDocumentsDomainService service, int documentId)
        {
            // The document is loaded with its File so that the File can be deleted too. Its links
            // are found by DocumentID, including those flagged IsDeleted.
            Document doc = service.GetDocumentWithFileById(documentId);
            // ToList runs the query before Copy reads the entities. Links come first, then the
            // document, then its file, with ids 0, 1, 2 and so on in that order.
            var entries = service.GetAccountDocuments().Where(a => a.DocumentID == documentId).ToList()
                .Select(a => (object)Copy(a)).Concat(new object[] { Copy(doc), Copy(doc.File) })
                .Select((entity, i) => new ChangeSetEntry(i, entity, null, DomainOperation.Delete));
            // The copies are detached, so each Delete method takes the attach-then-delete path in
            // Submit's new service. The given service's context already tracks these keys.
            Submit(entries.ToArray());
        }

        /// <summary>
        /// Each call uses a fresh service, so its context starts empty. The entries are applied in
        /// order, saved in one SaveChanges, and the service is disposed afterwards.
        /// </summary>
        public static void Submit(params ChangeSetEntry[] entries)
        {
            using (SqlDocumentsDomainService service = new SqlDocumentsDomainService())
                service.Submit(new ChangeSet(entries));
        }

        /// <summary>The entity's scalar values, as the client sends them back.</summary>
        public static T Copy<T>(T entity) where T : EntityObject, new()
        {
            // Only properties marked EdmScalarProperty are copied. Navigation properties stay
            // empty, so the copy is detached and carries only keys, foreign keys and plain values.
            T copy = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)))
                p.SetValue(copy, p.GetValue(entity));
            return copy;
        }

        private static void Print(object entity)
        {
            if (entity == null)
            {
                Console.WriteLine("(none)");
                return;
            }
            // Prints the scalar properties as Name=value, with byte arrays shown by length, for
            // example "DocumentFile=4 bytes".
            Console.WriteLine(entity.GetType().Name + ": " + string.Join(", ", entity.GetType().GetProperties()
                .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false))
                .Select(p => p.Name + "=" + (p.GetValue(entity) is byte[] bytes ? bytes.Length + " bytes" : p.GetValue(entity)))));
        }
    }
}
