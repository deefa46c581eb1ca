/*
 * Drives one in-app purchase through a resumable state machine that alternates between the game
 * service client and the platform billing interface. ExecuteAsync loops on the current
 * PurchaseActionState, and each step calls the service or billing and then moves State forward.
 * The loop runs until ExecutionStatus leaves Executing through completion, a failure or a thrown
 * exception. Every State write is mapped back onto the PurchaseWrap held in the shared event args,
 * so the wrap records how far the action got in server terms. The purchase key, receipt and
 * platform purchase key gathered along the way build up in that same args object, which every
 * raised event receives.
 */
using System;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Games.Client.ExternalServices;
using Obnorix.Mobile.Backend.Games.Domain.PublicData;

namespace Obnorix.Mobile.Backend.Games.Client.Actions
{
    public class PurchaseAction : IAction
    {
        public IPlatformBilling Billing { get; private set; }

        public MobileObnorixServicesClient Client { get; private set; }

        public ActionExecutionStatus ExecutionStatus { get; private set; }

        /// <summary>
        /// Factory with the same effect as the public three-argument constructor.
        /// </summary>
        public static PurchaseAction Create(MobileObnorixServicesClient client, IPlatformBilling billing, PurchaseWrap purchaseWrap)
        {
            return new PurchaseAction(client, billing, purchaseWrap);
        }

        /// <summary>
        /// Shared setup for the public constructor; ExecutionStatus starts as NotStarted until
        /// ExecuteAsync runs.
        /// </summary>
        private PurchaseAction(MobileObnorixServicesClient client, IPlatformBilling billing)
        {
            ExecutionStatus = ActionExecutionStatus.NotStarted;
            Client = client;
            Billing = billing;
        }


        /// <summary>
        /// Resumes from the wrap's server state. For example, a wrap in PurchaseState.Validating
        /// maps to ApprovedByUser, so ExecuteAsync begins by validating instead of starting a new
        /// purchase.
        /// </summary>
        public PurchaseAction(MobileObnorixServicesClient client, IPlatformBilling billing, PurchaseWrap purchaseWrap) : this(client, billing)
        {
            State = Map(purchaseWrap.State);
            _purchaseActionEventArgs.Purchase = purchaseWrap;
        }

        /// <summary>
        /// Backing field for State; it is written only through the State setter, which keeps the
        /// wrap in step.
        /// </summary>
        private PurchaseActionState _state;

        /// <summary>
        /// Translates the server purchase state into the client state machine. Validating maps to
        /// ApprovedByUser and Rejected maps to ValidationError, and a value with no case throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static PurchaseActionState Map(PurchaseState status)
        {
            switch (status)
            {
                case PurchaseState.NotStarted:
                    return PurchaseActionState.NotStarted;
                case PurchaseState.Started:
                    return PurchaseActionState.Started;
                case PurchaseState.Validating:
                    return PurchaseActionState.ApprovedByUser;
                case PurchaseState.Validated:
                    return PurchaseActionState.Validated;
                case PurchaseState.Fulfilled:
                    return PurchaseActionState.MarkedFulfilled;
                case PurchaseState.Rejected:
                    return PurchaseActionState.ValidationError;
                case PurchaseState.Cancelled:
                    return PurchaseActionState.MarkedCancelled;
                default:
                    throw new ArgumentOutOfRangeException("status");
            }
        }

        /// <summary>
        /// Client-only states collapse onto server states: CancelledByUser becomes Cancelled
        /// and FulfilledByPlatform becomes Validating, so a resumed purchase repeats validation.
        /// </summary>
        private PurchaseState MapBack(PurchaseActionState status)
        {
            switch (status)
            {
                case PurchaseActionState.NotStarted:
                    return PurchaseState.NotStarted;
                case PurchaseActionState.Started:
                    return PurchaseState.Started;
                case PurchaseActionState.ApprovedByUser:
                    return PurchaseState.Validating;
                case PurchaseActionState.CancelledByUser:
                case PurchaseActionState.MarkedCancelled:
                    return PurchaseState.Cancelled;
                case PurchaseActionState.ValidationError:
                    return PurchaseState.Rejected;
                case PurchaseActionState.Validated:
                    return PurchaseState.Validated;
                case PurchaseActionState.FulfilledByPlatform:
                    return PurchaseState.Validating;
                case PurchaseActionState.MarkedFulfilled:
                    return PurchaseState.Fulfilled;
                default:
                    throw new ArgumentOutOfRangeException("status");
            }
        }
        private PurchaseActionState State
        {
            get { return _state; }
            // Each assignment also writes MapBack(value) into the wrap's State through Maybe. For
            // example, after Validated the wrap reads PurchaseState.Validated, and after
            // FulfilledByPlatform it reads Validating.
            set
            {
                _state = value;
                _purchaseActionEventArgs.Maybe(t => t.Purchase.Maybe(p => p.State = MapBack(value), PurchaseState.NotStarted), PurchaseState.NotStarted);
            }
        }

