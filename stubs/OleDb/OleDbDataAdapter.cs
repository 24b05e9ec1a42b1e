// Stand-in for System.Data.OleDb.OleDbDataAdapter: wraps a Mono.Data.Sqlite data adapter
// (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbDataAdapter
	{
		internal SqliteDataAdapter sqliteDa;

		public OleDbDataAdapter(string selectCommandText,OleDbConnection selectConnection)
		{
			this.sqliteDa=new SqliteDataAdapter(selectCommandText,selectConnection.sqliteCn);
		}

		public OleDbCommand SelectCommand
		{
			get
			{
				return new OleDbCommand(this.sqliteDa.SelectCommand);
			}
		}

		/// <summary>
		/// Unlike OleDb, these command setters throw on null and have no getters.
		/// </summary>
		public OleDbCommand InsertCommand
		{
			set
			{
				this.sqliteDa.InsertCommand=value.sqliteCmd;
			}
		}

		public OleDbCommand UpdateCommand
		{
			set
			{
				this.sqliteDa.UpdateCommand=value.sqliteCmd;
			}
		}

		public OleDbCommand DeleteCommand
		{
			set
			{
				this.sqliteDa.DeleteCommand=value.sqliteCmd;
			}
		}

		public MissingSchemaAction MissingSchemaAction
		{
			set
			{
				this.sqliteDa.MissingSchemaAction=value;
			}
		}

		public int Fill(DataTable dataTable)
		{
			return this.sqliteDa.Fill(dataTable);
		}

		public int Update(DataTable dataTable)
		{
			return this.sqliteDa.Update(dataTable);
		}
	}
}
