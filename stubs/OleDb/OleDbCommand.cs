// Stand-in for System.Data.OleDb.OleDbCommand: wraps a Mono.Data.Sqlite command
// (see OleDbConnection.cs). The two Jet statements that Access.DeleteRepeat sends are turned
// into what SQLite takes: "Delete * From T" into a plain delete, and "ALTER TABLE T ADD
// CONSTRAINT C PRIMARY KEY (cols)" into a unique index C_T on those columns.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand
	{
		internal SqliteCommand sqliteCmd;

		internal OleDbCommand(SqliteCommand sqliteCmd)
		{
			this.sqliteCmd=sqliteCmd;
		}

		public OleDbCommand(string cmdText,OleDbConnection connection)
			:this(cmdText,connection,null)
		{
		}

		public OleDbCommand(string cmdText,OleDbConnection connection,OleDbTransaction transaction)
		{
			this.sqliteCmd=new SqliteCommand(JetToSqlite(cmdText),connection.sqliteCn);
			this.Transaction=transaction;
		}

		private static string JetToSqlite(string cmdText)
		{
			cmdText=Regex.Replace(cmdText,@"^\s*Delete\s+\*\s+From\s+","Delete From ",RegexOptions.IgnoreCase);
			return Regex.Replace(cmdText,
				@"^\s*ALTER\s+TABLE\s+(\w+)\s+ADD\s+CONSTRAINT\s+(\w+)\s+PRIMARY\s+KEY\s*(\(.*\))\s*$",
				"CREATE UNIQUE INDEX $2_$1 ON $1 $3",RegexOptions.IgnoreCase|RegexOptions.Singleline);
		}

		public CommandType CommandType
		{
			set
			{
				this.sqliteCmd.CommandType=value;
			}
		}

		public OleDbTransaction Transaction
		{
			set
			{
				this.sqliteCmd.Transaction=value==null?null:value.sqliteTran;
			}
		}

		public object ExecuteScalar()
		{
			return this.sqliteCmd.ExecuteScalar();
		}

		public int ExecuteNonQuery()
		{
			return this.sqliteCmd.ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(this.sqliteCmd.ExecuteReader(behavior));
		}
	}
}
