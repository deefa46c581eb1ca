/*
 * Drives one in-app purchase as a state machine that alternates between the backend service client
 * and the platform billing store. ExecuteAsync loops and dispatches on the current State. Each
 * step calls either Client (through DoWithForceLogin) or Billing, then moves State forward or sets
 * ExecutionStatus to Failed. The loop ends once ExecutionStatus is no longer Executing; the
 * cancelled, validation-failed, duplicate and fulfilled outcomes set it to Completed. One
 * PurchaseActionEventArgs instance is shared by every step and passed to every event, and each
 * write to State is mirrored into its PurchaseWrap, so a stored purchase can later resume from
 * where it stopped.
 */
using System;
using System.Threading.Tasks;
using Obnorix.Mobile.Backend.Client.ExternalServices;
using Obnorix.Mobile.Backend.Domain.PublicData;

namespace Obnorix.Mobile.Backend.Client.Actions
{
    public class PurchaseAction : IAction
    {
        /// <summary>
        /// The single event-args object handed to every event. It carries the PurchaseWrap plus the
        /// receipt and platform purchase key gathered along the way, so later handlers see
        /// everything earlier steps collected.
        /// </summary>
        private readonly PurchaseActionEventArgs _purchaseActionEventArgs = new PurchaseActionEventArgs();
        private PurchaseActionState _state;

        /// <summary>
        /// Shared by the public constructor; the action starts as NotStarted until ExecuteAsync
        /// runs.
        /// </summary>
        private PurchaseAction(MobileObnorixServicesClient client, IPlatformBilling billing)
        {
            ExecutionStatus = ActionExecutionStatus.NotStarted;
            Client = client;
            Billing = billing;
        }

        public IPlatformBilling Billing { get; private set; }

        public MobileObnorixServicesClient Client { get; private set; }
        public ActionExecutionStatus ExecutionStatus { get; private set; }

