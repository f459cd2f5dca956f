/*
 * Exposes seventeen call-result events of the agent middleware ActiveX host with lock-free
 * subscription. Each event keeps its handler list in a private field of its own delegate type.
 * Each add or remove accessor goes through one of two generic helpers, which rebuild the list and
 * publish it with a compare-and-swap loop. The RaiseOn… methods of this class read several of
 * these same fields, such as _SYDAVIA_EVENT_SIGNOUT_RET, and invoke them when the multicaster
 * passes on a control callback. A handler attached through an event here is therefore what the
 * matching raiser calls.
 */
namespace AxWelbeNor {
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {
        /// <summary>
        /// Each field holds the whole invocation list of one event and is changed only through
        /// AddEventHandler and RemoveEventHandler. Null means no subscriber, and the raisers test
        /// for null before invoking.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler _SYDAVIA_EVENT_SIGNOUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler _SYDAVIA_EVENT_AGENTINFO;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler _SYDAVIA_EVENT_ANSWERCALL_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler _SYDAVIA_EVENT_RELEASECALL_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler _SYDAVIA_EVENT_HOLDCALL_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler _SYDAVIA_EVENT_RETRIEVEHOLD_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler _SYDAVIA_EVENT_CONNECTHOLD_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler _SYDAVIA_EVENT_CALLAGENT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler _SYDAVIA_EVENT_CALLOUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler _SYDAVIA_EVENT_CONFCALL_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler _SYDAVIA_EVENT_JOINCONF_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler _SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler _SYDAVIA_EVENT_TRANSFEROUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler _SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler _SYDAVIA_EVENT_TRANSFERAGENT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler _SYDAVIA_EVENT_REQASSIST_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler _SYDAVIA_EVENT_SNATCHCALL_RET;
        
        /// <summary>
        /// Adds a handler without a lock: combine from a snapshot, then publish only if the field
        /// still holds that snapshot, retrying otherwise. A concurrent add or remove can never be
        /// lost this way.
        /// </summary>
        private static void AddEventHandler<T>(ref T field, T value) where T : class {
            // The field is read once, before the loop. Each later round takes its snapshot from
            // the value CompareExchange returned, not from a fresh read.
            T current = field;
            T previous;
            do {
                // For example, thread 1 snapshots null and builds h1, while thread 2 publishes h2
                // first. Thread 1's exchange returns h2, which differs from null, so the loop runs
                // again with previous = h2 and publishes h2+h1.
                previous = current;
                // Delegate.Combine with a null snapshot returns the new handler itself, so the
                // first subscriber needs no special case. The result is a new delegate, so readers
                // holding the old list are unaffected.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange returns the field's value before the swap. If it differs from
                // the snapshot, another thread changed the list, and the loop recombines from the
                // new value.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Mirror of AddEventHandler using the same compare-and-retry loop. Removing a handler that
        /// was never added leaves the list unchanged.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            // This takes the same single snapshot as AddEventHandler, and later rounds use the
            // value returned by CompareExchange.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence only, so a handler added
                // twice stays subscribed once. Removing the final handler yields null.
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // If the list changed since the snapshot, the removal is recomputed against the
                // current list. For example, with h1+h2 in the field, removing h1 while another
                // thread adds h3 first returns h1+h2+h3, and the second round publishes h2+h3.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, reduced, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Every event below keeps its list in its own field via the shared helpers. Add and remove
        /// must use the same field, or unsubscribing silently does nothing.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler SYDAVIA_EVENT_SIGNOUT_RET {
            // For example, subscribing h1 then h2 turns the field from null to h1 to h1+h2.
            // Unsubscribing h1 leaves h2, and unsubscribing h2 sets the field back to null, after
            // which RaiseOnSYDAVIA_EVENT_SIGNOUT_RET invokes nothing.
            add { AddEventHandler(ref _SYDAVIA_EVENT_SIGNOUT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SIGNOUT_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler SYDAVIA_EVENT_AGENTINFO {
            add { AddEventHandler(ref _SYDAVIA_EVENT_AGENTINFO, value); }
            // Delegates are immutable, so a removal made from inside a running handler does not
            // change the list already being invoked. It takes effect from the next callback.
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_AGENTINFO, value); }
        }

        /// <summary>
        /// If a handler throws, the raiser does not catch it. The exception goes back into the
        /// multicaster's call, and any handlers later in the list do not run for that callback.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler SYDAVIA_EVENT_ANSWERCALL_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_ANSWERCALL_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_ANSWERCALL_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler SYDAVIA_EVENT_RELEASECALL_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_RELEASECALL_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_RELEASECALL_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler SYDAVIA_EVENT_HOLDCALL_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_HOLDCALL_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_HOLDCALL_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler SYDAVIA_EVENT_RETRIEVEHOLD_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_RETRIEVEHOLD_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_RETRIEVEHOLD_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler SYDAVIA_EVENT_CONNECTHOLD_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_CONNECTHOLD_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_CONNECTHOLD_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler SYDAVIA_EVENT_CALLAGENT_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_CALLAGENT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_CALLAGENT_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler SYDAVIA_EVENT_CALLOUT_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_CALLOUT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_CALLOUT_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler SYDAVIA_EVENT_CONFCALL_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_CONFCALL_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_CONFCALL_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler SYDAVIA_EVENT_JOINCONF_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_JOINCONF_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_JOINCONF_RET, value); }
        }

        /// <summary>
        /// The event, its field and its delegate type all share the SIGNLSTEP spelling. A search
        /// under any other spelling will not find them.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler SYDAVIA_EVENT_TRANSFEROUT_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_TRANSFEROUT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_TRANSFEROUT_RET, value); }
        }

        /// <summary>
        /// TRANSFERAGENTGROUP and TRANSFERAGENT use distinct delegate types, so the compiler
        /// rejects a handler written for one when it is attached to the other.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler SYDAVIA_EVENT_TRANSFERAGENT_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_TRANSFERAGENT_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_TRANSFERAGENT_RET, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler SYDAVIA_EVENT_REQASSIST_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_REQASSIST_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_REQASSIST_RET, value); }
        }

        /// <summary>
        /// Like the others, this accessor pair must name the same field. An add paired with a
        /// different field in the remove would leave the handler subscribed forever.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler SYDAVIA_EVENT_SNATCHCALL_RET {
            add { AddEventHandler(ref _SYDAVIA_EVENT_SNATCHCALL_RET, value); }
            remove { RemoveEventHandler(ref _SYDAVIA_EVENT_SNATCHCALL_RET, value); }
        }
    }
}
