namespace SentinelRMSInit.Constants
{
    /// <summary>
    /// Return codes of the native setup library, plus one code of this wrapper's own. The wrapper
    /// only compares against ERR_KEY_INFO_SUCCESS; all other values are passed through unchanged in
    /// the exception. Most codes are single powers of two, from 1 up to 2147483648 (0x80000000).
    /// Two are not. ERR_STDRVK_INIT_FAIL is 0xF0000000, which equals 0x10000000 + 0x20000000 +
    /// 0x40000000 + 0x80000000. That is the sum of the time tamper, commuter, grace and trial
    /// codes, so a bit test for any one of those four also matches it. VLS_SYSTEM_EXCEPTION (501)
    /// is not a power of two. It is set by RMSDKInit, not by the native library, when the native
    /// call threw before returning a code. Codes 4 and 0x02000000 through 0x08000000 are not
    /// defined here. ERR_CONSUME_INIT_FAIL (16777216, 0x01000000) sits out of numeric order at the
    /// end. Values must stay uint, because 2147483648 and 0xF0000000 do not fit in int.
    /// </summary>
    public class ConstantInit
    {

        /// <summary>
        /// Success
        /// </summary>
        public const uint ERR_KEY_INFO_SUCCESS = 0;

        /// <summary>
        /// Some of the input supplied is wrong
        /// </summary>
        public const uint ERR_INVALID_INPUT = 1;

        /// <summary>
        /// Initializtion of LS Library failed
        /// </summary>
        public const uint ERR_INIT_LIB_FAIL = 2;

        /// <summary>
        /// Key info already exsits
        /// </summary>
        public const uint ERR_INIT_INFO_EXISTS = 8;

        /// <summary>
        /// Security Initialization failed.Check system to see
        /// if the required security criteria are met.
        /// </summary>
        public const uint ERR_INIT_SEC_FAIL = 16;

        /// <summary>
        /// Reading the Key field in registry failed.
        /// Check if Key field is availablee and have read permissions
        /// </summary>
        public const uint ERR_INIT_KEY_FAIL = 32;

        /// <summary>
        /// Security Initialization on the key to be read failed.Check the Key field permissions
        /// and change the permissions to allow reading.
        /// </summary>
        public const uint ERR_INIT_KEY_SEC_FAIL = 64;

        /// <summary>
        /// Opening of the required key failed.
        /// Make sure that the parent key is available and has read permissions
        /// </summary>
        public const uint ERR_INIT_OPEN_KEY_FAIL = 128;

        /// <summary>
        /// Save operation failed. Make sure the system has write permissions
        /// </summary>
        public const uint ERR_INIT_SET_VALUE_FAIL = 256;

        /// <summary>
        /// Query/Read operation failed.Make sure key is available and has read permission
        /// </summary>
        public const uint ERR_INIT_QUERY_FAIL = 512;

        /// <summary>
        ///  Save operation to trusted file failed.
        /// </summary>
        public const uint ERR_INIT_FILE_FAIL = 1024;

        /// <summary>
        /// Unable to open trusted file.
        ///  Check the trusted storage has read/write permission in the system and is not corrupt.
        /// </summary>
        public const uint ERR_INIT_FILE_OPEN_FAIL = 2048;

        /// <summary>
        /// Unable to save to trusted storage.
        ///  Check the trusted storage has read/write permission in the system and is not corrupt.
        /// </summary>
        public const uint ERR_INIT_FILE_WRITE_FAIL = 4096;

        /// <summary>
        ///  Security Initialization of trusted file failed.Check system to see
        /// if the required security criteria are met.
        /// </summary>
        public const uint ERR_INIT_FILE_SEC_FAIL = 8192;

        /// <summary>
        ///  An Exception occured during initialization.Check stack trace for detailed error.
        /// </summary>
        public const uint ERR_EXCEPTION_OCCURED = 16384;

        /// <summary>
        /// Trusted storage already has license information(file is not modified) 
        /// delete all the trusted storages in the system and then try to initialize again.
        /// etc of windows, application data of users etc.
        /// </summary>
        public const uint ERR_INIT_FILE_INFO_EXISTS = 32768;

        /// <summary>
        /// General purpose error.Not able to connect to server etc.
        /// If the error persist contact sentinel for debugging.
        /// </summary>
        public const uint ERR_INTERNAL_FAIL = 65536;

        /// <summary>
        /// Insufifient permissions in the system.
        /// Please make sure that sufficent permissions are available in the system.
        /// </summary>
        public const uint ERR_INSUFFICIENT_PERMISIONS = 131072;

        /// <summary>
        /// Tampering is detected. 
        /// Please note that the library is not reliable when the system has been tampered.
        /// We recommend you uninstall and reinstall the product in such a case.
        /// </summary>
        public const uint ERR_TAMPER_DETECTED = 262144;

        /// <summary>
        /// Hard coded path cannot be used in this case. alterntively .. could be used or
        /// pass the config file to the initialize function
        /// </summary>
        public const uint ERR_INIT_PATH_FAILED = 524288;

        /// <summary>
        /// Read operation to the trusted file failed.
        /// </summary>
        public const uint ERR_INIT_FILE_READ_FAIL = 1048576;

        /// <summary>
        /// Not enough resources available in the system.Check the system parameters for sufficient resources.
        /// </summary>
        public const uint ERR_NORESOURCES = 2097152;

        /// <summary>
        /// System is locked and we are unable to proceed further.
        /// </summary>
        public const uint ERR_LOCK_ERROR = 4194304;

        /// <summary>
        /// Failure in initiaializing the config. check the config value.
        /// </summary>
        public const uint ERR_INIT_CONFIG_FAIL = 8388608;

        /// <summary>
        /// Failure in intializing the time tamper data specified.
        /// </summary>
        public const uint ERR_TIME_TAMPER_INIT_FAIL = 268435456;

        /// <summary>
        /// Failure in intializing the commuter PRS data.
        /// </summary>
        public const uint ERR_COMMUTER_PRS_INIT_FAIL = 536870912;

        /// <summary>
        /// Failure in intializing the grace PRS data.
        /// </summary>
        public const uint ERR_GRACE_PRS_INIT_FAIL = 1073741824;

        /// <summary>
        /// Failure in intializing the trial PRS data.
        /// </summary>
        public const uint ERR_TRIAL_INIT_FAIL = 2147483648;

        /// <summary>
        /// Failure in intializing the yearly subscription.
        /// </summary>
        public const uint ERR_STDRVK_INIT_FAIL = 0xF0000000;

        /// <summary>
        /// Failure in intializing the consumption.
        /// </summary>
        public const uint ERR_CONSUME_INIT_FAIL = 16777216;

        /// <summary>
        /// If something goes wrong in the control call.
        /// </summary>
        public const uint VLS_SYSTEM_EXCEPTION = 501;
    }

}
