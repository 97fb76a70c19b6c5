// Stand-in for SQL Server (see SqlServerConnection.cs): the error a T-SQL batch raises.
using System;

namespace SqlServerStandIn
{
    /// <summary>A construct the stand-in cannot translate, or SQLite's error with the statement that raised it.</summary>
    public class TSqlException : Exception
    {
        public TSqlException(string message) : base(message) { }
        public TSqlException(string message, Exception inner) : base(message, inner) { }
    }
}
