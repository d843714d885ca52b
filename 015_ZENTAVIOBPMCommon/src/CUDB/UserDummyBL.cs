/*
 * Implements the same UserBL lookups as the database-backed class over eight users that the
 * constructor builds in memory. GetUser matches the full domain-qualified id ignoring case and
 * returns the stored instance itself, so its GetTaProperties call changes the shared list entry.
 * GetLineManager answers from a hardcoded map of user ids to manager ids and resolves each manager
 * through GetUser. Both employee-id lookups throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENTAVIO.BPM.Common.DataAccess;

namespace ZENTAVIO.BPM.Common.CUDB
{
    [Obsolete("This class is obsolete. Hardcoded values should not be part of the main assembly.")]
    public class UserDummyBL : UserBL
    {
        /// <summary>
        /// Filled once in the constructor; GetAllUsers hands out this same list, so callers that
        /// change it change what later lookups see.
        /// </summary>
        List<ZENTAVIOUser> dummyUsers;

        public UserDummyBL()
        {
            dummyUsers = new List<ZENTAVIOUser>();
            dummyUsers.Add(new ZENTAVIOUser() { FullName = "Meyer, Anna", Company = "Northwind Partners", EmplClass = 2, EmplId = "002531", FirstName = "Anna", LastName = "Meyer", Mail = "anna.meyer@corp.example", UserId = @"bisad\an002531"
            });
            dummyUsers.Add(new ZENTAVIOUser() { FullName = "Brandt, Tom", Company = "Northwind Partners", EmplClass = 2, EmplId = "002516", FirstName = "Tom", LastName = "Brandt", Mail = "tom@corp.example", UserId = @"bisad\to002516"
            });
            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName  = "Vogel, Paul",
                Company = "",
                EmplClass = 1,
                EmplId = "002281",
                FirstName = "Paul",
                LastName = "Vogel",
                Mail = "paul.vogel@corp.example",
                UserId = @"bisad\pa002281"
            });

            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName = "Keller, Jonas",
                Company = "",
                EmplClass = 1,
                EmplId = "001000",
                FirstName = "Jonas",
                LastName = "Keller",
                Mail = "jonas.keller@corp.example",
                UserId = @"bisad\cbsbkjo"
            });

            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName = "Roth, Simon",
                Company = "",
                EmplClass = 1,
                EmplId = "001003",
                FirstName = "Simon",
                LastName = "Roth",
                Mail = "simon.roth@corp.example",
                UserId = @"bisad\cbcsrsi"
            });
            
            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName = "Huber, Lukas",
                Company = "",
                EmplClass = 1,
                EmplId = "001001",
                FirstName = "Lukas",
                LastName = "Huber",
                Mail = "lukas.huber@corp.example",
                UserId = @"bisad\cbgshulu"
            });

            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName = "Fischer, Marc",
                Company = "",
                EmplClass = 1,
                EmplId = "001509",
                FirstName = "Marc",
                LastName = "Fischer",
                Mail = "marc.fischer@corp.example",
                UserId = @"bisad\ma001509"
            });

            dummyUsers.Add(new ZENTAVIOUser()
            {
                FullName = "Weber, Jan",
                Company = "",
                EmplClass = 1,
                EmplId = "001459",
                FirstName = "Jan",
                LastName = "Weber",
                Mail = "jan.weber@corp.example",
                UserId = @"bisad\cbgsweja"
            });

            

            // Overwrites the FullName given in the initializers and fills FullText, using the same
            // formatters that ConvertToZENTAVIOUser uses.
            foreach (ZENTAVIOUser u in dummyUsers)
            {
                u.FullText = FormatFullText(u);
                u.FullName = FormatFullName(u);
            }
            
        }

        public override ZENTAVIOUser GetUser(string userID)
        {
            // There is no StripDomain here, so the caller must pass the domain-qualified form; a
            // bare name matches nothing and yields an empty ZENTAVIOUser.
            var users = from usr in dummyUsers
                        where usr.UserId.Equals(userID, StringComparison.CurrentCultureIgnoreCase)
                        select usr;
	
	        List<ZENTAVIOUser> coll = users.ToList();

            if (coll.Count > 0)
            {
                // Applied to the list element itself rather than a copy, so repeated lookups of
                // one id run it again on the same shared object.
                GetTaProperties(coll[0]);
                return coll[0];
            }
            else
                return new ZENTAVIOUser();
        }


        public override ZENTAVIOUser GetUserByEmployeeId(string employeeId)
        {
            throw new NotImplementedException();
        }

        [Obsolete("This method should not be used as the userId is not a reliable field. Please use the GetLineManagerByEmployeeId instead.")]
        public override ZENTAVIOUser GetLineManager(string userID)
        {
            ZENTAVIOUser lineManager = null;
            // Lowercased to match the case labels; an id with no case leaves lineManager null,
            // unlike GetUser, which returns an empty user. Each group resolves to one manager id
            // through GetUser, and the last group includes that target id itself, so it is its own
            // manager.
            switch (userID.ToLower()) 
            {  
                case @"bisad\cbgshulu":
                case @"bisad\cbsbkjo":
                    lineManager = GetUser(@"bisad\cbgsweja");
                    break;

                case @"bisad\an002531":
                case @"bisad\to002516":
                    lineManager = GetUser(@"bisad\pa002281");
                    break;

                case @"bisad\pa002281":
                case @"bisad\cbcsrsi": 
                case @"bisad\cbgsweja": 
                case @"bisad\ma001509": 
                    lineManager = GetUser(@"bisad\ma001509");
                    break;
            };
            return lineManager;
        }


        public override ZENTAVIOUser GetLineManagerByEmployeeId(string employeeId)
        {
            throw new NotImplementedException("This has not been implemented as this class is obsolete.");
        }
        
        public override List<ZENTAVIOUser> GetAllUsers()
        {
            // Returns the internal list, not a copy, without calling GetTaProperties on its
            // entries.
            return dummyUsers;
        }


    }
}
