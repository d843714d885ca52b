/*
 * Web helpers for the dashboard: session-scoped user lookup, a sortable result list, and an
 * IDashboardCache backed by the ASP.NET cache. SessionManager resolves the current user once per
 * session through CisClient and stores a DBUser under a fixed key. A debug setting can replace the
 * user on every request. ResultTable keeps a priority list of sort fields and applies it with LINQ
 * ordering. WebDashboardCache has no state of its own and works through HttpContext.Current.Cache.
 */
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.DataProviders;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

namespace ZENTAVIO.BPM.Dashboard.WebHelper
{
    #region Session Management

    public class SessionManager
    {
        private const string SESSION_USER_KEY = "SessionUser";      

        public static bool IsDebugUser
        {
            get
            {
                // Same condition as Helper.CurrentUser: a "user" query parameter counts only when
                // appSettings Debug is exactly "1".
                return !string.IsNullOrEmpty(HttpContext.Current.Request.QueryString["user"])
                        && !string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["Debug"])
                        && System.Configuration.ConfigurationManager.AppSettings["Debug"] == "1";
            }
        }

        /// <summary>
        /// Returns session item or set the item to session if no item in session exists
        /// </summary>
        /// <typeparam name="T">Type of item</typeparam>
        /// <param name="key">Name of the session item</param>
        public static T GetSessionItemDefault<T>(string key) where T : new()
        {
            // When the session has no item under the key, a new T is created and stored, so later
            // calls return that same instance.
            T item = GetSessionItem<T>(key);
            if (item == null)
            {
                item = new T();
                SetSessionItem(key, item);
            }
            return item;
        }

        /// <summary>
        /// Returns session item (Null if not exists)
        /// </summary>
        /// <typeparam name="T">Type of item</typeparam>
        /// <param name="key">Name of the session item</param>
        public static T GetSessionItem<T>(string key)
        {
            object item = HttpContext.Current.Session[key];
            if (item == null)
                return default(T);
            // The cast throws InvalidCastException if the stored object is not a T.
            return (T)item;
        }

        public static void SetSessionItem(string key, object item)
        {
            // Session.Add replaces any existing item with the same key.
            HttpContext.Current.Session.Add(key, item);
        }

        public static DBUser CurrentUser
        {
            get
            {
                DBUser user = GetSessionItem<DBUser>(SESSION_USER_KEY);             
                // A debug user is resolved again on every access, so changing the "user" query
                // parameter switches the user without a new session.
                if (user == null || IsDebugUser)
                {
                    SetSessionUser(Helper.CurrentUser.ToLower());
                    user = GetSessionItem<DBUser>(SESSION_USER_KEY);
                }
                return user;
            }
            // The setter is protected, so outside code sets the user only through SetSessionUser.
            protected set
            {
                SetSessionItem(SESSION_USER_KEY, value);
            }
        }

        public static void SetSessionUser(string userId)
        {
            //override of user
            if (System.Configuration.ConfigurationManager.AppSettings["DebugUser"] != null)
                userId = System.Configuration.ConfigurationManager.AppSettings["DebugUser"];

            if (String.IsNullOrEmpty(userId))
            {
                throw new AuthenticationException("Authentication: UserId is empty");
            }

            CisClient cisClient = new CisClient();
            // The domain prefix is removed only for the lookup. The fallback below keeps the
            // original id.
            string userid = userId.StripDomain();
            
            try
            {
                ZentavioUserByAccountDto user = cisClient.GetUser(userid);

                if (user == null || string.IsNullOrEmpty(user.UserId))
                    throw new AuthenticationException("Authentication: UserId not found: " + userId);

                CurrentUser = new DBUser
                {
                    UserId = user.UserId,
                    FullName = user.FullName
                };
            }
            catch
            {
                // Outside debug mode every failure, including user not found, goes back to the
                // caller. In debug mode a placeholder user named "Testuser" is stored.
                if (!IsDebugUser)
                    throw;
                CurrentUser = new DBUser
                {
                    UserId = userId,
                    FullName = "Testuser"
                };
            }
        }

