/*
 * Drives the mega pack sale dialogs with a Stateless machine stored in CurrentState, following the
 * same shape as the infinite pack flow but without a barrier step. Triggers come in through Fire,
 * entry actions raise the matching events through the IExecutor, and Completed resets to Initial
 * on its own. Offer and key triggers carry their value as the first Fire parameter.
 */
using System;
using Monetization.Purchase;
using Monetization.ResultHandlers;
using Stateless;

namespace Monetization.Packs
{
    /// <summary>
    /// State machine that contains logic for offering user to pay for a megapack
    /// with PayPal or Fastspring,
    /// Allowing user to enter a key
    /// Showing result dialog
    /// </summary>
    public class MegaPackStateMachine : IMegaPackStateMachine
    {
        #region States and triggers
        /// <summary>
        /// All event raises pass through this executor, which decides the thread and timing.
        /// </summary>
        private readonly IExecutor _wrapper;

        public enum State
        {
            Initial,
            Offer,
            EnterKey,
            OpenPayPalUrl,
            OpenFastSpringUrl,
            EnterKeyTyping,
            SuccessDialog,
            EnterKeyAccept,
            EnterKeyInstalled,
            Completed
        }
        #endregion

        private readonly StateMachine<State, MegaPackStateMachineTrigger> _stateMachine;


        public event EventHandler<OfferAcceptedEventArgs> UrlFastspringOpening;
        public event EventHandler<OfferAcceptedEventArgs> UrlPayPalOpening;
        public event EventHandler OfferShow;
        public event EventHandler<KeyChangedEventArgs> EnterKeyTyping;
        public event EventHandler<KeyChangedEventArgs> EnterKeyAccept;
        public event EventHandler<KeyChangedEventArgs> EnterKeyInstalled;
        public event EventHandler EnterKeyShow;
        public event EventHandler SuccessDialog;
        public event Action Completed;
        public event Action NewOfferWindowShown;

