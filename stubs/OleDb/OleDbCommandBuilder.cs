// Stand-in for System.Data.OleDb.OleDbCommandBuilder: a Mono.Data.Sqlite command builder writes
// the adapter's INSERT, UPDATE and DELETE commands (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommandBuilder
	{
		private SqliteCommandBuilder sqliteCb;

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			this.sqliteCb=new SqliteCommandBuilder(adapter.sqliteDa);
		}

		public OleDbCommand GetInsertCommand()
		{
			return new OleDbCommand(this.sqliteCb.GetInsertCommand());
		}

		public OleDbCommand GetUpdateCommand()
		{
			return new OleDbCommand(this.sqliteCb.GetUpdateCommand());
		}

		public OleDbCommand GetDeleteCommand()
		{
			return new OleDbCommand(this.sqliteCb.GetDeleteCommand());
		}
	}
}
