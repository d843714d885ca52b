/*
 * Calls three remote SoftwareManager operations over WCF, each creating a ChannelFactory from the
 * "SoftwareManager" endpoint configuration, opening one channel, making one call and tearing down
 * channel then factory in a finally block. Teardown goes through CloseQuietly so a failing close
 * ends in Abort instead of an exception that would replace the call's result or error. No state is
 * shared: every call builds and disposes its own factory.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.TicketSolution.Contract;

namespace Zentavio.Ba.TicketSolution.ClientProxy
{
    public class SoftwareManagerProxy
    {
        public SoftwareManagerProxy()
        {
        }

        /// <summary>
        /// Gets the send to corp sec admin flag.
        /// </summary>
        public bool GetSendToCorpSecAdminFlag( long itemId )
        {
            ChannelFactory<ISoftwareManager> msc = new ChannelFactory<ISoftwareManager>("SoftwareManager");
            ISoftwareManager mscp = msc.CreateChannel();
            try
            {
                return mscp.GetSendToCorpSecAdminFlag( itemId );
            }
            finally
            {
                // The channel is closed before the factory that created it; the cast holds because
                // channels from CreateChannel implement ICommunicationObject.
                CloseQuietly( (ICommunicationObject)mscp );
                CloseQuietly( msc );
            }
        }

        /// <summary>
        /// Gets the send to corp sec admin flag for several items.
        /// </summary>
        public bool GetBulkSendToCorpSecAdminFlag( IEnumerable<long> itemIds )
        {
            ChannelFactory<ISoftwareManager> msc = new ChannelFactory<ISoftwareManager>("SoftwareManager");
            ISoftwareManager mscp = msc.CreateChannel();
            try
            {
                return mscp.GetBulkSendToCorpSecAdminFlag( itemIds );
            }
            finally
            {
                CloseQuietly( (ICommunicationObject)mscp );
                CloseQuietly( msc );
            }
        }

        /// <summary>
        /// Gets the Active Directory group name.
        /// </summary>
        public string GetActiveDirectoryGroupName( long itemId )
        {
            ChannelFactory<ISoftwareManager> msc = new ChannelFactory<ISoftwareManager>("SoftwareManager");
            ISoftwareManager mscp = msc.CreateChannel();
            try
            {
                return mscp.GetActiveDirectoryGroupName( itemId );
            }
            finally
            {
                CloseQuietly( (ICommunicationObject)mscp );
                CloseQuietly( msc );
            }
        }

        /// <summary>
        /// Tries a graceful Close and falls back to Abort when the object is faulted or when
        /// closing fails with a communication or timeout error; any other exception still
        /// propagates.
        /// </summary>
        private static void CloseQuietly( ICommunicationObject obj )
        {
            // Calling Close on a faulted object throws, so it is aborted at once.
            if ( obj.State == CommunicationState.Faulted )
            {
                obj.Abort();
                return;
            }
            try
            {
                obj.Close();
            }
            catch ( CommunicationException )
            {
                obj.Abort();
            }
            catch ( TimeoutException )
            {
                obj.Abort();
            }
        }
    }
}
