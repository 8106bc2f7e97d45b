/*
 * Plain record of one API call: request method, info, message and time, the response message and
 * time, a correlation ID and a token, with no serialization attributes.
 */
using System;

namespace fenroVel
{
    public class APILog
    {
        public String CorrelationID { get; set; }
        public String Token { get; set; }
        public String RequestMethod { get; set; }
        public String RequestInfo { get; set; }
        public String RequestMessage { get; set; }
        public DateTime RequestTime { get; set; }
        public String ResponseMessage { get; set; }
        public DateTime ResponseTime { get; set; }
        public DateTime temp { get; set; }
    }
}
