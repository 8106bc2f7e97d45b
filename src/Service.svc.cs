/*
 * Implements the drop-off location and coach schedule lookups of the web service. Every public
 * method first reads the HTTP Authorization header of the current request and checks it with
 * AuthUtil.IsTokenValid. A request with no valid token gets 401 and a null body. An authorised
 * request opens its own EBKDBDataContext, calls stored procedures and maps the rows to
 * DropoffLocation or CoachSchedules objects. The AR variants also look up the caller's login,
 * which can widen the sub-place filter, shift the date range, restrict rows through an agent route
 * template and attach discounts, extra prices and down-payment data. Any exception becomes a 500
 * whose status description is the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net;
using System.Web.Configuration;
using fenroVel;
using System.Globalization;

namespace fenroVel {

    public partial class Service : IService {

        /// <summary>
        /// Returns the drop-off locations for a company, taken from
        /// usp_Select_Dropoff_Location_fenroVel. The branch sub-place filter is dropped when the
        /// branch is in the configured view-all list.
        /// </summary>
        public List<DropoffLocation> GetDropoffLocation(string companyID, string branchID, string branchSubPlaceID) {
            try {

                // isFlag turns true only when an Authorization header is present, non-empty and
                // accepted by AuthUtil.IsTokenValid. A missing message, missing HTTP property or
                // empty header leaves it false and leads to the 401 path.
                Boolean isFlag = false;
                System.ServiceModel.Channels.Message msg = System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage;
                if (msg != null) {
                    System.ServiceModel.Channels.HttpRequestMessageProperty httpProp = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpProp != null) {
                        String token = httpProp.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(token)) {
                            isFlag = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isFlag) {

                    // Convert.ToInt32 turns a null string into 0 but throws FormatException on
                    // non-numeric text, which the catch block reports as 500.
                    int _companyID = Convert.ToInt32(companyID);
                    int _branchID = Convert.ToInt32(branchID);
                    int _branchSubPlaceID = Convert.ToInt32(branchSubPlaceID);

                    // ViewAll_BranchID is read as a comma-separated list. If the key is absent,
                    // Split is called on null, and the NullReferenceException ends in the 500
                    // handler.
                    string viewAllBranch = WebConfigurationManager.AppSettings["ViewAll_BranchID"];
                    string[] strSplitViewAllBranchArr = viewAllBranch.Split(',');
                    List<string> strList = new List<string>();
                    // Trims the entries and removes duplicates, so a setting of "1, 2,1" yields
                    // ["1","2"].
                    foreach (String viewAllBranchID in strSplitViewAllBranchArr) {
                        if (!strList.Contains(viewAllBranchID.Trim()))
                            strList.Add(viewAllBranchID.Trim());
                    }

                    // The comparison is on trimmed text, not numbers, so a branchID of "01" does
                    // not match a configured "1". A matching branch gets sub-place 0 in the
                    // procedure call.
                    if (strList.Contains(branchID.Trim())) {
                        _branchSubPlaceID = 0;
                    }

                    EBKDBDataContext db = new EBKDBDataContext();
                    List<DropoffLocation> dropoffLocationList = new List<DropoffLocation>();
                    // The second procedure argument is always 0, not the parsed branch. Each
                    // result row is copied field for field into a new DropoffLocation.
                    foreach (var dropoffLocation in from a in db.usp_Select_Dropoff_Location_fenroVel(_companyID, 0, _branchSubPlaceID) let PlaceID = a.Place_ID let PlaceName = a.Place_Name let PlaceNameOTH = a.Place_Name_OTH let SubPlaceID = a.SubPlace_ID let SubPlaceName = a.SubPlace_Name let SubPlaceNameOTH = a.SubPlace_Name_OTH select a) {
                        dropoffLocationList.Add(new DropoffLocation {
                            PlaceID = dropoffLocation.Place_ID,
                            PlaceName = dropoffLocation.Place_Name,
                            PlaceNameOTH = dropoffLocation.Place_Name_OTH,
                            SubPlaceID = dropoffLocation.SubPlace_ID,
                            SubPlaceName = dropoffLocation.SubPlace_Name,
                            SubPlaceNameOTH = dropoffLocation.SubPlace_Name_OTH
                        });
                    }
                    return dropoffLocationList;
                }
                // Reached only when the token check failed. The client receives 401 with a null
                // list.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                return null;
            } catch (Exception ex) {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                // An HTTP status description is a single header line, so CRLF pairs are removed
                // from the message. A lone "\n" is left as it is.
                ctx.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Like GetDropoffLocation, but the caller's login decides whether the requested sub-place
        /// is kept. An agent route template linked to the login can remove drop-off rows.
        /// </summary>
        public List<DropoffLocation> GetDropoffLocationAR(string companyID, string branchID, string branchSubPlaceID, string loginID) {
            try {

                Boolean isFlag = false;
                System.ServiceModel.Channels.Message msg = System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage;
                if (msg != null) {
                    System.ServiceModel.Channels.HttpRequestMessageProperty httpProp = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpProp != null) {
                        String token = httpProp.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(token)) {
                            isFlag = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isFlag) {
                    // One data context serves the user lookup, the location procedure and every
                    // template query in this request.
                    EBKDBDataContext db = new EBKDBDataContext();
                    int _companyID = Convert.ToInt32(companyID);
                    int _branchID = Convert.ToInt32(branchID);
                    int _branchSubPlaceID = Convert.ToInt32(branchSubPlaceID);

                    string viewAllBranch = WebConfigurationManager.AppSettings["ViewAll_BranchID"];
                    string[] strSplitViewAllBranchArr = viewAllBranch.Split(',');
                    List<string> strList = new List<string>();
                    foreach (String viewAllBranchID in strSplitViewAllBranchArr) {
                        if (!strList.Contains(viewAllBranchID.Trim()))
                            strList.Add(viewAllBranchID.Trim());
                    }

                    bool isAllowCounterService = false;
                    // The login's user record, or null if none exists. Its FeatureAccess value and
                    // the number 91 are passed to GetAccessRight, and only a result of "1" enables
                    // the sub-place filter.
                    usp_Select_User_Branch_LoginIDResult userData = db.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();
                    if (userData != null && GetAccessRight(userData.FeatureAccess, 91) == "1") {
                        isAllowCounterService = true;
                    }

                    // Checked case by case, both branches give the same result: the requested
                    // sub-place is kept when isAllowCounterService is true and set to 0 otherwise.
                    // Membership in the view-all list changes nothing here. For example,
                    // branchSubPlaceID "15" with the right gives 15, and without it gives 0.
                    if (strList.Contains(branchID.Trim())) {
                        _branchSubPlaceID = 0;
                        if (isAllowCounterService) {
                            _branchSubPlaceID = Convert.ToInt32(branchSubPlaceID);
                        }
                    } else {
                        if (!isAllowCounterService) {
                            _branchSubPlaceID = 0;
                        }
                    }

                    List<DropoffLocation> dropoffLocationList = new List<DropoffLocation>();

                    foreach (var dropoffLocation in from a in db.usp_Select_Dropoff_Location_fenroVel(_companyID, 0, _branchSubPlaceID) let PlaceID = a.Place_ID let PlaceName = a.Place_Name let PlaceNameOTH = a.Place_Name_OTH let SubPlaceID = a.SubPlace_ID let SubPlaceName = a.SubPlace_Name let SubPlaceNameOTH = a.SubPlace_Name_OTH select a) {

                        // The template filter runs only for a known user whose
                        // AgentVisibleRouteTemplate_ID has a non-empty string form. Otherwise
                        // every location row is added.
                        if (userData != null && !string.IsNullOrEmpty(userData.AgentVisibleRouteTemplate_ID.ToString())) {
                            // The template is queried again for each location row. It uses the
                            // same template ID each time.
                            var getTemplate = db.taltevo_SelectAgentVisibleRouteTemplatePurchaseAll(userData.AgentVisibleRouteTemplate_ID);
                            if (getTemplate != null) {
                                bool pass = false;
                                foreach (var t in getTemplate) {
                                    // The template's ToPlaceID and ToSubPlaceID are compared with
                                    // the drop-off row's Place_ID and SubPlace_ID. A match on
                                    // either one is enough.
                                    int fromPlaceID = t.ToPlaceID;
                                    int fromSubPlaceID = t.ToSubPlaceID;
                                    if (fromPlaceID == Convert.ToInt32(dropoffLocation.Place_ID) || fromSubPlaceID == Convert.ToInt32(dropoffLocation.SubPlace_ID)) {
                                        pass = true;
                                        break;
                                    } else if (fromPlaceID == 0 && fromSubPlaceID == 0) {
                                        pass = true;
                                        break;
                                    }
                                }
                                // If no template row matched, the location is skipped. This
                                // includes an empty template, because pass stays false.
                                if (!pass) {
                                    continue;
                                }
                            }
                        }


                        dropoffLocationList.Add(new DropoffLocation {
                            PlaceID = dropoffLocation.Place_ID,
                            PlaceName = dropoffLocation.Place_Name,
                            PlaceNameOTH = dropoffLocation.Place_Name_OTH,
                            SubPlaceID = dropoffLocation.SubPlace_ID,
                            SubPlaceName = dropoffLocation.SubPlace_Name,
                            SubPlaceNameOTH = dropoffLocation.SubPlace_Name_OTH
                        });
                    }

                    return dropoffLocationList;

                }
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                return null;
            } catch (Exception ex) {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                ctx.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Returns the schedules from usp_Select_Schedule for the given route, date range and coach
        /// type. Only rows flagged visible are kept, and no login-based filtering is done.
        /// </summary>
        public List<CoachSchedules> GetCoachSchedule(string companyID, string branchID, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string coachTypeID) {
            try {

                Boolean isFlag = false;
                System.ServiceModel.Channels.Message msg = System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage;
                if (msg != null) {
                    System.ServiceModel.Channels.HttpRequestMessageProperty httpProp = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpProp != null) {
                        String token = httpProp.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(token)) {
                            isFlag = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isFlag) {

                    EBKDBDataContext db = new EBKDBDataContext();

                    // Get Coach Schedules
                    List<CoachSchedules> coachScheduleList = new List<CoachSchedules>();
                    // Formatting with en-US keeps the Gregorian calendar and the 24-hour "HH"
                    // pattern whatever the server culture is. A 9:05 pm departure is rendered with
                    // time 21:05.
                    var culture = CultureInfo.GetCultureInfo("en-US");
                    // The date, place, company and coach type strings go to the procedure
                    // unchanged. Only branchID is converted to int, so non-numeric text there ends
                    // in the 500 handler.
                    foreach (usp_Select_ScheduleResult coachSchedule in db.usp_Select_Schedule(fromDate, toDate, "0", fromPlaceID, toPlaceID, companyID, coachTypeID, "", fromSubPlaceID, toSubPlaceID, "All", "0", "EN", Convert.ToInt32(branchID))) {
                        // Rows whose IsVisibleTALTEVO converts to false are left out.
                        // Departure_Date.Value throws if a visible row has no departure date,
                        // which makes the whole request return 500.
                        if (Convert.ToBoolean(coachSchedule.IsVisibleTALTEVO)) {
                            coachScheduleList.Add(new CoachSchedules {
                                CoachScheduleID = coachSchedule.CoachSchedule_ID,
                                CoachID = coachSchedule.Coach_ID,
                                CoachNumber = coachSchedule.Coach_Number,
                                DepartureDateTime = coachSchedule.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", culture),
                                CoachTypeID = coachSchedule.CoachType_ID,
                                CoachTypeName = coachSchedule.Name,
                                CoachTypeType = coachSchedule.Type,
                                SubCompanyName = coachSchedule.SubCompany,
                                Currency = coachSchedule.Currency,
                                TicketCost = Convert.ToDecimal(coachSchedule.TicketCost),
                                TicketCostCSD = Convert.ToDecimal(coachSchedule.TicketCostCSD),
                                FromPlaceID = Convert.ToInt32(coachSchedule.FromPlace),
                                FromSubPlaceID = Convert.ToInt32(coachSchedule.FromSubPlace),
                                FromSubPlaceAddID = Convert.ToInt32(coachSchedule.FromSubPlaceAddID),
                                ToPlaceID = Convert.ToInt32(coachSchedule.ToPlace),
                                ToSubPlaceID = Convert.ToInt32(coachSchedule.ToSubPlace),
                                ToSubPlaceAddID = Convert.ToInt32(coachSchedule.ToSubPlaceAddID),
                                ScheduleGUID = coachSchedule.Schedule_GUID,
                                Availability = Convert.ToInt32(coachSchedule.Availability),
                                TotalSeat = Convert.ToInt32(coachSchedule.Total_Seat),
                                AutoSeat = Convert.ToInt32(coachSchedule.AutoSeat)
                            });
                        }
                    }

                    // An empty procedure result gives an empty list, not null. Null is returned
                    // only on the 401 and 500 paths.
                    return coachScheduleList;

                }
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                return null;
            } catch (Exception ex) {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                ctx.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Extended schedule search for a login. It can override the dates, attaches sorted counter
        /// discounts, filters by the agent route template, and adds extra prices, sub-place names,
        /// sold seats and down-payment settings to each schedule.
        /// </summary>
        public List<CoachSchedules> GetCoachScheduleAR(string companyID, string branchID, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string coachTypeID, string loginID) {
            try {

                Boolean isFlag = false;
                System.ServiceModel.Channels.Message msg = System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage;
                if (msg != null) {
                    System.ServiceModel.Channels.HttpRequestMessageProperty httpProp = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpProp != null) {
                        String token = httpProp.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(token)) {
                            isFlag = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isFlag) {
                    EBKDBDataContext db = new EBKDBDataContext();
                    // The user record is loaded before the date and discount steps because both
                    // depend on it.
                    usp_Select_User_Branch_LoginIDResult userData = db.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();
                    // When GetAccessRight returns "1" for FeatureAccess and 90, the caller's dates
                    // are replaced with today and tomorrow in server local time, formatted as
                    // yyyy-MM-dd.
                    if (userData != null && GetAccessRight(userData.FeatureAccess, 90) == "1") {
                        DateTime dtToday = DateTime.Now;
                        DateTime dtTomorrow = dtToday.AddDays(1);
                        fromDate = dtToday.ToString("yyyy-MM-dd");
                        toDate = dtTomorrow.ToString("yyyy-MM-dd");
                    }

                    // Counter Discount

                    List<usp_Select_CounterDiscountResult> getCounterDiscountList = db.usp_Select_CounterDiscount(Convert.ToInt32(companyID), 0, 0, 0).ToList();

                    // removeList collects the IDs of discount rows that apply to this user.
                    // Despite its name, those are the rows kept at the filter step.
                    List<decimal> counterDiscountList = new List<decimal>();
                    List<int> removeList = new List<int>();
                    int counter = 0;
                    foreach (usp_Select_CounterDiscountResult counterDiscount in getCounterDiscountList) {

                        // A User_ID or Place_Id with an empty string form counts as 0.
                        int UserID = string.IsNullOrEmpty(counterDiscount.User_ID.ToString()) ? 0 : Convert.ToInt32(counterDiscount.User_ID.ToString());
                        int PlaceID = string.IsNullOrEmpty(counterDiscount.Place_Id.ToString()) ? 0 : Convert.ToInt32(counterDiscount.Place_Id.ToString());

                        // && binds tighter than ||. A row applies when it belongs to this user and
                        // either its place equals fromPlaceID, compared as text, or its place is
                        // 0. With fromPlaceID "3", a row for this user at place 3 or place 0
                        // applies, and a row at place 4 does not.
                        if (UserID == userData.User_ID && fromPlaceID == PlaceID.ToString() || UserID == userData.User_ID && PlaceID == 0) {
                            removeList.Add(counterDiscount.ID);
                        }

                        counter++;

                    }

                    // If any row applied, only those rows stay. For example, with IDs 5 and 6
                    // where only 5 applied, only 5 remains. If none applied, all of the company's
                    // discount rows stay.
                    if (removeList.Count > 0) {
                        getCounterDiscountList.RemoveAll(r => !removeList.Contains(r.ID));
                    }

                    foreach (usp_Select_CounterDiscountResult counterDiscount in getCounterDiscountList) {
                        counterDiscountList.Add(Convert.ToDecimal(counterDiscount.DiscountValue));
                    }

                    // The discounts are sorted ascending, so the smallest value comes first. The
                    // same list instance is attached to every returned schedule.
                    counterDiscountList.Sort();

                    // Get Coach Schedules

                    List<CoachSchedules> coachScheduleList = new List<CoachSchedules>();
                    var culture = CultureInfo.GetCultureInfo("en-US");
                    // Uses the fenroVel variant of the schedule procedure, with one extra "0"
                    // argument at the end. fromDate and toDate may already have been overridden
                    // above.
                    foreach (usp_Select_Schedule_fenroVelResult coachSchedule in db.usp_Select_Schedule_fenroVel(fromDate, toDate, "0", fromPlaceID, toPlaceID, companyID, coachTypeID, "", fromSubPlaceID, toSubPlaceID, "All", "0", "EN", Convert.ToInt32(branchID), "0")) {
                        if (Convert.ToBoolean(coachSchedule.IsVisibleTALTEVO)) {


                            // Unlike in GetDropoffLocationAR, userData is not tested for null here
                            // before the template check.
                            if (!string.IsNullOrEmpty(userData.AgentVisibleRouteTemplate_ID.ToString())) {
                                // The template is fetched for each schedule together with its
                                // departure date, so which rows are returned can depend on that
                                // date.
                                var getTemplate = db.usp_SelectAgentVisibleRouteTemplatePurchaseAll(userData.AgentVisibleRouteTemplate_ID, coachSchedule.Departure_Date);
                                if (getTemplate != null) {
                                    bool pass = false;
                                    foreach (var t in getTemplate) {
                                        int chkFromPlaceID = t.FromPlaceID;
                                        int chkFromSubPlaceID = t.FromSubPlaceID;
                                        int chkToPlaceID = t.ToPlaceID;
                                        int chkToSubPlaceID = t.ToSubPlaceID;
                                        // A CoachCode with an empty string form becomes 0, and 0
                                        // in the checks below means the row is not tied to a
                                        // coach.
                                        int chkCoachID = string.IsNullOrEmpty(t.CoachCode.ToString()) ? 0 : Convert.ToInt32(t.CoachCode);

                                        // Coach-specific rows are tried first. The coach ID must
                                        // equal Coach_ID, and then one of four from/to
                                        // combinations must match: sub-place to sub-place,
                                        // sub-place to place, place to sub-place, or place to
                                        // place. Otherwise every non-zero template field must
                                        // match and zero fields count as any.
                                        if (chkCoachID > 0) {
                                            if (chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace) && chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace) && chkCoachID == coachSchedule.Coach_ID) {
                                                pass = true;
                                                break;
                                            } else if (chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace) && chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace) && chkCoachID == coachSchedule.Coach_ID) {
                                                pass = true;
                                                break;
                                            } else if (chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace) && chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace) && chkCoachID == coachSchedule.Coach_ID) {
                                                pass = true;
                                                break;
                                            } else if (chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace) && chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace) && chkCoachID == coachSchedule.Coach_ID) {
                                                pass = true;
                                                break;
                                            } else if ((chkFromPlaceID == 0 || chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace))
                                                && (chkFromSubPlaceID == 0 || chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace))
                                                && (chkToPlaceID == 0 || chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace))
                                                && (chkToSubPlaceID == 0 || chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace))
                                                && (chkCoachID == 0 || chkCoachID == coachSchedule.Coach_ID)) {
                                                pass = true;
                                                break;
                                            }
                                        }
                                        // Rows without a coach use the same four combinations and
                                        // then the wildcard rule. A row whose four IDs are all 0
                                        // and whose CoachCode is empty accepts every schedule.
                                        if (!pass) {
                                            if (chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace) && chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace) && chkCoachID == 0) {
                                                pass = true;
                                                break;
                                            } else if (chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace) && chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace) && chkCoachID == 0) {
                                                pass = true;
                                                break;
                                            } else if (chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace) && chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace) && chkCoachID == 0) {
                                                pass = true;
                                                break;
                                            } else if (chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace) && chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace) && chkCoachID == 0) {
                                                pass = true;
                                                break;
                                            } else if ((chkFromPlaceID == 0 || chkFromPlaceID == Convert.ToInt32(coachSchedule.FromPlace))
                                                && (chkFromSubPlaceID == 0 || chkFromSubPlaceID == Convert.ToInt32(coachSchedule.FromSubPlace))
                                                && (chkToPlaceID == 0 || chkToPlaceID == Convert.ToInt32(coachSchedule.ToPlace))
                                                && (chkToSubPlaceID == 0 || chkToSubPlaceID == Convert.ToInt32(coachSchedule.ToSubPlace))
                                                && (chkCoachID == 0)) {
                                                pass = true;
                                                break;
                                            }
                                        }
                                        // Every match breaks out before this line, so a row that
                                        // reaches it did not match. pass stays true only when the
                                        // loop ended with a break.
                                        pass = false;
                                    }
                                    // A schedule with no matching template row is skipped. This
                                    // includes an empty template result, because pass stays false.
                                    if (!pass) {
                                        continue;
                                    }
                                }
                            }

                            // Each extra price row of the schedule is copied into an ExtraPrice
                            // with its currency and both ticket costs.
                            var getExtraPrice = db.ep_Select_Extra_Price(coachSchedule.CoachSchedule_ID);
                            List<ExtraPrice> extraPriceList = new List<ExtraPrice>();
                            foreach (ep_Select_Extra_PriceResult extraPrice in getExtraPrice) {
                                extraPriceList.Add(new ExtraPrice {
                                    Currency = extraPrice.Currency,
                                    TicketCost = extraPrice.TicketCost,
                                    TicketCostCSD = extraPrice.TicketCostCSD
                                });
                            }

                            // SingleOrDefault returns null when the sub-place does not exist, and
                            // the name is then sent as "". It throws, leading to a 500, if the
                            // procedure returns more than one row.
                            usp_Select_SubPlaces_SubPlacesIDResult FromSubPlaceData = db.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(coachSchedule.FromSubPlace)).SingleOrDefault();
                            usp_Select_SubPlaces_SubPlacesIDResult ToSubPlaceData = db.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(coachSchedule.ToSubPlace)).SingleOrDefault();

                            // A missing sold-seat row gives TotalSeatSold 0.
                            usp_Select_Seats_SoldResult soldSeatData = db.usp_Select_Seats_Sold(coachSchedule.CoachSchedule_ID).SingleOrDefault();

                            string downPaymentType = "";
                            decimal downPaymentValue = Convert.ToDecimal(0);
                            int latestReserveTimeInHour = 0;
                            // The down-payment settings of the user's company are reloaded and
                            // converted for each schedule, because the filter below depends on the
                            // schedule's coach and departure.
                            var getDownPaymentSetting = db.usp_Select_DownPaymentSetting(userData.Company_ID);
                            List<DownPaymentSetting> getDownPaymentSettingList = new List<DownPaymentSetting>();
                            foreach (usp_Select_DownPaymentSettingResult couponList in getDownPaymentSetting) {
                                DownPaymentSetting item = new DownPaymentSetting();
                                item.id = Convert.ToInt32(couponList.ID.ToString());
                                item.companyID = Convert.ToInt32(couponList.Company_ID.ToString());
                                item.StartDate = couponList.StartDate.ToString();
                                item.ExpiryDate = couponList.ExpiryDate.ToString();
                                item.percentage = Convert.ToDecimal(couponList.Percentage.ToString());
                                // IsActive is normalised to the strings "true" or "false",
                                // compared case-insensitively, and the filter below tests for
                                // "true".
                                item.isActive = couponList.IsActive.ToString().ToLower() == "true" ? "true" : "false";
                                item.createBy = couponList.Create_User.ToString();
                                item.createDT = couponList.Create_Date.ToString();
                                item.updateBy = couponList.Update_User.ToString();
                                item.updateDT = couponList.Update_Date.ToString();
                                item.CoachType = Convert.ToInt32(couponList.CoachType_ID.ToString());
                                item.CoachID = Convert.ToInt32(couponList.Coach_ID.ToString());
                                item.DownPaymentType = couponList.DownPaymentType.ToString();
                                item.coachName = string.IsNullOrEmpty(couponList.Name) ? "" : couponList.Name.ToString();
                                item.title = string.IsNullOrEmpty(couponList.Title) ? "" : couponList.Title.ToString();
                                item.percentageValue = couponList.Percentage.ToString();
                                item.LatestReserveTime = Convert.ToInt32(couponList.LatestReserveTime.ToString());
                                getDownPaymentSettingList.Add(item);
                            }
                            if (getDownPaymentSettingList.Count > 0) {
                                // StartDate and ExpiryDate go to text and are parsed back with the
                                // current culture. Adding a day to ExpiryDate admits departures
                                // through the whole expiry day. For example, an expiry of day D at
                                // 00:00 gives a limit of D+1 at 00:00, so a departure at 23:30 on
                                // D passes.
                                getDownPaymentSettingList = getDownPaymentSettingList.Where(i => i.isActive == "true" && i.CoachID == coachSchedule.Coach_ID && Convert.ToDateTime(coachSchedule.Departure_Date) >= Convert.ToDateTime(i.StartDate) && Convert.ToDateTime(coachSchedule.Departure_Date) <= Convert.ToDateTime(i.ExpiryDate).AddDays(1)).ToList();
                                if (getDownPaymentSettingList.Count > 0) {
                                    // When several settings match, the first one in procedure
                                    // order wins. With no match, the type stays "", the value 0
                                    // and the reserve time 0.
                                    downPaymentValue = getDownPaymentSettingList[0].percentage;
                                    downPaymentType = getDownPaymentSettingList[0].DownPaymentType;
                                    latestReserveTimeInHour = getDownPaymentSettingList[0].LatestReserveTime;
                                }
                            }

                            // The result combines procedure fields with the lookups above.
                            // CounterDiscount is the shared sorted list computed once before the
                            // schedule loop.
                            coachScheduleList.Add(new CoachSchedules {
                                CoachScheduleID = coachSchedule.CoachSchedule_ID,
                                CoachID = coachSchedule.Coach_ID,
                                CoachNumber = coachSchedule.Coach_Number,
                                DepartureDateTime = coachSchedule.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", culture),
                                CoachTypeID = coachSchedule.CoachType_ID,
                                CoachTypeName = coachSchedule.Name,
                                CoachTypeType = coachSchedule.Type,
                                CompanyName = coachSchedule.Company_Name,
                                SubCompanyName = coachSchedule.SubCompany,
                                Currency = coachSchedule.Currency,
                                TicketCost = Convert.ToDecimal(coachSchedule.TicketCost),
                                TicketCostCSD = Convert.ToDecimal(coachSchedule.TicketCostCSD),
                                FromPlaceID = Convert.ToInt32(coachSchedule.FromPlace),
                                FromSubPlaceID = Convert.ToInt32(coachSchedule.FromSubPlace),
                                FromSubPlaceName = (FromSubPlaceData != null ? FromSubPlaceData.SubPlace_Name : ""),
                                FromSubPlaceAddID = Convert.ToInt32(coachSchedule.FromSubPlaceAddID),
                                ToPlaceID = Convert.ToInt32(coachSchedule.ToPlace),
                                ToSubPlaceID = Convert.ToInt32(coachSchedule.ToSubPlace),
                                ToSubPlaceName = (ToSubPlaceData != null ? ToSubPlaceData.SubPlace_Name : ""),
                                ToSubPlaceAddID = Convert.ToInt32(coachSchedule.ToSubPlaceAddID),
                                ScheduleGUID = coachSchedule.Schedule_GUID,
                                Availability = Convert.ToInt32(coachSchedule.Availability),
                                TotalSeat = Convert.ToInt32(coachSchedule.Total_Seat),
                                TotalSeatSold = (soldSeatData != null ? Convert.ToInt32(soldSeatData.TotalSold) : 0),
                                AutoSeat = Convert.ToInt32(coachSchedule.AutoSeat),
                                ExtraPrice = extraPriceList,
                                SequenceGUID = coachSchedule.SequenceGUID,
                                DownPaymentType = downPaymentType,
                                DownPaymentValue = downPaymentValue,
                                LatestReserveTimeInHour = latestReserveTimeInHour,
                                TransferNote = coachSchedule.TransferNote,
                                CounterDiscount = counterDiscountList
                            });
                        }
                    }

                    // When every row is filtered out, the method returns an empty list, not null.
                    return coachScheduleList;

                }
                // Reached only without a valid Authorization token. The response is 401 with a
                // null body.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                return null;
            } catch (Exception ex) {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                // The whole exception message, minus CRLF pairs, goes back to the client as the
                // 500 status description.
                ctx.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }
    }
}
