/*
 * Serializable description of a website: its server, root path, port number and host header. All
 * four are plain strings kept in private fields, and all four are null until set because the
 * constructor assigns nothing.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable]
   public  class WebsiteEntity
    {
        #region fields
            private string server;
            private string rootPath;
            /// <summary>
            /// Kept as a string, so nothing here checks that it parses as a number or lies in a
            /// valid port range.
            /// </summary>
            private string portNumber;
            private string hostHeader;
        #endregion

        #region Constructors
           public WebsiteEntity()
           {
           }

           #endregion

           #region Properties
            public string Server
            {
                get { return server; }
                set { server = value; }
            }

            public string RootPath
            {
                get { return rootPath; }
                set { rootPath = value; }
            }

            public string PortNumber
            {
                get { return portNumber; }
                set { portNumber = value; }
            }

            public string HostHeader
            {
                get { return hostHeader; }
                set { hostHeader = value; }
            }

           #endregion

    }

   }
