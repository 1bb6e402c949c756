#pragma warning disable 1591

namespace BIM360GlueAddinsCommon.Glue1 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateTakeOffNameCompletedEventHandler UpdateTakeOffNameCompleted {
            // Runs for each += on this event. For example, if the field holds handler A and value
            // is B, Combine builds the list A then B, and that list is stored only if the field
            // still holds A.
            add {
                // The field is read once before the loop. Later passes work from the value
                // CompareExchange returned, not from a fresh read.
                UpdateTakeOffNameCompletedEventHandler current = this.eo;
                UpdateTakeOffNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // CompareExchange writes the combined delegate only if the field still holds
                    // the exact object in previous, and it returns whatever the field held. If
                    // another thread stored C in the meantime, C comes back, and the next pass
                    // combines value onto C.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eo, (UpdateTakeOffNameCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Runs for each -= on this event. Delegate.Remove drops the last occurrence of value's
            // invocation list, so removing A from A, B, A leaves A, B.
            remove {
                UpdateTakeOffNameCompletedEventHandler current = this.eo;
                UpdateTakeOffNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is not in the list, Remove returns previous unchanged, and the
                    // exchange stores that same object back.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eo, (UpdateTakeOffNameCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ProccessZipPackageCompletedEventHandler ProccessZipPackageCompleted {
            // If value is null, Combine(previous, null) returns previous, so the stored list is
            // the same object as before.
            add {
                ProccessZipPackageCompletedEventHandler current = this.ep;
                ProccessZipPackageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ep, (ProccessZipPackageCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removing the only subscribed handler makes Delegate.Remove return null. The field
            // then goes back to null, which is the state it had before any subscription.
            remove {
                ProccessZipPackageCompletedEventHandler current = this.ep;
                ProccessZipPackageCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast is needed because Delegate.Remove returns the base type Delegate.
                    // Both operands already have this event's handler type.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ep, (ProccessZipPackageCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ProccessUpdateSaveFilesCompletedEventHandler ProccessUpdateSaveFilesCompleted {
            // Combining makes a new delegate object and leaves the old one unchanged. Code that
            // copied the field earlier keeps invoking the list as it was when it made the copy.
            add {
                ProccessUpdateSaveFilesCompletedEventHandler current = this.eq;
                ProccessUpdateSaveFilesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.eq, (ProccessUpdateSaveFilesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Unsubscribing when nothing is subscribed is harmless: Remove(null, value) returns
            // null, so the field stays null and nothing throws.
            remove {
                ProccessUpdateSaveFilesCompletedEventHandler current = this.eq;
                ProccessUpdateSaveFilesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.eq, (ProccessUpdateSaveFilesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteZipFileIfExistsCompletedEventHandler DeleteZipFileIfExistsCompleted {
            // Adding the same handler twice puts it in the list twice. It then runs twice per
            // invocation and needs two removals to disappear completely.
            add {
                DeleteZipFileIfExistsCompletedEventHandler current = this.er;
                DeleteZipFileIfExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.er, (DeleteZipFileIfExistsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // A handler that was added twice loses one copy per removal. Removing B from A, B, B
            // leaves A, B.
            remove {
                DeleteZipFileIfExistsCompletedEventHandler current = this.er;
                DeleteZipFileIfExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.er, (DeleteZipFileIfExistsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteZipFileIfExists2CompletedEventHandler DeleteZipFileIfExists2Completed {
            // On the first subscription the field is null, so Combine(null, value) returns value
            // itself, and that instance is what gets stored.
            add {
                DeleteZipFileIfExists2CompletedEventHandler current = this.es;
                DeleteZipFileIfExists2CompletedEventHandler previous;
                do {
                    previous = current;
                    // The snapshot in previous has two jobs: Combine builds from it, and
                    // CompareExchange uses it as the comparand. If the field no longer holds that
                    // object, nothing is written.
                    current = System.Threading.Interlocked.CompareExchange(ref this.es, (DeleteZipFileIfExists2CompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removal keeps the order of the remaining handlers. Removing B from A, B, C leaves A
            // then C, which still run in that order.
            remove {
                DeleteZipFileIfExists2CompletedEventHandler current = this.es;
                DeleteZipFileIfExists2CompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.es, (DeleteZipFileIfExists2CompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DownloadNextZipFileChunkCompletedEventHandler DownloadNextZipFileChunkCompleted {
            // One read before the loop is enough, because each failed exchange hands back the
            // newer value for the next pass.
            add {
                DownloadNextZipFileChunkCompletedEventHandler current = this.et;
                DownloadNextZipFileChunkCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine joins whole invocation lists. Adding a multicast value X, Y to a
                    // field holding A gives A, X, Y.
                    current = System.Threading.Interlocked.CompareExchange(ref this.et, (DownloadNextZipFileChunkCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // A multicast value is removed only where its whole list appears as one contiguous
            // run. Removing X, Y from A, X, Y gives A, while A, X, B, Y is left unchanged.
            remove {
                DownloadNextZipFileChunkCompletedEventHandler current = this.et;
                DownloadNextZipFileChunkCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.et, (DownloadNextZipFileChunkCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetHiddenTransparentListCompletedEventHandler GetHiddenTransparentListCompleted {
            // The loop ends when the value CompareExchange returned compares equal to previous,
            // the snapshot the new list was built from.
            add {
                GetHiddenTransparentListCompletedEventHandler current = this.eu;
                GetHiddenTransparentListCompletedEventHandler previous;
                do {
                    previous = current;
                    // When three threads add at once, each one that loses the race retries on the
                    // list it got back. Starting from A, the additions of B, C and D therefore
                    // each build on the list left by the thread that wrote before them.
                    current = System.Threading.Interlocked.CompareExchange(ref this.eu, (GetHiddenTransparentListCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Under contention, each retry applies Remove to the value the failed exchange
            // returned, not to the first snapshot.
            remove {
                GetHiddenTransparentListCompletedEventHandler current = this.eu;
                GetHiddenTransparentListCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.eu, (GetHiddenTransparentListCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetHiddenTransparentByModelIdCompletedEventHandler GetHiddenTransparentByModelIdCompleted {
            // Subscribing here updates only this event's own field, so it never competes with
            // subscriptions to the other events of Service.
            add {
                GetHiddenTransparentByModelIdCompletedEventHandler current = this.ev;
                GetHiddenTransparentByModelIdCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ev, (GetHiddenTransparentByModelIdCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Remove matches delegates by target object and method. A new delegate made from the
            // same method on the same object removes the subscribed one, but a separate lambda
            // with an identical body does not.
            remove {
                GetHiddenTransparentByModelIdCompletedEventHandler current = this.ev;
                GetHiddenTransparentByModelIdCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ev, (GetHiddenTransparentByModelIdCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetGlobalHiddenTransparentDataCompletedEventHandler GetGlobalHiddenTransparentDataCompleted {
            // Because value is typed as this event's handler, the Combine result always casts back
            // to that type.
            add {
                GetGlobalHiddenTransparentDataCompletedEventHandler current = this.ew;
                GetGlobalHiddenTransparentDataCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ew, (GetGlobalHiddenTransparentDataCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Handlers made from static methods have no target object, so they match on method
            // alone when removed.
            remove {
                GetGlobalHiddenTransparentDataCompletedEventHandler current = this.ew;
                GetGlobalHiddenTransparentDataCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ew, (GetGlobalHiddenTransparentDataCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event AddHiddenTransparentCompletedEventHandler AddHiddenTransparentCompleted {
            // The accessor never blocks. A thread that loses the race repeats the Combine and the
            // exchange until its own pass is the one written.
            add {
                AddHiddenTransparentCompletedEventHandler current = this.ey;
                AddHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine takes the snapshot in previous, not the live field.
                    // Combining from a value another thread had already replaced would drop that
                    // thread's handler.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ey, (AddHiddenTransparentCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removal uses the same snapshot-then-exchange steps as add, so an add and a remove
            // that overlap on this field do not undo each other.
            remove {
                AddHiddenTransparentCompletedEventHandler current = this.ey;
                AddHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ey, (AddHiddenTransparentCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event RenameHiddenTransparentCompletedEventHandler RenameHiddenTransparentCompleted {
            // Each subscription through += goes through this block. From outside the class, the
            // event offers only += and -= and does not expose the field.
            add {
                RenameHiddenTransparentCompletedEventHandler current = this.ez;
                RenameHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    // A failed exchange costs one extra Combine. No handler is lost, because the
                    // loser rebuilds from the list it got back.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ez, (RenameHiddenTransparentCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // When value is a handler that was never subscribed, the list is returned unchanged
            // and the field keeps the same object.
            remove {
                RenameHiddenTransparentCompletedEventHandler current = this.ez;
                RenameHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ez, (RenameHiddenTransparentCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteHiddenTransparentCompletedEventHandler DeleteHiddenTransparentCompleted {
            // Adding a handler can make a list longer than one, for example A then B. Invocation
            // then runs A first and B second, in subscription order.
            add {
                DeleteHiddenTransparentCompletedEventHandler current = this.fa;
                DeleteHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fa, (DeleteHiddenTransparentCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // If both handlers in the list A, B are removed one after the other, the field holds B
            // after the first removal and null after the second.
            remove {
                DeleteHiddenTransparentCompletedEventHandler current = this.fa;
                DeleteHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fa, (DeleteHiddenTransparentCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event MoveHiddenTransparentCompletedEventHandler MoveHiddenTransparentCompleted {
            // Between two accessors running on this field, whichever exchange lands first wins the
            // write. The other accessor sees a different returned value and rebuilds from it.
            add {
                MoveHiddenTransparentCompletedEventHandler current = this.fb;
                MoveHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Only a successful CompareExchange changes the field. Building the combined
                    // delegate before that has no effect that other threads can see.
                    current = System.Threading.Interlocked.CompareExchange(ref this.fb, (MoveHiddenTransparentCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Remove builds a new, shorter delegate object and leaves the old one unchanged. A
            // copy taken before removal still includes the removed handler when it is invoked.
            remove {
                MoveHiddenTransparentCompletedEventHandler current = this.fb;
                MoveHiddenTransparentCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fb, (MoveHiddenTransparentCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ABusLookupProjectsCompletedEventHandler ABusLookupProjectsCompleted {
            // previous is declared outside the do block so that the loop's while condition can use
            // it.
            add {
                ABusLookupProjectsCompletedEventHandler current = this.fc;
                ABusLookupProjectsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fc, (ABusLookupProjectsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removing from a two-handler list A, B by taking away A returns B itself, not a new
            // one-element wrapper. The field then holds that instance.
            remove {
                ABusLookupProjectsCompletedEventHandler current = this.fc;
                ABusLookupProjectsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fc, (ABusLookupProjectsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ABusLookupFilesystemsCompletedEventHandler ABusLookupFilesystemsCompleted {
            // A value that is itself the combination of A and B adds both handlers at once,
            // appended after the existing ones in that order.
            add {
                ABusLookupFilesystemsCompletedEventHandler current = this.fd;
                ABusLookupFilesystemsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fd, (ABusLookupFilesystemsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Unsubscribing a combined value that was subscribed as one unit removes both of its
            // handlers together, as long as they are still next to each other in the list.
            remove {
                ABusLookupFilesystemsCompletedEventHandler current = this.fd;
                ABusLookupFilesystemsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fd, (ABusLookupFilesystemsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ABusGetTreeCompletedEventHandler ABusGetTreeCompleted {
            // This event has its own field, so subscriber lists for different events of Service
            // never mix, even for handlers with matching signatures.
            add {
                ABusGetTreeCompletedEventHandler current = this.fe;
                ABusGetTreeCompletedEventHandler previous;
                do {
                    previous = current;
                    // The returned value goes into current so that a retry starts from the field's
                    // latest state without reading the field again.
                    current = System.Threading.Interlocked.CompareExchange(ref this.fe, (ABusGetTreeCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removing a handler that another thread has just removed finds nothing to take away,
            // and the exchange then stores the list as it is.
            remove {
                ABusGetTreeCompletedEventHandler current = this.fe;
                ABusGetTreeCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fe, (ABusGetTreeCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ABusGlueModelCompletedEventHandler ABusGlueModelCompleted {
            // Adding is not limited by any count check. Repeated subscriptions keep making the
            // invocation list longer.
            add {
                ABusGlueModelCompletedEventHandler current = this.ff;
                ABusGlueModelCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ff, (ABusGlueModelCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // If the list is A, B and value is B, Remove returns A, and the exchange stores A if
            // the field still holds the A, B list.
            remove {
                ABusGlueModelCompletedEventHandler current = this.ff;
                ABusGlueModelCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ff, (ABusGlueModelCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ABusMergeModelsCompletedEventHandler ABusMergeModelsCompleted {
            // Starting from a null field with two threads each adding one handler, the second
            // writer retries and stores a two-handler list. The order depends on which exchange
            // landed first.
            add {
                ABusMergeModelsCompletedEventHandler current = this.fg;
                ABusMergeModelsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fg, (ABusMergeModelsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Each pass calls Remove on previous, the snapshot that also serves as the comparand.
            // The delegate written is therefore always derived from the object that was replaced.
            remove {
                ABusMergeModelsCompletedEventHandler current = this.fg;
                ABusMergeModelsCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fg, (ABusMergeModelsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetFirstAssemblyCategoryCompletedEventHandler GetFirstAssemblyCategoryCompleted {
            // After a successful add, later reads of the field see the new list. Invocations
            // already running on an older copy do not.
            add {
                GetFirstAssemblyCategoryCompletedEventHandler current = this.fh;
                GetFirstAssemblyCategoryCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fh, (GetFirstAssemblyCategoryCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // When value is null, Remove(previous, null) returns previous, so unsubscribing null
            // changes nothing.
            remove {
                GetFirstAssemblyCategoryCompletedEventHandler current = this.fh;
                GetFirstAssemblyCategoryCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fh, (GetFirstAssemblyCategoryCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetAssemblyFromRsMeansCompletedEventHandler GetAssemblyFromRsMeansCompleted {
            // Two successful adds of the same delegate instance give a list of that handler twice.
            // Removal then takes them off one at a time, starting from the end.
            add {
                GetAssemblyFromRsMeansCompletedEventHandler current = this.fi;
                GetAssemblyFromRsMeansCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fi, (GetAssemblyFromRsMeansCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // If the list is B, A, B and one B is removed, the last B goes and B, A remains.
            remove {
                GetAssemblyFromRsMeansCompletedEventHandler current = this.fi;
                GetAssemblyFromRsMeansCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fi, (GetAssemblyFromRsMeansCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetSearchedValueDataCompletedEventHandler GetSearchedValueDataCompleted {
            // The lock-free swap lets subscription happen on any thread without extra
            // synchronization by the caller.
            add {
                GetSearchedValueDataCompletedEventHandler current = this.fj;
                GetSearchedValueDataCompletedEventHandler previous;
                do {
                    previous = current;
                    // If no other thread touches the field, the first CompareExchange succeeds,
                    // returns previous, and the loop runs exactly once.
                    current = System.Threading.Interlocked.CompareExchange(ref this.fj, (GetSearchedValueDataCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // If the field is empty, the exchange compares null with null, stores null, and ends
            // the loop on its first pass.
            remove {
                GetSearchedValueDataCompletedEventHandler current = this.fj;
                GetSearchedValueDataCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fj, (GetSearchedValueDataCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetRsMeansAssemblyCompletedEventHandler GetRsMeansAssemblyCompleted {
            // The invocation order after this add is the order of the successful exchanges, not
            // the order in which threads called +=.
            add {
                GetRsMeansAssemblyCompletedEventHandler current = this.fk;
                GetRsMeansAssemblyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fk, (GetRsMeansAssemblyCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removing a handler halfway through another thread's add is resolved by retries.
            // Whichever exchange fails starts again from the value the other one wrote.
            remove {
                GetRsMeansAssemblyCompletedEventHandler current = this.fk;
                GetRsMeansAssemblyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fk, (GetRsMeansAssemblyCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetRsMeansFileCodeSortedCompletedEventHandler GetRsMeansFileCodeSortedCompleted {
            // Combining with a field that holds the single handler A yields a new two-handler
            // delegate. A itself stays a one-handler delegate.
            add {
                GetRsMeansFileCodeSortedCompletedEventHandler current = this.fl;
                GetRsMeansFileCodeSortedCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fl, (GetRsMeansFileCodeSortedCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // After value's last occurrence is removed, any earlier copies of the same handler
            // stay subscribed.
            remove {
                GetRsMeansFileCodeSortedCompletedEventHandler current = this.fl;
                GetRsMeansFileCodeSortedCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fl, (GetRsMeansFileCodeSortedCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event CreateMergedFileCompletedEventHandler CreateMergedFileCompleted {
            // The new list is built outside any lock, so a handler being added here can itself be
            // multicast without holding up other subscribers.
            add {
                CreateMergedFileCompletedEventHandler current = this.fm;
                CreateMergedFileCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fm, (CreateMergedFileCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removal is matched by delegate equality, not by object identity, so a delegate made
            // from the same method and target removes the stored one.
            remove {
                CreateMergedFileCompletedEventHandler current = this.fm;
                CreateMergedFileCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fm, (CreateMergedFileCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event CheckForOldMergedVersionCompletedEventHandler CheckForOldMergedVersionCompleted {
            // A subscriber that adds a handler and later removes it with an equal delegate returns
            // the field to its earlier contents.
            add {
                CheckForOldMergedVersionCompletedEventHandler current = this.fn;
                CheckForOldMergedVersionCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fn, (CheckForOldMergedVersionCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removing every handler, whatever order it is done in, leaves the field null.
            remove {
                CheckForOldMergedVersionCompletedEventHandler current = this.fn;
                CheckForOldMergedVersionCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fn, (CheckForOldMergedVersionCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMergedFileCompletedEventHandler DeleteMergedFileCompleted {
            // Each pass leaves the field either holding previous combined with value, or unchanged
            // with a retry to follow.
            add {
                DeleteMergedFileCompletedEventHandler current = this.fo;
                DeleteMergedFileCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fo, (DeleteMergedFileCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // A removal that fails its exchange repeats Remove on the newer list. The handler is
            // taken from whatever list is current, not from the list that was read first.
            remove {
                DeleteMergedFileCompletedEventHandler current = this.fo;
                DeleteMergedFileCompletedEventHandler previous;
                do {
                    previous = current;
                    // The exchange result decides the next pass. A returned value equal to
                    // previous ends the loop, and any other value becomes the new snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref this.fo, (DeleteMergedFileCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
    }
}

#pragma warning restore 1591
