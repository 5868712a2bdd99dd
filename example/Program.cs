using System;
using SentinelRMSInit;
using SentinelRMSInit.RMSException;

/// <summary>
/// What a caller's installer does: "network" sets up a network system, and GUID featureName
/// featureVersion set up a standalone system.
/// </summary>
class Program
{
    static int Main(string[] args)
    {
        RMSDKInit init = new RMSDKInit();
        try
        {
            uint result = args.Length == 1 && args[0] == "network"
                ? init.sntlInitNetworkSystem()
                : init.sntlInitStandaloneSystem(args[0], args[1], args[2]);
            Console.WriteLine(result);
            return 0;
        }
        catch (RMSLicenseInitializationException Ex)
        {
            Console.Error.WriteLine(Ex.getErrorCode() + " " + Ex.getErrorMessage());
            return 1;
        }
    }
}
