/*
 * Waits for a group of RIA Services load operations and calls one callback after the last of them
 * completes, passing itself so the callback can read FailedOperationCount and FailedOperations.
 * Each completion unsubscribes, leaves the pending list, and is kept as failed if its Error is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;

namespace SQLDocuments.ViewModels {
    public class DomainContextLoadBatch {
        private List<LoadOperation> _pendingOperations = new List<LoadOperation>();

        private List<LoadOperation> _failedOperations = new List<LoadOperation>();

        private Action<DomainContextLoadBatch> _completeAction;

        public int FailedOperationCount {
            get {
                return this._failedOperations.Count;
            }
        }

        public IEnumerable<LoadOperation> FailedOperations {
            get {
                return this._failedOperations;
            }
        }

        public DomainContextLoadBatch(Action<DomainContextLoadBatch> completeAction) {
            this._completeAction = completeAction;
        }

        public void Add(LoadOperation loadOperation) {
            loadOperation.Completed += new EventHandler(loadOperation_Completed);
            this._pendingOperations.Add(loadOperation);
        }

        private void loadOperation_Completed(object sender, EventArgs e) {
            LoadOperation item = sender as LoadOperation;
            this._pendingOperations.Remove(item);
            item.Completed -= new EventHandler(loadOperation_Completed);
            if (item.Error != null) {
                this._failedOperations.Add(item);
            }
            this.CheckForComplete();
        }

        private void CheckForComplete() {
            // The callback runs only from a completion, so a batch with no operations never calls
            // it.
            if (this._pendingOperations.Count > 0) {
                return;
            }
            if (this._completeAction != null) {
                this._completeAction(this);
                // Clearing the action makes it run at most once, even if more operations are added
                // and finish later.
                this._completeAction = null;
            }
        }
    }
}
