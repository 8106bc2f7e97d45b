/*
 * Records an app event sent to a WCF web endpoint. It reads the Authorization header of the
 * current request and checks it with AuthUtil.IsTokenValid. If the check passes, it copies the
 * deserialized EventLog into a TALTEVO_AppEventLog row and submits that row through
 * EBKDBDataContext. The result reports the outcome as a Status code and Message, and callers who
 * fail the check get HTTP 401 with a null body.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;


namespace fenroVel
{
    public partial class Service : IService

    {
        public LogEventResult LogEvent(EventLog data)
        {
            // The result starts as Status 1 "Fail", and only a completed submit changes it to 0,
            // so any error inside the inner try leaves 1.
            LogEventResult logEventResult = new LogEventResult();
            logEventResult.Status = 1;
            logEventResult.Message = "Fail";

            try
            {
                bool blnIsAuth = false;

                // 直接檢查 Authorization Header
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                // A missing request message, HTTP property or empty header leaves blnIsAuth false,
                // which leads to the 401 branch.
                if (requestMessage != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        string authHeader = httpRequest.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            blnIsAuth = AuthUtil.IsTokenValid(authHeader);
                        }
                    }
                }

                // 已認證
                if (blnIsAuth)
                {
                    // 使用 WCF 自動反序列化的 data 參數
                    if (data == null)
                    {
                        // -2 marks a request that passed the check but whose body gave no EventLog
                        // object.
                        logEventResult.Status = -2;
                        logEventResult.Message = "Failed to deserialize JSON data.";
                        return logEventResult;
                    }

                    // 開啟資料庫
                    using (EBKDBDataContext eIMADB = new EBKDBDataContext())
                    {
                        // Insert into TALTEVO_AppEventLog
                        try
                        {

                            // Convert.ToDateTime parses ActionDateTime, and a malformed value
                            // throws here, is swallowed by the inner catch, and leaves Status 1.
                            TALTEVO_AppEventLog talteVo_AppEventLog = new TALTEVO_AppEventLog
                            {
                                Action_User = data.ActionUser,
                                Action_Type = data.ActionType,
                                Action_Page = data.ActionPage,
                                Action_DateTime = Convert.ToDateTime(data.ActionDateTime),
                                Action_Name = data.ActionName,
                                Action_Description = data.ActionDescription,
                                Action_Remark = data.ActionRemark,
                                Create_Date = DateTime.Now
                            };

                            eIMADB.TALTEVO_AppEventLogs.InsertOnSubmit(talteVo_AppEventLog);
                            // Nothing reaches the database until SubmitChanges runs, and
                            // Create_Date is the server's local time.
                            eIMADB.SubmitChanges();

                            logEventResult.Status = 0;
                            logEventResult.Message = "Success";
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Reached with Status 0 after a completed insert, or 1 if the insert failed.
                    return logEventResult;
                }
                else
                {
                    // 未通過認證
                    WebOperationContext ctx = WebOperationContext.Current;
                    ctx.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // -1 covers errors outside the insert block, such as those raised while reading
                // the request or checking the token.
                logEventResult.Status = -1;
                logEventResult.Message = "An exception occurred: " + ex.Message;
                return logEventResult;
            }
        }
    }
}
