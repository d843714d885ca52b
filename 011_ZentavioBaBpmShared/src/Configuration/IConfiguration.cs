/*
 * Settings contract implemented by Configuration and returned by Configuration.Instance.
 */
namespace Zentavio.Ba.Bpm.Shared.Configuration
{
    public interface IConfiguration
    {
        UtilSection UtilSettings { get; }

        bool UserwsDummy { get; }

        string UserwsDomain { get; }
    }
}
