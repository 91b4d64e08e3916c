/*
 * Drives the infinite pack sale dialogs with a Stateless machine whose state is kept in
 * CurrentState. Callers fire triggers, and each state's entry actions raise a matching event,
 * always through the IExecutor, so listeners may run later or on another thread. A typical flow
 * goes from Initial to Barrier or Offer, then to a payment URL or key entry, then typing, accept
 * and the success dialog, and finally Completed, which resets to Initial. EnterKeyInstalled is a
 * side path that closes straight back to Initial without passing through Completed.
 */
using System;
using Monetization.Purchase;
using Monetization.ResultHandlers;
using Stateless;

namespace Monetization.Packs
{
    /// <summary>
    /// State machine that contains logic for offering user to pay for an infinite pack
    /// with PayPal or Fastspring,
    /// Allowing user to enter a key
    /// Showing result dialog
    /// </summary>
    public class InfinitePackStateMachine : IInfinitePackStateMachine
    {
        #region States and triggers
        /// <summary>
        /// Every listener call is handed to this executor instead of being invoked inline.
        /// </summary>
        private readonly IExecutor _wrapper;

        public enum State
        {
            Initial,
            Barrier,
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

        private readonly StateMachine<State, InfinitePackStateMachineTrigger> _stateMachine;


        public event EventHandler<OfferAcceptedEventArgs> UrlFastspringOpening;
        public event EventHandler<OfferAcceptedEventArgs> UrlPayPalOpening;
        public event EventHandler OfferShow;
        public event EventHandler BarrierShow;
        public event EventHandler<KeyChangedEventArgs> EnterKeyTyping;
        public event EventHandler<KeyChangedEventArgs> EnterKeyAccept;
        public event EventHandler<KeyChangedEventArgs> EnterKeyInstalled;
        public event EventHandler EnterKeyShow;
        public event EventHandler SuccessDialog;
        public event Action Completed;
        public event Action NewOfferWindowShown;

        /// <summary>
        /// A non-default initial state starts the flow part-way through, and no entry action or
        /// event runs for that state.
        /// </summary>
        public InfinitePackStateMachine(IExecutor wrapper, State initial = State.Initial)
        {
            _wrapper = wrapper;
            CurrentState = initial;
            // The machine keeps no state itself; these lambdas read and write CurrentState.
            _stateMachine = new StateMachine<State, InfinitePackStateMachineTrigger>(
                () => CurrentState,
                s => CurrentState = s
            );


            // Initial accepts only BarrierShow, OfferShow and EnterKeyInstalledShow; any other
            // trigger, for example CloseClicked while idle, makes Stateless throw.
            _stateMachine.Configure(State.Initial)
                .Permit(InfinitePackStateMachineTrigger.BarrierShow, State.Barrier)
                .Permit(InfinitePackStateMachineTrigger.OfferShow, State.Offer)
                .Permit(InfinitePackStateMachineTrigger.EnterKeyInstalledShow, State.EnterKeyInstalled)
                ;

            // Barrier raises BarrierShow on entry and leaves either to Completed on close or to
            // Offer on OfferShow.
            _stateMachine.Configure(State.Barrier)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(InfinitePackStateMachineTrigger.OfferShow, State.Offer)
                .OnEntry(OnBarrierShow)
                ;
            
            // OfferShow is raised on every entry, but NewOfferWindowShown only when OfferShow was
            // the trigger: arriving from Initial or Barrier raises both, while returning from key
            // entry by EnterKeyGetKey raises OfferShow alone.
            _stateMachine.Configure(State.Offer)
                .Permit(InfinitePackStateMachineTrigger.OfferPayPalButtonClicked, State.OpenPayPalUrl)
                .Permit(InfinitePackStateMachineTrigger.OfferFastSpringButtonClicked, State.OpenFastSpringUrl)
                .Permit(InfinitePackStateMachineTrigger.OfferAlreadyHaveKeyClicked, State.EnterKey)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .OnEntry(OnOfferShow)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.OfferShow),
                    OnNewOfferWindowShow);


