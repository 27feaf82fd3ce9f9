/*
 * Bit flags for opening a SQLite database, combined with OR, so ReadWrite | Create is 6.
 */
#pragma warning disable 1591 // XML Doc Comments

using System;

namespace SQLite
{
	[Flags]
	public enum SQLiteOpenFlags
	{
		ReadOnly = 1, ReadWrite = 2, Create = 4,
		NoMutex = 0x8000, FullMutex = 0x10000,
		SharedCache = 0x20000, PrivateCache = 0x40000,
		ProtectionComplete = 0x00100000,
		ProtectionCompleteUnlessOpen = 0x00200000,
		/// <summary>
		/// Equals ProtectionComplete | ProtectionCompleteUnlessOpen (0x100000 | 0x200000).
		/// </summary>
		ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
		ProtectionNone = 0x00400000
	}
}
