/*
 * Carries the status code and message supplied by RMSDKInit, read back through getErrorCode and
 * getErrorMessage; neither value is passed to the base Exception, so its Message stays the
 * default.
 */
using System;
namespace SentinelRMSInit.RMSException
{
    public class RMSLicenseInitializationException : Exception
    {
        uint ErrorCode;
        string ErrorMessage;

        public RMSLicenseInitializationException(uint errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public RMSLicenseInitializationException()
        {
            ErrorCode = 0;
            ErrorMessage = "";
        }

        public uint getErrorCode()
        {
            return ErrorCode;
        }

        public string getErrorMessage()
        {
            return ErrorMessage;
        }
    }

}