        /// <summary>
        /// Turns a stored purchase state into the step to resume at. Validating resumes at
        /// ApprovedByUser, so the receipt is validated again, and Cancelled resumes at
        /// MarkedCancelled, so only the cancelled event fires. CancelledByUser and
        /// FulfilledByPlatform are never produced here, and any unlisted value throws.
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
            }
            throw new ArgumentOutOfRangeException("status");
        }

        /// <summary>
        /// The reverse mapping, written into the PurchaseWrap by the State setter. It is not an
        /// exact inverse: FulfilledByPlatform is stored as Validating, which Map turns into
        /// ApprovedByUser on a later resume.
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
                    // Both cancellation states collapse to Cancelled in the shared purchase
                    // state.
                    return PurchaseState.Cancelled;
                case PurchaseActionState.MarkedCancelled:
                    return PurchaseState.Cancelled;
                case PurchaseActionState.ValidationError:
                    return PurchaseState.Rejected;
                case PurchaseActionState.Validated:
                    return PurchaseState.Validated;
                case PurchaseActionState.FulfilledByPlatform:
                    // A purchase the store has already completed is reported back as
                    // Validating, since the shared PurchaseState has no value of its own for
                    // that step.
                    return PurchaseState.Validating;
                case PurchaseActionState.MarkedFulfilled:
                    return PurchaseState.Fulfilled;
            }
            throw new ArgumentOutOfRangeException("status");
        }

        /// <summary>
        /// Every write goes through the setter, so the PurchaseWrap currently held in the event
        /// args always carries the MapBack of the latest step.
        /// </summary>
        private PurchaseActionState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // After a duplicate is found, Purchase has been replaced, so later writes update
                // the replacement wrap rather than the original.
                _purchaseActionEventArgs.Purchase.Maybe((p) => (p.State = MapBack(value)));
            }
        }

        public event EventHandler<PurchaseActionEventArgs> OnPurchaseSucceed;

        public event EventHandler<PurchaseActionEventArgs> OnPurchaseCancelled;

        public event EventHandler<PurchaseActionEventArgs> OnValidationStart;

        public event EventHandler<PurchaseActionEventArgs> OnValidationSucceded;

        public event EventHandler<PurchaseActionEventArgs> OnDuplicateFound;

        public event EventHandler<PurchaseActionEventArgs> OnValidationFailed;

        public event EventHandler<PurchaseActionEventArgs> OnNothingToFulfill;

        /// <summary>
        /// Same as calling the public constructor; the starting step comes from purchaseWrap.State.
        /// </summary>
        public static PurchaseAction Create(MobileObnorixServicesClient client, IPlatformBilling billing, PurchaseWrap purchaseWrap)
        {
            return new PurchaseAction(client, billing, purchaseWrap);
        }

        public PurchaseAction(MobileObnorixServicesClient client, IPlatformBilling billing, PurchaseWrap purchaseWrap)
            : this(client, billing)
        {
            // State is set before Purchase is assigned, so the setter's mirroring does not touch
            // purchaseWrap here; its State already corresponds to the mapped value.
            State = Map(purchaseWrap.State);
            _purchaseActionEventArgs.Purchase = purchaseWrap;
        }

        /// <summary>
        /// Runs steps one after another until a step changes ExecutionStatus. stateObject is passed
        /// as the sender of each event. Example of a full run: NotStarted → Started →
        /// ApprovedByUser → Validated → FulfilledByPlatform → MarkedFulfilled, then Completed.
        /// </summary>
        public async Task ExecuteAsync<T>(T stateObject)
        {
            ExecutionStatus = ActionExecutionStatus.Executing;
            do
            {
                try
                {
                    switch (State)
                    {
                        case PurchaseActionState.NotStarted:
                            {
                                // Asks the service to open a purchase for ProductKey; on success
                                // the returned PurchaseKey is needed by every later service call.
                                var response =
                                    await Client.DoWithForceLogin((c) => c.StartPurchaseProductAsync(_purchaseActionEventArgs.Purchase.ProductKey));
                                if (!response.IsFailed)
                                {
                                    _purchaseActionEventArgs.Purchase.PurchaseKey = response.Data.PurchaseKey;
                                    State = PurchaseActionState.Started;
                                }
                                else
                                {
                                    // A failed start may carry an already existing purchase as
                                    // error details. In that case it replaces the wrap,
                                    // OnDuplicateFound is raised and the action completes without
                                    // changing State.
                                    PurchaseWrap exist = response.GetErrorDetails<PurchaseWrap>();
                                    if (exist != null)
                                    {
                                        _purchaseActionEventArgs.Purchase = exist;
                                        OnDuplicateFound.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                                        ExecutionStatus = ActionExecutionStatus.Completed;
                                    }
                                    else HandleFail(response.Message);
                                }
                                break;
                            }
                        case PurchaseActionState.Started:
                            await PurchaseRequestToBilling();
                            break;
                        case PurchaseActionState.ApprovedByUser:
                            // Raised before the service call, so handlers see the start even if
                            // validation then fails.
                            OnValidationStart.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                            await Validate();
                            break;
                        case PurchaseActionState.CancelledByUser:
                            await CancelOnService();
                            break;
                        case PurchaseActionState.MarkedCancelled:
                            OnPurchaseCancelled.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        case PurchaseActionState.ValidationError:
                            OnValidationFailed.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        case PurchaseActionState.Validated:
                            // Makes sure a platform purchase key exists before asking the store to
                            // fulfil with it. OnValidationSucceded is raised only after the
                            // platform fulfilment step returns.
                            await CheckPlatformPurchaseKey();
                            await FulfillByPlatform();
                            OnValidationSucceded.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                            break;
                        case PurchaseActionState.FulfilledByPlatform:
                            await FulfillByService();
                            break;
                        case PurchaseActionState.MarkedFulfilled:
                            OnPurchaseSucceed.Maybe((t) => t.Invoke(stateObject, _purchaseActionEventArgs));
                            ExecutionStatus = ActionExecutionStatus.Completed;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();

                    }
                }
                catch (Exception)
                {
                    // Status is set before rethrowing, so a caller catching the exception sees
                    // Failed.
                    ExecutionStatus = ActionExecutionStatus.Failed;
                    throw;
                }

            } while (ExecutionStatus == ActionExecutionStatus.Executing);
        }

        /// <summary>
        /// Fetches the platform purchase key only when none is held yet, for example when resuming
        /// at Validated from stored state. Validate normally fills it in first, so the fetch is
        /// skipped.
        /// </summary>
        private async Task CheckPlatformPurchaseKey()
        {
            if (string.IsNullOrEmpty(_purchaseActionEventArgs.PlatformPurchaseKey))
            {
                MobileObnorixServiceResponse<string> keyResult =
                    await Client.DoWithForceLogin((c) => c.GetPlatformPurchaseKey(_purchaseActionEventArgs.Purchase.PurchaseKey));
                _purchaseActionEventArgs.PlatformPurchaseKey = keyResult.Data;
            }
        }

        /// <summary>
        /// Sends the purchase to the store by ProductGroupKey. Cancelled leads to CancelledByUser,
        /// Succeded leads to ApprovedByUser, and any other status ends the action as Failed with
        /// State unchanged.
        /// </summary>
        private async Task PurchaseRequestToBilling()
        {
            PlatformPurchaseResponse purchaseResult =
                await Billing.PurchaseAsync(_purchaseActionEventArgs.Purchase.ProductGroupKey);

            if (purchaseResult.PlatformPurchasingStatus == PlatformPurchasingStatus.Cancelled)
            {
                State = PurchaseActionState.CancelledByUser;
            }
            else if (purchaseResult.PlatformPurchasingStatus != PlatformPurchasingStatus.Succeded)
            {
                HandleFail(purchaseResult.PlatformPurchasingStatus.ToString());
            }
            else
            {
                State = PurchaseActionState.ApprovedByUser;
                // Validate sends this receipt to the service on the next loop pass.
                _purchaseActionEventArgs.Reciept = purchaseResult.Reciept;
            }
        }

        /// <summary>
        /// Reports the user's cancellation to the service; a failed response or a false result sets
        /// Failed. State becomes MarkedCancelled in both cases, so the stored wrap reads Cancelled.
        /// With a Failed status, though, the loop stops before OnPurchaseCancelled is raised.
        /// </summary>
        private async Task CancelOnService()
        {
            MobileObnorixServiceResponse<bool> cancelResult =
                await Client.DoWithForceLogin((c) => c.MarkPurchaseCancelledAsync(_purchaseActionEventArgs.Purchase.PurchaseKey));

            if (cancelResult.IsFailed || !cancelResult.Data)
            {
                HandleFail("Cancel failed");
            }

            State = PurchaseActionState.MarkedCancelled;
        }

        /// <summary>
        /// Passed as a method group to DoWithForceLogin; sends the service PurchaseKey together
        /// with the receipt captured from billing.
        /// </summary>
        private async Task<MobileObnorixServiceResponse<ReceiptValidationResponse>> ValidatePurchaseReciept(MobileObnorixServicesClient c)
        {
            return await c.ValidatePurchaseRecieptAsync(_purchaseActionEventArgs.Purchase.PurchaseKey, _purchaseActionEventArgs.Reciept);
        }

        /// <summary>
        /// The service's IsValid flag picks the next step. A valid result also supplies
        /// PlatformPurchaseKey, which lets CheckPlatformPurchaseKey skip its own fetch.
        /// </summary>
        private async Task Validate()
        {
            MobileObnorixServiceResponse<ReceiptValidationResponse> validationResult =
                await
                    Client.DoWithForceLogin(ValidatePurchaseReciept);

            if (!validationResult.Data.IsValid)
            {
                State = PurchaseActionState.ValidationError;
            }
            else
            {
                State = PurchaseActionState.Validated;
                _purchaseActionEventArgs.PlatformPurchaseKey = validationResult.Data.PlatformPurchaseKey;
            }
        }

        private async Task FulfillByPlatform()
        {
            PlatformFulfillemntResponse purchaseResult =
                await
                    Billing.FulfillPurchase(_purchaseActionEventArgs.Purchase.ProductGroupKey, _purchaseActionEventArgs.PlatformPurchaseKey).WithHandleException(HandleException);

            // Both Succeeded and NothingToFulfill count as done on the platform side and advance
            // to FulfilledByPlatform. Any other status fails the action and returns early with
            // State still Validated.
            switch (purchaseResult.PlatformFulfillmentStatus)
            {
                case PlatformFulfillmentStatus.Succeeded:
                case PlatformFulfillmentStatus.NothingToFulfill:
                    State = PurchaseActionState.FulfilledByPlatform;
                    break;
                default:
                    ExecutionStatus = ActionExecutionStatus.Failed;
                    HandleFail(string.Empty);
                    return;

            }

            State = PurchaseActionState.FulfilledByPlatform;
        }

        /// <summary>
        /// Tells the service the purchase is fulfilled. On a failed response or a false result,
        /// State stays FulfilledByPlatform, so the stored wrap reads Validating and a resume starts
        /// again from validation.
        /// </summary>
        private async Task FulfillByService()
        {
            MobileObnorixServiceResponse<bool> fullfillResult =
                await
                    Client.DoWithForceLogin((c) => c.MarkPurchaseFullfilledAsync(_purchaseActionEventArgs.Purchase.PurchaseKey));

            if (fullfillResult.IsFailed || !fullfillResult.Data)
            {
                HandleFail("Fulfilll mark fail");
                return;
            }

            State = PurchaseActionState.MarkedFulfilled;
        }

        /// <summary>
        /// Setting Failed is what ends the ExecuteAsync loop after the current step returns.
        /// </summary>
        private void HandleFail(string message)
        {
            ExecutionStatus = ActionExecutionStatus.Failed;
        }

        /// <summary>
        /// Used as the exception callback for the platform fulfilment call; it ends the action as
        /// Failed.
        /// </summary>
        private void HandleException(Exception e)
        {
            ExecutionStatus = ActionExecutionStatus.Failed;
            HandleFail(e.ToString());
        }
    }
}
