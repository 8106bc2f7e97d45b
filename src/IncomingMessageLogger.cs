/*
 * Inspects each call on an endpoint. AfterReceiveRequest gathers the HTTP method, Authorization
 * header, target address, body and time into an APILog and returns it. WCF then passes that APILog
 * to BeforeSendReply for the same call, which adds the reply and its time and inserts one log row.
 * ReadAndRestore copies each body without consuming the message that goes on.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace fenroVel
{
    /// <summary>
    /// Endpoint behaviour that CustomBehaviorExtensionElement attaches: logs every call, its request and its
    /// reply tied by one correlation id, into TALTEVO_RESTServiceCallLog.
    /// </summary>
    public class IncomingMessageLogger : IEndpointBehavior, IDispatchMessageInspector
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // Registering this object as a message inspector is what makes the two inspector
            // methods run; the other behaviour members do nothing.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void Validate(ServiceEndpoint endpoint) { }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            APILog log = new APILog
            {
                CorrelationID = Guid.NewGuid().ToString(),
                Token = "",
                RequestMethod = "",
                RequestInfo = request.Headers.To == null ? "" : request.Headers.To.ToString(),
                RequestTime = DateTime.Now
            };

            object property;
            // The HTTP request property is present only for HTTP transports; without it
            // RequestMethod and Token stay empty strings.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)property;
                log.RequestMethod = httpRequest.Method;
                log.Token = httpRequest.Headers[HttpRequestHeader.Authorization] ?? "";
            }

            log.RequestMessage = request.IsEmpty ? "" : ReadAndRestore(ref request);
            return log;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            APILog log = correlationState as APILog;
            // Any correlation state that is not an APILog is ignored and nothing is logged.
            if (log == null)
                return;

            try
            {
                // Reading the reply sits inside the try, so a failure there or during the insert
                // only skips the log row.
                log.ResponseMessage = reply == null || reply.IsEmpty ? "" : ReadAndRestore(ref reply);
                log.ResponseTime = DateTime.Now;

                EBKDBDataContext db = new EBKDBDataContext();
                db.TALTEVO_RESTServiceCallLogs.InsertOnSubmit(new TALTEVO_RESTServiceCallLog
                {
                    Correlation_ID = log.CorrelationID,
                    Token = log.Token,
                    Request_Method = log.RequestMethod,
                    Request_Info = log.RequestInfo,
                    Request_Message = log.RequestMessage,
                    Request_Time = log.RequestTime,
                    Response_Message = log.ResponseMessage,
                    Response_Time = log.ResponseTime
                });
                // Each reply creates its own data context and submits exactly one row.
                db.SubmitChanges();
            }
            catch (Exception)
            {
                // A call is never failed because its log record could not be written.
            }
        }

        // Reading a message consumes it, so the caller gets a fresh copy of a buffered one.
        private static string ReadAndRestore(ref Message message)
        {
            // Passing int.MaxValue lets a body of any size be buffered. Both the restored message
            // and the logged copy come from this buffer, so the caller keeps an unread message.
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            message = buffer.CreateMessage();
            return buffer.CreateMessage().ToString();
        }
    }
}
