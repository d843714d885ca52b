/*
 * Carries the milliseconds HostBase will wait next, which WindowsService passes on as extra time.
 */
namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
    public class RequestedAdditionalTimeEventArgs
    {
        public RequestedAdditionalTimeEventArgs(int additionalTime)
        {
            AdditionalTime = additionalTime;
        }

        public int AdditionalTime { get; private set; }
    }
}
