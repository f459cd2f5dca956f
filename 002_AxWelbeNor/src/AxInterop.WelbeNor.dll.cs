/*
 * Declares the subscription side of an AxHost-derived control: nineteen events, each backed by a
 * private delegate field that holds its current list of subscribers. Adding or removing a handler
 * takes no lock. Each accessor reads the field, builds a new combined or reduced delegate from
 * what it read, and publishes it with Interlocked.CompareExchange, retrying if another thread
 * replaced the field in the meantime. Fifteen events use their own handler types and four use
 * System.EventHandler. All nineteen repeat the same add and remove loop, so a change to that loop
 * should be carried into every event to keep them behaving alike.
 */
namespace AxWelbeNor {
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {
        /// <summary>
        /// Backing store for the matching public event below, named the same without the leading
        /// underscore. It stays null until a handler is added, and becomes null again when the last
        /// handler is removed, because Delegate.Remove returns null once the list is empty. Any
        /// code that invokes it must therefore allow for null.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler _SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler _SYDAVIA_EVENT_GETCALLCOUNTINQ_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler _SYDAVIA_EVENT_CALLCHANGEINQ_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler _SYDAVIA_EVENT_WATCHGROUPSTATUS_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler _SYDAVIA_EVENT_CONNECT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler _SYDAVIA_EVENT_FORCEBUSY_NOTE;
        /// <summary>
        /// Typed as plain System.EventHandler, so subscribers get the usual sender and EventArgs
        /// pair rather than a dedicated handler type. The fields for the other send-complete notes
        /// and for the disconnect note are typed the same way.
        /// </summary>
        private System.EventHandler _SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE;
        private System.EventHandler _SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler _SYDAVIA_EVENT_GETMISSCALL_RET;
        private System.EventHandler _SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler _SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler _SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler _SYDAVIA_EVENT_LOGIN_RET;
        private System.EventHandler _SYDAVIA_EVENT_DISCONNECT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler _SYDAVIA_EVENT_SKILLINFO;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler _SYDAVIA_EVENT_GROUPINFO;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler _SYDAVIA_EVENT_QUEUEINFO;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler _SYDAVIA_EVENT_LOGOUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler _SYDAVIA_EVENT_SIGNIN_RET;
        /// <summary>
        /// Custom add and remove accessors replace a plain field update, so that threads
        /// subscribing at the same moment cannot lose each other's handlers. The body is the
        /// template that every later event copies.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET {
            add {
                // Reads the field once. The new delegate is built from this snapshot, and the
                // later CompareExchange checks that the field still holds it before writing.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler current = this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler original;
                do {
                    // On every pass the snapshot is reset to whatever the last exchange found in
                    // the field, so a retry works on the newest list rather than the stale one.
                    original = current;
                    // Delegate.Combine leaves original untouched and returns a new delegate whose
                    // invocation list is original's followed by value's. If original is null the
                    // result is value itself; if value is null the result is original, so adding
                    // null changes nothing. Adding a handler that is already present appends a
                    // second copy, which then runs twice per raise. Example: [A, B] combined with
                    // C yields a new [A, B, C], while [A, B] stays intact for any thread still
                    // holding it.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // CompareExchange writes updated only if the field still holds original, and
                    // in either case returns what the field held just before. Example: thread 1
                    // snapshots [A]; thread 2 stores [A, B] first. Thread 1's exchange then finds
                    // [A, B], writes nothing and returns [A, B]. The loop retries, combines C onto
                    // [A, B] to get [A, B, C], and B is kept.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET, updated, original);
                }
                while ((current != original));
            }
            // Mirrors add with Delegate.Remove, so unsubscribing is also lock-free, and a removal
            // racing an add resolves through the same retry.
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler current = this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler original;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // original and returns a new delegate. If value is null or not found, original
                    // comes back unchanged and the swap is a harmless no-op. If nothing remains
                    // the result is null, and removing from a null field also yields null.
                    // Example: [A, B, A] minus A gives [A, B], so a handler added twice must be
                    // removed twice.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RETEventHandler)(System.Delegate.Remove(original, value)));
                    // Same compare-and-retry as in add. If another thread changed the list after
                    // the snapshot, the removal is recomputed against the newer list instead of
                    // overwriting it. Overwriting would silently bring back handlers that were
                    // just removed or discard ones just added.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETIDLEAGENTCOUNTINQ_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern as the event above. The field read for the snapshot and the field
        /// passed to CompareExchange must be this event's own field, in both accessors; mixing
        /// fields between events would make the check compare against the wrong list.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler SYDAVIA_EVENT_GETCALLCOUNTINQ_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler current = this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // Passing the field by ref lets CompareExchange test and replace the field
                    // itself; passing a local copy would make the swap invisible to every other
                    // reader.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler current = this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler original;
                do {
                    original = current;
                    // Removing a handler that was never added returns original unchanged, so this
                    // exchange rewrites the same value and the loop ends after one pass.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLCOUNTINQ_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETCALLCOUNTINQ_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added, because each Combine appends the new handler
        /// after the existing ones. Removing one keeps the relative order of the rest.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler SYDAVIA_EVENT_CALLCHANGEINQ_NOTE {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler current = this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler)(System.Delegate.Combine(original, value)));
                    // There is no upper bound on retries. Each failed exchange, however, means
                    // another thread's update succeeded, so the set of updates as a whole keeps
                    // progressing.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler current = this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLCHANGEINQ_NOTEEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CALLCHANGEINQ_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Each update publishes a new delegate and never edits the old one. Code that copies this
        /// field into a local and invokes the copy therefore sees a consistent list even if
        /// handlers are added or removed while it runs.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler SYDAVIA_EVENT_WATCHGROUPSTATUS_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler current = this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // Only a reference swap happens here; the combined delegate was built entirely
                    // before the exchange, so no thread can observe a half-built list.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler current = this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_WATCHGROUPSTATUS_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_WATCHGROUPSTATUS_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same accessor pair as above, applied to the connect result event and its field.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler SYDAVIA_EVENT_CONNECT_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler current = this._SYDAVIA_EVENT_CONNECT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CONNECT_RET, updated, original);
                }
                while ((current != original));
            }
            // A handler removed here may still run once if some invocation already took its
            // snapshot of the field before this exchange succeeded, since that snapshot is an
            // unchanged delegate.
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler current = this._SYDAVIA_EVENT_CONNECT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECT_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CONNECT_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Identical loop for the force-busy note. Only the delegate type and the field name differ
        /// from the events before it.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler SYDAVIA_EVENT_FORCEBUSY_NOTE {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler current = this._SYDAVIA_EVENT_FORCEBUSY_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler)(System.Delegate.Combine(original, value)));
                    // As in every add, the loop exits only when the exchange returns the snapshot
                    // it was given, which means updated is now in the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_FORCEBUSY_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler current = this._SYDAVIA_EVENT_FORCEBUSY_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_NOTEEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_FORCEBUSY_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same loop with System.EventHandler as the delegate type. The casts and the field must
        /// all use that same type, or the assignment would not compile.
        /// </summary>
        public event System.EventHandler SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE {
            add {
                System.EventHandler current = this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    // Delegate.Combine returns System.Delegate, hence the cast back. Because
                    // original and value share one declared type, the result has that type;
                    // combining two different delegate types would throw ArgumentException
                    // instead.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                System.EventHandler current = this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_AGENTINFOSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event for the call-inquiry send-complete note, with the same
        /// lock-free add and remove.
        /// </summary>
        public event System.EventHandler SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE {
            add {
                System.EventHandler current = this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                System.EventHandler current = this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    // When this removes the only handler, updated is null and the field returns to
                    // its initial empty state.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CALLINQSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the missed-call result event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler SYDAVIA_EVENT_GETMISSCALL_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler current = this._SYDAVIA_EVENT_GETMISSCALL_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // If two threads add at once, one exchange wins and the other retries on the
                    // winner's list, so both handlers end up in the field in whichever order the
                    // exchanges succeeded.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETMISSCALL_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler current = this._SYDAVIA_EVENT_GETMISSCALL_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETMISSCALL_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GETMISSCALL_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// EventHandler-typed event for the missed-call send-complete note, built the same way as
        /// the other send-complete events.
        /// </summary>
        public event System.EventHandler SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE {
            add {
                System.EventHandler current = this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
            // Removal mirrors add. Removing a handler that is absent leaves the field as it was,
            // and no exception is thrown.
            remove {
                System.EventHandler current = this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_MISSCALLSENDCOMPLETE_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same accessor pair for the clear-autocallout result event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler current = this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // A null value leaves updated equal to original, so this exchange stores the
                    // unchanged list and the loop ends after one pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler current = this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CLEARAUTOCALLOUT_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_CLEARAUTOCALLOUT_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the batch call-out result note.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler current = this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler current = this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler original;
                do {
                    original = current;
                    // If value is itself a multi-handler delegate, Remove drops it only where its
                    // whole invocation list appears as a contiguous run in original. Example: [A,
                    // B, C] minus [A, B] gives [C], but [A, C, B] minus [A, B] is returned
                    // unchanged.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTEEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_BATCHCALLOUTRESULT_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same accessor pair for the login result event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler SYDAVIA_EVENT_LOGIN_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler current = this._SYDAVIA_EVENT_LOGIN_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler)(System.Delegate.Combine(original, value)));
                    // Combining a multi-handler value appends all of its entries at once. Example:
                    // [A] plus [B, C] gives [A, B, C] in a single exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_LOGIN_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler current = this._SYDAVIA_EVENT_LOGIN_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGIN_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_LOGIN_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// EventHandler-typed disconnect note, with the same lock-free subscription as the other
        /// plain events.
        /// </summary>
        public event System.EventHandler SYDAVIA_EVENT_DISCONNECT_NOTE {
            add {
                System.EventHandler current = this._SYDAVIA_EVENT_DISCONNECT_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_DISCONNECT_NOTE, updated, original);
                }
                while ((current != original));
            }
            remove {
                System.EventHandler current = this._SYDAVIA_EVENT_DISCONNECT_NOTE;
                System.EventHandler original;
                do {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(original, value)));
                    // A failed exchange here means the list changed underneath. The next pass
                    // removes value from that newer list, so a concurrent add is kept while this
                    // handler is still removed.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_DISCONNECT_NOTE, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the skill-info event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler SYDAVIA_EVENT_SKILLINFO {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler current = this._SYDAVIA_EVENT_SKILLINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_SKILLINFO, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler current = this._SYDAVIA_EVENT_SKILLINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SKILLINFOEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_SKILLINFO, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the group-info event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler SYDAVIA_EVENT_GROUPINFO {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler current = this._SYDAVIA_EVENT_GROUPINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GROUPINFO, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler current = this._SYDAVIA_EVENT_GROUPINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GROUPINFOEventHandler)(System.Delegate.Remove(original, value)));
                    // Each pass allocates a new delegate even when the exchange then fails; the
                    // discarded one is never published and is left for garbage collection.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_GROUPINFO, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the queue-info event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler SYDAVIA_EVENT_QUEUEINFO {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler current = this._SYDAVIA_EVENT_QUEUEINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_QUEUEINFO, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler current = this._SYDAVIA_EVENT_QUEUEINFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_QUEUEINFOEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_QUEUEINFO, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Same pattern for the logout result event.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler SYDAVIA_EVENT_LOGOUT_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler current = this._SYDAVIA_EVENT_LOGOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_LOGOUT_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler current = this._SYDAVIA_EVENT_LOGOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_LOGOUT_RETEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_LOGOUT_RET, updated, original);
                }
                while ((current != original));
            }
        }
        
        /// <summary>
        /// Last of the nineteen events, with the same add and remove loop as every one above.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler SYDAVIA_EVENT_SIGNIN_RET {
            add {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler current = this._SYDAVIA_EVENT_SIGNIN_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_SIGNIN_RET, updated, original);
                }
                while ((current != original));
            }
            remove {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler current = this._SYDAVIA_EVENT_SIGNIN_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler original;
                do {
                    original = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler updated = ((_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNIN_RETEventHandler)(System.Delegate.Remove(original, value)));
                    // As in every remove, the loop ends once the field holds the reduced list, or
                    // null if this was the last handler.
                    current = System.Threading.Interlocked.CompareExchange(ref this._SYDAVIA_EVENT_SIGNIN_RET, updated, original);
                }
                while ((current != original));
            }
        }
    }
}
