using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using RIAServicesLibrary1.Web;

// The model's types are mapped by attributes; the associations that the navigation properties name are
// foreign key associations.
[assembly: EdmSchema]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_AccountDocument_Account", "Account", RelationshipMultiplicity.One, typeof(Account), "AccountDocument", RelationshipMultiplicity.Many, typeof(AccountDocument), true)]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_AccountDocument_Document", "Document", RelationshipMultiplicity.One, typeof(Document), "AccountDocument", RelationshipMultiplicity.Many, typeof(AccountDocument), true)]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_AccountFolder_Account", "Account", RelationshipMultiplicity.One, typeof(Account), "AccountFolder", RelationshipMultiplicity.Many, typeof(AccountFolder), true)]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_AccountFolder_Folder", "Folder", RelationshipMultiplicity.One, typeof(Folder), "AccountFolder", RelationshipMultiplicity.Many, typeof(AccountFolder), true)]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_Document_FileID_To_File_FileID", "File", RelationshipMultiplicity.One, typeof(File), "Document", RelationshipMultiplicity.Many, typeof(Document), true)]
[assembly: EdmRelationship("SqlDocumentsDBModel", "FK_Document_Folder", "Folder", RelationshipMultiplicity.ZeroOrOne, typeof(Folder), "Document", RelationshipMultiplicity.Many, typeof(Document), true)]