            // Only UrlOpened leaves this state, so the caller must fire it once the link is
            // opened; CloseClicked here throws.
            _stateMachine.Configure(State.OpenPayPalUrl)
                .Permit(InfinitePackStateMachineTrigger.UrlOpened, State.EnterKey)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.OfferPayPalButtonClicked), OnUrlPayPalOpening);


            _stateMachine.Configure(State.OpenFastSpringUrl)
                .Permit(InfinitePackStateMachineTrigger.UrlOpened, State.EnterKey)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.OfferFastSpringButtonClicked), OnUrlFastspringOpening);


            // Entered from Offer or after either URL opens, raising EnterKeyShow each time;
            // EnterKeyGetKey goes back to the offer.
            _stateMachine.Configure(State.EnterKey)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(InfinitePackStateMachineTrigger.EnterKeyKeyChanged, State.EnterKeyTyping)
                .Permit(InfinitePackStateMachineTrigger.EnterKeyGetKey, State.Offer)
                .OnEntry(OnEnterKeyShow)
                ;


            // PermitReentry makes each later EnterKeyKeyChanged exit and re-enter this state, so
            // EnterKeyTyping is raised once per change with the newest key: three changes after
            // EnterKey raise it three times.
            _stateMachine.Configure(State.EnterKeyTyping)
                .PermitReentry(InfinitePackStateMachineTrigger.EnterKeyKeyChanged)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(InfinitePackStateMachineTrigger.EnterKeyAccept, State.EnterKeyAccept)
                .Permit(InfinitePackStateMachineTrigger.EnterKeyGetKey, State.Offer)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.EnterKeyKeyChanged), OnEnterKeyTyping)
                ;


            // From here only SuccessDialogShow or CloseClicked are accepted; there is no path back
            // to typing.
            _stateMachine.Configure(State.EnterKeyAccept)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(InfinitePackStateMachineTrigger.SuccessDialogShow, State.SuccessDialog)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.EnterKeyAccept), OnEnterKeyAccept)
                ;

            // Closing goes straight to Initial, so Completed listeners are not told about this
            // path.
            _stateMachine.Configure(State.EnterKeyInstalled)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Initial)
                .OnEntryFrom(WrapTriggerWithParameters(InfinitePackStateMachineTrigger.EnterKeyInstalledShow), OnEnterKeyInstalledShow)
                ;


            // Closing and OK end the flow the same way, through Completed.
            _stateMachine.Configure(State.SuccessDialog)
                .Permit(InfinitePackStateMachineTrigger.CloseClicked, State.Completed)
                .Permit(InfinitePackStateMachineTrigger.SuccessDialogOkClicked, State.Completed)
                .OnEntry(OnSuccessDialog)
                ;

            // Completed hands its listeners to the executor, then fires CompletedEventFired,
            // moving back to Initial.
            _stateMachine.Configure(State.Completed)
                .Permit(InfinitePackStateMachineTrigger.CompletedEventFired, State.Initial)
                .OnEntry(OnCompleted);
        }

        /// <summary>
        /// The parameter is unused; what matters is that OfferShow was the trigger that led here.
        /// </summary>
        private void OnNewOfferWindowShow(object parameter)
        {
            _wrapper.Execute(() => NewOfferWindowShown?.Invoke());
        }

        private void OnCompleted()
        {
            // The reset does not wait for the executor, so a new flow can start before queued
            // Completed listeners run; a synchronous executor still runs them in Completed.
            _wrapper.Execute(() =>
            {
                // The event is read when the executor runs this lambda, so with a deferred
                // executor any listener attached before it runs, even after the reset, is
                // notified.
                Completed?.Invoke();
            });
            Fire(InfinitePackStateMachineTrigger.CompletedEventFired);
        }
        
        private void OnSuccessDialog()
        {
            _wrapper.Execute(() => SuccessDialog?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Changed only by the constructor and by the machine's transitions.
        /// </summary>
        public State CurrentState { get; private set; }

        /// <summary>
        /// Each trigger is wrapped as a one-argument trigger, so the whole parameters array reaches
        /// entry handlers as one object: Fire(EnterKeyAccept, k) hands them object[] { k }.
        /// </summary>
        public void Fire(InfinitePackStateMachineTrigger trigger, params object[] parameters)
        {
            var t = WrapTriggerWithParameters(trigger);
            _stateMachine.Fire<object>(t, parameters);
        }

        private StateMachine<State, InfinitePackStateMachineTrigger>.TriggerWithParameters<object> WrapTriggerWithParameters(
            InfinitePackStateMachineTrigger trigger)
        {
            // A fresh wrapper per call works because Stateless matches entry handlers and
            // transitions by the underlying trigger value.
            return new StateMachine<State, InfinitePackStateMachineTrigger>.TriggerWithParameters<object>(trigger);
        }

        #region Event raisers

        private void OnUrlFastspringOpening(object param)
        {
            // The first element of the Fire parameters must be the chosen IOffer; reading it here
            // fixes the offer before any deferred raise.
            var offer = (IOffer) (((object[]) param)[0]);
            _wrapper.Execute(() => UrlFastspringOpening?.Invoke(this, new OfferAcceptedEventArgs(offer)));
        }

        private void OnUrlPayPalOpening(object param)
        {
            var offer = (IOffer)(((object[]) param)[0]);
            _wrapper.Execute(() => UrlPayPalOpening?.Invoke(this, new OfferAcceptedEventArgs(offer)));
        }

        private void OnOfferShow()
        {
            _wrapper.Execute(() => OfferShow?.Invoke(this, EventArgs.Empty));
        }

        private void OnBarrierShow()
        {
            _wrapper.Execute(() => BarrierShow?.Invoke(this, EventArgs.Empty));
        }


        private void OnEnterKeyShow()
        {
            _wrapper.Execute(() =>
                EnterKeyShow?.Invoke(this, EventArgs.Empty)
            );
        }

        private void OnEnterKeyTyping(object param)
        {
            // Key triggers must pass the key first; a null key passes through the cast unchanged.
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
