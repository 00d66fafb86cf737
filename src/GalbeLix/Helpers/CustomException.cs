/*
 * Wraps a caught exception into one error string and adds the vendor message when the inner
 * exception is exactly OperationFailureException.
 */
using Symbol.RFID3;
using System;

namespace GalbeLix.Helpers
{
    internal class CustomException : Exception
    {
        internal string CustomError;
        public CustomException(Exception exception, string extraErrorInfo) :base()
        {
            // The type check is an exact match, so a subclass gets only "info(message)", for
            // example "Login(timeout)".
            CustomError = exception?.GetType() == typeof(OperationFailureException) ? $"{extraErrorInfo}({exception?.Message}) : {((OperationFailureException)exception)?.VendorMessage}" : $"{extraErrorInfo}({exception?.Message})";
        }
    }
}
