/*
 * Base for WCF client proxies. Each call creates a channel from a factory cached per TChannel,
 * opens an operation context on it, and adds a UserName header for the current user. It then runs
 * the supplied delegate and closes the channel. Failures are logged and rethrown, and in that case
 * the channel is aborted instead of closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Zentavio.Common.Logging;
using System.ServiceModel;

namespace Zentavio.Common.Client
{
  public abstract class ProxyBase<TChannel> where TChannel : IClientChannel
  {
    /// <summary>
    /// Static, so it is shared by every ProxyBase subclass with the same TChannel. The lock in
    /// GetFactory guards it.
    /// </summary>
    private static readonly List<ChannelFactory<TChannel>> Factories = new List<ChannelFactory<TChannel>>();
    private static readonly ILoggerAdapter Log = LogManager.Instance.GetLogger(typeof(ProxyBase<TChannel>));

    protected abstract ChannelFactory<TChannel> CreateChannelFactory();

    protected TResult Proxy<TResult>(Func<TChannel, TResult> invoke)
    {
      var factory = GetFactory();
      var channel = factory.CreateChannel();
      // Cleared only after Close succeeds, so a failure in the delegate or in Close itself leads
      // to Abort in the finally block.
      var needToAbort = true;

      try
      {
        using (new OperationContextScope(channel))
        {
          // Must run inside the scope, because the header goes onto OperationContext.Current,
          // which the scope binds to this channel.
          AddCredentialsToHeader();
          var result = invoke(channel);
          channel.Close();
          needToAbort = false;
          return result;
        }
      }
      catch (Exception exception)
      {
        Log.Error("Fatal error - uncaught failed web service method call.", exception);
        throw;
      }
      finally
      {
        if (needToAbort)
        {
          channel.Abort();
        }
      }
    }

    protected void Proxy(Action<TChannel> invoke)
    {
      var factory = GetFactory();
      var channel = factory.CreateChannel();
      var needToAbort = true;

      try
      {
        using (new OperationContextScope(channel))
        {
          AddCredentialsToHeader();
          invoke(channel);
          channel.Close();
          needToAbort = false;
        }
      }
      catch (Exception exception)
      {
        Log.Error("Fatal error - uncaught failed web service method call.", exception);
        throw;
      }
      finally
      {
        if (needToAbort)
        {
          channel.Abort();
        }
      }
    }

    /// <summary>
    /// Uses the thread principal's name and falls back to the process Windows identity when that
    /// name is empty.
    /// </summary>
    private static void AddCredentialsToHeader()
    {
      var user = Thread.CurrentPrincipal.Identity.Name;

      if (string.IsNullOrEmpty(user))
      {
        var identity = WindowsIdentity.GetCurrent();
        user = identity.Name;
      }

      var userHeader = new MessageHeader<string>(user);
      OperationContext.Current.OutgoingMessageHeaders.Add(userHeader.GetUntypedHeader("UserName", "System"));
    }

    private ChannelFactory<TChannel> GetFactory()
    {
      ChannelFactory<TChannel> f;
      lock (Factories)
      {
        f = Factories.SingleOrDefault(x => x.GetType() == typeof(ChannelFactory<TChannel>));

        if (f == null)
        {
          f = CreateChannelFactory();
          Factories.Add(f);
        }
      }

      return f;
    }
  }
}
