// Web reference proxy of the CTI billing service (ABC sets Url to Y3CTICheckUrl + "/billservice.asmx"),
// in the form "Add Web Reference" gives it: SOAP 1.1 document/literal, namespace http://tempuri.org/,
// SOAPAction http://tempuri.org/Login. ref parameters go in the request and come back in the response.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Y3呼叫中心坐席.BillService
{
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BillServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class BillService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/Login", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void Login(string companyName, DateTime theTime, string md5, ref string contentUrl, ref string luYinAddress,
            ref string port, ref string url, ref string fenJi, ref string error)
        {
            object[] results = this.Invoke("Login", new object[] { companyName, theTime, md5, contentUrl, luYinAddress, port, url, fenJi, error });
            contentUrl = ((string)(results[0]));
            luYinAddress = ((string)(results[1]));
            port = ((string)(results[2]));
            url = ((string)(results[3]));
            fenJi = ((string)(results[4]));
            error = ((string)(results[5]));
        }
    }
}
