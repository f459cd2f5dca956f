namespace AxWelbeNor {
    
    
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost {
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler ae;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler af;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler ag;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler ah;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler ai;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler aj;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler ak;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler al;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler am;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler an;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler ao;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler ap;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler aq;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler ar;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler at;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler au;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler av;
        
        /// <summary>
        /// Adds a handler without a lock: combine from a snapshot, then publish only if the field
        /// still holds that snapshot, retrying otherwise. A concurrent add or remove can never be
        /// lost this way.
        /// </summary>
        private static void AddEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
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
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence only, so a handler added
                // twice stays subscribed once. Removing the final handler yields null.
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, reduced, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Every event below keeps its list in its own field via the shared helpers. Add and remove
        /// must use the same field, or unsubscribing silently does nothing.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNOUT_RETEventHandler SYDAVIA_EVENT_SIGNOUT_RET {
            add { AddEventHandler(ref ae, value); }
            remove { RemoveEventHandler(ref ae, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINFOEventHandler SYDAVIA_EVENT_AGENTINFO {
            add { AddEventHandler(ref af, value); }
            remove { RemoveEventHandler(ref af, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ANSWERCALL_RETEventHandler SYDAVIA_EVENT_ANSWERCALL_RET {
            add { AddEventHandler(ref ag, value); }
            remove { RemoveEventHandler(ref ag, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RELEASECALL_RETEventHandler SYDAVIA_EVENT_RELEASECALL_RET {
            add { AddEventHandler(ref ah, value); }
            remove { RemoveEventHandler(ref ah, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_HOLDCALL_RETEventHandler SYDAVIA_EVENT_HOLDCALL_RET {
            add { AddEventHandler(ref ai, value); }
            remove { RemoveEventHandler(ref ai, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RETRIEVEHOLD_RETEventHandler SYDAVIA_EVENT_RETRIEVEHOLD_RET {
            add { AddEventHandler(ref aj, value); }
            remove { RemoveEventHandler(ref aj, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_RETEventHandler SYDAVIA_EVENT_CONNECTHOLD_RET {
            add { AddEventHandler(ref ak, value); }
            remove { RemoveEventHandler(ref ak, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLAGENT_RETEventHandler SYDAVIA_EVENT_CALLAGENT_RET {
            add { AddEventHandler(ref al, value); }
            remove { RemoveEventHandler(ref al, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUT_RETEventHandler SYDAVIA_EVENT_CALLOUT_RET {
            add { AddEventHandler(ref am, value); }
            remove { RemoveEventHandler(ref am, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALL_RETEventHandler SYDAVIA_EVENT_CONFCALL_RET {
            add { AddEventHandler(ref an, value); }
            remove { RemoveEventHandler(ref an, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_JOINCONF_RETEventHandler SYDAVIA_EVENT_JOINCONF_RET {
            add { AddEventHandler(ref ao, value); }
            remove { RemoveEventHandler(ref ao, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RETEventHandler SYDAVIA_EVENT_SIGNLSTEPJOINCONF_RET {
            add { AddEventHandler(ref ap, value); }
            remove { RemoveEventHandler(ref ap, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFEROUT_RETEventHandler SYDAVIA_EVENT_TRANSFEROUT_RET {
            add { AddEventHandler(ref aq, value); }
            remove { RemoveEventHandler(ref aq, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENTGROUP_RETEventHandler SYDAVIA_EVENT_TRANSFERAGENTGROUP_RET {
            add { AddEventHandler(ref ar, value); }
            remove { RemoveEventHandler(ref ar, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_TRANSFERAGENT_RETEventHandler SYDAVIA_EVENT_TRANSFERAGENT_RET {
            add { AddEventHandler(ref at, value); }
            remove { RemoveEventHandler(ref at, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQASSIST_RETEventHandler SYDAVIA_EVENT_REQASSIST_RET {
            add { AddEventHandler(ref au, value); }
            remove { RemoveEventHandler(ref au, value); }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SNATCHCALL_RETEventHandler SYDAVIA_EVENT_SNATCHCALL_RET {
            add { AddEventHandler(ref av, value); }
            remove { RemoveEventHandler(ref av, value); }
        }
    }
}
