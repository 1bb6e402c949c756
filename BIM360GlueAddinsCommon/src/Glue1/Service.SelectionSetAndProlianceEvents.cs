/*
 * Provides the completion events of the SOAP client proxy Service, each kept in its own delegate
 * field, with add and remove accessors that update that field without a lock. Every accessor
 * follows one pattern: read the field, build a new delegate list with Delegate.Combine or
 * Delegate.Remove, then publish it with Interlocked.CompareExchange only if the field still holds
 * the value that was read, retrying otherwise. Because delegates are immutable, the field holds
 * either the old or the new invocation list and never a half-built one. The accessors need no call
 * order, and subscribing and unsubscribing may run at the same time on different threads.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace BIM360GlueAddinsCommon.Glue1 {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The explicit add and remove accessors keep every subscription to this event in gr. Once
        /// the last handler is removed, Delegate.Remove returns null, so gr goes back to null.
        /// </summary>
        public event ReadExcelDataCompletedEventHandler ReadExcelDataCompleted {
            add {
                ReadExcelDataCompletedEventHandler original;
                // gr is read once, before the loop. Later passes use the value that
                // CompareExchange hands back instead of reading the field again.
                ReadExcelDataCompletedEventHandler current = this.gr;
                do {
                    original = current;
                    // Delegate.Combine builds a new delegate and leaves original untouched. If
                    // original is null it returns value itself, and if value is null it returns
                    // original, so subscribing null leaves the list as it was.
                    ReadExcelDataCompletedEventHandler combined = (ReadExcelDataCompletedEventHandler)System.Delegate.Combine(original, value);
                    // CompareExchange writes combined into gr only if gr still references
                    // original, and it returns whatever gr held just before the attempt. If that
                    // differs from original, another thread changed gr in between, and the loop
                    // retries with the fresh value.
                    current = System.Threading.Interlocked.CompareExchange<ReadExcelDataCompletedEventHandler>(ref this.gr, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ReadExcelDataCompletedEventHandler original;
                ReadExcelDataCompletedEventHandler current = this.gr;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list. For
                    // example, original [A, B, A] with value A gives [A, B]. If value is not
                    // found, reduced is original itself, and removing the only handler gives null.
                    ReadExcelDataCompletedEventHandler reduced = (ReadExcelDataCompletedEventHandler)System.Delegate.Remove(original, value);
                    // When reduced is original, the exchange stores the same reference and
                    // succeeds. Unsubscribing a handler that was never added therefore changes
                    // nothing and ends the loop on its first pass.
                    current = System.Threading.Interlocked.CompareExchange<ReadExcelDataCompletedEventHandler>(ref this.gr, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gs.
        /// </summary>
        public event LoadMetadataByIdCompletedEventHandler LoadMetadataByIdCompleted {
            add {
                LoadMetadataByIdCompletedEventHandler original;
                LoadMetadataByIdCompletedEventHandler current = this.gs;
                do {
                    original = current;
                    LoadMetadataByIdCompletedEventHandler combined = (LoadMetadataByIdCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Race example: threads T1 and T2 both read gs as null. T1 swaps in A, gets
                    // null back and stops. T2's exchange finds A instead of null, so it returns A.
                    // T2 loops with original = A, builds [A, B] and succeeds, so both handlers are
                    // kept.
                    current = System.Threading.Interlocked.CompareExchange<LoadMetadataByIdCompletedEventHandler>(ref this.gs, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                LoadMetadataByIdCompletedEventHandler original;
                LoadMetadataByIdCompletedEventHandler current = this.gs;
                do {
                    original = current;
                    LoadMetadataByIdCompletedEventHandler reduced = (LoadMetadataByIdCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removal can race with an add. If another thread has just appended C, this
                    // exchange fails, and the retry removes value from the list that already
                    // contains C, so C is kept.
                    current = System.Threading.Interlocked.CompareExchange<LoadMetadataByIdCompletedEventHandler>(ref this.gs, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gt, and these accessors write gt only through
        /// CompareExchange.
        /// </summary>
        public event GetScheduleListCompletedEventHandler GetScheduleListCompleted {
            add {
                GetScheduleListCompletedEventHandler original;
                GetScheduleListCompletedEventHandler current = this.gt;
                do {
                    original = current;
                    GetScheduleListCompletedEventHandler combined = (GetScheduleListCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The while test casts both sides to object, so it compares references, which
                    // is also what CompareExchange compares. The delegate == operator would
                    // compare invocation lists by value instead.
                    current = System.Threading.Interlocked.CompareExchange<GetScheduleListCompletedEventHandler>(ref this.gt, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetScheduleListCompletedEventHandler original;
                GetScheduleListCompletedEventHandler current = this.gt;
                do {
                    original = current;
                    // The cast is needed because Delegate.Remove is declared to return
                    // System.Delegate. The result is either a GetScheduleListCompletedEventHandler
                    // or null.
                    GetScheduleListCompletedEventHandler reduced = (GetScheduleListCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<GetScheduleListCompletedEventHandler>(ref this.gt, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gu.
        /// </summary>
        public event SaveSelectionSetCompletedEventHandler SaveSelectionSetCompleted {
            add {
                SaveSelectionSetCompletedEventHandler original;
                SaveSelectionSetCompletedEventHandler current = this.gu;
                do {
                    original = current;
                    // Adding the same handler twice is allowed. Combine(A, A) gives [A, A], so A
                    // runs twice per invocation and needs two removals before it is gone.
                    SaveSelectionSetCompletedEventHandler combined = (SaveSelectionSetCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<SaveSelectionSetCompletedEventHandler>(ref this.gu, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                SaveSelectionSetCompletedEventHandler original;
                SaveSelectionSetCompletedEventHandler current = this.gu;
                do {
                    original = current;
                    // Remove matches entries by delegate equality, meaning the same method and the
                    // same target. A new delegate instance for the same method and target still
                    // removes a matching entry.
                    SaveSelectionSetCompletedEventHandler reduced = (SaveSelectionSetCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<SaveSelectionSetCompletedEventHandler>(ref this.gu, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gv.
        /// </summary>
        public event GetSelectionSetListCompletedEventHandler GetSelectionSetListCompleted {
            add {
                GetSelectionSetListCompletedEventHandler original;
                GetSelectionSetListCompletedEventHandler current = this.gv;
                do {
                    original = current;
                    // Order is kept. If gv holds [A] and value is B, combined is [A, B], so A runs
                    // before B when the list is invoked.
                    GetSelectionSetListCompletedEventHandler combined = (GetSelectionSetListCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSelectionSetListCompletedEventHandler>(ref this.gv, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetSelectionSetListCompletedEventHandler original;
                GetSelectionSetListCompletedEventHandler current = this.gv;
                do {
                    original = current;
                    // value may itself be a multicast delegate. Original [A, B, C] with value [B,
                    // C] gives [A]. Value [A, C] is not a contiguous run in original, so the list
                    // stays [A, B, C].
                    GetSelectionSetListCompletedEventHandler reduced = (GetSelectionSetListCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSelectionSetListCompletedEventHandler>(ref this.gv, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gw.
        /// </summary>
        public event GetSelectionSetByModelIdCompletedEventHandler GetSelectionSetByModelIdCompleted {
            add {
                GetSelectionSetByModelIdCompletedEventHandler original;
                // This read uses no memory barrier. A stale value is harmless: CompareExchange
                // fails on it, and the loop then works from the current reference that the
                // exchange returns.
                GetSelectionSetByModelIdCompletedEventHandler current = this.gw;
                do {
                    original = current;
                    GetSelectionSetByModelIdCompletedEventHandler combined = (GetSelectionSetByModelIdCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The loop has no retry limit and can repeat while other threads keep changing
                    // gw. Each failed pass means another thread's update to gw went through.
                    current = System.Threading.Interlocked.CompareExchange<GetSelectionSetByModelIdCompletedEventHandler>(ref this.gw, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetSelectionSetByModelIdCompletedEventHandler original;
                GetSelectionSetByModelIdCompletedEventHandler current = this.gw;
                do {
                    original = current;
                    GetSelectionSetByModelIdCompletedEventHandler reduced = (GetSelectionSetByModelIdCompletedEventHandler)System.Delegate.Remove(original, value);
                    // When gw holds only the handler being removed, reduced is null and gw is set
                    // back to null.
                    current = System.Threading.Interlocked.CompareExchange<GetSelectionSetByModelIdCompletedEventHandler>(ref this.gw, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gx.
        /// </summary>
        public event GetGlobalSelectionSetDataCompletedEventHandler GetGlobalSelectionSetDataCompleted {
            add {
                GetGlobalSelectionSetDataCompletedEventHandler original;
                GetGlobalSelectionSetDataCompletedEventHandler current = this.gx;
                do {
                    original = current;
                    // Combine requires both delegates to be of the same type and throws otherwise.
                    // The event's handler type makes original and value match.
                    GetGlobalSelectionSetDataCompletedEventHandler combined = (GetGlobalSelectionSetDataCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<GetGlobalSelectionSetDataCompletedEventHandler>(ref this.gx, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetGlobalSelectionSetDataCompletedEventHandler original;
                GetGlobalSelectionSetDataCompletedEventHandler current = this.gx;
                do {
                    original = current;
                    GetGlobalSelectionSetDataCompletedEventHandler reduced = (GetGlobalSelectionSetDataCompletedEventHandler)System.Delegate.Remove(original, value);
                    // In these accessors, gx only ever receives a finished delegate from the
                    // exchange. Code that reads gx once and invokes that copy sees a complete
                    // list.
                    current = System.Threading.Interlocked.CompareExchange<GetGlobalSelectionSetDataCompletedEventHandler>(ref this.gx, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gy.
        /// </summary>
        public event DeleteSelectionSetCompletedEventHandler DeleteSelectionSetCompleted {
            add {
                DeleteSelectionSetCompletedEventHandler original;
                DeleteSelectionSetCompletedEventHandler current = this.gy;
                do {
                    original = current;
                    DeleteSelectionSetCompletedEventHandler combined = (DeleteSelectionSetCompletedEventHandler)System.Delegate.Combine(original, value);
                    // A copy of gy taken before this exchange keeps the old list, because Combine
                    // creates a new delegate and does not edit the one gy referenced. The new
                    // handler appears only in values read after the exchange succeeds.
                    current = System.Threading.Interlocked.CompareExchange<DeleteSelectionSetCompletedEventHandler>(ref this.gy, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                DeleteSelectionSetCompletedEventHandler original;
                DeleteSelectionSetCompletedEventHandler current = this.gy;
                do {
                    original = current;
                    DeleteSelectionSetCompletedEventHandler reduced = (DeleteSelectionSetCompletedEventHandler)System.Delegate.Remove(original, value);
                    // If the same handler was added twice, one removal leaves one copy in gy. For
                    // example, [A, A] with value A gives [A].
                    current = System.Threading.Interlocked.CompareExchange<DeleteSelectionSetCompletedEventHandler>(ref this.gy, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in gz.
        /// </summary>
        public event UpdateSelectionSetNameCompletedEventHandler UpdateSelectionSetNameCompleted {
            add {
                UpdateSelectionSetNameCompletedEventHandler original;
                // current and original start as the same snapshot of gz, and original is refreshed
                // from current at the top of each pass.
                UpdateSelectionSetNameCompletedEventHandler current = this.gz;
                do {
                    original = current;
                    UpdateSelectionSetNameCompletedEventHandler combined = (UpdateSelectionSetNameCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Success is judged by the returned reference alone. CompareExchange returns
                    // original exactly when it has stored combined into gz.
                    current = System.Threading.Interlocked.CompareExchange<UpdateSelectionSetNameCompletedEventHandler>(ref this.gz, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateSelectionSetNameCompletedEventHandler original;
                UpdateSelectionSetNameCompletedEventHandler current = this.gz;
                do {
                    original = current;
                    UpdateSelectionSetNameCompletedEventHandler reduced = (UpdateSelectionSetNameCompletedEventHandler)System.Delegate.Remove(original, value);
                    // A failed exchange returns gz's newer value, which becomes original on the
                    // next pass. Remove is then recomputed against the list that actually exists
                    // now.
                    current = System.Threading.Interlocked.CompareExchange<UpdateSelectionSetNameCompletedEventHandler>(ref this.gz, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in ha.
        /// </summary>
        public event MoveSelectionCompletedEventHandler MoveSelectionCompleted {
            add {
                MoveSelectionCompletedEventHandler original;
                MoveSelectionCompletedEventHandler current = this.ha;
                do {
                    original = current;
                    MoveSelectionCompletedEventHandler combined = (MoveSelectionCompletedEventHandler)System.Delegate.Combine(original, value);
                    // For a first subscriber, original is null and combined is value itself, so ha
                    // ends up referencing the caller's delegate directly.
                    current = System.Threading.Interlocked.CompareExchange<MoveSelectionCompletedEventHandler>(ref this.ha, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                MoveSelectionCompletedEventHandler original;
                MoveSelectionCompletedEventHandler current = this.ha;
                do {
                    original = current;
                    MoveSelectionCompletedEventHandler reduced = (MoveSelectionCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Unsubscribing while ha is null does nothing. Remove(null, value) returns
                    // null, and the exchange compares null with null, so it succeeds at once.
                    current = System.Threading.Interlocked.CompareExchange<MoveSelectionCompletedEventHandler>(ref this.ha, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hb.
        /// </summary>
        public event ListProlianceRFIsCompletedEventHandler ListProlianceRFIsCompleted {
            add {
                ListProlianceRFIsCompletedEventHandler original;
                ListProlianceRFIsCompletedEventHandler current = this.hb;
                do {
                    original = current;
                    ListProlianceRFIsCompletedEventHandler combined = (ListProlianceRFIsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // If two threads add A and B at the same moment, both end up in hb, in
                    // whichever order their exchanges succeed: either [A, B] or [B, A].
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceRFIsCompletedEventHandler>(ref this.hb, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ListProlianceRFIsCompletedEventHandler original;
                ListProlianceRFIsCompletedEventHandler current = this.hb;
                do {
                    original = current;
                    ListProlianceRFIsCompletedEventHandler reduced = (ListProlianceRFIsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // A missing handler raises no error, because Remove then returns original.
                    // Callers cannot learn from this accessor whether value was subscribed.
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceRFIsCompletedEventHandler>(ref this.hb, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hc.
        /// </summary>
        public event CreateProlianceRFICompletedEventHandler CreateProlianceRFICompleted {
            add {
                CreateProlianceRFICompletedEventHandler original;
                CreateProlianceRFICompletedEventHandler current = this.hc;
                do {
                    original = current;
                    CreateProlianceRFICompletedEventHandler combined = (CreateProlianceRFICompletedEventHandler)System.Delegate.Combine(original, value);
                    // No lock is taken on this or on hc. Each event contends only on its own
                    // field, so subscribing here does not wait for subscriptions to the other
                    // events of the same Service.
                    current = System.Threading.Interlocked.CompareExchange<CreateProlianceRFICompletedEventHandler>(ref this.hc, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                CreateProlianceRFICompletedEventHandler original;
                CreateProlianceRFICompletedEventHandler current = this.hc;
                do {
                    original = current;
                    CreateProlianceRFICompletedEventHandler reduced = (CreateProlianceRFICompletedEventHandler)System.Delegate.Remove(original, value);
                    // Remove with a null value returns original unchanged, so unsubscribing null
                    // leaves hc as it was.
                    current = System.Threading.Interlocked.CompareExchange<CreateProlianceRFICompletedEventHandler>(ref this.hc, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hd.
        /// </summary>
        public event UpdateProlianceRFICompletedEventHandler UpdateProlianceRFICompleted {
            add {
                UpdateProlianceRFICompletedEventHandler original;
                UpdateProlianceRFICompletedEventHandler current = this.hd;
                do {
                    original = current;
                    UpdateProlianceRFICompletedEventHandler combined = (UpdateProlianceRFICompletedEventHandler)System.Delegate.Combine(original, value);
                    // Adding A, B and C in turn without contention takes one pass each: hd goes
                    // from null to A, then to [A, B], then to [A, B, C].
                    current = System.Threading.Interlocked.CompareExchange<UpdateProlianceRFICompletedEventHandler>(ref this.hd, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateProlianceRFICompletedEventHandler original;
                UpdateProlianceRFICompletedEventHandler current = this.hd;
                do {
                    original = current;
                    UpdateProlianceRFICompletedEventHandler reduced = (UpdateProlianceRFICompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removing from the middle keeps the rest in order. [A, B, C] with value B
                    // gives [A, C].
                    current = System.Threading.Interlocked.CompareExchange<UpdateProlianceRFICompletedEventHandler>(ref this.hd, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in he.
        /// </summary>
        public event ReadProlianceRFICompletedEventHandler ReadProlianceRFICompleted {
            add {
                ReadProlianceRFICompletedEventHandler original;
                ReadProlianceRFICompletedEventHandler current = this.he;
                do {
                    original = current;
                    ReadProlianceRFICompletedEventHandler combined = (ReadProlianceRFICompletedEventHandler)System.Delegate.Combine(original, value);
                    // The generic CompareExchange<T> overload types the exchange to the handler
                    // type, so its result needs no cast.
                    current = System.Threading.Interlocked.CompareExchange<ReadProlianceRFICompletedEventHandler>(ref this.he, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ReadProlianceRFICompletedEventHandler original;
                ReadProlianceRFICompletedEventHandler current = this.he;
                do {
                    original = current;
                    ReadProlianceRFICompletedEventHandler reduced = (ReadProlianceRFICompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removing the first entry: if he holds [A, B] and value is A, reduced is [B],
                    // a single-target delegate.
                    current = System.Threading.Interlocked.CompareExchange<ReadProlianceRFICompletedEventHandler>(ref this.he, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hf.
        /// </summary>
        public event DeleteProlianceRFICompletedEventHandler DeleteProlianceRFICompleted {
            add {
                DeleteProlianceRFICompletedEventHandler original;
                DeleteProlianceRFICompletedEventHandler current = this.hf;
                do {
                    original = current;
                    DeleteProlianceRFICompletedEventHandler combined = (DeleteProlianceRFICompletedEventHandler)System.Delegate.Combine(original, value);
                    // Each pass allocates a new combined delegate. A pass that loses the race
                    // drops it, and the next pass builds another from the newer list.
                    current = System.Threading.Interlocked.CompareExchange<DeleteProlianceRFICompletedEventHandler>(ref this.hf, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                DeleteProlianceRFICompletedEventHandler original;
                DeleteProlianceRFICompletedEventHandler current = this.hf;
                do {
                    original = current;
                    DeleteProlianceRFICompletedEventHandler reduced = (DeleteProlianceRFICompletedEventHandler)System.Delegate.Remove(original, value);
                    // If hf was changed between the read and the exchange, current receives the
                    // newer list and the while test sends control back to recompute reduced.
                    current = System.Threading.Interlocked.CompareExchange<DeleteProlianceRFICompletedEventHandler>(ref this.hf, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hg.
        /// </summary>
        public event ReadScopeDocumentCompletedEventHandler ReadScopeDocumentCompleted {
            add {
                ReadScopeDocumentCompletedEventHandler original;
                ReadScopeDocumentCompletedEventHandler current = this.hg;
                do {
                    original = current;
                    ReadScopeDocumentCompletedEventHandler combined = (ReadScopeDocumentCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The loop ends on the first pass in which no other thread has written hg
                    // between the read of original and this exchange.
                    current = System.Threading.Interlocked.CompareExchange<ReadScopeDocumentCompletedEventHandler>(ref this.hg, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ReadScopeDocumentCompletedEventHandler original;
                ReadScopeDocumentCompletedEventHandler current = this.hg;
                do {
                    original = current;
                    ReadScopeDocumentCompletedEventHandler reduced = (ReadScopeDocumentCompletedEventHandler)System.Delegate.Remove(original, value);
                    // value is matched only against the list read from hg, so a handler subscribed
                    // to another event of this class is left alone.
                    current = System.Threading.Interlocked.CompareExchange<ReadScopeDocumentCompletedEventHandler>(ref this.hg, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hh.
        /// </summary>
        public event ReadScopeDocumentWithTitleCompletedEventHandler ReadScopeDocumentWithTitleCompleted {
            add {
                ReadScopeDocumentWithTitleCompletedEventHandler original;
                ReadScopeDocumentWithTitleCompletedEventHandler current = this.hh;
                do {
                    original = current;
                    ReadScopeDocumentWithTitleCompletedEventHandler combined = (ReadScopeDocumentWithTitleCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The exchange and the while test together make the update atomic. Either hh
                    // moves from original to combined in one step, or nothing is written and the
                    // pass repeats.
                    current = System.Threading.Interlocked.CompareExchange<ReadScopeDocumentWithTitleCompletedEventHandler>(ref this.hh, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ReadScopeDocumentWithTitleCompletedEventHandler original;
                ReadScopeDocumentWithTitleCompletedEventHandler current = this.hh;
                do {
                    original = current;
                    ReadScopeDocumentWithTitleCompletedEventHandler reduced = (ReadScopeDocumentWithTitleCompletedEventHandler)System.Delegate.Remove(original, value);
                    // After this exchange succeeds, later reads of hh no longer contain the
                    // removed entry, but a delegate copied from hh earlier still holds it.
                    current = System.Threading.Interlocked.CompareExchange<ReadScopeDocumentWithTitleCompletedEventHandler>(ref this.hh, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hi, a field separate from every other event's
        /// field here, so updates to it do not contend with updates to another event's list.
        /// </summary>
        public event DeleteScopeDocumentCompletedEventHandler DeleteScopeDocumentCompleted {
            add {
                DeleteScopeDocumentCompletedEventHandler original;
                DeleteScopeDocumentCompletedEventHandler current = this.hi;
                do {
                    original = current;
                    DeleteScopeDocumentCompletedEventHandler combined = (DeleteScopeDocumentCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Contention example: hi holds [A], and this thread builds [A, B] while
                    // another removes A and stores null. The exchange returns null instead of [A],
                    // so the loop reruns with original null and stores B alone.
                    current = System.Threading.Interlocked.CompareExchange<DeleteScopeDocumentCompletedEventHandler>(ref this.hi, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                DeleteScopeDocumentCompletedEventHandler original;
                DeleteScopeDocumentCompletedEventHandler current = this.hi;
                do {
                    original = current;
                    DeleteScopeDocumentCompletedEventHandler reduced = (DeleteScopeDocumentCompletedEventHandler)System.Delegate.Remove(original, value);
                    // With no other writer, current comes back equal to original and the loop
                    // exits after a single exchange.
                    current = System.Threading.Interlocked.CompareExchange<DeleteScopeDocumentCompletedEventHandler>(ref this.hi, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hj.
        /// </summary>
        public event ListScopeDocumentsCompletedEventHandler ListScopeDocumentsCompleted {
            add {
                ListScopeDocumentsCompletedEventHandler original;
                ListScopeDocumentsCompletedEventHandler current = this.hj;
                do {
                    original = current;
                    ListScopeDocumentsCompletedEventHandler combined = (ListScopeDocumentsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // No lock is held here, so subscribing from inside another handler does not
                    // wait on anything; it simply runs this same loop.
                    current = System.Threading.Interlocked.CompareExchange<ListScopeDocumentsCompletedEventHandler>(ref this.hj, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ListScopeDocumentsCompletedEventHandler original;
                ListScopeDocumentsCompletedEventHandler current = this.hj;
                do {
                    original = current;
                    ListScopeDocumentsCompletedEventHandler reduced = (ListScopeDocumentsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removal sequence: [A, B] with value B gives [A], and then removing A gives
                    // null.
                    current = System.Threading.Interlocked.CompareExchange<ListScopeDocumentsCompletedEventHandler>(ref this.hj, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hk.
        /// </summary>
        public event SaveBudgetDocumentCompletedEventHandler SaveBudgetDocumentCompleted {
            add {
                SaveBudgetDocumentCompletedEventHandler original;
                SaveBudgetDocumentCompletedEventHandler current = this.hk;
                do {
                    original = current;
                    SaveBudgetDocumentCompletedEventHandler combined = (SaveBudgetDocumentCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Combine keeps every entry of both sides. If hk holds [A, B] and value is the
                    // multicast [C, D], combined is [A, B, C, D].
                    current = System.Threading.Interlocked.CompareExchange<SaveBudgetDocumentCompletedEventHandler>(ref this.hk, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                SaveBudgetDocumentCompletedEventHandler original;
                SaveBudgetDocumentCompletedEventHandler current = this.hk;
                do {
                    original = current;
                    SaveBudgetDocumentCompletedEventHandler reduced = (SaveBudgetDocumentCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Removing [C, D] from [A, B, C, D] gives [A, B]. Removing [D, C] finds no
                    // matching run and leaves the list as it was.
                    current = System.Threading.Interlocked.CompareExchange<SaveBudgetDocumentCompletedEventHandler>(ref this.hk, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hl.
        /// </summary>
        public event AddSubmittalCompletedEventHandler AddSubmittalCompleted {
            add {
                AddSubmittalCompletedEventHandler original;
                AddSubmittalCompletedEventHandler current = this.hl;
                do {
                    original = current;
                    AddSubmittalCompletedEventHandler combined = (AddSubmittalCompletedEventHandler)System.Delegate.Combine(original, value);
                    // A thread that writes hl after this exchange reads combined first, so its own
                    // change is built on top of this one and both stay in the list.
                    current = System.Threading.Interlocked.CompareExchange<AddSubmittalCompletedEventHandler>(ref this.hl, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddSubmittalCompletedEventHandler original;
                AddSubmittalCompletedEventHandler current = this.hl;
                do {
                    original = current;
                    AddSubmittalCompletedEventHandler reduced = (AddSubmittalCompletedEventHandler)System.Delegate.Remove(original, value);
                    // A separately written lambda with the same body compiles to a different
                    // method, so removing it leaves hl unchanged. The delegate that was
                    // subscribed, or an equal one, has to be passed.
                    current = System.Threading.Interlocked.CompareExchange<AddSubmittalCompletedEventHandler>(ref this.hl, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hm.
        /// </summary>
        public event ReadProlianceSubmittalCompletedEventHandler ReadProlianceSubmittalCompleted {
            add {
                ReadProlianceSubmittalCompletedEventHandler original;
                ReadProlianceSubmittalCompletedEventHandler current = this.hm;
                do {
                    original = current;
                    ReadProlianceSubmittalCompletedEventHandler combined = (ReadProlianceSubmittalCompletedEventHandler)System.Delegate.Combine(original, value);
                    // When value and hm are both null, Combine(null, null) is null, and the
                    // exchange stores null over null.
                    current = System.Threading.Interlocked.CompareExchange<ReadProlianceSubmittalCompletedEventHandler>(ref this.hm, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ReadProlianceSubmittalCompletedEventHandler original;
                ReadProlianceSubmittalCompletedEventHandler current = this.hm;
                do {
                    original = current;
                    ReadProlianceSubmittalCompletedEventHandler reduced = (ReadProlianceSubmittalCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Remove finds the last matching run. [A, B, A, B] with value [A, B] gives [A,
                    // B], the first pair.
                    current = System.Threading.Interlocked.CompareExchange<ReadProlianceSubmittalCompletedEventHandler>(ref this.hm, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hn.
        /// </summary>
        public event ListProlianceSubmittalsCompletedEventHandler ListProlianceSubmittalsCompleted {
            add {
                ListProlianceSubmittalsCompletedEventHandler original;
                ListProlianceSubmittalsCompletedEventHandler current = this.hn;
                do {
                    original = current;
                    ListProlianceSubmittalsCompletedEventHandler combined = (ListProlianceSubmittalsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Two-pass example: pass 1 reads hn as [A], but another thread has already
                    // stored [A, C], so the exchange returns [A, C]. Pass 2 combines [A, C] with B
                    // and stores [A, C, B].
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceSubmittalsCompletedEventHandler>(ref this.hn, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ListProlianceSubmittalsCompletedEventHandler original;
                ListProlianceSubmittalsCompletedEventHandler current = this.hn;
                do {
                    original = current;
                    ListProlianceSubmittalsCompletedEventHandler reduced = (ListProlianceSubmittalsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // The remaining handlers keep their order. [A, B, C] with value A gives [B,
                    // C].
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceSubmittalsCompletedEventHandler>(ref this.hn, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in ho.
        /// </summary>
        public event ListProlianceProjectsCompletedEventHandler ListProlianceProjectsCompleted {
            add {
                ListProlianceProjectsCompletedEventHandler original;
                ListProlianceProjectsCompletedEventHandler current = this.ho;
                do {
                    original = current;
                    ListProlianceProjectsCompletedEventHandler combined = (ListProlianceProjectsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // On success the returned current equals original, which ends the loop. ho
                    // then holds the delegate that was built as combined.
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceProjectsCompletedEventHandler>(ref this.ho, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ListProlianceProjectsCompletedEventHandler original;
                ListProlianceProjectsCompletedEventHandler current = this.ho;
                do {
                    original = current;
                    ListProlianceProjectsCompletedEventHandler reduced = (ListProlianceProjectsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // reduced is computed from the snapshot original, not from ho itself. That is
                    // why the exchange must confirm that ho has not moved on before storing it.
                    current = System.Threading.Interlocked.CompareExchange<ListProlianceProjectsCompletedEventHandler>(ref this.ho, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hp.
        /// </summary>
        public event GetWebServiceAssemblyVersionCompletedEventHandler GetWebServiceAssemblyVersionCompleted {
            add {
                GetWebServiceAssemblyVersionCompletedEventHandler original;
                GetWebServiceAssemblyVersionCompletedEventHandler current = this.hp;
                do {
                    original = current;
                    GetWebServiceAssemblyVersionCompletedEventHandler combined = (GetWebServiceAssemblyVersionCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Example: hp holds [A]. Subscribing A again gives [A, A], and one later
                    // unsubscribe of A brings it back to [A].
                    current = System.Threading.Interlocked.CompareExchange<GetWebServiceAssemblyVersionCompletedEventHandler>(ref this.hp, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetWebServiceAssemblyVersionCompletedEventHandler original;
                GetWebServiceAssemblyVersionCompletedEventHandler current = this.hp;
                do {
                    original = current;
                    GetWebServiceAssemblyVersionCompletedEventHandler reduced = (GetWebServiceAssemblyVersionCompletedEventHandler)System.Delegate.Remove(original, value);
                    // The exchange returns hp's value at the moment of the attempt, and that is
                    // the only read of hp inside the loop.
                    current = System.Threading.Interlocked.CompareExchange<GetWebServiceAssemblyVersionCompletedEventHandler>(ref this.hp, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hq.
        /// </summary>
        public event AddProjectMigrationRequestCompletedEventHandler AddProjectMigrationRequestCompleted {
            add {
                AddProjectMigrationRequestCompletedEventHandler original;
                AddProjectMigrationRequestCompletedEventHandler current = this.hq;
                do {
                    original = current;
                    AddProjectMigrationRequestCompletedEventHandler combined = (AddProjectMigrationRequestCompletedEventHandler)System.Delegate.Combine(original, value);
                    // hq is written only by this exchange within the add path, so no intermediate
                    // state of the list is ever stored in the field.
                    current = System.Threading.Interlocked.CompareExchange<AddProjectMigrationRequestCompletedEventHandler>(ref this.hq, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddProjectMigrationRequestCompletedEventHandler original;
                AddProjectMigrationRequestCompletedEventHandler current = this.hq;
                do {
                    original = current;
                    AddProjectMigrationRequestCompletedEventHandler reduced = (AddProjectMigrationRequestCompletedEventHandler)System.Delegate.Remove(original, value);
                    // A failed pass leaves hq untouched. The reduced built in that pass is dropped
                    // and rebuilt from the newer current.
                    current = System.Threading.Interlocked.CompareExchange<AddProjectMigrationRequestCompletedEventHandler>(ref this.hq, reduced, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// The handlers for this event are kept in hr.
        /// </summary>
        public event GetProjectMigrationStatusCompletedEventHandler GetProjectMigrationStatusCompleted {
            add {
                GetProjectMigrationStatusCompletedEventHandler original;
                GetProjectMigrationStatusCompletedEventHandler current = this.hr;
                do {
                    original = current;
                    GetProjectMigrationStatusCompletedEventHandler combined = (GetProjectMigrationStatusCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Sequence on hr without contention: add A gives A, add B gives [A, B], remove
                    // A gives B, and remove B gives null. Each step takes one exchange.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectMigrationStatusCompletedEventHandler>(ref this.hr, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetProjectMigrationStatusCompletedEventHandler original;
                GetProjectMigrationStatusCompletedEventHandler current = this.hr;
                do {
                    original = current;
                    GetProjectMigrationStatusCompletedEventHandler reduced = (GetProjectMigrationStatusCompletedEventHandler)System.Delegate.Remove(original, value);
                    // Because reduced can be null, the exchange may store null into hr, which is
                    // the state after the last handler is removed.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectMigrationStatusCompletedEventHandler>(ref this.hr, reduced, original);
                } while ((object)current != (object)original);
            }
        }
    }
}
