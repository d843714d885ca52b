using System;
using System.Linq;
using System.Web;
using System.Web.UI;

using Ralbevel.Spp;

using ZENTAVIO.BPM.Common.CUDB;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIO.BPM.Common.TotalAgility.Web
{
    /// <summary>
    /// Holds the TotalAgility session and the current activity of a web request.
    /// </summary>
    public class TAContext
    {
        /// <summary>
        /// Built lazily from the job fields by the Activity property.
        /// </summary>
        private TAActivity _activity = null;

        /// <summary>
        /// Creates a new context.
        /// </summary>
        private TAContext()
        {
        }

        /// <summary>
        /// Initializes the current request by logging in to TotalAgility or getting the current session if it exists
        /// and reads query parameters
        /// </summary>
        public static void InitRequest()
        {
            // The old referrer is kept only for a server transfer, whose page sees the same
            // request.
            string lastRedirectedFrom = "";
            if (Current != null && IsTransfer) lastRedirectedFrom = Current.RedirectedFrom;

            // A new context replaces the session copy on every request, so nothing from the
            // previous request carries over but the referrer.
            Current = new TAContext();

            string sessionId = HttpContext.Current.Request.QueryString["sppSESSION_ID"];
            // A session id from the query string is checked by Login instead of opening a new
            // session.
            if (!string.IsNullOrEmpty(sessionId)) Current.SessionId = sessionId;
            Current.Login();
            
            // reset activity
            Current.NodeId = 0;
            Current.EPC = 0;
            short id = 0;
            Current.JobId = HttpContext.Current.Request.QueryString["sppJOB_ID"];
            if (short.TryParse(HttpContext.Current.Request.QueryString["sppNODE_ID"], out id)) Current.NodeId = id;
            if (short.TryParse(HttpContext.Current.Request.QueryString["sppEPC"], out id)) Current.EPC = id;

            // After a transfer the referrer would be the previous task page, so the saved one is
            // kept.
            if (IsTransfer) Current.RedirectedFrom = lastRedirectedFrom;
            else if (HttpContext.Current.Request.UrlReferrer != null) Current.RedirectedFrom = HttpContext.Current.Request.UrlReferrer.ToString();
            else Current.RedirectedFrom = "";
        }
        

        /// <summary>
        /// Returns the url to a task
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static string GetActivityUrl(TAActivity activity)
        {
            // removes the root directory to the web application prior "~/"
            string pathToTAForms = activity.AssocFile;
            string knownFolderName = "BISBPMWEB";
            // Everything before and including the folder name is replaced by "~"; when the name is
            // absent or at position 0 the path stays unchanged.
            int index = pathToTAForms.IndexOf(knownFolderName);
            if (index > 0) pathToTAForms = "~" + pathToTAForms.Substring(index + knownFolderName.Length);

            // the activity would have a standard action url
            return string.Format("{0}?sppSESSION_ID={1}&sppJOB_ID={2}&sppNODE_ID={3}&sppEPC={4}",
                pathToTAForms, activity.SessionId, activity.JobId, activity.NodeId, activity.EPC);
        }

        /// <summary>
        /// Returns a session variable with this key or a new if it doesn't exist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetSessionItemDefault<T>(string key)
            where T : new()
        {
            // Creates and stores a new T when the key is missing, so later calls share the same
            // object.
            T val = GetSessionItem<T>(key);
            if (val == null)
            {
                val = new T();
                SetSessionItem(key, val);
            }
            return val;
        }

        /// <summary>
        /// Gets a variable out of the session.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetSessionItem<T>(string key)
        {
            object item = HttpContext.Current.Session[key];
            if (item == null) return default(T);
            // Throws InvalidCastException when the stored item is of another type.
            return (T)item;
        }

        /// <summary>
        /// Sets a variable in the session.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="item"></param>
        public static void SetSessionItem(string key, object item)
        {
            // Session.Add replaces an existing value under the same key.
            HttpContext.Current.Session.Add(key, item);
        }

        /// <summary>
        /// Whether this is not a new request.
        /// </summary>
        protected static bool IsTransfer
        {
            get
            {
                // The flag is stored in request items, so it lasts only for the current request
                // and its transfers.
                if (HttpContext.Current.Items.Contains("ZENTAVIOTaWebCtx_Transfer"))
                    return (bool)HttpContext.Current.Items["ZENTAVIOTaWebCtx_Transfer"];
                return false;
            }
            set
            {
                HttpContext.Current.Items["ZENTAVIOTaWebCtx_Transfer"] = value;
            }
        }


        /// <summary>
        /// Transfers to another task page
        /// </summary>
        /// <param name="activity"></param>
        public void TransferToActivity(TAActivity activity)
        {
            // Must be set before Transfer, because the target page's InitRequest reads it.
            IsTransfer = true;
            HttpContext.Current.Server.Transfer(GetActivityUrl(activity));
        }

        /// <summary>
        /// Closes a form by redirecting the browser back to the referred page or a standard confirmation page.
        /// </summary>
        /// <param name="page"></param>
        public void ActivityPageClose(Page page)
        {
            // Uses the session context rather than this instance, which is the same object when
            // called on Current.
            if (!string.IsNullOrEmpty(Current.RedirectedFrom))
                HttpContext.Current.Response.Redirect(Current.RedirectedFrom);
            else
                HttpContext.Current.Response.Redirect("~/Confirmation.aspx");
        }


        /// <summary>
        /// Cancels an activity and closes a form
        /// </summary>
        /// <param name="page"></param>
        public void ActivityPageCancel(Page page)
        {
            // cancel task
            if (!string.IsNullOrEmpty(JobId))
            {
                // Only cancels when a job id came with the request; otherwise the form just
                // closes.
                Activity.CancelActivity();
            }
            ActivityPageClose(page);
        }

        /// <summary>
        /// Returns the ActiviyDetails.
        /// </summary>
        public TAActivity Activity
        {
            get
            {
                // Returns null when there is no job id.
                if (_activity == null && !string.IsNullOrEmpty(JobId))
                {
                    _activity = new TAActivity(SessionId, JobId, NodeId, EPC);
                }
                return _activity;
            }
            set
            {
                _activity = value;
            }
        }

        /// <summary>
        /// Total Agility Sessionid
        /// </summary>
        public string SessionId
        {
            get;
            set;
        }

        /// <summary>
        /// Total Agility Jobid
        /// </summary>
        public string JobId
        {
            get;
            set;
        }

        /// <summary>
        /// Total Agility Nodeid
        /// </summary>
        public short NodeId
        {
            get;
            set;
        }

        /// <summary>
        /// Total Agility EPC
        /// </summary>
        public short EPC
        {
            get;
            set;
        }

        /// <summary>
        /// Url form a referring page.
        /// </summary>
        public string RedirectedFrom
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the current context
        /// </summary>
        public static TAContext Current
        {
            get
            {
                // Null until InitRequest has run for the session.
                return TAContext.GetSessionItem<TAContext>("ZENTAVIOTaWebCtx");
            }
            private set
            {
                TAContext.SetSessionItem("ZENTAVIOTaWebCtx", value);
            }
        }

        /// <summary>
        /// Connected user as type ZENTAVIOUser(idm and cudb in one)
        /// </summary>
        public ZENTAVIOUser CurrentUser
        {
            get;
            set;
        }

        /// <summary>
        /// Login to Total Agility
        /// </summary>
        protected void Login()
        {
            // Lower-cased so the engine login and user lookup always use the same form of the
            // name.
            string userId = HttpContext.Current.User.Identity.Name.ToLower();
            using (PlatformManager pm = new PlatformManager())
            {
                if (string.IsNullOrEmpty(SessionId))
                {
                    // login
                    try
                    {
                        SessionDetailsEntity session = pm.GetSessionId(userId, 7);//FORMS_BROWSER = 7;
                        if (session != null)
                        {
                            SessionId = session.SessionID;
                            SetCurrentUser(userId);
                        }
                        else throw new Exception(string.Format("Login to TotalAgility failed for {0}", userId));
                    }
                    catch (Exception exc)
                    {
                        // Every login failure becomes a warning, so the error page shows it
                        // without logging.
                        throw new BPMException(string.Format("Login failed ({0}). User id: {1}", exc.Message, userId), true);
                    }
                }
                else
                {
                    // check session
                    string userResId = "";
                    if (pm.ValidateSession2(SessionId, ref userResId))
                    {
                        // The user is loaded lazily for a session that came from the query string.
                        if (CurrentUser == null) SetCurrentUser(userId);
                        // A session id taken from the URL must belong to the logged-on user;
                        // otherwise it is dropped and the request fails.
                        if (!userResId.Equals(CurrentUser.ResourceId, StringComparison.InvariantCultureIgnoreCase))
                        {
                            SessionId = "";
                            CurrentUser = null;
                            throw new Exception(string.Format("Session does not belong to this user. {0}", userId));
                        }
                    }
                    else
                    {
                        // An invalid session is cleared and Login runs again, which opens a new
                        // session because SessionId is now empty.
                        SessionId = "";
                        CurrentUser = null;
                        // restart request
                        Login();
                    }

                }
            }
        }

        /// <summary>
        /// Sets the current user details.
        /// </summary>
        /// <param name="userId"></param>
        protected void SetCurrentUser(string userId)
        {
            UserBL userBL = UserBL.GetUserBL();                                       
            CurrentUser = userBL.GetUser(userId);
            // Clears the session too, so a failed lookup does not leave a session without a user.
            if (CurrentUser == null || string.IsNullOrEmpty(CurrentUser.UserId))
            {
                SessionId = "";
                CurrentUser = null;
                throw new Exception("Get user data: UserId not found: " + userId);
            }
        }

    }
}
