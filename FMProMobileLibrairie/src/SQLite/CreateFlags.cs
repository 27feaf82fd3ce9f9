#pragma warning disable 1591 // XML Doc Comments

using System;
using System.Linq.Expressions;

namespace SQLite
{
	/// <summary>
	/// Flags controlling the creation of tables
	/// </summary>
	[Flags]
	public enum CreateFlags
	{
		/// <summary>
		/// Bit flags; AllImplicit is ImplicitPK plus ImplicitIndex.
		/// </summary>
		None = 0,
		ImplicitPK = 1,
		ImplicitIndex = 2,
		AllImplicit = 3,   // do both above options
		
		/// <summary>
		/// Makes the primary key auto-increment on insert.
		/// </summary>
		AutoIncPK = 4
	}
}
