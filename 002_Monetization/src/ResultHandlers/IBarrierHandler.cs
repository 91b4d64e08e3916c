/*
 * Barrier callbacks: close from ICloseHandler plus accept and shown notifications.
 */
namespace Monetization.ResultHandlers
{
    public interface IBarrierHandler : ICloseHandler
    {
        void HandleAccept();
        void HandleShown();

    }
}
