// Stand-in for System.Data.OleDb.OleDbDataReader: wraps a Mono.Data.Sqlite reader
// (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Passes indexers, Read and Close to a SQLite reader; unlike the real class it has no Dispose,
	/// so it cannot be used in a using block.
	/// </summary>
	public class OleDbDataReader
	{
		private SqliteDataReader sqliteDr;

		internal OleDbDataReader(SqliteDataReader sqliteDr)
		{
			this.sqliteDr=sqliteDr;
		}

		public object this[int ordinal]
		{
			get
			{
				return this.sqliteDr[ordinal];
			}
		}

		public object this[string name]
		{
			get
			{
				return this.sqliteDr[name];
			}
		}

		public bool Read()
		{
			return this.sqliteDr.Read();
		}

		public void Close()
		{
			this.sqliteDr.Close();
		}
	}
}
