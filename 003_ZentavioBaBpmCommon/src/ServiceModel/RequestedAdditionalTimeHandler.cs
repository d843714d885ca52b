/*
 * Handler signature for HostBase's RequestedAdditionalTime event.
 */
namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
    public delegate void RequestedAdditionalTimeHandler(object sender, RequestedAdditionalTimeEventArgs e);
}
