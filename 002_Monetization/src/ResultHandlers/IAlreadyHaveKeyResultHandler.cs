/*
 * Receives key dialog outcomes: key edits, accepts, cancel and reactivation requests for a key.
 */
namespace Monetization.ResultHandlers
{
    public interface IAlreadyHaveKeyResultHandler
    {
        void HandleKeyChanged(string key);
        void HandleEnteredKeyAccept(string key);
        void HandleCancel();
        void HandleReactivateKey(string key);
    }
}
