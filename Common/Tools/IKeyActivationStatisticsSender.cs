/*
 * Reports that a licence key was activated, passing the key.
 */
namespace Common.Tools
{
    public interface IKeyActivationStatisticsSender
    {
        void SendKeyActivation(string key);
    }
}