        /// <summary>
        /// One args instance is reused for the whole action. The field initializer runs before the
        /// constructor bodies, so the instance already exists when the public constructor assigns
        /// State and Purchase.
        /// </summary>
        private readonly PurchaseActionEventArgs _purchaseActionEventArgs= new PurchaseActionEventArgs();
        /// <summary>
        /// Events raised by ExecuteAsync receive stateObject as sender and the shared args, so
        /// handlers see the purchase, receipt and platform key collected so far.
        /// </summary>
        public event EventHandler<PurchaseActionEventArgs> OnPurchaseSucceed;
        public event EventHandler<PurchaseActionEventArgs> OnPurchaseCancelled;
        public event EventHandler<PurchaseActionEventArgs> OnValidationStart;
        public event EventHandler<PurchaseActionEventArgs> OnValidationSucceded;
        public event EventHandler<PurchaseActionEventArgs> OnDuplicateFound;
        public event EventHandler<PurchaseActionEventArgs> OnValidationFailed;
        public event EventHandler<PurchaseActionEventArgs> OnNothingToFulfill;

        /// <summary>
        /// Runs steps until ExecutionStatus stops being Executing; a step that only changes State
        /// lets the loop go on to the next case. The happy path is NotStarted, Started,
        /// ApprovedByUser, Validated, FulfilledByPlatform and MarkedFulfilled, where
        /// OnPurchaseSucceed fires and the status becomes Completed. The status is reset to
        /// Executing on entry, so calling this again on a finished action runs its terminal case
        /// once more and raises that final event again.
        /// </summary>
        public async Task ExecuteAsync<T>(T stateObject)
        {
            ExecutionStatus = ActionExecutionStatus.Executing;
            while (ExecutionStatus == ActionExecutionStatus.Executing)
            {
                try
                {
                    switch (State)
                    {
                        case PurchaseActionState.NotStarted:
                            // Asks the service to start the purchase through sp. On success the
                            // returned purchase key is stored and the state advances to Started.
                            var resp = await Client.DoWithForceLogin(this.sp<T>);
                            if (resp.IsFailed == false)
                            {
                                _purchaseActionEventArgs.Purchase.PurchaseKey = resp.Data.PurchaseKey;
                                State = PurchaseActionState.Started;
                            }
                            else
                            {
                                // A failure that carries a PurchaseWrap in its error details is
                                // treated as an existing purchase: that wrap replaces the current
                                // one, OnDuplicateFound fires and the action completes without
                                // calling billing. A failure with no details marks the action
                                // Failed.
                                var details = resp.GetErrorDetails<PurchaseWrap>();
                                if (details != null)
                                {
                                    _purchaseActionEventArgs.Purchase = details;
                                    OnDuplicateFound?.Invoke(stateObject, _purchaseActionEventArgs);
                                    ExecutionStatus = ActionExecutionStatus.Completed;
                                }
                                else
                                {
                                    HandleFail(resp.Message);
                                }
                            }
                            break;
                        case PurchaseActionState.Started:
                            await PurchaseRequestToBilling();
                            break;
                        case PurchaseActionState.ApprovedByUser:
                            OnValidationStart?.Invoke(stateObject, _purchaseActionEventArgs);
                            await Validate();
                            break;
                        case PurchaseActionState.CancelledByUser:
                            await CancelOnService();
                            break;
                        case PurchaseActionState.MarkedCancelled:
                            OnPurchaseCancelled?.Invoke(stateObject, _purchaseActionEventArgs);
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        case PurchaseActionState.ValidationError:
                            OnValidationFailed?.Invoke(stateObject, _purchaseActionEventArgs);
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        case PurchaseActionState.Validated:
                            // The platform key is fetched first because FulfillByPlatform passes
                            // it to billing, and it is absent when the action resumed directly at
                            // Validated.
                            await CheckPlatformPurchaseKey();
                            await FulfillByPlatform();
                            OnValidationSucceded?.Invoke(stateObject, _purchaseActionEventArgs);
                            break;
                        case PurchaseActionState.FulfilledByPlatform:
                            await FulfillByService();
                            break;
                        case PurchaseActionState.MarkedFulfilled:
                            OnPurchaseSucceed?.Invoke(stateObject, _purchaseActionEventArgs);
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                catch (Exception)
                {
                    ExecutionStatus = ActionExecutionStatus.Failed;
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns at once when Validate already supplied the key; otherwise it asks the service
        /// for the key by purchase key.
        /// </summary>
        private async Task CheckPlatformPurchaseKey()
        {
            if(string.IsNullOrEmpty(_purchaseActionEventArgs.PlatformPurchaseKey) == false)
                return;
            var resp = await Client.DoWithForceLogin(async c => await c.GetPlatformPurchaseKey(_purchaseActionEventArgs.Purchase.PurchaseKey));
            _purchaseActionEventArgs.PlatformPurchaseKey = resp.Data;
        }





        /// <summary>
        /// Passes the product group key to platform billing. A Cancelled result moves to
        /// CancelledByUser so that the service is told. Any other non-success, such as
        /// PurchasedPreviously or MissingProduct, fails the action. Success moves to ApprovedByUser
        /// and keeps the receipt for validation.
        /// </summary>
        private async Task PurchaseRequestToBilling()
        {
            var response = await Billing.PurchaseAsync(_purchaseActionEventArgs.Purchase.ProductGroupKey);
            if (response.PlatformPurchasingStatus == PlatformPurchasingStatus.Cancelled)
            {
                State = PurchaseActionState.CancelledByUser;
                return;
            }
            if (response.PlatformPurchasingStatus != PlatformPurchasingStatus.Succeded)
            {
                HandleFail(response.PlatformPurchasingStatus.ToString());
                return;
            }
            State = PurchaseActionState.ApprovedByUser;
            _purchaseActionEventArgs.Reciept = response.Reciept;
        }

        /// <summary>
        /// Marks the purchase cancelled on the service, then moves to MarkedCancelled. A failed or
        /// false result also sets Failed, which ends the loop before OnPurchaseCancelled can fire.
        /// </summary>
        private async Task CancelOnService()
        {
            var cancelResult = await Client.DoWithForceLogin(async c=> await c.MarkPurchaseCancelledAsync(_purchaseActionEventArgs.Purchase.PurchaseKey));
            if (cancelResult.IsFailed || !cancelResult.Data)
            {
                HandleFail("Cancel failed");
            }
            State = PurchaseActionState.MarkedCancelled;
        }

        /// <summary>
        /// Sends the stored receipt with the purchase key for server validation. An invalid result
        /// goes to ValidationError; a valid one goes to Validated and records the returned platform
        /// purchase key.
        /// </summary>
        private async Task Validate()
        {
            var resp = await Client.DoWithForceLogin(async c => await c.ValidatePurchaseRecieptAsync(_purchaseActionEventArgs.Purchase.PurchaseKey, _purchaseActionEventArgs.Reciept));
            if(!resp.Data.IsValid)
            {
                State= PurchaseActionState.ValidationError;
                return;
            }
            State = PurchaseActionState.Validated;
            _purchaseActionEventArgs.PlatformPurchaseKey = resp.Data.PlatformPurchaseKey;
        }

        /// <summary>
        /// Asks billing to fulfil the purchase using the product group key and the platform
        /// purchase key. Succeeded and NothingToFulfill both advance to FulfilledByPlatform, so a
        /// purchase the platform has already consumed is still marked fulfilled on the service.
        /// None, PurchasePending, PurchaseReverted and ServerError fail the action.
        /// </summary>
        private async Task FulfillByPlatform()
        {
            var fullfillmentResult = await Billing.FulfillPurchase(_purchaseActionEventArgs.Purchase.ProductGroupKey, _purchaseActionEventArgs.PlatformPurchaseKey)
                .WithHandleException(
                    (e) =>
                    {
                        // The handler passed to WithHandleException marks the action Failed when
                        // the billing call reports an exception.
                        ExecutionStatus = ActionExecutionStatus.Failed;
                        HandleFail(e.ToString());
                    });

            if (fullfillmentResult.PlatformFulfillmentStatus == PlatformFulfillmentStatus.Succeeded ||
                fullfillmentResult.PlatformFulfillmentStatus == PlatformFulfillmentStatus.NothingToFulfill)
            {
                State = PurchaseActionState.FulfilledByPlatform;
            }
            else
            {
                ExecutionStatus = ActionExecutionStatus.Failed;
                HandleFail("");
                return;
            }
            State = PurchaseActionState.FulfilledByPlatform;
        }

        /// <summary>
        /// Marks the purchase fulfilled on the service. Only a successful result with true data
        /// reaches MarkedFulfilled; anything else fails the action.
        /// </summary>
        private async Task FulfillByService()
        {
            var markFulfillResp = await Client.DoWithForceLogin(async c=> await c.MarkPurchaseFullfilledAsync(_purchaseActionEventArgs.Purchase.PurchaseKey));
            if (markFulfillResp.IsFailed || markFulfillResp.Data == false)
            {
                HandleFail("Fulfilll mark fail");
                return;
            }
            State = PurchaseActionState.MarkedFulfilled;
        }

        private void HandleFail(string message)
        {
            // Setting Failed ends the ExecuteAsync loop once the current step returns.
            ExecutionStatus = ActionExecutionStatus.Failed;
        }

        /// <summary>
        /// Start-purchase request used by the NotStarted step; it sends the wrap's product key to
        /// the service.
        /// </summary>
        private async Task<MobileObnorixServiceResponse<PurchaseWrap>> sp<T>(MobileObnorixServicesClient c)
        {
            return await c.StartPurchaseProductAsync(_purchaseActionEventArgs.Purchase.ProductKey);
        }
    }

}