        /// <summary>
        /// Starting in a state other than Initial runs no entry action for that state, so no event
        /// announces it.
        /// </summary>
        public MegaPackStateMachine(IExecutor wrapper, State initial = State.Initial)
        {
            _wrapper = wrapper;
            CurrentState = initial;
            _stateMachine = new StateMachine<State, MegaPackStateMachineTrigger>(
                () => CurrentState,
                s => CurrentState = s
            );


            // Idle state: only OfferShow and EnterKeyInstalledShow are accepted, and Stateless
            // throws on any other trigger.
            _stateMachine.Configure(State.Initial)
                .Permit(MegaPackStateMachineTrigger.OfferShow, State.Offer)
                .Permit(MegaPackStateMachineTrigger.EnterKeyInstalledShow, State.EnterKeyInstalled)
                ;

            // Every entry raises OfferShow; NewOfferWindowShown is added only when the trigger was
            // OfferShow, so going back from key entry with EnterKeyGetKey does not announce a new
            // window.
            _stateMachine.Configure(State.Offer)
                .Permit(MegaPackStateMachineTrigger.OfferPayPalButtonClicked, State.OpenPayPalUrl)
                .Permit(MegaPackStateMachineTrigger.OfferFastSpringButtonClicked, State.OpenFastSpringUrl)
                .Permit(MegaPackStateMachineTrigger.OfferAlreadyHaveKeyClicked, State.EnterKey)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Completed)
                .OnEntry(OnOfferShow)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.OfferShow),
                    OnNewOfferWindowShow);


            // The offer passed with the click is raised for listeners; the state then waits for
            // UrlOpened and accepts no close.
            _stateMachine.Configure(State.OpenPayPalUrl)
                .Permit(MegaPackStateMachineTrigger.UrlOpened, State.EnterKey)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.OfferPayPalButtonClicked),
                    OnUrlPayPalOpening);


            _stateMachine.Configure(State.OpenFastSpringUrl)
                .Permit(MegaPackStateMachineTrigger.UrlOpened, State.EnterKey)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.OfferFastSpringButtonClicked),
                    OnUrlFastspringOpening);


            // Reached from Offer or from either URL state; EnterKeyShow is raised on each arrival.
            _stateMachine.Configure(State.EnterKey)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(MegaPackStateMachineTrigger.EnterKeyTyping, State.EnterKeyTyping)
                .Permit(MegaPackStateMachineTrigger.EnterKeyGetKey, State.Offer)
                .OnEntry(OnEnterKeyShow)
                ;


            // The trigger shares the name EnterKeyTyping with both the state and the event;
            // reentry on it runs OnEnterKeyTyping again, so each key change raises the event with
            // the latest key.
            _stateMachine.Configure(State.EnterKeyTyping)
                .PermitReentry(MegaPackStateMachineTrigger.EnterKeyTyping)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(MegaPackStateMachineTrigger.EnterKeyAccept, State.EnterKeyAccept)
                .Permit(MegaPackStateMachineTrigger.EnterKeyGetKey, State.Offer)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.EnterKeyTyping), OnEnterKeyTyping)
                ;


            // After accept the flow can only show success or close; it cannot return to typing.
            _stateMachine.Configure(State.EnterKeyAccept)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(MegaPackStateMachineTrigger.SuccessDialogShow, State.SuccessDialog)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.EnterKeyAccept), OnEnterKeyAccept)
                ;

            // Closing this view returns to Initial directly, skipping Completed and its event.
            _stateMachine.Configure(State.EnterKeyInstalled)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Initial)
                .OnEntryFrom(WrapTriggerWithParameters(MegaPackStateMachineTrigger.EnterKeyInstalledShow), OnEnterKeyInstalledShow)
                ;


            // Both ways out of the success dialog lead to Completed.
            _stateMachine.Configure(State.SuccessDialog)
                .Permit(MegaPackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(MegaPackStateMachineTrigger.SuccessDialogOkClicked, State.Completed)
                .OnEntry(OnSuccessDialog)
                ;

            // Completed resets to Initial itself by firing CompletedEventFired once its listeners
            // are handed to the executor, so the machine can be reused.
            _stateMachine.Configure(State.Completed)
                .Permit(MegaPackStateMachineTrigger.CompletedEventFired, State.Initial)
                .OnEntry(OnCompleted);
        }

        private void OnNewOfferWindowShow(object parameter)
        {
            _wrapper.Execute(() => NewOfferWindowShown?.Invoke());
        }

        private void OnCompleted()
        {
            // The reset does not wait for the executor, so a new flow can start before queued
            // Completed listeners run.
            _wrapper.Execute(() =>
            {
                // Completed is read when the executor runs this lambda, not when it is queued, so
                // late subscribers can still be reached.
                Completed?.Invoke();
            });
            Fire(MegaPackStateMachineTrigger.CompletedEventFired);
        }
        
        private void OnSuccessDialog()
        {
            _wrapper.Execute(() => SuccessDialog?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Set only by the constructor and by the Stateless mutator lambda.
        /// </summary>
        public State CurrentState { get; private set; }

        /// <summary>
        /// All triggers are fired as one-object triggers carrying the params array; for example,
        /// Fire(EnterKeyTyping, k) gives entry handlers object[] { k }.
        /// </summary>
        public void Fire(MegaPackStateMachineTrigger trigger, params object[] parameters)
        {
            var t = WrapTriggerWithParameters(trigger);
            _stateMachine.Fire<object>(t, parameters);
        }

        private StateMachine<State, MegaPackStateMachineTrigger>.TriggerWithParameters<object> WrapTriggerWithParameters(
            MegaPackStateMachineTrigger trigger)
        {
            // A new wrapper each time is fine, since Stateless keys handlers on the trigger value
            // inside it.
            return new StateMachine<State, MegaPackStateMachineTrigger>.TriggerWithParameters<object>(trigger);
        }

        #region Event raisers

        private void OnUrlFastspringOpening(object param)
        {
            // Unpacks the offer from the first Fire parameter before handing the raise to the
            // executor.
            var offer = (IOffer)(((object[]) param)[0]);
            _wrapper.Execute(() => UrlFastspringOpening?.Invoke(this, new OfferAcceptedEventArgs(offer)));
        }

        private void OnUrlPayPalOpening(object param)
        {
            var offer = (IOffer) (((object[]) param)[0]);
            _wrapper.Execute(() => UrlPayPalOpening?.Invoke(this, new OfferAcceptedEventArgs(offer)));
        }

        private void OnOfferShow()
        {
            _wrapper.Execute(() => OfferShow?.Invoke(this, EventArgs.Empty));
        }
        

        private void OnEnterKeyShow()
        {
            _wrapper.Execute(() => EnterKeyShow?.Invoke(this, EventArgs.Empty));
                
        }

        private void OnEnterKeyTyping(object param)
        {
            // The key must be the first Fire parameter; it is captured now so that a deferred
            // raise uses it.
            var key = (string)((object[])param)[0];
            _wrapper.Execute(() => EnterKeyTyping?.Invoke(this, new KeyChangedEventArgs(key)));
        }
        private void OnEnterKeyAccept(object param)
        {
            var key = (string)((object[])param)[0];
            _wrapper.Execute(() => EnterKeyAccept?.Invoke(this, new KeyChangedEventArgs(key)));
        }
        private void OnEnterKeyInstalledShow(object param)
        {
            var key = (string)((object[])param)[0];
            _wrapper.Execute(() => EnterKeyInstalled?.Invoke(this, new KeyChangedEventArgs(key)));
        }
        #endregion
    }
}
