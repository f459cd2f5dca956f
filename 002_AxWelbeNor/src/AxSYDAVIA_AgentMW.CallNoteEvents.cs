/*
 * Gives the AxHost-derived control sixteen public events, each kept in its own private delegate
 * field and reached only through hand-written add and remove accessors. Every accessor reads its
 * field once and builds a new invocation list with Delegate.Combine or Delegate.Remove. It then
 * publishes that list with Interlocked.CompareExchange, looping until no other thread changed the
 * field in between. Each event's accessors touch only their own field, so the events never contend
 * with one another. Handlers may be added or removed at any time and from any thread, with no
 * required order of calls.
 */
namespace AxWelbeNor
{
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxSYDAVIA_AgentMW 관련 작업을 나타냅니다.
    ///</summary>
    public partial class AxSYDAVIA_AgentMW : AxHost
    {
        /// <summary>
        /// Each private field holds the combined invocation list for one public event below, or
        /// null while that event has no subscribers. The accessors in this class write these fields
        /// only through Interlocked.CompareExchange. Code that reads a field to call it should copy
        /// it to a local first and test that local for null, because another thread may swap or
        /// clear the field at any moment.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler _SYDAVIA_EVENT_AGENTONHELD_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler _SYDAVIA_EVENT_CONNECTHOLD_NOTE;
        /// <summary>
        /// Fields whose names end in _RET, such as this one, are handled exactly like the _NOTE
        /// fields. No accessor here treats a field differently because of its suffix.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler _SYDAVIA_EVENT_GETCALLINFOINQ_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler _SYDAVIA_EVENT_SENDDTMF_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler _SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler _SYDAVIA_EVENT_CALLOUTREQUEST_RET;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler _SYDAVIA_EVENT_AUTOCALLOUT_NOTE;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler _SYDAVIA_EVENT_CALLOUTREQUEST_NOTE;
        /// <summary>
        /// Last of the sixteen backing fields. Each pairs with exactly one event declared below,
        /// and no other event's accessors read or write it.
        /// </summary>
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler _SYDAVIA_EVENT_VDN_INFO;
        /// <summary>
        /// Because this event declares its own add and remove, C# creates no implicit field for it.
        /// Inside the class, the event name may appear only on the left of += or -=, so any code
        /// that calls the handlers must read _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE directly.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE
        {
            // value is the delegate given to +=. A null value is accepted: Combine returns
            // prevHandler unchanged, the swap succeeds on the first pass, and the list stays as it
            // was.
            add
            {
                // Snapshot of the backing field _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE. Each pass of the loop builds a new list from
                // this snapshot and publishes it only if _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE still holds it.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE;
                // Declared outside the do block because the while condition reads it, and a
                // variable declared inside the block would not be in scope there.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler prevHandler;
                // Lock-free add. CompareExchange returns whatever _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE held at that moment. If
                // another thread changed _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE after the snapshot, that value differs from
                // prevHandler, so the loop retries with it and neither subscription is lost.
                do
                {
                    // Worked example: the field is null, and threads A and B add handlers a and b
                    // at the same time. Both read null, and B swaps in b first. A's
                    // CompareExchange then returns b, which differs from A's prevHandler of null,
                    // so A loops again. On that pass A sets prevHandler to b, builds [b, a] and
                    // swaps it in.
                    prevHandler = handler;
                    // Delegate lists never change in place, so Combine always returns a new list.
                    // When _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE is null, the result is just value. Adding the same handler twice
                    // puts it in the list twice, and it is then called twice per raise.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // This writes newHandler only if _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE still equals prevHandler. The return value
                    // is fed back into handler, which both decides whether to loop and gives the
                    // next pass its starting point.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // value is the delegate given to -=. Remove matches delegates by target object and
            // method, so a new delegate made from the same instance method on the same object
            // removes the earlier subscription.
            remove
            {
                // Same compare-and-swap loop as add, so adds and removes on _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE from different
                // threads cannot overwrite each other.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE;
                // Serves the same role as in add: it carries the snapshot that the while condition
                // compares against.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    // Each pass starts from the value CompareExchange last returned, not from a
                    // new read of the field, so one read per pass is enough.
                    prevHandler = handler;
                    // Remove drops the last matching entry only, so a handler added twice needs
                    // two removes. If value is not in the list, the same list comes back, the swap
                    // succeeds and nothing changes. Removing the only handler leaves _SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    // Example: the field holds [x, y, x] and value is x. Remove returns [x, y]. If
                    // no other thread wrote the field meanwhile, CompareExchange returns the old
                    // [x, y, x], which equals prevHandler, and the loop ends.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// The accessors of this event touch only _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE. A retry
        /// here is never caused by subscriptions to any other event in this class.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE
        {
            add
            {
                // Same lock-free add as above, on _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE. A stale snapshot makes CompareExchange fail,
                // and the loop retries with the fresh value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Combine with a null _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE returns value itself. A duplicate subscription is
                    // kept and runs once per entry.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // The field is passed by ref so CompareExchange can compare and replace it in
                    // one atomic step. A plain read followed by an assignment would let two
                    // concurrent adds start from the same list, and one handler would be lost.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // A handler that is being removed can still be called once more by code that read the
            // old list before this swap. Delegate lists never change in place, so that earlier
            // copy still contains it.
            remove
            {
                // Lock-free remove on _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE. Removing a handler that was never added leaves the list
                // as it was.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Only the last occurrence of value is taken out. Removing the final handler
                    // sets _SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE to null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    // When prevHandler is null, Remove returns null and CompareExchange writes
                    // null over null. Removing from an event with no subscribers therefore ends
                    // after one pass.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Combine appends value at the end of the list, so when the list is invoked, handlers
        /// added earlier run before those added later.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler SYDAVIA_EVENT_AGENTONHELD_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_AGENTONHELD_NOTE. Add and remove both go through CompareExchange, so concurrent
                // subscribers never lose each other's changes.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTONHELD_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler prevHandler;
                // The body always runs at least once, so every add performs one Combine and one
                // CompareExchange even when no other thread is active.
                do
                {
                    prevHandler = handler;
                    // Combine leaves prevHandler itself unchanged. Any caller already running that
                    // older list keeps calling exactly the members it started with.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // handler receives the field's value from just before the call. If it equals
                    // prevHandler, the write took place; any other value means nothing was written
                    // and the loop must try again.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTONHELD_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // A remove that races with an add on this field can land in either order. Whichever
            // swap succeeds first, the other rebuilds from its result, so the final list reflects
            // both operations.
            remove
            {
                // Remove on _SYDAVIA_EVENT_AGENTONHELD_NOTE follows the same retry rule: loop until the field still holds the
                // snapshot the new list was built from.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTONHELD_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Remove with a null value returns prevHandler unchanged, so -= null leaves
                    // the subscriptions as they were.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTONHELD_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Each handler is kept as a strong reference in _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE. A
        /// subscriber object therefore stays reachable from this control until its handler is
        /// removed.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler SYDAVIA_EVENT_AGENTRETRIEVED_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE, updated with the same compare-and-swap loop as the other
                // events.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler prevHandler;
                // No lock or wait is involved. Under contention a thread simply repeats Combine
                // and the swap, and it leaves the loop as soon as one swap succeeds.
                do
                {
                    prevHandler = handler;
                    // The cast cannot fail, because prevHandler and value share this one delegate
                    // type, so Combine returns an instance of that type or null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTRETRIEVED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Removing from _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE with an absent handler is a no-op. With the sole handler, _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE
                // becomes null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTRETRIEVED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Remove matches a whole invocation list as one contiguous run. A multicast
                    // value [a, b] is removed only where a and b appear next to each other in that
                    // order; otherwise the list comes back unchanged.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTRETRIEVED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// Each event in this class has its own delegate type, so a handler attached here must
        /// match this event's signature at compile time.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE. A retry happens only when another thread changed _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE between
                // the snapshot and the swap.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler prevHandler;
                // Because there is no lock, a handler that subscribes to this same event from
                // inside its own call never blocks. It just performs another compare-and-swap.
                do
                {
                    prevHandler = handler;
                    // Worked example: the field holds [h1] and value is h2. Combine returns a new
                    // two-entry list [h1, h2]. [h1] itself is not modified and stays valid for any
                    // caller still holding it.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE takes out one entry per call, the last one matching value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler handler = _SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // If value is null, Remove returns prevHandler, and the CompareExchange that
                    // follows writes the same list back.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// To unsubscribe a lambda, keep the delegate instance that was passed to +=. A second
        /// lambda with the same body compiles to a different method and matches nothing in this
        /// list.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE, updated lock-free. Each successful swap installs a whole new
                // list, so any thread already holding the old list keeps a consistent snapshot.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler handler = _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // One pass is the normal case. A second pass is needed only when another add
                    // or remove on this same field lands between the read and the swap.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE. Null or empty results are allowed; a null _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE means no subscribers.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler handler = _SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Example: the field holds [a, b, c] and value is b. Remove returns the new
                    // list [a, c], so a later call runs a and then c.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// A handler added here while another thread is calling the old list is not run by that
        /// call. It is first seen by the next read of _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE, same add loop. Duplicate adds are kept.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler handler = _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Each Combine allocates a new list that copies all existing entries, so the
                    // cost of an add grows with the number of handlers already subscribed.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // If this swap fails, the list just built is discarded, and the next pass
                    // combines value into the newer list that CompareExchange returned.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE with the same retry rule. An unknown handler leaves _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE unchanged.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler handler = _SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // For a static method handler the target is null, and Remove then matches on
                    // the method alone.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// As with every event here, subscribing or unsubscribing never calls any handler. The
        /// accessors only replace the stored list.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler SYDAVIA_EVENT_CONNECTHOLD_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_CONNECTHOLD_NOTE. The loop ends only once CompareExchange reports that _SYDAVIA_EVENT_CONNECTHOLD_NOTE still
                // held prevHandler.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler handler = _SYDAVIA_EVENT_CONNECTHOLD_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Worked example: the field holds [p] and another thread replaces it with [p,
                    // q] just before this swap. CompareExchange returns [p, q], which differs from
                    // [p], so the next pass builds [p, q, value].
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONNECTHOLD_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_CONNECTHOLD_NOTE. One matching entry is dropped per call.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler handler = _SYDAVIA_EVENT_CONNECTHOLD_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // If value appears once at the end, as in [m, n] with value n, the result is
                    // the single delegate m, not a one-entry list wrapper.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CONNECTHOLD_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        /// <summary>
        /// The handlers attached here are stored in _SYDAVIA_EVENT_GETCALLINFOINQ_RET and nowhere
        /// else. Clearing that field to null would drop every subscription at once.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler SYDAVIA_EVENT_GETCALLINFOINQ_RET
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_GETCALLINFOINQ_RET, using the same compare-and-swap add.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler handler = _SYDAVIA_EVENT_GETCALLINFOINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    // prevHandler is the expected value and newHandler the replacement. Swapping
                    // these two arguments would make the swap succeed only when the field already
                    // equals the new list.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler>(ref this._SYDAVIA_EVENT_GETCALLINFOINQ_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_GETCALLINFOINQ_RET. Taking out the last handler leaves _SYDAVIA_EVENT_GETCALLINFOINQ_RET null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler handler = _SYDAVIA_EVENT_GETCALLINFOINQ_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // When value is found nowhere in prevHandler, Remove returns prevHandler
                    // itself. The swap then stores the list that was already there, and the loop
                    // ends on its first pass.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler>(ref this._SYDAVIA_EVENT_GETCALLINFOINQ_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Handlers run on whichever thread calls the delegate stored in
        /// _SYDAVIA_EVENT_SENDDTMF_RET. The accessors do nothing to move them to another thread.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler SYDAVIA_EVENT_SENDDTMF_RET
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_SENDDTMF_RET. Concurrent adds are serialised by retrying the swap, not by a
                // lock.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler handler = _SYDAVIA_EVENT_SENDDTMF_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // A null prevHandler together with a non-null value makes Combine return value
                    // itself, so the first subscriber becomes the whole list.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler>(ref this._SYDAVIA_EVENT_SENDDTMF_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_SENDDTMF_RET. An absent handler leaves the list as it is.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler handler = _SYDAVIA_EVENT_SENDDTMF_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Removing one entry from [d1, d2, d3] gives a new two-entry list. The
                    // three-entry list stays intact for any caller that had already read it.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler>(ref this._SYDAVIA_EVENT_SENDDTMF_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// The accessors never throw for ordinary use. Both null and repeated values are accepted,
        /// with the effects described for add and remove.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE, same lock-free add. A repeated handler is invoked once per
                // registration.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // CompareExchange is atomic and lock-free, so a thread stuck here cannot stall
                    // other threads working on the same field. Each failed swap means some other
                    // thread's swap succeeded.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE drops only the last matching entry.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler handler = _SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Worked example: the field holds [k, k] and value is k. One -= leaves [k],
                    // and a second leaves null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler>(ref this._SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>
        /// The list in _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE starts as null when the object is
        /// created, because the field has no initializer.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler SYDAVIA_EVENT_AUTOANSWERCALL_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE, updated through the same compare-and-swap loop.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler handler = _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Adding value to a list that already ends with value still appends it. For
                    // example, [v] becomes [v, v], and v then runs twice.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AUTOANSWERCALL_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE. Removing the only handler sets _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE to null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler handler = _SYDAVIA_EVENT_AUTOANSWERCALL_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    // The loop ends when the returned value equals prevHandler. Otherwise it
                    // restarts Remove against that returned list, so value is never removed from a
                    // stale snapshot.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AUTOANSWERCALL_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Whatever sends this event has to read _SYDAVIA_EVENT_CALLOUTREQUEST_RET once into a
        /// local before calling it. A second read could return null if the last handler was removed
        /// in between.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler SYDAVIA_EVENT_CALLOUTREQUEST_RET
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_CALLOUTREQUEST_RET. A failed swap means another thread changed _SYDAVIA_EVENT_CALLOUTREQUEST_RET, and the loop
                // rebuilds from the returned value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler handler = _SYDAVIA_EVENT_CALLOUTREQUEST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Combine produces a new list whose length is the old length plus the length
                    // of value's own list. A multicast value adds all of its entries in order.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler>(ref this._SYDAVIA_EVENT_CALLOUTREQUEST_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_CALLOUTREQUEST_RET follows the same retry rule. An unknown handler is ignored.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler handler = _SYDAVIA_EVENT_CALLOUTREQUEST_RET;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // A multicast value is removed only as a contiguous run. If its members are
                    // scattered through the stored list, nothing is taken out.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler>(ref this._SYDAVIA_EVENT_CALLOUTREQUEST_RET, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Subscriptions here are independent of SYDAVIA_EVENT_AUTOANSWERCALL_NOTE and the other
        /// events: each has its own field and its own retry loop.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler SYDAVIA_EVENT_AUTOCALLOUT_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_AUTOCALLOUT_NOTE, same lock-free add as the other events.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler handler = _SYDAVIA_EVENT_AUTOCALLOUT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // A successful swap makes the new list visible to other threads at once,
                    // because Interlocked operations publish the write with a full memory barrier.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AUTOCALLOUT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_AUTOCALLOUT_NOTE. One entry is removed per call, and the field becomes null when
                // none remain.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler handler = _SYDAVIA_EVENT_AUTOCALLOUT_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Worked example: the field holds [r] and value is r. Remove returns null,
                    // CompareExchange sets the field to null, and later reads see no subscribers.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler>(ref this._SYDAVIA_EVENT_AUTOCALLOUT_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Both this event and SYDAVIA_EVENT_CALLOUTREQUEST_RET have their own field. Attaching a
        /// handler to one does not attach it to the other.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler SYDAVIA_EVENT_CALLOUTREQUEST_NOTE
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_CALLOUTREQUEST_NOTE. Duplicate subscriptions are kept, and each runs separately.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler handler = _SYDAVIA_EVENT_CALLOUTREQUEST_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // If value is itself a multicast list such as [a, b], all of its entries are
                    // appended after the existing ones, keeping that order.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CALLOUTREQUEST_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_CALLOUTREQUEST_NOTE uses the same compare-and-swap retry. An absent handler changes
                // nothing.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler handler = _SYDAVIA_EVENT_CALLOUTREQUEST_NOTE;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Remove never throws when value is missing. It simply returns the same list,
                    // so an extra -= is harmless.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler>(ref this._SYDAVIA_EVENT_CALLOUTREQUEST_NOTE, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Last event of the sixteen. Its accessors follow the same compare-and-swap pattern,
        /// touching only _SYDAVIA_EVENT_VDN_INFO.
        /// </summary>
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler SYDAVIA_EVENT_VDN_INFO
        {
            add
            {
                // Backing field _SYDAVIA_EVENT_VDN_INFO, same lock-free add loop.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler handler = _SYDAVIA_EVENT_VDN_INFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler)System.Delegate.Combine(prevHandler, value);
                    // On success the field now holds newHandler. On failure, handler holds the
                    // newer list, and the next pass combines value into that list.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler>(ref this._SYDAVIA_EVENT_VDN_INFO, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on _SYDAVIA_EVENT_VDN_INFO. Only the last occurrence of value is dropped, and removing the
                // sole handler leaves _SYDAVIA_EVENT_VDN_INFO null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler handler = _SYDAVIA_EVENT_VDN_INFO;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler)System.Delegate.Remove(prevHandler, value);
                    // The swap replaces the field only if no other thread changed it since
                    // prevHandler was taken. A concurrent add therefore cannot be undone by this
                    // remove.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler>(ref this._SYDAVIA_EVENT_VDN_INFO, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
    }
}
