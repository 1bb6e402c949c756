/*
 * A SOAP web-service client proxy that takes its endpoint address from application settings and
 * manages when default Windows credentials are used. The constructor turns on default credentials
 * only for an address the base class judges to be on the local file system. The Url and
 * UseDefaultCredentials properties share a flag that records whether the caller chose credentials,
 * so that switching away from a local address can turn automatic credentials off again. Each
 * completion event keeps its handler list in its own delegate field, and two generic helpers
 * update those fields with lock-free compare-exchange loops.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service() {
            // The default address is read from the generated application settings, so changing the
            // endpoint means changing the setting rather than this code.
            this.Url = global::BIM360GlueAddinsCommon.Properties.Settings.Default.BIM360GlueAddinsCommon_Glue1_Service;
            // For a local address, credentials are switched on through the property setter, which
            // marks them as explicit; the flag is then reset to false so this automatic choice can
            // still be undone by the Url setter.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote address nothing is switched on, and marking the choice as explicit
                // means later Url changes never alter credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Declared with new, so this logic runs only through a reference typed as this class; a
        /// reference typed as the base class reaches the base Url directly.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Credentials are cleared only when all three hold: the old address is local,
                // credentials were set automatically, and the new address is not local. Local to
                // remote clears them, local to local keeps them, and any change made after the
                // constructor's remote branch leaves them alone.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writing the base property directly leaves the explicit flag false.
                    base.UseDefaultCredentials = false;
                }
                // The old address must be tested before this assignment, since base.Url is the
                // value being replaced.
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any assignment, even of the current value, counts as an explicit choice and
                // stops the Url setter from changing credentials from then on.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Combines value into the delegate held in field without a lock. If another thread changes
        /// the field between the read and the write, CompareExchange does not store the result and
        /// returns the newer value, and the loop retries on it. A null field combined with value
        /// yields value itself. T must be a delegate type at run time or the casts throw.
        /// </summary>
        private static void AddHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange returns what the field held before the call, so equality with
                // previous means this thread's combined value was stored.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Uses the same retry loop for removal. Removing a handler that was never added leaves the
        /// list unchanged, and removing the only handler leaves the field null.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, remaining, previous);
            } while (current != previous);
        }

        /// <remarks/>
        public event CancelParsingCompletedEventHandler CancelParsingCompleted {
            // Each event has its own field, starting with dn here, so adding and removing handlers
            // from several threads at once loses no subscription.
            add { AddHandler(ref this.dn, value); }
            remove { RemoveHandler(ref this.dn, value); }
        }

        /// <remarks/>
        public event getColorsByUserForModelsCompletedEventHandler getColorsByUserForModelsCompleted {
            add { AddHandler(ref this.dp, value); }
            remove { RemoveHandler(ref this.dp, value); }
        }

        /// <remarks/>
        public event CreateNewReparsedVersionCompletedEventHandler CreateNewReparsedVersionCompleted {
            add { AddHandler(ref this.dq, value); }
            remove { RemoveHandler(ref this.dq, value); }
        }

        /// <remarks/>
        public event GetRecentModelsCompletedEventHandler GetRecentModelsCompleted {
            add { AddHandler(ref this.dr, value); }
            remove { RemoveHandler(ref this.dr, value); }
        }

        /// <remarks/>
        public event DownloadModelThumbnailCompletedEventHandler DownloadModelThumbnailCompleted {
            add { AddHandler(ref this.ds, value); }
            remove { RemoveHandler(ref this.ds, value); }
        }

        /// <remarks/>
        public event DownloadProjectThumbnailCompletedEventHandler DownloadProjectThumbnailCompleted {
            add { AddHandler(ref this.dt, value); }
            remove { RemoveHandler(ref this.dt, value); }
        }

        /// <remarks/>
        public event GetFileListFromFTPCompletedEventHandler GetFileListFromFTPCompleted {
            add { AddHandler(ref this.du, value); }
            remove { RemoveHandler(ref this.du, value); }
        }

        /// <remarks/>
        public event DeleteFilesFromFTPCompletedEventHandler DeleteFilesFromFTPCompleted {
            add { AddHandler(ref this.dv, value); }
            remove { RemoveHandler(ref this.dv, value); }
        }

        /// <remarks/>
        public event SetFileUnitsCompletedEventHandler SetFileUnitsCompleted {
            add { AddHandler(ref this.dw, value); }
            remove { RemoveHandler(ref this.dw, value); }
        }

        /// <remarks/>
        public event GetFileUnitsCompletedEventHandler GetFileUnitsCompleted {
            add { AddHandler(ref this.dx, value); }
            remove { RemoveHandler(ref this.dx, value); }
        }

        /// <remarks/>
        public event UpdateAssemblyCodeByIndexCompletedEventHandler UpdateAssemblyCodeByIndexCompleted {
            add { AddHandler(ref this.dy, value); }
            remove { RemoveHandler(ref this.dy, value); }
        }

        /// <remarks/>
        public event SearchProjectModelsCompletedEventHandler SearchProjectModelsCompleted {
            add { AddHandler(ref this.dz, value); }
            remove { RemoveHandler(ref this.dz, value); }
        }

        /// <remarks/>
        public event GetRecordsPerProjectCompletedEventHandler GetRecordsPerProjectCompleted {
            // The per-project record events use separate fields, ea here and eb next, so their
            // handler lists stay apart.
            add { AddHandler(ref this.ea, value); }
            remove { RemoveHandler(ref this.ea, value); }
        }

        /// <remarks/>
        public event GetNRecordsPerProjectCompletedEventHandler GetNRecordsPerProjectCompleted {
            add { AddHandler(ref this.eb, value); }
            remove { RemoveHandler(ref this.eb, value); }
        }

        /// <remarks/>
        public event GetRecordsPerModelCompletedEventHandler GetRecordsPerModelCompleted {
            add { AddHandler(ref this.ec, value); }
            remove { RemoveHandler(ref this.ec, value); }
        }

        /// <remarks/>
        public event WebMethodOnlyForReferenceRecordTypeCompletedEventHandler WebMethodOnlyForReferenceRecordTypeCompleted {
            add { AddHandler(ref this.ed, value); }
            remove { RemoveHandler(ref this.ed, value); }
        }

        /// <remarks/>
        public event GerRecordByIdCompletedEventHandler GerRecordByIdCompleted {
            add { AddHandler(ref this.ee, value); }
            remove { RemoveHandler(ref this.ee, value); }
        }

        /// <remarks/>
        public event ListCSVFilesCompletedEventHandler ListCSVFilesCompleted {
            add { AddHandler(ref this.ef, value); }
            remove { RemoveHandler(ref this.ef, value); }
        }

        /// <remarks/>
        public event CreateCSVFile2CompletedEventHandler CreateCSVFile2Completed {
            add { AddHandler(ref this.eg, value); }
            remove { RemoveHandler(ref this.eg, value); }
        }

        /// <remarks/>
        public event DownloadCSVFileCompletedEventHandler DownloadCSVFileCompleted {
            add { AddHandler(ref this.eh, value); }
            remove { RemoveHandler(ref this.eh, value); }
        }

        /// <remarks/>
        public event DownloadTakeOffNextFileChunkCompletedEventHandler DownloadTakeOffNextFileChunkCompleted {
            // Chunked take-off downloads report through field ei, which is separate from the CSV
            // download's field eh.
            add { AddHandler(ref this.ei, value); }
            remove { RemoveHandler(ref this.ei, value); }
        }

        /// <remarks/>
        public event GetTakeOffUriCompletedEventHandler GetTakeOffUriCompleted {
            add { AddHandler(ref this.ej, value); }
            remove { RemoveHandler(ref this.ej, value); }
        }

        /// <remarks/>
        public event DeleteGlueTakeOffDocumentCompletedEventHandler DeleteGlueTakeOffDocumentCompleted {
            add { AddHandler(ref this.ek, value); }
            remove { RemoveHandler(ref this.ek, value); }
        }

        /// <remarks/>
        public event GetTakeOffDocsCompletedEventHandler GetTakeOffDocsCompleted {
            add { AddHandler(ref this.el, value); }
            remove { RemoveHandler(ref this.el, value); }
        }

        /// <remarks/>
        public event ExportTakeOffCompletedEventHandler ExportTakeOffCompleted {
            add { AddHandler(ref this.em, value); }
            remove { RemoveHandler(ref this.em, value); }
        }

        /// <remarks/>
        public event ListCSVFilesAddInCompletedEventHandler ListCSVFilesAddInCompleted {
            // The last event uses field en. A new event needs a field of its own, since sharing
            // one would merge two events' handler lists.
            add { AddHandler(ref this.en, value); }
            remove { RemoveHandler(ref this.en, value); }
        }
    }
}
