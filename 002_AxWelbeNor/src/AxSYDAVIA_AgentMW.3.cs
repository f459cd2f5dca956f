namespace AxWelbeNor
{
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxSYDAVIA_AgentMW 관련 작업을 나타냅니다.
    ///</summary>
    public partial class AxSYDAVIA_AgentMW : AxHost
    {
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler bn;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler bo;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler bp;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler bq;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler br;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler bs;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler bt;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler bu;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler bv;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler bw;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler bx;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler bz;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler ca;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler cb;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler cc;
        private _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler cd;
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTE
        {
            add
            {
                // Snapshot of the backing field bn. Each pass of the loop builds a new list from
                // this snapshot and publishes it only if bn still holds it.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler handler = bn;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler prevHandler;
                // Lock-free add. CompareExchange returns whatever bn held at that moment. If
                // another thread changed bn after the snapshot, that value differs from
                // prevHandler, so the loop retries with it and neither subscription is lost.
                do
                {
                    prevHandler = handler;
                    // Delegate lists never change in place, so Combine always returns a new list.
                    // When bn is null, the result is just value. Adding the same handler twice
                    // puts it in the list twice, and it is then called twice per raise.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    // This writes newHandler only if bn still equals prevHandler. The return value
                    // is fed back into handler, which both decides whether to loop and gives the
                    // next pass its starting point.
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler>(ref this.bn, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Same compare-and-swap loop as add, so adds and removes on bn from different
                // threads cannot overwrite each other.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler handler = bn;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Remove drops the last matching entry only, so a handler added twice needs
                    // two removes. If value is not in the list, the same list comes back, the swap
                    // succeeds and nothing changes. Removing the only handler leaves bn null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDFAXCOMPLETED_NOTEEventHandler>(ref this.bn, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTE
        {
            add
            {
                // Same lock-free add as above, on bo. A stale snapshot makes CompareExchange fail,
                // and the loop retries with the fresh value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler handler = bo;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Combine with a null bo returns value itself. A duplicate subscription is
                    // kept and runs once per entry.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler>(ref this.bo, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Lock-free remove on bo. Removing a handler that was never added leaves the list
                // as it was.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler handler = bo;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // Only the last occurrence of value is taken out. Removing the final handler
                    // sets bo to null.
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_RECVFAXCOMPLETED_NOTEEventHandler>(ref this.bo, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler SYDAVIA_EVENT_AGENTONHELD_NOTE
        {
            add
            {
                // Backing field bp. Add and remove both go through CompareExchange, so concurrent
                // subscribers never lose each other's changes.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler handler = bp;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler>(ref this.bp, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bp follows the same retry rule: loop until the field still holds the
                // snapshot the new list was built from.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler handler = bp;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTONHELD_NOTEEventHandler>(ref this.bp, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler SYDAVIA_EVENT_AGENTRETRIEVED_NOTE
        {
            add
            {
                // Backing field bq, updated with the same compare-and-swap loop as the other
                // events.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler handler = bq;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler>(ref this.bq, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Removing from bq with an absent handler is a no-op. With the sole handler, bq
                // becomes null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler handler = bq;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTRETRIEVED_NOTEEventHandler>(ref this.bq, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler SYDAVIA_EVENT_AGENTINTERCEPTED_NOTE
        {
            add
            {
                // Backing field br. A retry happens only when another thread changed br between
                // the snapshot and the swap.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler handler = br;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler>(ref this.br, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on br takes out one entry per call, the last one matching value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler handler = br;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AGENTINTERCEPTED_NOTEEventHandler>(ref this.br, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTE
        {
            add
            {
                // Backing field bs, updated lock-free. Each successful swap installs a whole new
                // list, so any thread already holding the old list keeps a consistent snapshot.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler handler = bs;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler>(ref this.bs, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bs. Null or empty results are allowed; a null bs means no subscribers.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler handler = bs;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLCALLEDRESULT_NOTEEventHandler>(ref this.bs, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTE
        {
            add
            {
                // Backing field bt, same add loop. Duplicate adds are kept.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler handler = bt;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler>(ref this.bt, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bt with the same retry rule. An unknown handler leaves bt unchanged.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler handler = bt;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONFCALLWORKNORESULT_NOTEEventHandler>(ref this.bt, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler SYDAVIA_EVENT_CONNECTHOLD_NOTE
        {
            add
            {
                // Backing field bu. The loop ends only once CompareExchange reports that bu still
                // held prevHandler.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler handler = bu;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler>(ref this.bu, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bu. One matching entry is dropped per call.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler handler = bu;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CONNECTHOLD_NOTEEventHandler>(ref this.bu, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler SYDAVIA_EVENT_GETCALLINFOINQ_RET
        {
            add
            {
                // Backing field bv, using the same compare-and-swap add.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler handler = bv;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler>(ref this.bv, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bv. Taking out the last handler leaves bv null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler handler = bv;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_GETCALLINFOINQ_RETEventHandler>(ref this.bv, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler SYDAVIA_EVENT_SENDDTMF_RET
        {
            add
            {
                // Backing field bw. Concurrent adds are serialised by retrying the swap, not by a
                // lock.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler handler = bw;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler>(ref this.bw, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bw. An absent handler leaves the list as it is.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler handler = bw;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMF_RETEventHandler>(ref this.bw, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTE
        {
            add
            {
                // Backing field bx, same lock-free add. A repeated handler is invoked once per
                // registration.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler handler = bx;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler>(ref this.bx, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bx drops only the last matching entry.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler handler = bx;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_SENDDTMFCOMPLETED_NOTEEventHandler>(ref this.bx, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler SYDAVIA_EVENT_AUTOANSWERCALL_NOTE
        {
            add
            {
                // Backing field bz, updated through the same compare-and-swap loop.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler handler = bz;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler>(ref this.bz, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on bz. Removing the only handler sets bz to null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler handler = bz;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOANSWERCALL_NOTEEventHandler>(ref this.bz, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler SYDAVIA_EVENT_CALLOUTREQUEST_RET
        {
            add
            {
                // Backing field ca. A failed swap means another thread changed ca, and the loop
                // rebuilds from the returned value.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler handler = ca;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler>(ref this.ca, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on ca follows the same retry rule. An unknown handler is ignored.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler handler = ca;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_RETEventHandler>(ref this.ca, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler SYDAVIA_EVENT_AUTOCALLOUT_NOTE
        {
            add
            {
                // Backing field cb, same lock-free add as the other events.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler handler = cb;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler>(ref this.cb, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on cb. One entry is removed per call, and the field becomes null when
                // none remain.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler handler = cb;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_AUTOCALLOUT_NOTEEventHandler>(ref this.cb, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler SYDAVIA_EVENT_CALLOUTREQUEST_NOTE
        {
            add
            {
                // Backing field cc. Duplicate subscriptions are kept, and each runs separately.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler handler = cc;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler>(ref this.cc, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on cc uses the same compare-and-swap retry. An absent handler changes
                // nothing.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler handler = cc;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_CALLOUTREQUEST_NOTEEventHandler>(ref this.cc, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        public event _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler SYDAVIA_EVENT_VDN_INFO
        {
            add
            {
                // Backing field cd, same lock-free add loop.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler handler = cd;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler)System.Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler>(ref this.cd, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove
            {
                // Remove on cd. Only the last occurrence of value is dropped, and removing the
                // sole handler leaves cd null.
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler handler = cd;
                _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler newHandler = (_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler)System.Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<_DKFPC_AgentMWEvents_SYDAVIA_EVENT_VDN_INFOEventHandler>(ref this.cd, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
    }
}
