/*
 * Holds seven values in public fields, assigned unchanged by the constructor.
 */
namespace AxWelbeNor
{
    public class _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent
    {
public ulong pSTN_CallID;
public string sCaller;
public string sCalled;
/// <summary>
/// sInitTime stays an unparsed string in whatever format the caller passed. talkDuration is a uint
/// whose unit this code does not fix.
/// </summary>
public string sInitTime;
public uint talkDuration;
public uint callFlag;
public string sExtNum;

public _DKFPC_AgentMWEvents_SYDAVIA_EVENT_CCSRECORD_NOTEEvent(ulong pSTN_CallID, string sCaller, string sCalled, string sInitTime, uint talkDuration, uint callFlag, string sExtNum)
    {
        this.pSTN_CallID = pSTN_CallID;
        this.sCaller = sCaller;
        this.sCalled = sCalled;
        this.sInitTime = sInitTime;
        this.talkDuration = talkDuration;
        this.callFlag = callFlag;
        this.sExtNum = sExtNum;
    }
    }
}
