/*
 * Wraps the two native initialization calls so that a zero status is returned and anything else
 * surfaces as RMSLicenseInitializationException. A nonzero status is thrown, caught by the
 * matching handler and rethrown with the method name appended. Other exceptions are rethrown with
 * their text and either the captured status or VLS_SYSTEM_EXCEPTION.
 */
using System;

namespace SentinelRMSInit
{
    using SentinelRMSInit.Constants;
    using SentinelRMSInit.Interface;
    using SentinelRMSInit.RMSException;

    public class RMSDKInit
    {
        public uint sntlInitStandaloneSystem(String GUID, String featN, String featV)
        {
            // Stays 0 when the native call throws, which lets the generic handler tell a native
            // status apart from a load or marshalling failure.
            uint result = 0;
            try
            {
                result = LSInitAPI.sntlInitStandaloneSystem(GUID, featN, featV);

                if (result == ConstantInit.ERR_KEY_INFO_SUCCESS)
                    return result;
                else
                {
                    // Example: status 8 is thrown here with an empty message and rethrown below as
                    // code 8 with the message ":sntlInitStandaloneSystem".
                    throw new RMSLicenseInitializationException(result, "");
                }
            }
            catch (RMSLicenseInitializationException Ex)
            {
                throw new RMSLicenseInitializationException(result, Ex.getErrorMessage() + ":sntlInitStandaloneSystem");
            }
            catch (Exception Exp)
            {
                if (result != ConstantInit.ERR_KEY_INFO_SUCCESS)
                {
                    throw new RMSLicenseInitializationException(result, Exp.ToString() + ":sntlInitStandaloneSystem");
                }
                else
                {
                    // Reached when the P/Invoke itself throws, for instance when the library
                    // cannot be found, so 501 is reported in place of a native status.
                    throw new RMSLicenseInitializationException(ConstantInit.VLS_SYSTEM_EXCEPTION, Exp.ToString() + ":sntlInitStandaloneSystem");
                }
            }

        }

        public uint sntlInitNetworkSystem()
        {
            uint result = 0;
            try
            {
                // Handled exactly like the standalone call, with ":sntlInitNetworkSystem" as the
                // message suffix.
                result = LSInitAPI.sntlInitNetworkSystem();

                if (result == ConstantInit.ERR_KEY_INFO_SUCCESS)
                    return result;
                else
                {
                    throw new RMSLicenseInitializationException(result, "");
                }
            }
            catch (RMSLicenseInitializationException Ex)
            {
                throw new RMSLicenseInitializationException(result, Ex.getErrorMessage() + ":sntlInitNetworkSystem");  
            }
            catch (Exception Exp)
            {
                if (result != ConstantInit.ERR_KEY_INFO_SUCCESS)
                {
                    throw new RMSLicenseInitializationException(result, Exp.ToString() + ":sntlInitNetworkSystem");
                }
                else
                {
                    throw new RMSLicenseInitializationException(ConstantInit.VLS_SYSTEM_EXCEPTION, Exp.ToString() + ":sntlInitNetworkSystem");
                }
            }

        }
    
    }
}
