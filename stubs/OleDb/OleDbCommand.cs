// Stand-in for System.Data.OleDb.OleDbCommand: wraps a Mono.Data.Sqlite command
// (see OleDbConnection.cs).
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
			this.sqliteCmd=new SqliteCommand(cmdText,connection.sqliteCn);
			this.Transaction=transaction;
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
