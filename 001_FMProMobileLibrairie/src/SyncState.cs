namespace FMProMobileLibrairie
{
	/// <summary>
	/// Sync state of a record; Update and Insert mark pending local changes. The screens name
	/// the same three states in their own words.
	/// </summary>
	public enum SyncState
	{
		Sync, Update, Insert, None,
		Synced = Sync, sync = Sync, SYNCHRONIZED = Sync, sinc_same = Sync, Available = Sync, Done = Sync, Nothing = Sync,
		NotSynced = Insert, add = Insert, NEW = Insert, sinc_new = Insert, Created = Insert, Do_nothing = Insert, Create = Insert, CreatedRecordNotSyncedYet = Insert,
		Updated = Update, modified = Update, EDITED = Update, sinc_update = Update, Done_at_least_one_action = Update, Edit = Update, ModifiedRecordNotSyncedYet = Update
	}
}
