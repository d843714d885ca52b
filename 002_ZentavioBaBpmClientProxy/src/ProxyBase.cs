/*
 * Gives each service proxy a call helper that runs one operation on a short-lived WCF channel. A
 * factory is built once per channel contract through the subclass's CreateChannelFactory, kept in
 * a static list shared by all instances for that contract, and guarded by a lock. Each Proxy call
 * takes that factory, opens a channel, invokes the lambda and closes the channel. On any failure
 * it aborts the channel, evicts the factory and lets the exception propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public abstract class ProxyBase<TChannel> where TChannel : class
    {
        protected abstract ChannelFactory<TChannel> CreateChannelFactory();

        /// <summary>
        /// The field is static in a generic class, so each TChannel gets its own list; with the
        /// shown overrides it holds at most one factory.
        /// </summary>
        static readonly List<ChannelFactory<TChannel>> factories = new List<ChannelFactory<TChannel>>();
        private ChannelFactory<TChannel> GetFactory()
        {
            ChannelFactory<TChannel> factory;
            lock (factories)
            {
                factory = factories.FirstOrDefault(f => f.GetType() == typeof(ChannelFactory<TChannel>));

                if (factory == null)
                {
                    factory = CreateChannelFactory();
                    factories.Add(factory);
                }
            }

            return factory;
        }

        protected TResult Proxy<TResult>(Func<TChannel, TResult> invoke)
        {
            var factory = GetFactory();

            IClientChannel channel = (IClientChannel)factory.CreateChannel();

            bool success = false;
            try
            {
                // Close sits inside the try, so a failing close also counts as a failure and leads
                // to the Abort below.
                TResult result = invoke((TChannel)channel);
                channel.Close();
                success = true;
                return result;
            }        
            finally
            {
                if (!success)
                {
                    channel.Abort();
                    // Under Mono, aborting a channel also aborts the factory it came from, so the
                    // cached factory is dropped and the next call builds a new one.
                    lock (factories) factories.Remove(factory);
                }
            }
        }

        protected void Proxy(Action<TChannel> invoke)
        {
            ChannelFactory<TChannel> factory = GetFactory();
            IClientChannel channel = (IClientChannel)factory.CreateChannel();
            bool success = false;
            try
            {
                invoke((TChannel)channel);
                channel.Close();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    channel.Abort();
                    lock (factories) factories.Remove(factory);
                }
            }
        }
    }
}
