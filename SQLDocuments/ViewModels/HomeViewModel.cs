/*
 * Holds a RIA Services domain context and the account, folder and document entity sets it fills.
 * Initialize loads all accounts plus one account's documents and folders, then DataLoadComplete
 * picks the current account and raises DataLoaded or DataLoadError. GetDocumentFile loads one
 * document with its file in the same way and raises DocumentLoaded. SaveChanges submits the
 * context's pending edits and reports through SaveChangesComplete or SaveChangesError. Events are
 * raised without a null check, so listeners must be attached before each call.
 */
using System;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using RIAServicesLibrary1.Web;

namespace SQLDocuments.ViewModels
{
    /// <summary>
    /// The context starts null until a subclass assigns one.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        #endregion INotifyPropertyChanged Members

        private SqlDocumentsDomainContext _context = null;
        public SqlDocumentsDomainContext Context
        {
            get { return _context; }
            set { _context = value; }
        }

    }

    public class HomeViewModel : ViewModelBase
    {
        public event EventHandler DataLoaded;
        public event EventHandler DataLoadError;
        public event EventHandler SaveChangesComplete;
        public event EventHandler SaveChangesError;
        public event EventHandler DocumentLoaded;

        private EntitySet<AccountDocument> _AccountDocuments;
        private EntitySet<AccountFolder> _AccountFolders;
        private EntitySet<Account> _Accounts;
        private Document _selectedDocument;
        private Account _currentAccount;

        /// <summary>
        /// These ids are kept from Initialize or GetDocumentFile for their load callbacks. A second
        /// call before the first completes overwrites them.
        /// </summary>
        private int _accountId = 0;
        private int _documentId = 0;

        public HomeViewModel()
        {
            try
            {
                this.Context = new SqlDocumentsDomainContext();
                // The sets are taken once from the context. Later loads on this context fill these
                // same sets, so they need not be replaced.
                this._AccountDocuments = Context.AccountDocuments;
                this._AccountFolders = Context.AccountFolders;
                this._Accounts = Context.Accounts;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region " Public Methods "

        public void Initialize(int accountId)
        {
            try
            {
                _accountId = accountId;
                // The three loads share one batch, so DataLoadComplete judges them together.
                DomainContextLoadBatch batch = new DomainContextLoadBatch(DataLoadComplete);
                batch.Add(Context.Load(Context.GetAccountsQuery()));
                batch.Add(Context.Load(Context.GetAccountDocumentsByIdQuery(accountId)));
                batch.Add(Context.Load(Context.GetAccountFoldersByIdQuery(accountId)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void DataLoadComplete(DomainContextLoadBatch batch)
        {
            try
            {
                // One failed load counts as failure for all, and CurrentAccount keeps its old
                // value.
                if (batch.FailedOperationCount > 0)
                {
                    DataLoadError(this, null);
                }
                else
                {
                    // If no loaded account has the saved id, CurrentAccount becomes null and
                    // DataLoaded is still raised. For example, Initialize(7) with accounts 3 and 5
                    // loaded gives null.
                    this.CurrentAccount = _Accounts.Where(f => f.AccountID == _accountId).FirstOrDefault();
                    DataLoaded(this, null);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        public void GetDocumentFile(int documentId)
        {
            _documentId = documentId;
            DomainContextLoadBatch batch = new DomainContextLoadBatch(DocumentLoadComplete);
            // The loaded document lands in the context's Documents set, where DocumentLoadComplete
            // looks it up.
            batch.Add(Context.Load(Context.GetDocumentWithFileByIdQuery(documentId)));
        }

        private void DocumentLoadComplete(DomainContextLoadBatch batch)
        {
            try
            {
                if (batch.FailedOperationCount > 0)
                {
                    // A failed document load reuses DataLoadError, so the event alone does not
                    // tell it apart from a failed Initialize.
                    DataLoadError(this, null);
                }
                else
                {
                    // If no document matches the saved id, SelectedDocument is null.
                    this.SelectedDocument = Context.Documents.Where(f => f.DocumentID == _documentId).FirstOrDefault();
                    DocumentLoaded(this, null);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        #endregion " Public Methods "

        public EntitySet<AccountDocument> AccountDocuments
        {
            get { return _AccountDocuments; }
            set
            {
                if (_AccountDocuments != value)
                {
                    _AccountDocuments = value;
                    this.RaisePropertyChanged("AccountDocuments");
                }
            }
        }

        public EntitySet<AccountFolder> AccountFolders
        {
            get { return _AccountFolders; }
            set
            {
                if (_AccountFolders != value)
                {
                    _AccountFolders = value;
                    this.RaisePropertyChanged("AccountFolders");
                }
            }
        }

        public EntitySet<Account> Accounts
        {
            get { return _Accounts; }
            set
            {
                if (_Accounts != value)
                {
                    _Accounts = value;
                    this.RaisePropertyChanged("Accounts");
                }
            }
        }

        public Document SelectedDocument
        {
            get { return _selectedDocument; }
            set { _selectedDocument = value; }
        }

        public Account CurrentAccount
        {
            get { return _currentAccount; }
            set { _currentAccount = value; }
        }

        public void SaveChanges()
        {
            try
            {
                // Every pending change tracked by the shared context is submitted in one
                // operation, whose result goes to SavedChanges.
                this.Context.SubmitChanges(SavedChanges, null);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void SavedChanges(SubmitOperation submitOperation)
        {
            if (submitOperation.HasError)
            {
                // Marking the error handled stops RIA Services from rethrowing it. The failure is
                // then reported only through SaveChangesError, without its details.
                submitOperation.MarkErrorAsHandled();
                SaveChangesError(this, null);
            }
            else
            {
                SaveChangesComplete(this, null);
            }
        }
    }
}
