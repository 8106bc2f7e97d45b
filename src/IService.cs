/*
 * Defines a WCF contract with one HTTP POST operation that takes a Transfer as JSON and returns a
 * TransferSeatResult as JSON.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace fenroVel
{
    [ServiceContract]
    public interface IService
    {
        /// <summary>
        /// With Bare body style, the request body is the Transfer object itself, not wrapped in a
        /// member named after the parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "TransferReservedSeat")]
        TransferSeatResult TransferReservedSeat(Transfer details);
    }
}
