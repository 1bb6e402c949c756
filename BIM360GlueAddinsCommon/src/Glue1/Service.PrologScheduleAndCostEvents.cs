  /*
   * Exposes completion events on a SOAP client class, named after service calls for merged files,
   * thumbnails, RFIs, submittals, schedules, selection sets and cost data. Every event uses
   * explicit add and remove accessors. These fold the subscriber into, or out of, a private
   * delegate field of that event's own handler type through Delegate.Combine and Delegate.Remove.
   * Those fields are the only state involved, and each event reads and writes just its own field,
   * so subscriptions to one event never change another's list. Handlers may be added or removed in
   * any order.
   */
  namespace BIM360GlueAddinsCommon.Glue1 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Explicit accessors keep the handler list in the field fp, so each subscription is a read
        /// of fp, a combine, and a write back to fp.
        /// </summary>
        public event DeleteAllMergedFilesAndOldVersionsByIdsCompletedEventHandler DeleteAllMergedFilesAndOldVersionsByIdsCompleted {
            add {
                // Delegate.Combine returns value itself when fp is null, so the first handler A
                // leaves fp == A. Adding B then yields a new delegate that invokes A then B, and
                // combining a null value leaves fp unchanged.
                this.fp = ((DeleteAllMergedFilesAndOldVersionsByIdsCompletedEventHandler)(System.Delegate.Combine(this.fp, value)));
            }
            remove {
                // Delegate.Remove drops the last matching occurrence: with fp == A+B, removing A
                // leaves B, and removing B afterwards sets fp back to null. Removing a handler
                // that was never added returns fp unchanged without error.
                this.fp = ((DeleteAllMergedFilesAndOldVersionsByIdsCompletedEventHandler)(System.Delegate.Remove(this.fp, value)));
            }
        }
        
        /// <summary>
        /// Same pattern with the field fq; each event owns a distinct field, so unsubscribing from
        /// one event leaves the other events' handlers in place.
        /// </summary>
        public event DeleteMergedSubModelsCompletedEventHandler DeleteMergedSubModelsCompleted {
            add {
                // The cast is required because Combine returns the base Delegate type; both
                // operands already have this handler type, so the result has it too.
                this.fq = ((DeleteMergedSubModelsCompletedEventHandler)(System.Delegate.Combine(this.fq, value)));
            }
            remove {
                this.fq = ((DeleteMergedSubModelsCompletedEventHandler)(System.Delegate.Remove(this.fq, value)));
            }
        }
        
        public event UpdateMergedFileCompletedEventHandler UpdateMergedFileCompleted {
            add {
                // Subscribing the same handler twice stores it twice, so it runs twice per
                // invocation until it is removed twice; fr == H+H after two adds becomes H after
                // one remove.
                this.fr = ((UpdateMergedFileCompletedEventHandler)(System.Delegate.Combine(this.fr, value)));
            }
            remove {
                this.fr = ((UpdateMergedFileCompletedEventHandler)(System.Delegate.Remove(this.fr, value)));
            }
        }
        
        public event UploadThumbnailCompletedEventHandler UploadThumbnailCompleted {
            add {
                this.fs = ((UploadThumbnailCompletedEventHandler)(System.Delegate.Combine(this.fs, value)));
            }
            remove {
                this.fs = ((UploadThumbnailCompletedEventHandler)(System.Delegate.Remove(this.fs, value)));
            }
        }
        
        /// <summary>
        /// Delegates are immutable, so each add or remove assigns a new instance to ft, and any
        /// copy of ft taken earlier keeps invoking the older handler list.
        /// </summary>
        public event ListPrologRFIsCompletedEventHandler ListPrologRFIsCompleted {
            add {
                this.ft = ((ListPrologRFIsCompletedEventHandler)(System.Delegate.Combine(this.ft, value)));
            }
            remove {
                // Remove matches by target and method, so a lambda written out again at
                // unsubscribe time is a different delegate and leaves ft unchanged, while a
                // handler kept in a variable is removed.
                this.ft = ((ListPrologRFIsCompletedEventHandler)(System.Delegate.Remove(this.ft, value)));
            }
        }
        
        public event CreatePrologRFICompletedEventHandler CreatePrologRFICompleted {
            add {
                this.fu = ((CreatePrologRFICompletedEventHandler)(System.Delegate.Combine(this.fu, value)));
            }
            remove {
                this.fu = ((CreatePrologRFICompletedEventHandler)(System.Delegate.Remove(this.fu, value)));
            }
        }
        
        public event UpdatePrologRFICompletedEventHandler UpdatePrologRFICompleted {
            add {
                this.fv = ((UpdatePrologRFICompletedEventHandler)(System.Delegate.Combine(this.fv, value)));
            }
            remove {
                this.fv = ((UpdatePrologRFICompletedEventHandler)(System.Delegate.Remove(this.fv, value)));
            }
        }
        
        public event DeletePrologRFICompletedEventHandler DeletePrologRFICompleted {
            add {
                this.fw = ((DeletePrologRFICompletedEventHandler)(System.Delegate.Combine(this.fw, value)));
            }
            remove {
                this.fw = ((DeletePrologRFICompletedEventHandler)(System.Delegate.Remove(this.fw, value)));
            }
        }
        
        public event ReadPrologRFICompletedEventHandler ReadPrologRFICompleted {
            add {
                this.fx = ((ReadPrologRFICompletedEventHandler)(System.Delegate.Combine(this.fx, value)));
            }
            remove {
                this.fx = ((ReadPrologRFICompletedEventHandler)(System.Delegate.Remove(this.fx, value)));
            }
        }
        
        public event ListPrologSubmittalsCompletedEventHandler ListPrologSubmittalsCompleted {
            add {
                this.fy = ((ListPrologSubmittalsCompletedEventHandler)(System.Delegate.Combine(this.fy, value)));
            }
            remove {
                this.fy = ((ListPrologSubmittalsCompletedEventHandler)(System.Delegate.Remove(this.fy, value)));
            }
        }
        
        public event ReadPrologSubmittalCompletedEventHandler ReadPrologSubmittalCompleted {
            add {
                this.fz = ((ReadPrologSubmittalCompletedEventHandler)(System.Delegate.Combine(this.fz, value)));
            }
            remove {
                this.fz = ((ReadPrologSubmittalCompletedEventHandler)(System.Delegate.Remove(this.fz, value)));
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added to ga; removing B from A+B+C leaves A+C in
        /// their original order.
        /// </summary>
        public event AddSheduleCompletedEventHandler AddSheduleCompleted {
            add {
                this.ga = ((AddSheduleCompletedEventHandler)(System.Delegate.Combine(this.ga, value)));
            }
            remove {
                this.ga = ((AddSheduleCompletedEventHandler)(System.Delegate.Remove(this.ga, value)));
            }
        }
        
        /// <summary>
        /// When gb holds no handlers it is null, and invoking a null delegate throws
        /// NullReferenceException, so whatever raises this event has to test gb first.
        /// </summary>
        public event GetScheduleCompletedEventHandler GetScheduleCompleted {
            add {
                this.gb = ((GetScheduleCompletedEventHandler)(System.Delegate.Combine(this.gb, value)));
            }
            remove {
                this.gb = ((GetScheduleCompletedEventHandler)(System.Delegate.Remove(this.gb, value)));
            }
        }
        
        public event GetScheduleTableCompletedEventHandler GetScheduleTableCompleted {
            add {
                this.gc = ((GetScheduleTableCompletedEventHandler)(System.Delegate.Combine(this.gc, value)));
            }
            remove {
                this.gc = ((GetScheduleTableCompletedEventHandler)(System.Delegate.Remove(this.gc, value)));
            }
        }
        
        public event GetScheduleDateIntervalCompletedEventHandler GetScheduleDateIntervalCompleted {
            add {
                this.gd = ((GetScheduleDateIntervalCompletedEventHandler)(System.Delegate.Combine(this.gd, value)));
            }
            remove {
                this.gd = ((GetScheduleDateIntervalCompletedEventHandler)(System.Delegate.Remove(this.gd, value)));
            }
        }
        
        /// <summary>
        /// A multicast ge runs its handlers one after another on the invoking thread; an exception
        /// thrown by one handler stops the handlers after it from running.
        /// </summary>
        public event GetScheduleTaskCompletedEventHandler GetScheduleTaskCompleted {
            add {
                this.ge = ((GetScheduleTaskCompletedEventHandler)(System.Delegate.Combine(this.ge, value)));
            }
            remove {
                this.ge = ((GetScheduleTaskCompletedEventHandler)(System.Delegate.Remove(this.ge, value)));
            }
        }
        
        public event GetScheduleListPerModelCompletedEventHandler GetScheduleListPerModelCompleted {
            add {
                this.gf = ((GetScheduleListPerModelCompletedEventHandler)(System.Delegate.Combine(this.gf, value)));
            }
            remove {
                this.gf = ((GetScheduleListPerModelCompletedEventHandler)(System.Delegate.Remove(this.gf, value)));
            }
        }
        
        public event GetScheduleListPerProjectCompletedEventHandler GetScheduleListPerProjectCompleted {
            add {
                this.gg = ((GetScheduleListPerProjectCompletedEventHandler)(System.Delegate.Combine(this.gg, value)));
            }
            remove {
                this.gg = ((GetScheduleListPerProjectCompletedEventHandler)(System.Delegate.Remove(this.gg, value)));
            }
        }
        
        public event BindScheduleToModelCompletedEventHandler BindScheduleToModelCompleted {
            add {
                this.gh = ((BindScheduleToModelCompletedEventHandler)(System.Delegate.Combine(this.gh, value)));
            }
            remove {
                this.gh = ((BindScheduleToModelCompletedEventHandler)(System.Delegate.Remove(this.gh, value)));
            }
        }
        
        public event AddSelectionSetCompletedEventHandler AddSelectionSetCompleted {
            add {
                this.gi = ((AddSelectionSetCompletedEventHandler)(System.Delegate.Combine(this.gi, value)));
            }
            remove {
                this.gi = ((AddSelectionSetCompletedEventHandler)(System.Delegate.Remove(this.gi, value)));
            }
        }
        
        public event RemoveSelectionSetCompletedEventHandler RemoveSelectionSetCompleted {
            add {
                this.gj = ((RemoveSelectionSetCompletedEventHandler)(System.Delegate.Combine(this.gj, value)));
            }
            remove {
                this.gj = ((RemoveSelectionSetCompletedEventHandler)(System.Delegate.Remove(this.gj, value)));
            }
        }
        
        /// <summary>
        /// Removing a combined delegate such as A+B from gk succeeds only when that exact
        /// contiguous sequence is in the list; otherwise gk stays unchanged.
        /// </summary>
        public event UploadNextSheduleChunkCompletedEventHandler UploadNextSheduleChunkCompleted {
            add {
                this.gk = ((UploadNextSheduleChunkCompletedEventHandler)(System.Delegate.Combine(this.gk, value)));
            }
            remove {
                this.gk = ((UploadNextSheduleChunkCompletedEventHandler)(System.Delegate.Remove(this.gk, value)));
            }
        }
        
        public event DeleteScheduleCompletedEventHandler DeleteScheduleCompleted {
            add {
                this.gl = ((DeleteScheduleCompletedEventHandler)(System.Delegate.Combine(this.gl, value)));
            }
            remove {
                this.gl = ((DeleteScheduleCompletedEventHandler)(System.Delegate.Remove(this.gl, value)));
            }
        }
        /// <summary>
        /// Only the brace layout differs from the other events; the accessors still combine into
        /// and remove from gm in the same way.
        /// </summary>
        public event CheckScheduleExistsCompletedEventHandler CheckScheduleExistsCompleted
        {
            add
            {
                this.gm = ((CheckScheduleExistsCompletedEventHandler)(System.Delegate.Combine(this.gm, value)));
            }
            remove
            {
                this.gm = ((CheckScheduleExistsCompletedEventHandler)(System.Delegate.Remove(this.gm, value)));
            }
        }

        public event GetChartDataCompletedEventHandler GetChartDataCompleted {
            add {
                this.gn = ((GetChartDataCompletedEventHandler)(System.Delegate.Combine(this.gn, value)));
            }
            remove {
                this.gn = ((GetChartDataCompletedEventHandler)(System.Delegate.Remove(this.gn, value)));
            }
        }
        
        /// <summary>
        /// The cost data events keep the same accessor shape, each backed by its own field: go
        /// here, then gp and gq.
        /// </summary>
        public event AddCostDataCompletedEventHandler AddCostDataCompleted {
            add {
                this.go = ((AddCostDataCompletedEventHandler)(System.Delegate.Combine(this.go, value)));
            }
            remove {
                this.go = ((AddCostDataCompletedEventHandler)(System.Delegate.Remove(this.go, value)));
            }
        }
        
        public event ModifyCostDataCompletedEventHandler ModifyCostDataCompleted {
            add {
                this.gp = ((ModifyCostDataCompletedEventHandler)(System.Delegate.Combine(this.gp, value)));
            }
            remove {
                this.gp = ((ModifyCostDataCompletedEventHandler)(System.Delegate.Remove(this.gp, value)));
            }
        }
        
        public event DeleteCostDataCompletedEventHandler DeleteCostDataCompleted {
            add {
                this.gq = ((DeleteCostDataCompletedEventHandler)(System.Delegate.Combine(this.gq, value)));
            }
            remove {
                // Removing the final handler returns null, which puts gq back in its state before
                // any subscription, so a later add starts again from the single-handler case.
                this.gq = ((DeleteCostDataCompletedEventHandler)(System.Delegate.Remove(this.gq, value)));
            }
        }
    }
}
