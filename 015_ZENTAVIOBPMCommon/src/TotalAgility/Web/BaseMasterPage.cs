using System;
using System.Web.UI;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIO.BPM.Common.TotalAgility.Web
{
    /// <summary>
    /// This class is now Obsolete. Please use the BaseMasterPageNew instead.
    /// </summary>
    [Obsolete("This class is now Obsolete. Please use the BaseMasterPageNew instead.")]
    public class BaseMasterPage : System.Web.UI.MasterPage, IPostBackEventHandler
    {
        protected const string EVENT_TIMEOUT = "EVENT_TIMEOUT";

        public string ErrorPage { get; set; }

        /// <summary>
        /// Loads the client script once and starts it with the error page and the session timeout
        /// in minutes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            ScriptManager.RegisterClientScriptResource(this, typeof(BaseMasterPage), "ZENTAVIO.BPM.Common.TotalAgility.Web.TAForms.js");
            if (!Page.ClientScript.IsStartupScriptRegistered(GetType(), "initTAForms"))
            {
                string script = string.Format("TAForms.current.init({{errorPage: '{0}', timeoutMinutes: {1} }});", ResolveClientUrl(ErrorPage), Session.Timeout);
                Page.ClientScript.RegisterStartupScript(GetType(), "initTAForms", script, true);
            }

            if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "CallServer"))
            {
                // The client calls CallServer to post back EVENT_TIMEOUT, which RaisePostBackEvent
                // turns into a timeout warning.
                string postBackRef = Page.ClientScript.GetPostBackEventReference(this, EVENT_TIMEOUT);
                string script = "function CallServer(arg,context){" + postBackRef + ";}";
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "CallServer", script, true);
            }

            base.OnLoad(e);
        }

        protected override void OnInit(EventArgs e)
        {
            Page.Error += new EventHandler(Page_Error);

            // A postback that arrives with a new session means the old one expired, so it is
            // reported as a timeout warning.
            if (this.IsPostBack)
            {
                // check if session has timed out
                if (Session.IsNewSession)
                    throw new BPMException("The session has timed out.", true);
            }
            base.OnInit(e);
        }

        protected void Page_Error(object sender, EventArgs e)
        {
            Exception exc = Server.GetLastError();

            // Task-state errors go to the error page without being logged.
            if (exc is TAActivityException)
            {
                // Here we handle exceptions with our tickets. They're not a problem in our code, 
                // but some state in the ticketsolution.
                // The user should see a helpful, but friendly errormessage. And it does not necessary 
                // have to be logged.
                Server.ClearError();
                GoError(exc.Message);
                return;

            }
            if ((exc is BPMException) && ((BPMException)exc).IsWarning)
            {
                // Here we handle exceptions that should produces a warning.
                // They're not a problem in our code, 
                // but some state in the ticketsolution.
                // The user should see a helpful, but friendly errormessage. And it does not necessary 
                // have to be logged.
                Server.ClearError();
                GoError(exc.Message);
                return;

            }

            // Log the exception
            Logger.WriteLog(exc.ToString(), Logger.LogLevel.Error);

            Server.ClearError();

            GoError("An error has occurred. " + exc.Message);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == EVENT_TIMEOUT)
            {
                throw new BPMException("The session has timed out.", true);
            }
        }

        public void GoError(string message)
        {
            Page.Session["errorMessage"] = message;
            // Puts URL, user name and time into the details, for example "05.03.2024 14:30: url -
            // user".
            Page.Session["errorDetails"] = string.Format("{2:dd.MM.yyyy HH:mm}: {0} - {1}",
            Page.Request.Url, Page.User.Identity.Name, DateTime.Now);
            // Redirect ends the response, so nothing after GoError runs.
            System.Web.HttpContext.Current.Response.Redirect(ErrorPage);
        }

    }
}
