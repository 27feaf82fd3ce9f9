using System;

namespace SQLite
{
    /// <summary>
    /// Represents an exception related to SQLite.
    /// </summary>
    public class SQLiteException : Exception
    {
        /// <summary>
        /// The result of the related Sqlite operation that triggered this exception, if any.
        /// </summary>
        public SQLite3.Result Result { get; private set; }

        /// <summary>
        /// Protected constructor, so instances are created through New and Result is set exactly
        /// once.
        /// </summary>
        protected SQLiteException(SQLite3.Result r, string message) : base(message)
        {
            Result = r;
        }

        /// <summary>
        /// Factory method. Result is stored unchanged alongside the message.
        /// </summary>
        public static SQLiteException New(SQLite3.Result r, string message)
        {
            return new SQLiteException(r, message);
        }
    }
}
