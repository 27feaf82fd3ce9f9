/*
 * Reports the network state of the device's active network. A host counts as reachable when its
 * name is not empty and any network is connected.
 */
using Android.Content;
using Android.Net;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Network state as the device's connectivity service reports it; no host is contacted.
	/// </summary>
	public static class Reachability
	{
		public static string HostName = "services.farmcloud.example";
		public static Context myViewController;

		public static bool IsHostReachable(string host)
		{
			return !string.IsNullOrEmpty(host) && InternetConnectionStatus() != NetworkStatus.NotReachable;
		}

		public static NetworkStatus InternetConnectionStatus()
		{
			// Uses myViewController when it is set, otherwise the application context.
			ConnectivityManager cm = (ConnectivityManager)(myViewController ?? Android.App.Application.Context).GetSystemService(Context.ConnectivityService);
			NetworkInfo info = cm.ActiveNetworkInfo;
			if (info == null || !info.IsConnected)
				return NetworkStatus.NotReachable;
			// Any connected type other than Wi-Fi, such as mobile data, is reported as the carrier
			// data network.
			return info.Type == ConnectivityType.Wifi ? NetworkStatus.ReachableViaWiFiNetwork : NetworkStatus.ReachableViaCarrierDataNetwork;
		}
	}
}
