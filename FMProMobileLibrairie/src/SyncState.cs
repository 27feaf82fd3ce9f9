/*
 * Four states, Sync, Update, Insert and None, valued 0 to 3.
 */
namespace FMProMobileLibrairie
{
	public enum SyncState { Sync, Update, Insert, None }
}
