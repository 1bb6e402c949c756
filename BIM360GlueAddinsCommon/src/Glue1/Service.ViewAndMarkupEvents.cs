#pragma warning disable 1591

namespace BIM360GlueAddinsCommon.Glue1
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions are stored in field ma, and no lock is taken. An add racing with a remove
        /// on this event is settled by the retry loop, and each change takes effect at the moment
        /// its exchange succeeds.
        /// </summary>
        public event DownloadAttachmentNextFileChunkCompletedEventHandler DownloadAttachmentNextFileChunkCompleted
        {
            // Combine does no duplicate check. Adding the same handler twice puts it in the chain
            // twice, so it runs twice each time the chain is invoked.
            add
            {
                // The snapshot is read once, before the loop. Later passes reuse the value
                // CompareExchange returned instead of reading ma again.
                DownloadAttachmentNextFileChunkCompletedEventHandler h1 = ma;
                DownloadAttachmentNextFileChunkCompletedEventHandler h2;
                // Worked race: ma holds A, thread one adds B and thread two adds C. Both take the
                // snapshot A, and thread one installs A+B first. Thread two's exchange finds A+B,
                // not A, so it writes nothing and returns A+B. Thread two then loops, builds A+B+C
                // and succeeds. Neither handler is lost.
                do
                {
                    // The object casts in the loop condition force a reference comparison, which
                    // is what CompareExchange itself uses. The delegate == operator compares
                    // targets and methods, so an equal but distinct chain installed by another
                    // thread could end the loop even though h3 was never written.
                    h2 = h1;
                    // Combine returns a new delegate and leaves h2 unchanged. With h2 null it
                    // yields value alone, and with value null it yields h2. The cast is needed
                    // because Combine is typed as Delegate.
                    DownloadAttachmentNextFileChunkCompletedEventHandler h3 = (DownloadAttachmentNextFileChunkCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // Writes h3 into ma only if ma is still the same instance as h2. Either way it
                    // returns what ma held just before, and that value becomes the next snapshot
                    // when the write did not happen.
                    h1 = System.Threading.Interlocked.CompareExchange(ref ma, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Removal runs the same retry loop on ma. Only the delegate built in each pass
            // differs.
            remove
            {
                DownloadAttachmentNextFileChunkCompletedEventHandler h1 = ma;
                DownloadAttachmentNextFileChunkCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // Remove drops the last occurrence of value's invocation list, so removing A
                    // from A+B+A leaves A+B. Removing the only handler yields null. Removing a
                    // handler that is not in the chain returns h2 itself, so the exchange rewrites
                    // the same instance and the loop ends after one pass.
                    DownloadAttachmentNextFileChunkCompletedEventHandler h3 = (DownloadAttachmentNextFileChunkCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // If another thread changed ma after the snapshot, nothing is written here.
                    // The removal is retried against the newer chain, so a handler added in the
                    // meantime survives.
                    h1 = System.Threading.Interlocked.CompareExchange(ref ma, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// Same pattern as the event above, backed by mb. Each event has its own field, so
        /// contention on one event never forces retries on another.
        /// </summary>
        public event AttachPreviousModelVersionAttachmentsCompletedEventHandler AttachPreviousModelVersionAttachmentsCompleted
        {
            add
            {
                AttachPreviousModelVersionAttachmentsCompletedEventHandler h1 = mb;
                AttachPreviousModelVersionAttachmentsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // A failed pass throws away the delegate it built. Under heavy contention this
                    // costs allocations, but only a successful exchange ever publishes a chain.
                    AttachPreviousModelVersionAttachmentsCompletedEventHandler h3 = (AttachPreviousModelVersionAttachmentsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mb, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // A handler added twice must be removed twice. Each successful pass of this loop
            // removes a single occurrence.
            remove
            {
                AttachPreviousModelVersionAttachmentsCompletedEventHandler h1 = mb;
                AttachPreviousModelVersionAttachmentsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AttachPreviousModelVersionAttachmentsCompletedEventHandler h3 = (AttachPreviousModelVersionAttachmentsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mb, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// Handlers for AddViewCompleted live in mc. A null value passed to add or remove leaves
        /// the chain as it was, because Combine and Remove return the non-null operand unchanged
        /// when the other side is null.
        /// </summary>
        public event AddViewCompletedEventHandler AddViewCompleted
        {
            add
            {
                AddViewCompletedEventHandler h1 = mc;
                AddViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddViewCompletedEventHandler h3 = (AddViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // A successful exchange returns h2 itself, so h1 and h2 are the same reference
                    // and the loop exits. That is the only way out of the loop.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mc, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            // Removal race on mc: the field holds A+B, thread one removes A while thread two adds
            // C. If thread two installs A+B+C first, thread one's exchange fails. Thread one then
            // rebuilds from A+B+C and installs B+C, keeping both changes.
            remove
            {
                AddViewCompletedEventHandler h1 = mc;
                AddViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddViewCompletedEventHandler h3 = (AddViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mc, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// md backs PublishCustomViewCompleted. These accessors only swap the chain in md; they
        /// neither raise the event nor touch any other field.
        /// </summary>
        public event PublishCustomViewCompletedEventHandler PublishCustomViewCompleted
        {
            add
            {
                PublishCustomViewCompletedEventHandler h1 = md;
                PublishCustomViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // Building h3 reads only the local snapshot h2, never md, so it cannot see a
                    // chain half-changed by another thread.
                    PublishCustomViewCompletedEventHandler h3 = (PublishCustomViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref md, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                PublishCustomViewCompletedEventHandler h1 = md;
                PublishCustomViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    PublishCustomViewCompletedEventHandler h3 = (PublishCustomViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref md, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// me backs MoveCustomViewCompleted. Handlers run in the order their adds succeeded, which
        /// for racing threads is the order of their successful exchanges.
        /// </summary>
        public event MoveCustomViewCompletedEventHandler MoveCustomViewCompleted
        {
            add
            {
                MoveCustomViewCompletedEventHandler h1 = me;
                MoveCustomViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    MoveCustomViewCompletedEventHandler h3 = (MoveCustomViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref me, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                // Reading me here is a plain read. A stale value only makes the first exchange
                // fail, and the loop then picks up the current chain.
                MoveCustomViewCompletedEventHandler h1 = me;
                MoveCustomViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // A value that is itself a chain, such as B+C, is removed only where it
                    // appears as that exact contiguous run. From A+B+X+C nothing is removed.
                    MoveCustomViewCompletedEventHandler h3 = (MoveCustomViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref me, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mf holds UpdateViewByIdCompleted handlers. The handler type is specific to this event,
        /// so a handler for another event cannot be attached here.
        /// </summary>
        public event UpdateViewByIdCompletedEventHandler UpdateViewByIdCompleted
        {
            add
            {
                UpdateViewByIdCompletedEventHandler h1 = mf;
                UpdateViewByIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    UpdateViewByIdCompletedEventHandler h3 = (UpdateViewByIdCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // When h3 is the same instance as h2, for example when value is null, the
                    // exchange stores the value already there and the loop ends at once.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mf, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                UpdateViewByIdCompletedEventHandler h1 = mf;
                UpdateViewByIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    UpdateViewByIdCompletedEventHandler h3 = (UpdateViewByIdCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mf, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mg backs UpdatePublishViewByIdCompleted. Adding a handler and then removing it gives
        /// back a chain with the same handlers, though not always the same delegate instance.
        /// </summary>
        public event UpdatePublishViewByIdCompletedEventHandler UpdatePublishViewByIdCompleted
        {
            add
            {
                UpdatePublishViewByIdCompletedEventHandler h1 = mg;
                UpdatePublishViewByIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    UpdatePublishViewByIdCompletedEventHandler h3 = (UpdatePublishViewByIdCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mg, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                UpdatePublishViewByIdCompletedEventHandler h1 = mg;
                UpdatePublishViewByIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // Removing from an empty chain is harmless: Remove with a null h2 returns
                    // null, mg stays null, and the loop ends after one pass.
                    UpdatePublishViewByIdCompletedEventHandler h3 = (UpdatePublishViewByIdCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mg, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mh holds RenameViewCompleted handlers. While mh is null the event has no subscribers,
        /// and the first add installs value on its own as the whole chain.
        /// </summary>
        public event RenameViewCompletedEventHandler RenameViewCompleted
        {
            add
            {
                RenameViewCompletedEventHandler h1 = mh;
                RenameViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameViewCompletedEventHandler h3 = (RenameViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // A pass fails only if some other thread wrote mh between the snapshot and
                    // this exchange. The loop has no retry limit, so under constant contention it
                    // keeps trying until a pass succeeds.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mh, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                RenameViewCompletedEventHandler h1 = mh;
                RenameViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameViewCompletedEventHandler h3 = (RenameViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mh, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mi backs RemoveViewCompleted. The event's name refers to removing a view; these
        /// accessors just add and drop handlers on mi.
        /// </summary>
        public event RemoveViewCompletedEventHandler RemoveViewCompleted
        {
            add
            {
                RemoveViewCompletedEventHandler h1 = mi;
                RemoveViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RemoveViewCompletedEventHandler h3 = (RemoveViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mi, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                RemoveViewCompletedEventHandler h1 = mi;
                RemoveViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // If two threads remove the same handler that was added only once, one of them
                    // takes it out. The other finds it missing, and Remove returns the chain
                    // unchanged.
                    RemoveViewCompletedEventHandler h3 = (RemoveViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mi, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mj holds GetViewsCompleted handlers, updated by the same compare-and-swap loop.
        /// </summary>
        public event GetViewsCompletedEventHandler GetViewsCompleted
        {
            add
            {
                GetViewsCompletedEventHandler h1 = mj;
                GetViewsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewsCompletedEventHandler h3 = (GetViewsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // h3 is installed only if mj still equals h2 by reference. A chain swapped in
                    // by another thread fails this test even when it holds the same handlers.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mj, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetViewsCompletedEventHandler h1 = mj;
                GetViewsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewsCompletedEventHandler h3 = (GetViewsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mj, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mk backs GetViewsWithMarkupsCompleted. The accessor logic does not depend on the event's
        /// payload type; only the delegate type and the field change.
        /// </summary>
        public event GetViewsWithMarkupsCompletedEventHandler GetViewsWithMarkupsCompleted
        {
            add
            {
                GetViewsWithMarkupsCompletedEventHandler h1 = mk;
                GetViewsWithMarkupsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewsWithMarkupsCompletedEventHandler h3 = (GetViewsWithMarkupsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mk, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetViewsWithMarkupsCompletedEventHandler h1 = mk;
                GetViewsWithMarkupsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewsWithMarkupsCompletedEventHandler h3 = (GetViewsWithMarkupsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // Each remove affects only mk. Unsubscribing here leaves any subscription the
                    // same handler object has on other events in place.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mk, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// ml holds AddMarkUpCompleted handlers. Concurrent adds all land in the chain, but their
        /// relative order depends on which exchange wins first.
        /// </summary>
        public event AddMarkUpCompletedEventHandler AddMarkUpCompleted
        {
            add
            {
                AddMarkUpCompletedEventHandler h1 = ml;
                AddMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddMarkUpCompletedEventHandler h3 = (AddMarkUpCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref ml, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                AddMarkUpCompletedEventHandler h1 = ml;
                AddMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddMarkUpCompletedEventHandler h3 = (AddMarkUpCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref ml, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mm backs AddRecordByFileIdCompleted. Subscribers see whichever chain was installed last;
        /// a subscription made after the chain has been copied out for invocation is not included
        /// in that copy.
        /// </summary>
        public event AddRecordByFileIdCompletedEventHandler AddRecordByFileIdCompleted
        {
            add
            {
                AddRecordByFileIdCompletedEventHandler h1 = mm;
                AddRecordByFileIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddRecordByFileIdCompletedEventHandler h3 = (AddRecordByFileIdCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // A failed exchange leaves mm untouched, so a handler is never half-added.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mm, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                AddRecordByFileIdCompletedEventHandler h1 = mm;
                AddRecordByFileIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddRecordByFileIdCompletedEventHandler h3 = (AddRecordByFileIdCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mm, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mn holds AddMarkUpToViewCompleted handlers.
        /// </summary>
        public event AddMarkUpToViewCompletedEventHandler AddMarkUpToViewCompleted
        {
            add
            {
                AddMarkUpToViewCompletedEventHandler h1 = mn;
                AddMarkUpToViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    AddMarkUpToViewCompletedEventHandler h3 = (AddMarkUpToViewCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mn, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                AddMarkUpToViewCompletedEventHandler h1 = mn;
                AddMarkUpToViewCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    // Trace: mn holds A+B and value is B. The pass builds A, and if mn is still
                    // A+B the exchange installs A and returns A+B, so h1 equals h2 and the loop
                    // ends.
                    AddMarkUpToViewCompletedEventHandler h3 = (AddMarkUpToViewCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mn, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mo backs RenameMarkUpCompleted, and mp, below, backs RenameMarkupGroupCompleted. Their
        /// chains are separate even though the names are close.
        /// </summary>
        public event RenameMarkUpCompletedEventHandler RenameMarkUpCompleted
        {
            add
            {
                RenameMarkUpCompletedEventHandler h1 = mo;
                RenameMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameMarkUpCompletedEventHandler h3 = (RenameMarkUpCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mo, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                RenameMarkUpCompletedEventHandler h1 = mo;
                RenameMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameMarkUpCompletedEventHandler h3 = (RenameMarkUpCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mo, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mp holds the chain for RenameMarkupGroupCompleted.
        /// </summary>
        public event RenameMarkupGroupCompletedEventHandler RenameMarkupGroupCompleted
        {
            add
            {
                RenameMarkupGroupCompletedEventHandler h1 = mp;
                RenameMarkupGroupCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameMarkupGroupCompletedEventHandler h3 = (RenameMarkupGroupCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The new chain is published only through this exchange, so no thread ever
                    // reads a chain that is only partly built.
                    h1 = System.Threading.Interlocked.CompareExchange(ref mp, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                RenameMarkupGroupCompletedEventHandler h1 = mp;
                RenameMarkupGroupCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RenameMarkupGroupCompletedEventHandler h3 = (RenameMarkupGroupCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mp, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mq backs GetViewIdByMarkupGroulIdCompleted. Subscribers must use that exact spelling,
        /// since it is the member's declared name.
        /// </summary>
        public event GetViewIdByMarkupGroulIdCompletedEventHandler GetViewIdByMarkupGroulIdCompleted
        {
            add
            {
                GetViewIdByMarkupGroulIdCompletedEventHandler h1 = mq;
                GetViewIdByMarkupGroulIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewIdByMarkupGroulIdCompletedEventHandler h3 = (GetViewIdByMarkupGroulIdCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mq, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetViewIdByMarkupGroulIdCompletedEventHandler h1 = mq;
                GetViewIdByMarkupGroulIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewIdByMarkupGroulIdCompletedEventHandler h3 = (GetViewIdByMarkupGroulIdCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mq, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mr holds RemoveMarkUpCompleted handlers. As with the other events, removing a handler
        /// that was never added leaves mr as it was.
        /// </summary>
        public event RemoveMarkUpCompletedEventHandler RemoveMarkUpCompleted
        {
            add
            {
                RemoveMarkUpCompletedEventHandler h1 = mr;
                RemoveMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RemoveMarkUpCompletedEventHandler h3 = (RemoveMarkUpCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mr, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                RemoveMarkUpCompletedEventHandler h1 = mr;
                RemoveMarkUpCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    RemoveMarkUpCompletedEventHandler h3 = (RemoveMarkUpCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mr, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// ms backs GetMarkupDataCompleted.
        /// </summary>
        public event GetMarkupDataCompletedEventHandler GetMarkupDataCompleted
        {
            add
            {
                GetMarkupDataCompletedEventHandler h1 = ms;
                GetMarkupDataCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMarkupDataCompletedEventHandler h3 = (GetMarkupDataCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // If ms changed after the snapshot, this returns the newer chain and the loop
                    // builds again from it.
                    h1 = System.Threading.Interlocked.CompareExchange(ref ms, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMarkupDataCompletedEventHandler h1 = ms;
                GetMarkupDataCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMarkupDataCompletedEventHandler h3 = (GetMarkupDataCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref ms, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// mt holds GetMarkupsCompleted handlers.
        /// </summary>
        public event GetMarkupsCompletedEventHandler GetMarkupsCompleted
        {
            add
            {
                GetMarkupsCompletedEventHandler h1 = mt;
                GetMarkupsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMarkupsCompletedEventHandler h3 = (GetMarkupsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mt, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMarkupsCompletedEventHandler h1 = mt;
                GetMarkupsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMarkupsCompletedEventHandler h3 = (GetMarkupsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mt, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mu backs FindViewByFormatStringCompleted, and mv, next, backs
        /// GetFormatStringByViewIdCompleted. Each keeps its own chain.
        /// </summary>
        public event FindViewByFormatStringCompletedEventHandler FindViewByFormatStringCompleted
        {
            add
            {
                FindViewByFormatStringCompletedEventHandler h1 = mu;
                FindViewByFormatStringCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    FindViewByFormatStringCompletedEventHandler h3 = (FindViewByFormatStringCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mu, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                FindViewByFormatStringCompletedEventHandler h1 = mu;
                FindViewByFormatStringCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    FindViewByFormatStringCompletedEventHandler h3 = (FindViewByFormatStringCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mu, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mv holds GetFormatStringByViewIdCompleted handlers.
        /// </summary>
        public event GetFormatStringByViewIdCompletedEventHandler GetFormatStringByViewIdCompleted
        {
            add
            {
                GetFormatStringByViewIdCompletedEventHandler h1 = mv;
                GetFormatStringByViewIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetFormatStringByViewIdCompletedEventHandler h3 = (GetFormatStringByViewIdCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mv, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetFormatStringByViewIdCompletedEventHandler h1 = mv;
                GetFormatStringByViewIdCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetFormatStringByViewIdCompletedEventHandler h3 = (GetFormatStringByViewIdCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mv, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mw backs GetViewNameByIDCompleted.
        /// </summary>
        public event GetViewNameByIDCompletedEventHandler GetViewNameByIDCompleted
        {
            add
            {
                GetViewNameByIDCompletedEventHandler h1 = mw;
                GetViewNameByIDCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewNameByIDCompletedEventHandler h3 = (GetViewNameByIDCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mw, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetViewNameByIDCompletedEventHandler h1 = mw;
                GetViewNameByIDCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetViewNameByIDCompletedEventHandler h3 = (GetViewNameByIDCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mw, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mx, my and mz back the three GetMatchedViews events below. A handler attached to one of
        /// them receives nothing from the other two.
        /// </summary>
        public event GetMatchedViewsForModelCompletedEventHandler GetMatchedViewsForModelCompleted
        {
            add
            {
                GetMatchedViewsForModelCompletedEventHandler h1 = mx;
                GetMatchedViewsForModelCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForModelCompletedEventHandler h3 = (GetMatchedViewsForModelCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mx, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMatchedViewsForModelCompletedEventHandler h1 = mx;
                GetMatchedViewsForModelCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForModelCompletedEventHandler h3 = (GetMatchedViewsForModelCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mx, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// my holds GetMatchedViewsForMergedModelsCompleted handlers.
        /// </summary>
        public event GetMatchedViewsForMergedModelsCompletedEventHandler GetMatchedViewsForMergedModelsCompleted
        {
            add
            {
                GetMatchedViewsForMergedModelsCompletedEventHandler h1 = my;
                GetMatchedViewsForMergedModelsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForMergedModelsCompletedEventHandler h3 = (GetMatchedViewsForMergedModelsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref my, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMatchedViewsForMergedModelsCompletedEventHandler h1 = my;
                GetMatchedViewsForMergedModelsCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForMergedModelsCompletedEventHandler h3 = (GetMatchedViewsForMergedModelsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref my, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }

        /// <summary>
        /// mz backs GetMatchedViewsForProjectCompleted.
        /// </summary>
        public event GetMatchedViewsForProjectCompletedEventHandler GetMatchedViewsForProjectCompleted
        {
            add
            {
                GetMatchedViewsForProjectCompletedEventHandler h1 = mz;
                GetMatchedViewsForProjectCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForProjectCompletedEventHandler h3 = (GetMatchedViewsForProjectCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mz, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMatchedViewsForProjectCompletedEventHandler h1 = mz;
                GetMatchedViewsForProjectCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedViewsForProjectCompletedEventHandler h3 = (GetMatchedViewsForProjectCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref mz, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
        
        /// <summary>
        /// na backs GetMatchedMarkupsForModelCompleted and is the last field these accessors
        /// maintain. It uses the same combine, exchange and retry steps as ma.
        /// </summary>
        public event GetMatchedMarkupsForModelCompletedEventHandler GetMatchedMarkupsForModelCompleted
        {
            add
            {
                GetMatchedMarkupsForModelCompletedEventHandler h1 = na;
                GetMatchedMarkupsForModelCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedMarkupsForModelCompletedEventHandler h3 = (GetMatchedMarkupsForModelCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h1 = System.Threading.Interlocked.CompareExchange(ref na, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
            remove
            {
                GetMatchedMarkupsForModelCompletedEventHandler h1 = na;
                GetMatchedMarkupsForModelCompletedEventHandler h2;
                do
                {
                    h2 = h1;
                    GetMatchedMarkupsForModelCompletedEventHandler h3 = (GetMatchedMarkupsForModelCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // As with every event here, this accessor ends only after its own exchange has
                    // succeeded, so the removal is never silently dropped because of a concurrent
                    // change.
                    h1 = System.Threading.Interlocked.CompareExchange(ref na, h3, h2);
                }
                while ((object)h1 != (object)h2);
            }
        }
    }
}

#pragma warning restore 1591
