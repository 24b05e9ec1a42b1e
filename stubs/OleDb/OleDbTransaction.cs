// Stand-in for System.Data.OleDb.OleDbTransaction: wraps a Mono.Data.Sqlite transaction
// (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbTransaction
	{
		internal SqliteTransaction sqliteTran;

		internal OleDbTransaction(SqliteTransaction sqliteTran)
		{
			this.sqliteTran=sqliteTran;
		}

		public void Commit()
		{
			this.sqliteTran.Commit();
		}

		public void Rollback()
		{
			this.sqliteTran.Rollback();
		}
	}
}
