/*
 * WCF client message inspector that times web-service calls. Before each request is sent it logs
 * the request's action and stamps the start time in dtStart; when the reply arrives it logs the
 * milliseconds since that stamp, both at Debug level.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using ZENTAVIO.BPM.Dashboard.Util;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    internal class MessageInpector : IClientMessageInspector
    {
        /// <summary>
        /// Start time of the last sent request, shared between the two callbacks.
        /// </summary>
        protected DateTime dtStart;

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            string line = string.Format("       -Reply: {0}ms", (DateTime.Now - dtStart).TotalMilliseconds);
            Logger.WriteLog(line, Logger.LogLevel.Debug);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Logger.WriteLog("     WS Request: " + request.Headers.Action, Logger.LogLevel.Debug);
            dtStart = DateTime.Now;

            // No correlation state is needed, because timing is kept in dtStart.
            return null;
        }
    }
}
