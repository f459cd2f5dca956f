// Web reference proxy of the back end's NService web service (ABC sets Url to
// WebServiceURL + "/Webserices/NService.asmx"), in the form "Add Web Reference" gives it:
// SOAP 1.1 document/literal, namespace http://tempuri.org/, SOAPAction http://tempuri.org/<MethodName>,
// request elements named as the parameters below. Only the operations ABC calls are here.
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Y3呼叫中心坐席.AgsoftServices
{
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "NServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class NService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Completion delegates, each built on the first Async call of its operation and reused by
        /// later calls on the same proxy; each turns the InvokeCompletedEventArgs of a finished
        /// call into the public event below.
        /// </summary>
        private SendOrPostCallback YX_InsertTelList2OperationCompleted;
        private SendOrPostCallback YX_UpdateTelIsDoneOperationCompleted;
        private SendOrPostCallback YX_UpdateTelIsFinishedOperationCompleted;

        /// <summary>
        /// Raised once per YX_InsertTelList2Async call, when its response, error or cancellation
        /// arrives; the args' Result holds the server's bool.
        /// </summary>
        public event YX_InsertTelList2CompletedEventHandler YX_InsertTelList2Completed;
        /// <summary>
        /// The two update operations return nothing, so their events carry only Error, Cancelled
        /// and UserState.
        /// </summary>
        public event AsyncCompletedEventHandler YX_UpdateTelIsDoneCompleted;
        public event AsyncCompletedEventHandler YX_UpdateTelIsFinishedCompleted;

        /// <summary>
        /// Like every synchronous method here, this blocks the calling thread until the response
        /// arrives, and a SOAP fault or a transport failure comes out of Invoke as an exception
        /// rather than as a return value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDMSPKID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string GetDMSPKID(string strUserID, string strDogID)
        {
            object[] results = this.Invoke("GetDMSPKID", new object[] { strUserID, strDogID });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Only the first five parameters go into the request; the seventeen out values come back
        /// in the response beside the return value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckLogin12_2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool CheckLogin12_2(string strUserID, string strPassword, string strZXNO, string strOldVession, string strDogNo,
            out string strConnection, out bool isHideTel, out bool isSaveLog, out bool haveNewVession, out int barcodeNum,
            out string oaUserID, out string oaPassword, out string strUserName, out bool isPsgRight, out string strMsg,
            out DateTime serverTime, out bool isUpTel, out bool isUpTelToCTI, out bool isDownTel, out string strIVRName,
            out bool isAllowDJ, out string strQH)
        {
            object[] results = this.Invoke("CheckLogin12_2", new object[] { strUserID, strPassword, strZXNO, strOldVession, strDogNo });
            // Invoke's array holds the return value at index 0 and then the out parameters in the
            // order this signature declares them, so strConnection is results[1] and strQH is
            // results[17]; moving a parameter without renumbering these indices assigns values to
            // the wrong names, silently among the same-typed bools.
            strConnection = ((string)(results[1]));
            isHideTel = ((bool)(results[2]));
            isSaveLog = ((bool)(results[3]));
            haveNewVession = ((bool)(results[4]));
            barcodeNum = ((int)(results[5]));
            oaUserID = ((string)(results[6]));
            oaPassword = ((string)(results[7]));
            strUserName = ((string)(results[8]));
            isPsgRight = ((bool)(results[9]));
            strMsg = ((string)(results[10]));
            serverTime = ((DateTime)(results[11]));
            isUpTel = ((bool)(results[12]));
            isUpTelToCTI = ((bool)(results[13]));
            isDownTel = ((bool)(results[14]));
            strIVRName = ((string)(results[15]));
            isAllowDJ = ((bool)(results[16]));
            strQH = ((string)(results[17]));
            // Every out value is filled whether the returned bool is true or false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The attribute reads the response element as base64 text and decodes it into the returned
        /// byte array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/NCheckForUpdateCall", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] NCheckForUpdateCall()
        {
            object[] results = this.Invoke("NCheckForUpdateCall", new object[0]);
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Twelve request parameters sent in this order; the request elements are named after them,
        /// so renaming one changes the message the server receives.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_InsertTelList2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool YX_InsertTelList2(string strUserID, string strPassword, string strTel, int type, bool isNX, bool isComputer,
            string strZXNO, string strBJ, string nCallID, DateTime workDate, string strRemark, string clueID)
        {
            object[] results = this.Invoke("YX_InsertTelList2", new object[] { strUserID, strPassword, strTel, type, isNX, isComputer, strZXNO, strBJ, nCallID, workDate, strRemark, clueID });
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Same request as YX_InsertTelList2 without blocking; userState comes back unchanged in
        /// the completed event, so a caller can tell overlapping calls apart.
        /// </summary>
        public void YX_InsertTelList2Async(string strUserID, string strPassword, string strTel, int type, bool isNX, bool isComputer,
            string strZXNO, string strBJ, string nCallID, DateTime workDate, string strRemark, string clueID, object userState)
        {
            if ((this.YX_InsertTelList2OperationCompleted == null))
            {
                this.YX_InsertTelList2OperationCompleted = new SendOrPostCallback(this.OnYX_InsertTelList2OperationCompleted);
            }
            // InvokeAsync returns at once; the callback is posted through the synchronization
            // context current at this call, so a call started on the UI thread raises
            // YX_InsertTelList2Completed on the UI thread.
            this.InvokeAsync("YX_InsertTelList2", new object[] { strUserID, strPassword, strTel, type, isNX, isComputer, strZXNO, strBJ, nCallID, workDate, strRemark, clueID }, this.YX_InsertTelList2OperationCompleted, userState);
        }

        /// <summary>
        /// With no subscriber the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnYX_InsertTelList2OperationCompleted(object arg)
        {
            if ((this.YX_InsertTelList2Completed != null))
            {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which carries the
                // raw results array.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results is passed on unread; the bool is cast only when a handler reads Result.
                this.YX_InsertTelList2Completed(this, new YX_InsertTelList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No return value: success shows only as the absence of an exception from Invoke.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_UpdateTelIsDone", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_UpdateTelIsDone(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            this.Invoke("YX_UpdateTelIsDone", new object[] { strUserID, strPassword, strZXNO, nCallID });
        }

        /// <summary>
        /// Unlike YX_InsertTelList2Async there is no userState parameter and null is passed, so
        /// handlers of YX_UpdateTelIsDoneCompleted can't tell overlapping calls apart.
        /// </summary>
        public void YX_UpdateTelIsDoneAsync(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            if ((this.YX_UpdateTelIsDoneOperationCompleted == null))
            {
                this.YX_UpdateTelIsDoneOperationCompleted = new SendOrPostCallback(this.OnYX_UpdateTelIsDoneOperationCompleted);
            }
            this.InvokeAsync("YX_UpdateTelIsDone", new object[] { strUserID, strPassword, strZXNO, nCallID }, this.YX_UpdateTelIsDoneOperationCompleted, null);
        }

        /// <summary>
        /// Any results are discarded; only Error, Cancelled and UserState reach the handler.
        /// </summary>
        private void OnYX_UpdateTelIsDoneOperationCompleted(object arg)
        {
            if ((this.YX_UpdateTelIsDoneCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.YX_UpdateTelIsDoneCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same four parameters and message shape as YX_UpdateTelIsDone, under its own SOAPAction.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_UpdateTelIsFinished", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_UpdateTelIsFinished(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            this.Invoke("YX_UpdateTelIsFinished", new object[] { strUserID, strPassword, strZXNO, nCallID });
        }

        /// <summary>
        /// Also passes null as userState.
        /// </summary>
        public void YX_UpdateTelIsFinishedAsync(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            if ((this.YX_UpdateTelIsFinishedOperationCompleted == null))
            {
                this.YX_UpdateTelIsFinishedOperationCompleted = new SendOrPostCallback(this.OnYX_UpdateTelIsFinishedOperationCompleted);
            }
            this.InvokeAsync("YX_UpdateTelIsFinished", new object[] { strUserID, strPassword, strZXNO, nCallID }, this.YX_UpdateTelIsFinishedOperationCompleted, null);
        }

        private void OnYX_UpdateTelIsFinishedOperationCompleted(object arg)
        {
            if ((this.YX_UpdateTelIsFinishedCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.YX_UpdateTelIsFinishedCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the server's string without checking it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetRecordURL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string GetRecordURL(string strFJNO)
        {
            object[] results = this.Invoke("GetRecordURL", new object[] { strFJNO });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes no arguments: the request body is an empty GetRecordUP element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetRecordUP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string GetRecordUP()
        {
            object[] results = this.Invoke("GetRecordUP", new object[0]);
            return ((string)(results[0]));
        }

        /// <summary>
        /// The DataSet is serialized with its schema into the request, so the server receives the
        /// tables, columns and rows exactly as the caller built them.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_SetCallRequest", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_SetCallRequest(string strUserID, string strPassword, DataSet data, string strIVRName)
        {
            this.Invoke("YX_SetCallRequest", new object[] { strUserID, strPassword, data, strIVRName });
        }

        /// <summary>
        /// Three request parameters; totalCount arrives in the response as results[1], beside the
        /// DataSet at results[0].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_GetCallList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public DataSet YX_GetCallList(string strUserID, string strPassword, string strIVRName, out int totalCount)
        {
            object[] results = this.Invoke("YX_GetCallList", new object[] { strUserID, strPassword, strIVRName });
            totalCount = ((int)(results[1]));
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/YX_DelTelByPKID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_DelTelByPKID(string strUserID, string strPassword, int pkID)
        {
            this.Invoke("YX_DelTelByPKID", new object[] { strUserID, strPassword, pkID });
        }

        /// <summary>
        /// Takes the same user and password pair as the other operations, with the IVR name as the
        /// only other value sent.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_DelTelByIVRName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_DelTelByIVRName(string strUserID, string strPassword, string strIVRName)
        {
            this.Invoke("YX_DelTelByIVRName", new object[] { strUserID, strPassword, strIVRName });
        }

        /// <summary>
        /// As in YX_SetCallRequest, the whole DataSet, schema included, goes into the request, so a
        /// large one makes a large message and a long blocking call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/YX_InsertAllList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void YX_InsertAllList(string strUserID, string strPassword, DataSet data)
        {
            this.Invoke("YX_InsertAllList", new object[] { strUserID, strPassword, data });
        }
    }

    /// <summary>
    /// Handler type of YX_InsertTelList2Completed; sender is the NService proxy that made the call.
    /// </summary>
    public delegate void YX_InsertTelList2CompletedEventHandler(object sender, YX_InsertTelList2CompletedEventArgs e);

    public partial class YX_InsertTelList2CompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw response array; index 0 is the operation's bool return value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so code outside this assembly, apart from the tests assembly named in
        /// InternalsVisibleTo, can't construct one.
        /// </summary>
        internal YX_InsertTelList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Reading Result after a failed or cancelled call throws: RaiseExceptionIfNecessary wraps
        /// Error in a TargetInvocationException, or throws InvalidOperationException when Cancelled
        /// is set.
        /// </summary>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    // The result of the web method YX_InsertTelList (bool), which ABC's unsubscribed handler
    // nService_YX_InsertTelListCompleted reads; ABC never calls that operation itself.
    public partial class YX_InsertTelListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal YX_InsertTelListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Throws like YX_InsertTelList2CompletedEventArgs.Result when the call failed or was
        /// cancelled.
        /// </summary>
        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
