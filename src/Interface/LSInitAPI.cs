/*
 * Declares P/Invoke entry points into the native initialization library, marshalling string
 * arguments as ANSI; RMSDKInit wraps each call with error handling.
 */
using System.Runtime.InteropServices;

namespace SentinelRMSInit.Interface
{
    class LSInitAPI
    {
        private const string LibraryName = "lsinit32.dll";

        [DllImport(LibraryName, CharSet = CharSet.Ansi)]
        public static extern uint sntlInitStandaloneSystem(string GUID, string featN, string featV);

        [DllImport(LibraryName, CharSet = CharSet.Ansi)]
        public static extern uint sntlInitNetworkSystem();
    }
}
