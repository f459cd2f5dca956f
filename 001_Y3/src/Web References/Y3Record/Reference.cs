// Web reference proxy of the recording server's Search service (ABC.GeWaveFile sets its Url), in the
// form "Add Web Reference" gives it: SOAP 1.1 document/literal, namespace http://tempuri.org/,
// SOAPAction http://tempuri.org/S2.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Y3呼叫中心坐席.Y3Record
{
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "SearchSoap", Namespace = "http://tempuri.org/")]
    public partial class Search : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/S2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] S2(string strFJNO, int type, string strTel, DateTime date, out string fileName)
        {
            object[] results = this.Invoke("S2", new object[] { strFJNO, type, strTel, date });
            fileName = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
    }
}
