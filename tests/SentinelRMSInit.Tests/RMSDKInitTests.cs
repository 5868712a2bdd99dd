/*
 * Tests RMSDKInit by calling each setup twice on one instance: the first call must return
 * ERR_KEY_INFO_SUCCESS and the second must throw RMSLicenseInitializationException with
 * ERR_INIT_INFO_EXISTS. A third test loads a separate copy of the assembly whose native imports
 * cannot resolve, and expects VLS_SYSTEM_EXCEPTION from both calls.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using SentinelRMSInit;
using SentinelRMSInit.Constants;
using SentinelRMSInit.RMSException;
using Xunit;

namespace SentinelRMSInit.Tests
{
    /// <summary>
    /// One test a job of RMSDKInit, each from an empty store of the lsinit32.dll stand-in.
    /// </summary>
    public class RMSDKInitTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor deletes lsinit.dat before
        /// every test; File.Delete does nothing when the file is absent.
        /// </summary>
        public RMSDKInitTests()
        {
            File.Delete("lsinit.dat");
        }

        [Fact]
        public void StandaloneSetUpSucceedsOnceThenReportsExistingInfo()
        {
            RMSDKInit init = new RMSDKInit();

            Assert.Equal(ConstantInit.ERR_KEY_INFO_SUCCESS, init.sntlInitStandaloneSystem("G1", "featA", "1.0"));
            RMSLicenseInitializationException Ex = Assert.Throws<RMSLicenseInitializationException>(
                () => init.sntlInitStandaloneSystem("G1", "featA", "1.0"));
            Assert.Equal(ConstantInit.ERR_INIT_INFO_EXISTS, Ex.getErrorCode());
            // The message is the method name with a leading colon, and it must match exactly.
            Assert.Equal(":sntlInitStandaloneSystem", Ex.getErrorMessage());
        }

        [Fact]
        public void NetworkSetUpSucceedsOnceThenReportsExistingInfo()
        {
            RMSDKInit init = new RMSDKInit();

            Assert.Equal(ConstantInit.ERR_KEY_INFO_SUCCESS, init.sntlInitNetworkSystem());
            RMSLicenseInitializationException Ex = Assert.Throws<RMSLicenseInitializationException>(
                () => init.sntlInitNetworkSystem());
            Assert.Equal(ConstantInit.ERR_INIT_INFO_EXISTS, Ex.getErrorCode());
            Assert.Equal(":sntlInitNetworkSystem", Ex.getErrorMessage());
        }

        [Fact]
        public void LibraryThatCannotBeLoadedIsReportedAsSystemException()
        {
            // A collectible context lets this copy of the assembly get its own import resolver,
            // and the resolver throws DllNotFoundException for every native library.
            AssemblyLoadContext context = new AssemblyLoadContext("without lsinit32", true);
            try
            {
                var copy = context.LoadFromAssemblyPath(typeof(RMSDKInit).Assembly.Location);
                NativeLibrary.SetDllImportResolver(copy, (name, assembly, path) => throw new DllNotFoundException(name));
                // The copy's types differ from the compiled ones, so calls go through dynamic and
                // exceptions are caught as plain Exception.
                dynamic init = Activator.CreateInstance(copy.GetType(typeof(RMSDKInit).FullName));

                dynamic standalone = Assert.ThrowsAny<Exception>(() => init.sntlInitStandaloneSystem("G1", "featA", "1.0"));
                Assert.Equal(ConstantInit.VLS_SYSTEM_EXCEPTION, (uint)standalone.getErrorCode());
                Assert.EndsWith(":sntlInitStandaloneSystem", (string)standalone.getErrorMessage());

                dynamic network = Assert.ThrowsAny<Exception>(() => init.sntlInitNetworkSystem());
                Assert.Equal(ConstantInit.VLS_SYSTEM_EXCEPTION, (uint)network.getErrorCode());
                Assert.EndsWith(":sntlInitNetworkSystem", (string)network.getErrorMessage());
            }
            finally
            {
                // Unloading in finally frees the context even when an assertion fails.
                context.Unload();
            }
        }
    }
}
