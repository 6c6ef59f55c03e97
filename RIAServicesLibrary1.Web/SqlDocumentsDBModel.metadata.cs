/*
 * Buddy metadata classes for the entity types in the designer file, which point here through
 * MetadataTypeAttribute, so attributes placed here apply to the matching entity properties without
 * editing generated code. Matching is by property name, so each name must stay identical to the
 * entity's. Properties marked Include make WCF RIA Services send the related Account, Folder, File
 * or collection entities along with the entity when the query has loaded them.
 */
namespace RIAServicesLibrary1.Web
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;

    public partial class AccountFolder
    {
        internal sealed class AccountFolderMetadata
        {
            /// <summary>
            /// The private constructor keeps this class from being instantiated; only its property
            /// declarations are read for their attributes.
            /// </summary>
            private AccountFolderMetadata()
            {
            }

            [Include]
            public Account Account { get; set; }

            public int AccountFolderID { get; set; }

            public int AccountID { get; set; }

            [Include]
            public Folder Folder { get; set; }

            public int FolderID { get; set; }

            public bool IsDeleted { get; set; }

            public DateTime UpdateDate { get; set; }

            public string UpdatedBy { get; set; }
        }
    }

    public partial class Document
    {
        internal sealed class DocumentMetadata
        {
            private DocumentMetadata()
            {
            }

            /// <summary>
            /// Loaded AccountDocument rows travel to the client together with each Document.
            /// </summary>
            [Include]
            public EntityCollection<AccountDocument> AccountDocuments { get; set; }

            public bool Active { get; set; }

            public DateTime DateAdded { get; set; }

            public string Description { get; set; }

            public int DocumentID { get; set; }

            [Include]
            public File File { get; set; }

            public int FileID { get; set; }

            [Include]
            public Folder Folder { get; set; }

            public Nullable<int> FolderID { get; set; }

            public string guid { get; set; }

            public bool IsDeleted { get; set; }

            public DateTime UpdateDate { get; set; }

            public string UpdatedBy { get; set; }

            public string Path { get; set; }

            public string FileExtension { get; set; }
        }
    }

    public partial class File
    {
        internal sealed class FileMetadata
        {
            private FileMetadata()
            {
            }

            public byte[] DocumentFile { get; set; }

            public Guid DocumentFileId { get; set; }

            /// <summary>
            /// A File sent to the client also carries its loaded Documents collection.
            /// </summary>
            [Include]
            public EntityCollection<Document> Documents { get; set; }

            public int FileID { get; set; }
        }
    }
}
