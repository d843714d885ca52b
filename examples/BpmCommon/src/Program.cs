// Example of 015 ZENTAVIO.BPM.Common: looks a user and her line manager up in the directory,
// searches users, starts an IT access request in TotalAgility, shows the work queue, completes the
// first step and draws a request number.
using System;
using ZENTAVIO.BPM.Common.CUDB;
using ZENTAVIO.BPM.Common.TotalAgility;
using ZENTAVIO.BPM.Common.Util;

namespace BpmCommonExample
{
    public static class Program
    {
        /// <summary>
        /// The process id that InitNew is given before any job variable is set.
        /// </summary>
        const string AccessRequestProcess = "P0000000000000000000000000000015";

        public static void Main()
        {
            Config.Init();

            UserBL users = UserBL.GetUserBL();
            ZENTAVIOUser anna = users.GetUser(@"bisad\meyera");
            // The line manager is found by the employee id from the first lookup, not by the user
            // id.
            ZENTAVIOUser manager = users.GetLineManagerByEmployeeId(anna.EmplId);
            Console.WriteLine("User {0} ({1}, resource {2}), line manager {3}", anna.FullName, anna.Mail, anna.ResourceId, manager.FullName);
            foreach (ZENTAVIOUser user in users.SearchUsers("me", UserBL.UserSearchType.All))
                Console.WriteLine("  search 'me': {0} {1}", user.UserId, user.FullName);

            string resourceId;
            string session;
            // LoginToTA returns the session and gives the resource id through its out parameter.
            // Both are used by the work queue query below. This platform object is disposed right
            // after logon, and a new one is made for LogOff.
            using (var platform = new TAPlatformBL())
                session = platform.LoginToTA(@"bisad\kellerj", out resourceId);

            var job = new TAJob(session);
            job.InitNew(AccessRequestProcess);
            job.JobVariables["Requester"] = anna.FullName;
            // Starts the job with the variables set so far. The TAActivity it returns is the one
            // taken and completed later.
            TAActivity first = job.CreateJobAndProgress(1);
            Console.WriteLine("Job {0} started, first step node {1}", job.JobId, first.NodeId);

            using (var queue = new ZENTAVIOWorkqueue())
            {
                foreach (BISWQActivityData task in queue.GetPendingActivities(session, resourceId, 20))
                    Console.WriteLine("  work queue: {0} '{1}' for {2}", task.JobId, task.TaskName, task.AssignedTo);

                // The same activity returned at creation is taken, gets its output variable and is
                // then completed, in that order.
                first.TakeActivity(true);
                first.OutputVars["SystemName"] = "SAP";
                first.CompleteActivity();
                // A second TAJob opened on the existing id reads the steps that are active after
                // the completion.
                var read = new TAJob(session);
                read.InitExisting(job.JobId);
                foreach (ActivityData step in read.GetActiveActivities())
                    Console.WriteLine("  next step: {0}", step.Name);

                Console.WriteLine("Request number {0}", queue.GetNewRequestNr("ITA"));
            }

            // Logs off the session with a fresh platform object, since the first was disposed
            // after logon.
            using (var platform = new TAPlatformBL())
                platform.LogOff(session);
        }
    }
}
