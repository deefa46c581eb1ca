/*
 * Wraps the result of a billing call together with a status and an optional exception, so callers
 * check one object instead of catching exceptions. Each constructor sets the status that fits its
 * case, and LogErrors writes that status to the log and tells the caller whether to stop.
 */
using Plugin.InAppBilling.Abstractions;
using System;

namespace RenriNex.Platform.Billing
{
       public enum BilligResponseStatus
       {
              /// <summary>
              /// Default value, left in place when no constructor sets a status.
              /// </summary>
              None,
              OK,
              NotConnected,
              Exception,
              BillingException,
              UserCancelled
       }

       public class BilligResponse<T>
       {
              public T Result;
              public BilligResponseStatus Status;
              public Exception Exception;


              public BilligResponse(T result)
              {
                     Result = result;
                     Status = BilligResponseStatus.OK;
              }

              public BilligResponse(BilligResponseStatus status)
              {
                     Status = status;
              }

              public BilligResponse(Exception exception)
              {
                     Status = BilligResponseStatus.Exception;
                     Exception = exception;
              }

              /// <summary>
              /// Purchase exceptions are split so that a user cancelling is logged at a lower level
              /// than other billing failures.
              /// </summary>
              public BilligResponse(InAppBillingPurchaseException exception)
              {
                     if(exception.PurchaseError == PurchaseError.UserCancelled)
                     {
                            Status = BilligResponseStatus.UserCancelled;
                     }
                     else
                     {
                            Status = BilligResponseStatus.BillingException;
                     }

                     // The original exception is not kept. Only a message is built from it, e.g.
                     // "PurchaseError:UserCancelled".
                     Exception = new Exception(string.Format("PurchaseError:{0}",
                            exception.PurchaseError.ToString())
                            );
              }

              /// <summary>
              /// Returns true for every status except OK and None. Callers treat true as "give up
              /// and return null".
              /// </summary>
              public bool LogErrors()
              {
                     switch(Status)
                     {
                            case BilligResponseStatus.NotConnected:
                                   RenriNex.Utilities.Log.Instance.Error("No billing connection");
                                   return true;

                            case BilligResponseStatus.Exception:

                                   RenriNex.Utilities.Log.Instance.Exception(Exception);
                                   return true;

                            case BilligResponseStatus.BillingException:
                                   RenriNex.Utilities.Log.Instance.Error(Exception.Message);
                                   return true;

                            case BilligResponseStatus.UserCancelled:
                                   // A cancellation is logged as an ordinary message, not as an
                                   // error.
                                   RenriNex.Utilities.Log.Instance.Message(Exception.Message);
                                   return true;
                     }

                     return false;
              }


       }
}
