/*
 * Purchase form texts, covering header, body, duration labels and both payment button captions, on
 * top of the installed-window texts.
 */
namespace Monetization.Services
{
    public interface IPackFormsTextProvider : IPackInstalledTextProvider
    {
        string PurchaseBodyTopText { get; }

        string PurchaseHeader { get; }

        string PurchaseBodyBottom { get; }

        string PackDurationOneYearText { get; }

        string PackDurationUnlimitedText { get; }

        string PayPalButtonText { get; }

        string FastspringButtonText { get; }
    }
}
