/*
 * Checks whether the host named by Reachability.HostName can be reached, delegating the test to
 * Reachability.IsHostReachable.
 */
namespace Com.Lorlemex.Rplusm.App
{
	public static class NetworkAccess
	{
		public static bool IsReachable()
		{
			return Reachability.IsHostReachable(Reachability.HostName);
		}
	}
}
