// Part of the stand-in for the cloud-warehouse platform's client (see Y3CloudHelper.cs): the answer
// the platform gives to a request, with only the members the back end reads.
namespace DRAVILOR.Crm.Infrastructure
{
    public enum ResponseCode
    {
        Ok,
        Error
    }

    /// <summary>
    /// An answer of the platform; T is the type of its data, which no caller reads.
    /// </summary>
    public class ApiResponse<T>
    {
        public ResponseCode code { get; set; }

        public string message { get; set; }
    }
}
