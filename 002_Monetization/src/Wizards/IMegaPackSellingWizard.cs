/*
 * Handles offer, close and enter-key results, but has no barrier handling and no barrier-free
 * start.
 */
using System;
using Monetization.ResultHandlers;

namespace Monetization.Wizards
{
    public interface IMegaPackSellingWizard :
        IOfferResultHandler,
        ICloseHandler,
        IEnterKeyResultHandler
    {
        void Start();
        void ShowEnterKeyInstalled();

        event Action Completed;
    }
}
