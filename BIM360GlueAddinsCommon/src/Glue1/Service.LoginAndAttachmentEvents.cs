/*
 * Adds to the SOAP client class Service a series of public events, each keeping its subscribers in
 * its own delegate field (kz, then la through lz), with add and remove accessors that update that
 * field without taking a lock. Every accessor runs the same loop. It reads the field, builds a new
 * delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange only if the field still holds the value it read. If another thread
 * changed the field first, the loop retries from the value it found, so concurrent subscribers
 * never lose each other's handlers. Nothing in this file raises the events.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to CheckUserActivationStatusCompleted are kept in kz. Both accessors below
        /// replace kz through a compare-and-swap loop instead of a plain assignment, so two threads
        /// subscribing at once cannot overwrite each other's change.
        /// </summary>
        public event CheckUserActivationStatusCompletedEventHandler CheckUserActivationStatusCompleted {
            add {
                CheckUserActivationStatusCompletedEventHandler handler2;
                // The field is read only once, here. On a retry the loop takes the value returned
                // by CompareExchange instead of reading kz again.
                CheckUserActivationStatusCompletedEventHandler handler = this.kz;
                do {
                    handler2 = handler;
                    // Delegates are immutable, so Combine builds a new list with value appended at
                    // the end and leaves handler2 unchanged. Handlers therefore run in the order
                    // they were added, and when handler2 is null the result is just value.
                    CheckUserActivationStatusCompletedEventHandler handler3 = ((CheckUserActivationStatusCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only if kz still holds handler2, and it
                    // returns what kz held either way. Example: kz holds A and this thread adds B.
                    // If no one else wrote, it returns A, the loop ends and kz is A+B. If another
                    // thread stored A+C first, it returns A+C, nothing is written, and the next
                    // pass builds A+C+B.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kz, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            // Removal mirrors the add loop, so an unsubscribe that races with a subscribe on
            // another thread is retried, not lost.
            remove {
                CheckUserActivationStatusCompletedEventHandler handler2;
                CheckUserActivationStatusCompletedEventHandler handler = this.kz;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value. If value was never
                    // added, the same instance comes back, the swap stores an identical reference,
                    // and the loop ends after one pass. Removing the only handler yields null.
                    CheckUserActivationStatusCompletedEventHandler handler3 = ((CheckUserActivationStatusCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A lost race leaves kz untouched and returns the newer list, and the next
                    // pass removes value from that list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.kz, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// CheckUserActivationStatus_2Completed keeps its own list in la, separate from kz, so
        /// contention on one event never forces a retry on another.
        /// </summary>
        public event CheckUserActivationStatus_2CompletedEventHandler CheckUserActivationStatus_2Completed {
            add {
                CheckUserActivationStatus_2CompletedEventHandler handler2;
                // A stale read here cannot produce a wrong result. It only makes the first
                // CompareExchange fail and the loop run once more.
                CheckUserActivationStatus_2CompletedEventHandler handler = this.la;
                do {
                    handler2 = handler;
                    CheckUserActivationStatus_2CompletedEventHandler handler3 = ((CheckUserActivationStatus_2CompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop test casts both sides to object. Between delegates, == compares
                    // invocation lists, but CompareExchange tests reference identity, so a
                    // distinct list with the same contents must still count as a lost race.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.la, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            // Subscribing the same handler twice stores it twice. One pass through this accessor
            // removes only the later copy, so the handler keeps running until it is removed a
            // second time.
            remove {
                CheckUserActivationStatus_2CompletedEventHandler handler2;
                CheckUserActivationStatus_2CompletedEventHandler handler = this.la;
                do {
                    handler2 = handler;
                    // Delegates that share the same target and method compare equal. A fresh
                    // delegate made from the same method group therefore removes the earlier
                    // subscription, even though it is a different instance.
                    CheckUserActivationStatus_2CompletedEventHandler handler3 = ((CheckUserActivationStatus_2CompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.la, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetUserProfileCompleted stores its handlers in lb.
        /// </summary>
        public event GetUserProfileCompletedEventHandler GetUserProfileCompleted {
            add {
                GetUserProfileCompletedEventHandler handler2;
                GetUserProfileCompletedEventHandler handler = this.lb;
                do {
                    handler2 = handler;
                    // Adding null leaves the list as it was. Combine returns handler2, the swap
                    // writes the same reference back, and the loop ends on the first pass.
                    GetUserProfileCompletedEventHandler handler3 = ((GetUserProfileCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Interlocked.CompareExchange is atomic and acts as a full memory fence, so a
                    // thread that reads lb after a successful swap sees the complete new delegate.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lb, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            // Removing from an empty list is harmless. Remove(null, value) gives null,
            // CompareExchange finds null as expected, and the loop stops at once.
            remove {
                GetUserProfileCompletedEventHandler handler2;
                GetUserProfileCompletedEventHandler handler = this.lb;
                do {
                    handler2 = handler;
                    // If value is itself multicast, Remove takes out its whole invocation list
                    // only where that list appears as a contiguous run (the last such run). If it
                    // does not appear, lb is left as it is.
                    GetUserProfileCompletedEventHandler handler3 = ((GetUserProfileCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lb, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetUsersProfileCompleted stores its handlers in lc.
        /// </summary>
        public event GetUsersProfileCompletedEventHandler GetUsersProfileCompleted {
            add {
                GetUsersProfileCompletedEventHandler handler2;
                GetUsersProfileCompletedEventHandler handler = this.lc;
                do {
                    handler2 = handler;
                    // Combine is typed to return Delegate, so the result is cast back. Both
                    // operands are GetUsersProfileCompletedEventHandler or null, so the combined
                    // delegate keeps that type.
                    GetUsersProfileCompletedEventHandler handler3 = ((GetUsersProfileCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // When the swap fails, handler3 is simply discarded. Combine has no side
                    // effects, so building a list that is never stored costs only an allocation.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lc, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetUsersProfileCompletedEventHandler handler2;
                GetUsersProfileCompletedEventHandler handler = this.lc;
                do {
                    handler2 = handler;
                    // Example: lc holds A+B+C and B is removed. Remove returns a new list A+C, and
                    // the swap stores it if lc is still A+B+C.
                    GetUsersProfileCompletedEventHandler handler3 = ((GetUsersProfileCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Each failed pass means another thread's update succeeded, so the loop always
                    // makes progress overall, although one thread may retry several times under
                    // heavy contention.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lc, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetInvitationIDCompleted stores its handlers in ld.
        /// </summary>
        public event GetInvitationIDCompletedEventHandler GetInvitationIDCompleted {
            add {
                GetInvitationIDCompletedEventHandler handler2;
                GetInvitationIDCompletedEventHandler handler = this.ld;
                do {
                    handler2 = handler;
                    // Example: ld is null and handler H is added. Combine gives H, CompareExchange
                    // finds null, which equals handler2, so H is stored and the loop exits after
                    // one pass.
                    GetInvitationIDCompletedEventHandler handler3 = ((GetInvitationIDCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ld, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetInvitationIDCompletedEventHandler handler2;
                GetInvitationIDCompletedEventHandler handler = this.ld;
                do {
                    handler2 = handler;
                    // Example: ld holds H1+H2+H1 and H1 is removed. Remove drops only the trailing
                    // H1, so H1+H2 is stored.
                    GetInvitationIDCompletedEventHandler handler3 = ((GetInvitationIDCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ld, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// UpdateUserLockedGlobalStatusCompleted stores its handlers in le.
        /// </summary>
        public event UpdateUserLockedGlobalStatusCompletedEventHandler UpdateUserLockedGlobalStatusCompleted {
            add {
                UpdateUserLockedGlobalStatusCompletedEventHandler handler2;
                // The do-while form makes at least one attempt, so even the first subscription
                // goes through the same CompareExchange path as later ones.
                UpdateUserLockedGlobalStatusCompletedEventHandler handler = this.le;
                do {
                    handler2 = handler;
                    // If value is multicast, for example C+D, Combine appends its whole list.
                    // Combining with A+B gives a four-entry list A+B+C+D.
                    UpdateUserLockedGlobalStatusCompletedEventHandler handler3 = ((UpdateUserLockedGlobalStatusCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.le, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                UpdateUserLockedGlobalStatusCompletedEventHandler handler2;
                UpdateUserLockedGlobalStatusCompletedEventHandler handler = this.le;
                do {
                    handler2 = handler;
                    // Removing null is a no-op. Remove returns handler2 itself, and the unchanged
                    // reference ends the loop.
                    UpdateUserLockedGlobalStatusCompletedEventHandler handler3 = ((UpdateUserLockedGlobalStatusCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Because le is replaced, not mutated, any code that copied le earlier keeps
                    // the old list. A handler removed after that copy may still be called from it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.le, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// LoginWithApplicationVersionCompleted stores its handlers in lf.
        /// </summary>
        public event LoginWithApplicationVersionCompletedEventHandler LoginWithApplicationVersionCompleted {
            add {
                LoginWithApplicationVersionCompletedEventHandler handler2;
                LoginWithApplicationVersionCompletedEventHandler handler = this.lf;
                do {
                    handler2 = handler;
                    // The value passed in is not checked against the current list, so any delegate
                    // of the matching type is accepted, including one already present.
                    LoginWithApplicationVersionCompletedEventHandler handler3 = ((LoginWithApplicationVersionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lf, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                LoginWithApplicationVersionCompletedEventHandler handler2;
                LoginWithApplicationVersionCompletedEventHandler handler = this.lf;
                do {
                    handler2 = handler;
                    LoginWithApplicationVersionCompletedEventHandler handler3 = ((LoginWithApplicationVersionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // After this swap succeeds, handler equals handler2, which confirms that the
                    // list just written was built from the value actually in lf.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lf, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// ValidateAccountAIDCompleted stores its handlers in lg, so updates to it only contend
        /// with other updates to the same event.
        /// </summary>
        public event ValidateAccountAIDCompletedEventHandler ValidateAccountAIDCompleted {
            add {
                ValidateAccountAIDCompletedEventHandler handler2;
                ValidateAccountAIDCompletedEventHandler handler = this.lg;
                do {
                    handler2 = handler;
                    // Combine copies the handlers into a new list, so the cost of each
                    // subscription grows with the number of handlers already in lg.
                    ValidateAccountAIDCompletedEventHandler handler3 = ((ValidateAccountAIDCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lg, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                ValidateAccountAIDCompletedEventHandler handler2;
                ValidateAccountAIDCompletedEventHandler handler = this.lg;
                do {
                    handler2 = handler;
                    ValidateAccountAIDCompletedEventHandler handler3 = ((ValidateAccountAIDCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: lg holds X alone and X is removed. Remove returns null, and the
                    // swap clears lg to null.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lg, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// ValidateAccountAIDReturnHostsCompleted stores its handlers in lh.
        /// </summary>
        public event ValidateAccountAIDReturnHostsCompletedEventHandler ValidateAccountAIDReturnHostsCompleted {
            add {
                ValidateAccountAIDReturnHostsCompletedEventHandler handler2;
                ValidateAccountAIDReturnHostsCompletedEventHandler handler = this.lh;
                do {
                    handler2 = handler;
                    // Combine is called with handler2, the value this pass expects, not with a
                    // fresh read of lh. The list that is published is therefore exactly the one
                    // the swap checks against.
                    ValidateAccountAIDReturnHostsCompletedEventHandler handler3 = ((ValidateAccountAIDReturnHostsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lh, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                ValidateAccountAIDReturnHostsCompletedEventHandler handler2;
                ValidateAccountAIDReturnHostsCompletedEventHandler handler = this.lh;
                do {
                    handler2 = handler;
                    ValidateAccountAIDReturnHostsCompletedEventHandler handler3 = ((ValidateAccountAIDReturnHostsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If another thread removed value first, this pass's Remove finds nothing to
                    // take out and returns the same list, so value is not removed twice.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lh, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// CreateAccountAIDCompleted stores its handlers in li.
        /// </summary>
        public event CreateAccountAIDCompletedEventHandler CreateAccountAIDCompleted {
            add {
                CreateAccountAIDCompletedEventHandler handler2;
                CreateAccountAIDCompletedEventHandler handler = this.li;
                do {
                    handler2 = handler;
                    // Combine with both arguments null returns null. The swap then leaves li null
                    // and the loop ends.
                    CreateAccountAIDCompletedEventHandler handler3 = ((CreateAccountAIDCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.li, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                CreateAccountAIDCompletedEventHandler handler2;
                CreateAccountAIDCompletedEventHandler handler = this.li;
                do {
                    handler2 = handler;
                    CreateAccountAIDCompletedEventHandler handler3 = ((CreateAccountAIDCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A concurrent add of the handler being removed can land before or after this
                    // swap. Whichever order the swaps take, both changes survive in li.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.li, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// DisableLegalAgreementNoticeCompleted stores its handlers in lj.
        /// </summary>
        public event DisableLegalAgreementNoticeCompletedEventHandler DisableLegalAgreementNoticeCompleted {
            add {
                DisableLegalAgreementNoticeCompletedEventHandler handler2;
                DisableLegalAgreementNoticeCompletedEventHandler handler = this.lj;
                do {
                    handler2 = handler;
                    // Example: two threads add P and Q to an empty lj at the same time. One stores
                    // P first, the other's swap returns P, and its retry stores P+Q.
                    DisableLegalAgreementNoticeCompletedEventHandler handler3 = ((DisableLegalAgreementNoticeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lj, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                DisableLegalAgreementNoticeCompletedEventHandler handler2;
                DisableLegalAgreementNoticeCompletedEventHandler handler = this.lj;
                do {
                    handler2 = handler;
                    DisableLegalAgreementNoticeCompletedEventHandler handler3 = ((DisableLegalAgreementNoticeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: lj holds P+Q, and one thread removes P while another adds R. If the
                    // add wins, this swap returns P+Q+R and the retry stores Q+R.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lj, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Login3Completed stores its handlers in lk.
        /// </summary>
        public event Login3CompletedEventHandler Login3Completed {
            add {
                Login3CompletedEventHandler handler2;
                Login3CompletedEventHandler handler = this.lk;
                do {
                    handler2 = handler;
                    // The cast can only see the type that the two operands already share. Combine
                    // rejects mismatched delegate types, which the typed parameter rules out here.
                    Login3CompletedEventHandler handler3 = ((Login3CompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lk, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                Login3CompletedEventHandler handler2;
                Login3CompletedEventHandler handler = this.lk;
                do {
                    handler2 = handler;
                    Login3CompletedEventHandler handler3 = ((Login3CompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The comparison that follows uses the value CompareExchange returns, not a
                    // second read of lk, so a write that lands just after the swap cannot be
                    // mistaken for this pass's result.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lk, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// LoginCompleted stores its handlers in ll.
        /// </summary>
        public event LoginCompletedEventHandler LoginCompleted {
            add {
                LoginCompletedEventHandler handler2;
                LoginCompletedEventHandler handler = this.ll;
                do {
                    handler2 = handler;
                    // A subscription made while handlers are already running does not affect that
                    // run. The new list replaces ll, and the running code keeps the list it read.
                    LoginCompletedEventHandler handler3 = ((LoginCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ll, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                LoginCompletedEventHandler handler2;
                LoginCompletedEventHandler handler = this.ll;
                do {
                    handler2 = handler;
                    LoginCompletedEventHandler handler3 = ((LoginCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: ll holds M, and M is removed twice in a row. The first pass leaves
                    // null, and the second finds null and returns null, so nothing fails.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ll, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// LogoutCompleted stores its handlers in lm.
        /// </summary>
        public event LogoutCompletedEventHandler LogoutCompleted {
            add {
                LogoutCompletedEventHandler handler2;
                LogoutCompletedEventHandler handler = this.lm;
                do {
                    handler2 = handler;
                    LogoutCompletedEventHandler handler3 = ((LogoutCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The swap compares against handler2, so a subscription only lands if no other
                    // add or remove changed lm since this pass read it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lm, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                LogoutCompletedEventHandler handler2;
                LogoutCompletedEventHandler handler = this.lm;
                do {
                    handler2 = handler;
                    LogoutCompletedEventHandler handler3 = ((LogoutCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Remove matches by delegate equality, not by position. Which occurrence goes
                    // depends only on where value last appears in lm.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lm, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetActiveConnectionsCompleted stores its handlers in ln.
        /// </summary>
        public event GetActiveConnectionsCompletedEventHandler GetActiveConnectionsCompleted {
            add {
                GetActiveConnectionsCompletedEventHandler handler2;
                GetActiveConnectionsCompletedEventHandler handler = this.ln;
                do {
                    handler2 = handler;
                    // Combine never modifies the list stored in ln. Readers holding the old
                    // reference still see the same handlers while the new list is built.
                    GetActiveConnectionsCompletedEventHandler handler3 = ((GetActiveConnectionsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ln, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetActiveConnectionsCompletedEventHandler handler2;
                GetActiveConnectionsCompletedEventHandler handler = this.ln;
                do {
                    handler2 = handler;
                    GetActiveConnectionsCompletedEventHandler handler3 = ((GetActiveConnectionsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: ln holds S+T+S+T and S+T is removed. The last contiguous S+T run is
                    // taken out, leaving S+T.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ln, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// CloseActiveConnectionCompleted stores its handlers in lo.
        /// </summary>
        public event CloseActiveConnectionCompletedEventHandler CloseActiveConnectionCompleted {
            add {
                CloseActiveConnectionCompletedEventHandler handler2;
                CloseActiveConnectionCompletedEventHandler handler = this.lo;
                do {
                    handler2 = handler;
                    CloseActiveConnectionCompletedEventHandler handler3 = ((CloseActiveConnectionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Example: lo holds U and U is added again. Combine gives U+U, and after the
                    // swap U is called twice each time the list runs.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lo, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                CloseActiveConnectionCompletedEventHandler handler2;
                CloseActiveConnectionCompletedEventHandler handler = this.lo;
                do {
                    handler2 = handler;
                    CloseActiveConnectionCompletedEventHandler handler3 = ((CloseActiveConnectionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If the removed value matches the whole current list, Remove returns null,
                    // and the swap clears lo.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lo, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// UpdateLastActionTimeCompleted stores its handlers in lp.
        /// </summary>
        public event UpdateLastActionTimeCompletedEventHandler UpdateLastActionTimeCompleted {
            add {
                UpdateLastActionTimeCompletedEventHandler handler2;
                UpdateLastActionTimeCompletedEventHandler handler = this.lp;
                do {
                    handler2 = handler;
                    // Example: lp is null and two threads add V and W. If the thread adding W
                    // wins, lp becomes W, and the other thread's retry yields W+V, so the handler
                    // order follows the order the swaps landed.
                    UpdateLastActionTimeCompletedEventHandler handler3 = ((UpdateLastActionTimeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lp, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                UpdateLastActionTimeCompletedEventHandler handler2;
                UpdateLastActionTimeCompletedEventHandler handler = this.lp;
                do {
                    handler2 = handler;
                    UpdateLastActionTimeCompletedEventHandler handler3 = ((UpdateLastActionTimeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: lp holds V+W and a handler never added is removed. Remove returns
                    // the same V+W reference, the swap succeeds without change, and the loop ends.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lp, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// WarmUpServiceCompleted stores its handlers in lq.
        /// </summary>
        public event WarmUpServiceCompletedEventHandler WarmUpServiceCompleted {
            add {
                WarmUpServiceCompletedEventHandler handler2;
                WarmUpServiceCompletedEventHandler handler = this.lq;
                do {
                    handler2 = handler;
                    WarmUpServiceCompletedEventHandler handler3 = ((WarmUpServiceCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // No lock on this object is taken, so these accessors never block each other
                    // or any code that locks the Service instance.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lq, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                WarmUpServiceCompletedEventHandler handler2;
                WarmUpServiceCompletedEventHandler handler = this.lq;
                do {
                    handler2 = handler;
                    WarmUpServiceCompletedEventHandler handler3 = ((WarmUpServiceCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If the swap fails, the retry uses the list CompareExchange returned, so
                    // value is removed from whatever list lq holds at that moment.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lq, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// LoginForPluginCompleted stores its handlers in lr.
        /// </summary>
        public event LoginForPluginCompletedEventHandler LoginForPluginCompleted {
            add {
                LoginForPluginCompletedEventHandler handler2;
                LoginForPluginCompletedEventHandler handler = this.lr;
                do {
                    handler2 = handler;
                    // Example: lr holds A+B and C+D is added. Combine returns a four-entry list
                    // whose first two entries are A and B.
                    LoginForPluginCompletedEventHandler handler3 = ((LoginForPluginCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lr, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                LoginForPluginCompletedEventHandler handler2;
                LoginForPluginCompletedEventHandler handler = this.lr;
                do {
                    handler2 = handler;
                    // Example: lr holds A+B+C+D and B+C is removed. The run B+C is contiguous, so
                    // A+D remains. Removing A+C instead would leave lr unchanged.
                    LoginForPluginCompletedEventHandler handler3 = ((LoginForPluginCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lr, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// UploadLastAttachmentChunkCompleted stores its handlers in ls.
        /// </summary>
        public event UploadLastAttachmentChunkCompletedEventHandler UploadLastAttachmentChunkCompleted {
            add {
                UploadLastAttachmentChunkCompletedEventHandler handler2;
                UploadLastAttachmentChunkCompletedEventHandler handler = this.ls;
                do {
                    handler2 = handler;
                    UploadLastAttachmentChunkCompletedEventHandler handler3 = ((UploadLastAttachmentChunkCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Under contention this loop may run several passes, but each pass only builds
                    // one delegate and tries one swap, so a failed pass leaves ls exactly as
                    // another thread set it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ls, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                UploadLastAttachmentChunkCompletedEventHandler handler2;
                UploadLastAttachmentChunkCompletedEventHandler handler = this.ls;
                do {
                    handler2 = handler;
                    UploadLastAttachmentChunkCompletedEventHandler handler3 = ((UploadLastAttachmentChunkCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: ls holds E and E is removed while another thread adds F. If that
                    // add lands first, this swap sees E+F and the retry stores F.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ls, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// UploadNextAttachmentChunkCompleted stores its handlers in lt.
        /// </summary>
        public event UploadNextAttachmentChunkCompletedEventHandler UploadNextAttachmentChunkCompleted {
            add {
                UploadNextAttachmentChunkCompletedEventHandler handler2;
                UploadNextAttachmentChunkCompletedEventHandler handler = this.lt;
                do {
                    handler2 = handler;
                    UploadNextAttachmentChunkCompletedEventHandler handler3 = ((UploadNextAttachmentChunkCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Example: lt holds G and a concurrent removal clears it to null before this
                    // swap. CompareExchange returns null, and the retry combines null with value,
                    // storing value alone.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lt, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                UploadNextAttachmentChunkCompletedEventHandler handler2;
                UploadNextAttachmentChunkCompletedEventHandler handler = this.lt;
                do {
                    handler2 = handler;
                    UploadNextAttachmentChunkCompletedEventHandler handler3 = ((UploadNextAttachmentChunkCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Two threads removing the same single copy of a handler both finish. One
                    // takes it out, and the other's retry finds it absent and leaves lt as it is.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lt, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// AddUrlToObjectsCompleted stores its handlers in lu.
        /// </summary>
        public event AddUrlToObjectsCompletedEventHandler AddUrlToObjectsCompleted {
            add {
                AddUrlToObjectsCompletedEventHandler handler2;
                AddUrlToObjectsCompletedEventHandler handler = this.lu;
                do {
                    handler2 = handler;
                    // A new subscriber is placed after every handler already in lu, so it runs
                    // last among them whenever the list is invoked.
                    AddUrlToObjectsCompletedEventHandler handler3 = ((AddUrlToObjectsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lu, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                AddUrlToObjectsCompletedEventHandler handler2;
                AddUrlToObjectsCompletedEventHandler handler = this.lu;
                do {
                    handler2 = handler;
                    AddUrlToObjectsCompletedEventHandler handler3 = ((AddUrlToObjectsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // An unsubscribe never touches other events' fields. Removing a handler here
                    // leaves the same handler registered on any other event in this class.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lu, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// AttachExistingAttachmentToObjectsCompleted stores its handlers in lv.
        /// </summary>
        public event AttachExistingAttachmentToObjectsCompletedEventHandler AttachExistingAttachmentToObjectsCompleted {
            add {
                AttachExistingAttachmentToObjectsCompletedEventHandler handler2;
                AttachExistingAttachmentToObjectsCompletedEventHandler handler = this.lv;
                do {
                    handler2 = handler;
                    // Example: lv holds two entries and one more is added. The new list holds
                    // three entries, with value at index 2 of the invocation list.
                    AttachExistingAttachmentToObjectsCompletedEventHandler handler3 = ((AttachExistingAttachmentToObjectsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lv, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                AttachExistingAttachmentToObjectsCompletedEventHandler handler2;
                AttachExistingAttachmentToObjectsCompletedEventHandler handler = this.lv;
                do {
                    handler2 = handler;
                    AttachExistingAttachmentToObjectsCompletedEventHandler handler3 = ((AttachExistingAttachmentToObjectsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When Remove leaves one handler, the result is that single delegate rather
                    // than a one-entry list, and it is stored like any other value.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lv, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetObjectsAttachmentsCompleted stores its handlers in lw.
        /// </summary>
        public event GetObjectsAttachmentsCompletedEventHandler GetObjectsAttachmentsCompleted {
            add {
                GetObjectsAttachmentsCompletedEventHandler handler2;
                GetObjectsAttachmentsCompletedEventHandler handler = this.lw;
                do {
                    handler2 = handler;
                    // Example: lw holds K, and K is added again during another thread's removal of
                    // K. The result is K if the removal lands first, and K after the add's retry
                    // either way.
                    GetObjectsAttachmentsCompletedEventHandler handler3 = ((GetObjectsAttachmentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lw, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetObjectsAttachmentsCompletedEventHandler handler2;
                GetObjectsAttachmentsCompletedEventHandler handler = this.lw;
                do {
                    handler2 = handler;
                    GetObjectsAttachmentsCompletedEventHandler handler3 = ((GetObjectsAttachmentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: lw holds K+L+K and L+K is removed. Its last contiguous occurrence
                    // is the tail, so K is stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lw, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// CheckForModelsAttachmentsCompleted stores its handlers in lx.
        /// </summary>
        public event CheckForModelsAttachmentsCompletedEventHandler CheckForModelsAttachmentsCompleted {
            add {
                CheckForModelsAttachmentsCompletedEventHandler handler2;
                CheckForModelsAttachmentsCompletedEventHandler handler = this.lx;
                do {
                    handler2 = handler;
                    // Example: lx holds N, and a delegate equal to N but made separately is added.
                    // Both entries are kept, giving N+N.
                    CheckForModelsAttachmentsCompletedEventHandler handler3 = ((CheckForModelsAttachmentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lx, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                CheckForModelsAttachmentsCompletedEventHandler handler2;
                CheckForModelsAttachmentsCompletedEventHandler handler = this.lx;
                do {
                    handler2 = handler;
                    CheckForModelsAttachmentsCompletedEventHandler handler3 = ((CheckForModelsAttachmentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If lx was set to null by another thread between the read and this swap, the
                    // swap fails, and the retry computes Remove(null, value), which is null.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lx, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetProjectAttachments2Completed stores its handlers in ly.
        /// </summary>
        public event GetProjectAttachments2CompletedEventHandler GetProjectAttachments2Completed {
            add {
                GetProjectAttachments2CompletedEventHandler handler2;
                GetProjectAttachments2CompletedEventHandler handler = this.ly;
                do {
                    handler2 = handler;
                    // Example: three threads add handlers to an empty ly at once. The swaps
                    // succeed one at a time, and the final list holds all three in the order the
                    // swaps landed.
                    GetProjectAttachments2CompletedEventHandler handler3 = ((GetProjectAttachments2CompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ly, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetProjectAttachments2CompletedEventHandler handler2;
                GetProjectAttachments2CompletedEventHandler handler = this.ly;
                do {
                    handler2 = handler;
                    GetProjectAttachments2CompletedEventHandler handler3 = ((GetProjectAttachments2CompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Removing a handler from ly while ly is being invoked from an earlier copy
                    // does not stop that handler in the current run. It is skipped only in later
                    // runs.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ly, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetAttachmentAbsolutePathCompleted stores its handlers in lz.
        /// </summary>
        public event GetAttachmentAbsolutePathCompletedEventHandler GetAttachmentAbsolutePathCompleted {
            add {
                GetAttachmentAbsolutePathCompletedEventHandler handler2;
                GetAttachmentAbsolutePathCompletedEventHandler handler = this.lz;
                do {
                    handler2 = handler;
                    // Example: lz holds Y, and Z is added while another thread adds Y again.
                    // Depending on which swap lands first, the result is Y+Z+Y or Y+Y+Z. Both keep
                    // every subscription.
                    GetAttachmentAbsolutePathCompletedEventHandler handler3 = ((GetAttachmentAbsolutePathCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lz, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
            remove {
                GetAttachmentAbsolutePathCompletedEventHandler handler2;
                GetAttachmentAbsolutePathCompletedEventHandler handler = this.lz;
                do {
                    handler2 = handler;
                    GetAttachmentAbsolutePathCompletedEventHandler handler3 = ((GetAttachmentAbsolutePathCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Example: lz holds Y+Z and Y is removed while another thread removes Z.
                    // Whichever swap lands second starts from the other's result, so lz ends as
                    // null.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lz, handler3, handler2);
                } while ((object)handler != (object)handler2);
            }
        }
    }
}