        #region exceptions
        public class AuthenticationException : Exception
        {
            public AuthenticationException(string message)
                : base(message)
            { }

        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Store list of task as paged ResultTable
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ResultTable<T>
    {
        /// <summary>
        /// Sort priority list: index 0 is the primary key and later entries break ties.
        /// </summary>
        List<SortField> SortFields;
        public IList<T> Results { get; set; }

        public ResultTable()
        {
            SortFields = new List<SortField>();
            // After these two calls the order is RequestName ascending, then RequestID ascending.
            SetSort("RequestID");
            SetSort("RequestName");
        }

        /// <summary>
        /// Change direction of sort and set sortig for data
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public SortDirection SetSort(string fieldName)
        {
            SortField sortField = null;
            if (SortFields.Exists(f => f.FieldName == fieldName))
            {
                sortField = SortFields.First(f => f.FieldName == fieldName);
                if (SortFields[0] != sortField || sortField.Sort == SortDirection.Descending)
                    sortField.Sort = SortDirection.Ascending;
                else
                    sortField.Sort = SortDirection.Descending;
                SortFields.Remove(sortField);
            }
            else
            {
                sortField = new SortField(fieldName, SortDirection.Ascending);
            }
            SortFields.Insert(0, sortField);
            return sortField.Sort;
        }

        public IEnumerable<T> GetSortedResults()
        {
            return Sort(Results);
        }

        public IEnumerable<T> Sort(IEnumerable<T> input)
        {
            if (SortFields.Count == 0)
                return input;

            // The loop runs from the lowest priority to the highest. Because LINQ OrderBy is
            // stable, the last ordering applied, index 0, decides first, and earlier orderings
            // remain as tie-breakers.
            for (int i = SortFields.Count - 1; i >= 0; i--)
            {
                // sf is declared inside the loop, so each deferred lambda keeps its own field, not
                // the last one.
                var sf = SortFields[i];
                if (sf.Sort == SortDirection.Descending)
                    input = input.OrderByDescending(x => GetPropertyValue(x, sf.FieldName));
                else
                    input = input.OrderBy(x => GetPropertyValue(x, sf.FieldName));
            }
            return input;
        }


        /// <summary>
        /// The property is looked up on the runtime type. If the name does not exist, GetProperty
        /// returns null and the next line throws NullReferenceException.
        /// </summary>
        private static object GetPropertyValue(object obj, string property)
        {
            System.Reflection.PropertyInfo propertyInfo = obj.GetType().GetProperty(property);
            return propertyInfo.GetValue(obj, null);
        }

        private class SortField
        {
            public string FieldName { get; set; }
            public SortDirection Sort { get; set; }
            public SortField(string fieldName, SortDirection sort)
            {
                FieldName = fieldName;
                Sort = sort;
            }
        }
    }

    public class WebDashboardCache : IDashboardCache
    {
        /// <summary>
        /// Each call returns a new instance. That is enough, because all data lives in the shared
        /// ASP.NET cache.
        /// </summary>
        public static WebDashboardCache GetCache()
        {
            return new WebDashboardCache();
        }

        public void AddToCache(string key, object data, int secExpired)
        {
            Logger.WriteLog("    Add to cache: " + key, Logger.LogLevel.Debug);
            // Mono's Cache.Insert throws when it replaces a NotRemovable item, so the old one goes first.
            HttpContext.Current.Cache.Remove(key);
            // The entry expires secExpired seconds from now with no sliding renewal. NotRemovable
            // keeps it from being evicted under memory pressure.
            HttpContext.Current.Cache.Insert(key,
                     data,
                     null,
                     DateTime.Now.AddSeconds(secExpired),
                     System.Web.Caching.Cache.NoSlidingExpiration,
                     System.Web.Caching.CacheItemPriority.NotRemovable,
                     null);
        }

        public T GetFromCache<T>(string key)
        {
            Logger.WriteLog("    Get from cache: " + key, Logger.LogLevel.Debug);
            // A missing entry comes back as null. That is fine for a reference type T, but
            // unboxing null into a value type T throws.
            return (T)HttpContext.Current.Cache[key];
        }

        public void RemoveFromCache(string key)
        {
            // Removing a key that is not present has no effect.
            HttpContext.Current.Cache.Remove(key);
        }
    }
}
