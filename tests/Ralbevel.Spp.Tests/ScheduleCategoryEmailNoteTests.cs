/*
 * Integration tests that drive PlatformManager, ResourceManager and Email through the engine.
 * SessionOf, AccessRequest and Ben are inherited from EngineTestBase. Each manager test opens a
 * session for a user with SessionOf and passes that session string as the first argument of every
 * manager call. Each manager is disposed by its using block. Schedules are added, read back and
 * deleted. Categories are walked from root to subcategory to process maps. An email is sent and
 * read back from a pickup folder as an .eml file. Resource notes are added, counted and marked
 * read.
 */
using System;
using System.IO;
using System.Linq;
using Ralbevel.Spp.PlatformManagerData;
using Xunit;

namespace Ralbevel.Spp.Tests
{
    public class ScheduleCategoryEmailNoteTests : EngineTestBase
    {
        [Fact]
        public void Schedule_AddRetrieveDelete()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            {
                // The arguments are positional. Three of them are checked on retrieval: 5 comes
                // back as NoOfOccurances, the DateTime comes back as StartDate, and the single
                // ScheduleVariable's "scheduler" comes back as the only initialisation parameter.
                JobScheduleDetails added = pm.AddSchedule(ada, "Nightly", AccessRequest, 1, 2, 5, 1, true, new DateTime(2027, 1, 4, 2, 0, 0), false,
                    DateTime.MinValue, new[] { new ScheduleVariable("Requester", 0, "scheduler", "") }, false, false, 0, true, true, false);

                JobScheduleInfo info = pm.RetrieveSchedule(ada, added.ScheduleId);
                Assert.Equal(AccessRequest, info.BusinessProcessId);
                Assert.Equal(5, info.NoOfOccurances);
                Assert.Equal(new DateTime(2027, 1, 4, 2, 0, 0), info.StartDate);
                Assert.Equal("scheduler", info.InitialisationParams.Single().Value);
                // Round-trips a ScheduleVariable whose value is a two-row, one-column object array
                // through getFieldDataAsArray and setFieldDataFromArray. The copy must hold an
                // element-wise equal Value.
                ScheduleVariable grid = new ScheduleVariable(), copy = new ScheduleVariable();
                grid.setFieldDataFromArray(new object[] { "Rooms", (short)8204, new object[,] { { "A1" }, { "B2" } }, "" });
                copy.setFieldDataFromArray(grid.getFieldDataAsArray());
                Assert.Equal(grid.Value, copy.Value);

                pm.DeleteSchedule(ada, added.ScheduleId);
                // Once the schedule is deleted, retrieving it by the same id raises SPPException
                // rather than returning null.
                Assert.Throws<SPPException>(() => pm.RetrieveSchedule(ada, added.ScheduleId));
            }
        }

        [Fact]
        public void CategoriesAndProcessMaps()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            {
                // Single also asserts that there is exactly one root and exactly one immediate
                // subcategory under it.
                RootSubCategory root = pm.GetRootCategories(ada).Single();
                RootSubCategory sub = pm.GetImmediateSubCategories(ada, root.CategoryId).Single();
                Assert.Equal("IT Requests", sub.CategoryName);
                Assert.Equal("IT Access Request", pm.GetAllProcessMapsInCategory(ada, sub.CategoryId).Single().ProcessName);
                // A category that holds no process maps yields null rather than an empty
                // collection.
                Assert.Null(pm.GetAllProcessMapsInCategory(ada, root.CategoryId));
            }
        }

        [Fact]
        public void SendEmail_GoesThroughTheEngine()
        {
            // The test expects the sent message to be the only .eml file in this folder, so output
            // from an earlier run is removed first.
            string pickup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail");
            if (Directory.Exists(pickup))
                Directory.Delete(pickup, true);
            EmailProperties mail = new EmailProperties();
            mail.FromField = "ada@zentavio.local";
            mail.ToField = "ben@zentavio.local";
            mail.SubjectField = "Access granted";
            mail.BodyField = "SAP access is ready.";

            // The second argument is null. The message is expected to reach the folder above
            // without any further setup in this test.
            new Email().SendEmail(mail, null);

            string sent = File.ReadAllText(Directory.GetFiles(pickup, "*.eml").Single());
            Assert.Contains("To: ben@zentavio.local", sent);
            Assert.Contains("Subject: Access granted", sent);
        }

        [Fact]
        public void ResourceNotes_AddCountAndMarkRead()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (ResourceManager rm = new ResourceManager())
            {
                // The unread-count code 1 first sees the new note. After UpdateResourceNotes sets
                // code 2 on that id, the count under 1 drops to 0 and the note is listed under 2
                // with the creator's display name.
                string id = rm.AddResourceNote(ada, Ben, "Reminder", "Please approve the SAP request");
                Assert.Equal(1, rm.GetResourceNoteCount(ada, Ben, 1));
                rm.UpdateResourceNotes(ada, new[] { id }, 2);
                Assert.Equal(0, rm.GetResourceNoteCount(ada, Ben, 1));
                Assert.Equal("Ada Admin", rm.GetResourceNotes(ada, Ben, 2).Single().CreatorName);
            }
        }
    }
}
