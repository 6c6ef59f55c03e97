/*
 * Drives the document browser page. On load it creates the view model, subscribes to its events
 * and asks it to load the data for _accountId. When the data arrives, the page builds a two-level
 * folder tree whose item Tags hold folder IDs, and the grid shows the documents in the selected
 * folder that are not marked deleted. Selecting a grid row requests that document's file, which is
 * shown as a bitmap when its bytes decode as an image. Dropped files are read into memory and
 * added to the current account as new documents in the chosen folder, then saved in one call, and
 * the grid reloads when the save completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Browser;
using Telerik.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using RIAServicesLibrary1.Web;
using System.Windows.Media;

namespace SQLDocuments
{
    public partial class Home : Page
    {
        public Home()
        {
            InitializeComponent();
            // The view model is created in Home_Loaded rather than here, so ViewModel stays null
            // until the page has loaded.
            this.Loaded += new RoutedEventHandler(Home_Loaded);
        }

        /// <summary>
        /// Created in Home_Loaded. Every handler below reads folders, documents and the current
        /// account from it, so none of them may run before the page has loaded.
        /// </summary>
        SQLDocuments.ViewModels.HomeViewModel ViewModel;
        /// <summary>
        /// The account whose data is loaded. It defaults to 1 and is replaced by the "id" query
        /// string value in OnNavigatedTo.
        /// </summary>
        private int _accountId = 1;

        /// <summary>
        /// Replaced with a new list at the start of each UploadImages call, so it holds only the
        /// files read in that batch.
        /// </summary>
        private List<Models.UploadedDocument> _uploadedDocuments;
        /// <summary>
        /// Dropped files wait here until UploadImages drains them.
        /// </summary>
        private Queue<FileInfo> _files = new Queue<FileInfo>();

        private void Home_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel = new ViewModels.HomeViewModel();
            ViewModel.DataLoaded += new EventHandler(ViewModel_DataLoaded);
            ViewModel.DataLoadError += new EventHandler(ViewModel_DataLoadError);
            ViewModel.SaveChangesComplete += new EventHandler(ViewModel_SaveChangesComplete);
            ViewModel.SaveChangesError += new EventHandler(ViewModel_SaveChangesError);
            ViewModel.DocumentLoaded += new EventHandler(ViewModel_DocumentLoaded);
            // Initialize is called last so every handler is attached before the view model can
            // raise its events.
            ViewModel.Initialize(_accountId);
        }

        void ViewModel_SaveChangesError(object sender, EventArgs e)
        {
            //unable to save file
        }

        void ViewModel_SaveChangesComplete(object sender, EventArgs e)
        {
            // A finished save reloads the grid so newly added documents appear in the current
            // folder.
            LoadDocumentGrid();
        }

        private void LoadDocumentGrid()
        {
            int folderId = GetFolderId();
            // Clearing ItemsSource first makes the grid drop its old binding before the new
            // filtered query is assigned.
            rgvDocuments.ItemsSource = null;
            // Shows only the documents in the folder returned by GetFolderId that are not marked
            // deleted. The query is lazy, so it is evaluated against AccountDocuments only when
            // the grid enumerates it.
            rgvDocuments.ItemsSource = ViewModel.AccountDocuments.Where(f => f.Document.FolderID == folderId && f.Document.FolderID != null && f.IsDeleted == false);
        }

        void ViewModel_DataLoadError(object sender, EventArgs e)
        {
        }

        void ViewModel_DataLoaded(object sender, EventArgs e)
        {
            bool selectedRootFolder = false;
            // The tree is built only on the first load. Later DataLoaded events leave it unchanged
            // and only refresh the grid.
            if (treeDocFolders.Items.Count == 0)
            {
                // Root folders are those whose ParentFolderID is 0. Only their direct children are
                // added beneath them, so the tree has two levels.
                foreach (AccountFolder rootFolder in ViewModel.AccountFolders.Where(af => af.Folder.ParentFolderID == 0 && af.Folder.ParentFolderID != null))
                {
                    RadTreeViewItem item = new RadTreeViewItem();
                    item.Header = rootFolder.Folder.FolderName;
                    item.Foreground = new SolidColorBrush(Colors.Black);
                    // The folder ID is stored as a string Tag and parsed back by GetFolderId and
                    // treeDocFolders_SelectionChanged.
                    item.Tag = rootFolder.FolderID.ToString();
                    item.IsExpanded = true;

                    // Only the first root folder added is selected, which gives GetFolderId and
                    // the grid a folder to start with.
                    if (!selectedRootFolder)
                    {
                        selectedRootFolder = true;
                        item.IsSelected = true;
                    }

                    //get subfolders
                    int parentFolderId = rootFolder.FolderID;
                    List<AccountFolder> subFolders = ViewModel.AccountFolders.Where(sf => sf.Folder.ParentFolderID == parentFolderId && sf.Folder.ParentFolderID != null).ToList();
                    foreach (AccountFolder subFolder in subFolders)
                    {
                        RadTreeViewItem subFolderItem = new RadTreeViewItem();
                        subFolderItem.Header = subFolder.Folder.FolderName;
                        subFolderItem.Foreground = new SolidColorBrush(Colors.Black);
                        subFolderItem.Tag = subFolder.FolderID.ToString();

                        item.Items.Add(subFolderItem);
                    }

                    treeDocFolders.Items.Add(item);
                }
            }
            // Runs on every load, including when the tree already exists, so the grid follows
            // whichever folder is currently selected.
            LoadDocumentGrid();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Convert.ToInt32 throws a FormatException if the id value is not numeric. Without an
            // id in the query string, the default account 1 is kept.
            if (this.NavigationContext.QueryString.ContainsKey("id")) _accountId = Convert.ToInt32(this.NavigationContext.QueryString["id"]);
        }

        private void hypDocument_Click(object sender, RoutedEventArgs e)
        {
            // The clicked hyperlink sits in a grid row, so its DataContext is that row's
            // AccountDocument. Anything else is ignored.
            AccountDocument ad = (sender as HyperlinkButton).DataContext as AccountDocument;
            if (ad != null)
            {
                //load document in popup window making use of ViewDocument.aspx on the site that serves ClientBin/SQLDocuments.xap
                string host = new Uri(App.Current.Host.Source, "../").ToString();
                string queryString = host + "ViewDocument.aspx?ID=" + ad.DocumentID + "&DocID=" + ad.Document.guid;

                if (!App.Current.IsRunningOutOfBrowser)
                {
                    //open in silverlight
                    Uri uri = new Uri(queryString);
                    HtmlPopupWindowOptions options = new HtmlPopupWindowOptions();
                    options.Left = 0;
                    options.Top = 0;
                    options.Width = 1050;
                    options.Height = 700;
                    options.Menubar = false;
                    options.Status = false;
                    options.Toolbar = false;

                    // When the browser blocks pop-ups, the same address is opened through
                    // Navigate, with a window name and a feature string that match the popup
                    // options.
                    if (HtmlPage.IsPopupWindowAllowed)
                    {
                        // The window is named after AccountDocumentID, so opening the same
                        // document again targets the same named window.
                        HtmlPage.PopupWindow(uri, ad.AccountDocumentID.ToString(), options);
                    }
                    else
                    {
                        HtmlPage.Window.Navigate(uri, ad.AccountDocumentID.ToString(), "top=0,left=0,resizable=1,status=no,width=1050,height=700");
                    }            
                }
                else
                {
                    //running out of browser - open in default browser instead
                    SQLDocuments.Controls.MyHyperlinkButton mhb = new SQLDocuments.Controls.MyHyperlinkButton(queryString);
                    // Out of browser there is no HTML page to open a popup from, so the address is
                    // handed to MyHyperlinkButton instead.
                    mhb.ClickMe();
                }
            }
        }

        #region image uploads
        #region silverlight upload code
        private void ImageDrop_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // Half opacity marks the drop area while files are dragged over it. DragLeave and Drop
            // restore full opacity.
            ImageDrop.Opacity = 0.5d;
        }

        private void ImageDrop_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            ImageDrop.Opacity = 1.0d;
        }

        private void ImageDrop_Drop(object sender, System.Windows.DragEventArgs e)
        {
            ImageDrop.Opacity = 1.0;
            // The as cast gives null when the drop holds no files, and then nothing is queued or
            // uploaded.
            FileInfo[] dropFiles = e.Data.GetData(DataFormats.FileDrop) as FileInfo[];

            if (dropFiles != null)
            {
                foreach (FileInfo file in dropFiles)
                {
                    _files.Enqueue(file);
                }
                UploadImages();
            }
        }

        private void UploadImages()
        {
            try
            {
                _uploadedDocuments = new List<Models.UploadedDocument>();

                // The count is taken before dequeuing, so the loop drains exactly the files that
                // are queued at this point.
                int toUpload = _files.Count;
                for (int i = 0; i < toUpload; i++)
                {
                    FileInfo file = _files.Dequeue();
                    Models.UploadedDocument currentDoc = new Models.UploadedDocument();
                    // "%20" is removed from the name, and Title and Path both get the result. For
                    // example, "my%20scan.png" becomes "myscan.png".
                    string title = file.Name.Replace("%20", "");
                    currentDoc.Title = title;
                    currentDoc.Path = title;
                    currentDoc.FileExtension = file.Extension;

                    // Each file is read fully into DocumentBuffer and closed before the next one,
                    // so the whole batch is held in memory at once.
                    Stream stream = file.OpenRead();
                    currentDoc.DocumentBuffer = new byte[stream.Length];
                    stream.Read(currentDoc.DocumentBuffer, 0, (int)stream.Length);
                    stream.Close();

                    _uploadedDocuments.Add(currentDoc);
                }

                //upload document
                bool requiresSave = false;
                // Each file read becomes a File with a new DocumentFileId, wrapped in a Document,
                // wrapped in an AccountDocument that is added to the current account. Nothing is
                // sent until SaveChanges.
                foreach (Models.UploadedDocument uploadedDocument in _uploadedDocuments)
                {
                    RIAServicesLibrary1.Web.File file = new RIAServicesLibrary1.Web.File();
                    file.DocumentFileId = Guid.NewGuid();
                    file.DocumentFile = uploadedDocument.DocumentBuffer;
                    Document document = new Document();
                    // The extension is stripped from the title before the name check. For example,
                    // "scan.png" with ".png" gives "scan", which GetUniqueFileName may extend to
                    // "scan (copy)".
                    string docDesc = GetUniqueFileName(uploadedDocument.Title.Replace(uploadedDocument.FileExtension, ""), uploadedDocument.FileExtension.ToLower(), GetFolderId());
                    document.Description = docDesc;
                    document.guid = Guid.NewGuid().ToString();
                    document.DateAdded = DateTime.Now;
                    document.UpdatedBy = "currentuser";
                    document.UpdateDate = DateTime.Now;
                    document.Path = uploadedDocument.Path;
                    document.FileExtension = uploadedDocument.FileExtension;
                    document.File = file;
                    // Documents go to the folder currently selected in the tree, or to the first
                    // root folder if none is selected.
                    document.FolderID = GetFolderId();
                    AccountDocument accDoc = new AccountDocument();
                    accDoc.Document = document;
                    accDoc.IsDeleted = false;
                    accDoc.UpdateDate = DateTime.Now;
                    accDoc.UpdatedBy = "currentuser";
                    ViewModel.CurrentAccount.AccountDocuments.Add(accDoc);
                    requiresSave = true;
                }
                // SaveChanges runs once for the whole batch, and only if at least one document was
                // added. Its result arrives through SaveChangesComplete or SaveChangesError.
                if (requiresSave)
                    ViewModel.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any exception while reading files or adding documents ends the batch here,
                // restores the drop area and shows the error.
                ImageDrop.Opacity = 1.0;
                new ErrorWindow(ex).Show();
            }
        }

        private int GetFolderId()
        {
            // Returns the first selected tree item's folder ID, or else the first root item's ID,
            // or 0 when the tree is empty. A Tag that fails to parse also yields 0, which triggers
            // the fallback.
            int selectedFolderId = 0;
            foreach (RadTreeViewItem treeItem in (treeDocFolders.SelectedItems))
            {
                int.TryParse(treeItem.Tag.ToString(), out selectedFolderId);
                break;
            }

            if (selectedFolderId == 0)
            {
                foreach (RadTreeViewItem treeItem in (treeDocFolders.Items))
                {
                    int.TryParse(treeItem.Tag.ToString(), out selectedFolderId);
                    break;
                }
            }

            return selectedFolderId;
        }

        private string GetUniqueFileName(string docTitle, string fileExtension, int folderId)
        {
            // The extension is removed again, so callers may pass the title with or without it.
            string docDesc = docTitle.Replace(fileExtension, "");
            // Compares case-insensitively against the non-deleted documents in the target folder.
            // Each match appends " (copy)", and later comparisons use the extended name. With
            // "scan" and "scan (copy)" listed in that order the result is "scan (copy) (copy)"; in
            // the reverse order it is "scan (copy)".
            List<AccountDocument> duplicates = ViewModel.AccountDocuments.Where(f => f.Document.FolderID == folderId && f.IsDeleted != true).ToList();
            foreach (AccountDocument acc in duplicates)
            {
                if (acc.Document.Description.ToLower() == docDesc.ToLower())
                {
                    docDesc = docDesc + " (copy)";
                }
            }
            return docDesc;
        }
        #endregion
        #endregion

        private void treeDocFolders_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                RadTreeView tree = (RadTreeView)sender;
                if (tree != null)
                {
                    foreach (RadTreeViewItem treeItem in tree.SelectedItems)
                    {
                        int folderId = 0;
                        int.TryParse(treeItem.Tag.ToString(), out folderId);
                        // Only the first selected item is used. A folder ID of 0 or a Tag that
                        // cannot be parsed leaves the grid unchanged.
                        if (folderId > 0)
                        {
                            rgvDocuments.ItemsSource = null;
                            rgvDocuments.ItemsSource = ViewModel.AccountDocuments.Where(f => f.Document.FolderID == folderId && f.IsDeleted != true);
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }        
        
        private void rgvDocuments_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            if (rgvDocuments.SelectedItem != null)
            {
                // The old image is cleared at once. The new one is set only when
                // ViewModel_DocumentLoaded handles the DocumentLoaded event raised after
                // GetDocumentFile.
                imgViewer.Source = null;
                AccountDocument selection = (AccountDocument)rgvDocuments.SelectedItem;                
                ViewModel.GetDocumentFile(selection.DocumentID);
            }
        }

        void ViewModel_DocumentLoaded(object sender, EventArgs e)
        {            
            try
            {            
                //load the selected image from the server based on the document id                
                if (ViewModel.SelectedDocument != null)
                {
                    byte[] imageBytes = ViewModel.SelectedDocument.File.DocumentFile;
                    BitmapImage bitmapImage = new BitmapImage();                    
                    MemoryStream stream = new MemoryStream(imageBytes);

                    // SetSource decodes the stream and throws for bytes that are not a supported
                    // image format, which the catch below handles.
                    bitmapImage.SetSource(stream);                    
                    imgViewer.Source = bitmapImage;
                }
            }
            catch (Exception)
            {
                //not an image: the viewer stays empty, the document opens through its link
                imgViewer.Source = null;
            }
        }
    }
}
