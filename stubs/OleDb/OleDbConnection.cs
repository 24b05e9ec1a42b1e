// Stand-in for System.Data.OleDb.OleDbConnection: Jet's OLE DB provider can't be had on Linux
// and Mono's OleDb is not implemented, so the work is handed on to SQLite (Mono.Data.Sqlite).
// The Jet connection string's Data Source is the SQLite file, opened with FailIfMissing so that
// a missing file fails as with Jet. The Jet password has no SQLite counterpart and is not used.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection sqliteCn;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder jetString=new DbConnectionStringBuilder();
			jetString.ConnectionString=connectionString;
			SqliteConnectionStringBuilder sqliteString=new SqliteConnectionStringBuilder();
			sqliteString.DataSource=jetString["Data Source"].ToString();
			sqliteString.FailIfMissing=true;
			this.sqliteCn=new SqliteConnection(sqliteString.ConnectionString);
		}

		public ConnectionState State
		{
			get
			{
				return this.sqliteCn.State;
			}
		}

		public void Open()
		{
			this.sqliteCn.Open();
		}

		public void Close()
		{
			this.sqliteCn.Close();
		}

		public void Dispose()
		{
			this.sqliteCn.Dispose();
		}

		public OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(this.sqliteCn.BeginTransaction());
		}
	}
}
