/*
 * Wizard contract that handles offer, close, enter-key and barrier results. It can start with or
 * without the barrier step and signals Completed.
 */
using System;
using Monetization.ResultHandlers;

namespace Monetization.Wizards
{
    public interface IInfinitePackSellingWizard :
        IOfferResultHandler,
        ICloseHandler,
        IEnterKeyResultHandler,
        IBarrierHandler
    {
        void StartWithoutBarrier();
        void Start();
        void ShowEnterKeyInstalled();

        event Action Completed;
    }
}
