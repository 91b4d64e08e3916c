/*
 * Close callback shared by the barrier, enter-key and offer handler interfaces.
 */
namespace Monetization.ResultHandlers
{
    public interface ICloseHandler
    {
        void HandleClose();
    }
}
