
/*
 * Declares network reachability, UI language and message-box result enums, plus a parameterless
 * callback delegate.
 */
namespace Com.Lorlemex.Rplusm.App
{
    public enum NetworkStatus
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaWiFiNetwork
    }

    public enum Language
    {
        English,
        Français
    }

    public enum MessageBoxResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No,
    }

    public delegate void ServerProcessing();
}
