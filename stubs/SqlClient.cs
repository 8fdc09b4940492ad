// Stand-in for SQL Server's System.Data.SqlClient: SQLite does the work through Microsoft.Data.Sqlite.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : SqliteConnection
    {
    }

    public class SqlCommand : SqliteCommand
    {
        public SqlCommand(string strCommandText) : base(strCommandText)
        {
        }
    }

    public class SqlDataAdapter : DbDataAdapter
    {
    }
}
