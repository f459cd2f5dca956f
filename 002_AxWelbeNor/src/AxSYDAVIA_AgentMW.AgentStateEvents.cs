/*
 * Gives this AxHost-derived control seventeen public events, each backed by its own private
 * delegate field that holds the current subscribers. Every add and remove accessor follows one
 * pattern. It reads the field, builds a new list with Delegate.Combine or Delegate.Remove, and
 * publishes it with Interlocked.CompareExchange, retrying until no other thread has changed the
 * field in between. The events share no state, since each accessor touches only its own field. No
 * call order is required, so subscribing and unsubscribing can happen from any thread, in any
 * order, without a lock.
 */
namespace AxWelbeNor
{
    public partial class AxSYDAVIA_AgentMW : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Each of these seventeen fields starts null, which stands for no subscribers. Each is
        /// changed only by its own event's accessors. It has to stay a field rather than become a
        /// property, because Interlocked.CompareExchange takes it by ref and needs a real storage
        /// location.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler _SYDAVIA_EVENT_CCSRECORD_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler _SYDAVIA_EVENT_GET_CCSRECORD_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler _SYDAVIA_EVENT_BEGINMUTE_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler _SYDAVIA_EVENT_ENDMUTE_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler _SYDAVIA_EVENT_SETBUSY_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler _SYDAVIA_EVENT_SETIDLE_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler _SYDAVIA_EVENT_REQUESTREST_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler _SYDAVIA_EVENT_REQUESTACW_RET;
        /// <summary>
        /// The status-info field follows the same rule as its neighbours: null for no subscribers,
        /// otherwise a combined delegate whose invocation list holds one entry per subscription.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler _SYDAVIA_EVENT_AGENTSTATUSINFO_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler _SYDAVIA_EVENT_FORCEINSERT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler _SYDAVIA_EVENT_MONITORAGENT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler _SYDAVIA_EVENT_FORCERELEASE_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler _SYDAVIA_EVENT_FORCELOGOUT_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler _SYDAVIA_EVENT_FORCEIDLE_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler _SYDAVIA_EVENT_FORCEBUSY_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler _SYDAVIA_EVENT_FORCEBLOCK_RET;
        /// <summary>
        /// This is the last of the backing fields. Reading any of them without a lock still yields
        /// either null or one complete delegate object, because a reference read is atomic in .NET.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler _SYDAVIA_EVENT_APPROVEREST_RET;
        /// <summary>
        /// Each event below keeps its handlers in its own field, this one in _SYDAVIA_EVENT_CCSRECORD_NOTE, and never takes a
        /// lock. A handler list is an immutable delegate, so every add or remove builds a new list
        /// and swaps it in as a single atomic step. A thread that reads the field always sees a
        /// whole list, either the old one or the new one.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler SYDAVIA_EVENT_CCSRECORD_NOTE
        {
            // The add accessor runs for each += on the event. Its result is a new delegate in the
            // field whose invocation list is the old list with value appended at the end.
            add
            {
                // The field is read once before the loop. Later rounds use the value
                // CompareExchange returned instead of reading the field again, because that return
                // value is already the freshest contents of the field.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler current = this._SYDAVIA_EVENT_CCSRECORD_NOTE;
                // previous is declared outside the loop because the while condition after the body
                // compares against it.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler previous;
                // For example, the field holds [A] and two threads add B and C at the same moment,
                // both reading [A]. The first builds [A,B] and swaps it in; CompareExchange
                // returns [A], which matches, so it exits. The second built [A,C], but its swap
                // fails and returns [A,B]. On its next round it builds [A,B,C] and succeeds. The
                // final order depends on which thread swapped first.
                do
                {
                    // previous serves both as the base for the new list and as the comparand for
                    // the swap. Keeping them the same object is what stops a list built from stale
                    // contents from being written over a newer one.
                    previous = current;
                    // Combine returns a new list and leaves previous unchanged, which lets the retry
                    // start again from a list nobody has modified. If previous is null the result is
                    // value. If value is null the result is previous, so the swap writes back what was
                    // already there. Adding the same handler twice puts it in the list twice, and
                    // it then runs twice.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler) System.Delegate.Combine(previous, value);
                    // CompareExchange writes updated only if _SYDAVIA_EVENT_CCSRECORD_NOTE still holds the snapshot previous, and it
                    // always returns what _SYDAVIA_EVENT_CCSRECORD_NOTE held just before the call. If another thread changed
                    // _SYDAVIA_EVENT_CCSRECORD_NOTE after the read, nothing is written. The returned value then becomes the
                    // new snapshot and the loop tries again, so neither thread's change is lost.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CCSRECORD_NOTE, updated, previous);
                }while ((object)current != (object)previous);
            }
            // The remove accessor runs for each -= on the event. It uses the same
            // snapshot-build-swap loop as add, so an unsubscribe racing with a subscribe on
            // another thread does not lose either change.
            remove
            {
                // The remove side re-reads _SYDAVIA_EVENT_CCSRECORD_NOTE rather than sharing anything with add. Each accessor
                // call is self-contained.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler current = this._SYDAVIA_EVENT_CCSRECORD_NOTE;
                // Like in add, previous lives outside the loop so the while condition can test it
                // after each CompareExchange.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler previous;
                // The loop ends when CompareExchange hands back the very object used as comparand.
                // The casts to object make the test a reference comparison. Delegate's own ==
                // compares invocation lists by value, so it could report a match for an equal but
                // different list another thread had stored, and the loop would exit with nothing
                // written.
                do
                {
                    // Each round starts from the latest contents the loop has seen. On the first
                    // pass that is the initial read; after a failed swap it is the value that
                    // thread found in the field.
                    previous = current;
                    // Remove takes out the last occurrence of value only. A handler added twice
                    // needs two removals. If value is not in the list, Remove returns previous, so the
                    // swap succeeds without changing anything and no exception is raised. Removing
                    // the only handler leaves _SYDAVIA_EVENT_CCSRECORD_NOTE null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler) System.Delegate.Remove(previous, value);
                    // For example, the field holds [A,B,A] and A is removed, giving [A,B]. A
                    // second removal of A gives [B]. Removing B then leaves null. If another
                    // thread added C between the read and this call, the swap fails, the loop
                    // receives the new list, and it removes A from that list instead.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CCSRECORD_NOTE, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same lock-free add and remove as SYDAVIA_EVENT_CCSRECORD_NOTE, backed by
        /// _SYDAVIA_EVENT_GET_CCSRECORD_RET. Each event must point at its own field. Two events sharing one field would deliver
        /// each other's handlers.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler SYDAVIA_EVENT_GET_CCSRECORD_RET
        {
            // Because Combine appends value after the existing entries, handlers of this event run
            // in the order they were subscribed when the whole list is invoked.
            add
            {
                // The initial snapshot may be null when nobody has subscribed yet. Combine then
                // returns value itself as the new list.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler current = this._SYDAVIA_EVENT_GET_CCSRECORD_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler previous;
                do
                {
                    previous = current;
                    // If value is itself a multicast delegate, Combine appends all of its entries,
                    // in order, as separate entries in the new list.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler) System.Delegate.Combine(previous, value);
                    // A failed swap costs only one discarded delegate object. The loop retries
                    // only because another thread changed this same field, so some subscription
                    // always makes progress.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler>(ref this._SYDAVIA_EVENT_GET_CCSRECORD_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Remove finds value by delegate equality, not by instance. A new delegate built over
            // the same method and target matches the one subscribed earlier, so a handler can be
            // unsubscribed without keeping the original delegate object.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler current = this._SYDAVIA_EVENT_GET_CCSRECORD_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler previous;
                do
                {
                    previous = current;
                    // When previous is null, because nobody is subscribed, Remove returns null,
                    // and the swap writes null back over null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler) System.Delegate.Remove(previous, value);
                    // Swapping in the result of Remove never touches a list that another thread
                    // may already be holding. Delegates are immutable, so a list read earlier
                    // keeps its old entries.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GET_CCSRECORD_RETEventHandler>(ref this._SYDAVIA_EVENT_GET_CCSRECORD_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_BEGINMUTE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler SYDAVIA_EVENT_BEGINMUTE_RET
        {
            // Subscribing to this event contends only with other add or remove calls on
            // _SYDAVIA_EVENT_BEGINMUTE_RET. Heavy traffic on any other event in this class never
            // makes this loop retry.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler current = this._SYDAVIA_EVENT_BEGINMUTE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // The cast back from Delegate always succeeds here. Combine only ever sees
                    // null or delegates of this event's handler type, so it never returns a
                    // delegate of another type.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The generic CompareExchange<T> is used so the field keeps its specific
                    // handler type. That overload requires T to be a reference type, which every
                    // delegate type is.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler>(ref this._SYDAVIA_EVENT_BEGINMUTE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Unsubscribing from an event with no subscribers is allowed. Remove on a null list
            // gives null and the loop ends after one round.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler current = this._SYDAVIA_EVENT_BEGINMUTE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // A multicast value is removed only where its whole sequence of entries
                    // appears together in the list. If the entries are scattered, nothing is taken
                    // out.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_BEGINMUTE_RETEventHandler>(ref this._SYDAVIA_EVENT_BEGINMUTE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_ENDMUTE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler SYDAVIA_EVENT_ENDMUTE_RET
        {
            // Passing a null handler to += reaches this accessor with value null. Combine then
            // returns the current list unchanged, and the event keeps the same subscribers.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler current = this._SYDAVIA_EVENT_ENDMUTE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Each successful add allocates a new invocation list one entry longer than
                    // before, so the cost of a subscription grows with the number of existing
                    // subscribers.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler) System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler>(ref this._SYDAVIA_EVENT_ENDMUTE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // A -= with a handler that was never added here leaves _SYDAVIA_EVENT_ENDMUTE_RET
            // holding the same object. CompareExchange then writes that object back and the loop
            // ends at once.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler current = this._SYDAVIA_EVENT_ENDMUTE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler) System.Delegate.Remove(previous, value);
                    // Only a swap that wrote updated, or that found the field unchanged, ends the
                    // loop. A thread never returns from remove while the field still reflects a
                    // list built without its change.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_ENDMUTE_RETEventHandler>(ref this._SYDAVIA_EVENT_ENDMUTE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_SETBUSY_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler SYDAVIA_EVENT_SETBUSY_RET
        {
            // The same CompareExchange loop applies to this event. Two threads subscribing to it
            // at once each end up with their handler in the list, in the order their swaps
            // succeeded.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler current = this._SYDAVIA_EVENT_SETBUSY_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The returned value is what the field held just before this call, not what it
                    // holds now. A third thread may already have changed it again, and the next
                    // round would then fail and retry too.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler>(ref this._SYDAVIA_EVENT_SETBUSY_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Removal touches only this event's list. A handler subscribed to several events must
            // be removed from each one separately.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler current = this._SYDAVIA_EVENT_SETBUSY_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler previous;
                do
                {
                    previous = current;
                    // For example, the list [A,B,C] with B removed becomes [A,C]. The remaining
                    // handlers keep their relative order.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETBUSY_RETEventHandler>(ref this._SYDAVIA_EVENT_SETBUSY_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_SETIDLE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler SYDAVIA_EVENT_SETIDLE_RET
        {
            // Adding a handler here does not affect other instances of this control. The backing
            // field is an instance field, so each control keeps its own subscriber list.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler current = this._SYDAVIA_EVENT_SETIDLE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The comparand and the expected result are the same reference, previous. That
                    // match, and not any comparison of list contents, is what tells the loop its
                    // write went through.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler>(ref this._SYDAVIA_EVENT_SETIDLE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // As with the other events, removal does not wait for or block any thread that is
            // reading the list at the same moment.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler current = this._SYDAVIA_EVENT_SETIDLE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // If value is null, Remove returns previous unchanged. The -= then writes the
                    // same list back and has no effect.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SETIDLE_RETEventHandler>(ref this._SYDAVIA_EVENT_SETIDLE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_REQUESTREST_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler SYDAVIA_EVENT_REQUESTREST_RET
        {
            // This add follows the same loop, so repeating += with the same handler on this event
            // adds another entry each time rather than being ignored.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler current = this._SYDAVIA_EVENT_REQUESTREST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler) System.Delegate.Combine(previous, value);
                    // After a failed swap, current holds the newer list and the loop compares
                    // again against it. Under contention the number of rounds has no fixed limit,
                    // but each extra round means another thread's change went in first.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler>(ref this._SYDAVIA_EVENT_REQUESTREST_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // An unsubscribe that races with a subscribe of the same handler ends with a list that
            // depends on which swap ran first. Add then remove leaves the handler out; remove then
            // add leaves it in.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler current = this._SYDAVIA_EVENT_REQUESTREST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Removing the only entry produces null rather than an empty list. A later add
                    // on this event starts again from a null snapshot.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTREST_RETEventHandler>(ref this._SYDAVIA_EVENT_REQUESTREST_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_REQUESTACW_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler SYDAVIA_EVENT_REQUESTACW_RET
        {
            // Subscribing here never blocks, even while another thread is in the middle of adding
            // or removing on the same event.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler current = this._SYDAVIA_EVENT_REQUESTACW_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The write is a single atomic reference store inside CompareExchange, so no
                    // thread can ever observe a half-built list in _SYDAVIA_EVENT_REQUESTACW_RET.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler>(ref this._SYDAVIA_EVENT_REQUESTACW_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Remove here matches the add above it. The handler list only ever changes through
            // these two accessors and their compare-and-swap loops.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler current = this._SYDAVIA_EVENT_REQUESTACW_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Delegate equality compares both the method and the target object. A handler
                    // bound to another instance of the same class does not match and stays in the
                    // list.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_REQUESTACW_RETEventHandler>(ref this._SYDAVIA_EVENT_REQUESTACW_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_AGENTSTATUSINFO_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler SYDAVIA_EVENT_AGENTSTATUSINFO_RET
        {
            // The add accessor for the status-info event follows the same three steps: snapshot,
            // combine, compare-and-swap. It repeats them until the snapshot is still current when
            // the swap runs.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler current = this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler) System.Delegate.Combine(previous, value);
                    // When the field changed under the loop, the freshly combined list is simply
                    // dropped. The next round rebuilds the list from the value returned here, so
                    // no entry is duplicated by a retry.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler>(ref this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Removal may run while another thread is adding to this same event. Both changes
            // survive, because whichever swap fails is rebuilt from the other's result.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler current = this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Remove never throws when value is absent, so callers need not check whether
                    // they subscribed before unsubscribing.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTSTATUSINFO_RETEventHandler>(ref this._SYDAVIA_EVENT_AGENTSTATUSINFO_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCEINSERT_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler SYDAVIA_EVENT_FORCEINSERT_RET
        {
            // This add works the same way for _SYDAVIA_EVENT_FORCEINSERT_RET. Its retries are
            // caused only by other changes to this one field.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler current = this._SYDAVIA_EVENT_FORCEINSERT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler) System.Delegate.Combine(previous, value);
                    // A successful swap returns previous itself, so the while test sees the same
                    // reference and the accessor returns.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEINSERT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // For this event too, a handler added twice is removed one entry per -=.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler current = this._SYDAVIA_EVENT_FORCEINSERT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler previous;
                do
                {
                    previous = current;
                    // The cast after Remove is safe for the same reason as after Combine. Both
                    // operands are null or of this handler type, so the result is as well.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEINSERT_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEINSERT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_MONITORAGENT_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler SYDAVIA_EVENT_MONITORAGENT_RET
        {
            // The monitor-agent event uses the same loop. With no subscribers the first add turns
            // null into value in one round, unless another thread wins the swap first.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler current = this._SYDAVIA_EVENT_MONITORAGENT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler) System.Delegate.Combine(previous, value);
                    // Reading the field again instead of using this returned value would only cost
                    // an extra read. The returned value is already the latest list the swap
                    // observed.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler>(ref this._SYDAVIA_EVENT_MONITORAGENT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Unsubscribing restores the earlier list's contents, but not the earlier delegate
            // object. The field holds a newly built delegate whenever Remove actually takes
            // something out.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler current = this._SYDAVIA_EVENT_MONITORAGENT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler previous;
                do
                {
                    previous = current;
                    // With list [A,B] and value the multicast [A,B], the whole run matches and the
                    // result is null. With value [B,A], the run is not found and the list stays
                    // [A,B].
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_MONITORAGENT_RETEventHandler>(ref this._SYDAVIA_EVENT_MONITORAGENT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCERELEASE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler SYDAVIA_EVENT_FORCERELEASE_RET
        {
            // The add accessor of the force-release event behaves like every other add here. Its
            // handlers are kept apart from those of the other force-style events because each has
            // its own field.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler current = this._SYDAVIA_EVENT_FORCERELEASE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler) System.Delegate.Combine(previous, value);
                    // Each round either publishes updated or learns the newer contents of
                    // _SYDAVIA_EVENT_FORCERELEASE_RET. There is no third outcome, so the loop
                    // never leaves the field half-changed.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCERELEASE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Removal works like the others. Once a -= returns, a later read of the field no
            // longer contains that entry, unless another thread added it again.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler current = this._SYDAVIA_EVENT_FORCERELEASE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // If another thread emptied the list meanwhile, the next round sees null, and
                    // Remove returns null again.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCERELEASE_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCERELEASE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCELOGOUT_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler SYDAVIA_EVENT_FORCELOGOUT_RET
        {
            // Subscribing to the force-logout event also runs lock-free. No monitor or mutex is
            // held while a handler is added.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler current = this._SYDAVIA_EVENT_FORCELOGOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler) System.Delegate.Combine(previous, value);
                    // Swapping the whole delegate, rather than changing a list in place, lets the
                    // field be replaced atomically. It is also why a reader never sees a list
                    // being edited.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCELOGOUT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // The force-logout remove repeats the loop used by every other remove in this class.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler current = this._SYDAVIA_EVENT_FORCELOGOUT_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Only entries equal to value are affected. Other handlers keep their
                    // positions in the new list.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCELOGOUT_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCELOGOUT_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCEIDLE_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler SYDAVIA_EVENT_FORCEIDLE_RET
        {
            // Like the other adds, this one does not check whether the handler is already present.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler current = this._SYDAVIA_EVENT_FORCEIDLE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The swap compares references, not handler contents. Another thread writing
                    // an equal but separate list still counts as a change and causes a retry.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEIDLE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // A handler added on one thread may be removed from another. The accessors do not
            // record which thread subscribed.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler current = this._SYDAVIA_EVENT_FORCEIDLE_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler previous;
                do
                {
                    previous = current;
                    // Removing a handler that another thread has just removed first finds nothing
                    // to take out, and leaves the list as it found it.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEIDLE_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEIDLE_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCEBUSY_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler SYDAVIA_EVENT_FORCEBUSY_RET
        {
            // The force-busy add is independent of the set-busy event above. Subscribing to one
            // does not subscribe to the other.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler current = this._SYDAVIA_EVENT_FORCEBUSY_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler) System.Delegate.Combine(previous, value);
                    // On success the new list becomes visible to other threads through the full
                    // fence that CompareExchange implies.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEBUSY_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // The remove accessor again starts from a fresh read of its own field.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler current = this._SYDAVIA_EVENT_FORCEBUSY_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler previous;
                do
                {
                    previous = current;
                    // An empty result is always null, never a delegate with no entries, so readers
                    // of the field only need a null check to see whether anyone is subscribed.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBUSY_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEBUSY_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_FORCEBLOCK_RET.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler SYDAVIA_EVENT_FORCEBLOCK_RET
        {
            // The force-block add uses the same loop.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler current = this._SYDAVIA_EVENT_FORCEBLOCK_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler) System.Delegate.Combine(previous, value);
                    // The loop only ever writes to _SYDAVIA_EVENT_FORCEBLOCK_RET. Changing this
                    // target while copying the pattern would make two events share one subscriber
                    // list.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEBLOCK_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Unsubscribing from this event follows the same rules as the others: a missing
            // handler is a no-op and a null value changes nothing.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler current = this._SYDAVIA_EVENT_FORCEBLOCK_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler previous;
                do
                {
                    previous = current;
                    // The remove loop can retry as often as other threads change this field, just
                    // like the add loop.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_FORCEBLOCK_RETEventHandler>(ref this._SYDAVIA_EVENT_FORCEBLOCK_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This uses the same atomic add and remove, backed by _SYDAVIA_EVENT_APPROVEREST_RET. The loop finishes once a swap
        /// goes through without another thread changing _SYDAVIA_EVENT_APPROVEREST_RET in between.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler SYDAVIA_EVENT_APPROVEREST_RET
        {
            // The add for the approve-rest event is the last in the class and matches the pattern
            // of all the others.
            add
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler current = this._SYDAVIA_EVENT_APPROVEREST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler) System.Delegate.Combine(previous, value);
                    // For example, after three += of H on this event the list is [H,H,H]. One -=
                    // of H leaves [H,H].
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler>(ref this._SYDAVIA_EVENT_APPROVEREST_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
            // Removal here completes in one round when no other thread is changing the field at
            // the same time.
            remove
            {
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler current = this._SYDAVIA_EVENT_APPROVEREST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler previous;
                do
                {
                    previous = current;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler updated = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler) System.Delegate.Remove(previous, value);
                    // When the swap fails, the next pass removes value from the list another
                    // thread just published, so that thread's added or removed entries are kept.
                    current = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_APPROVEREST_RETEventHandler>(ref this._SYDAVIA_EVENT_APPROVEREST_RET, updated, previous);
                }while ((object)current != (object)previous);
            }
        }
    }
}
