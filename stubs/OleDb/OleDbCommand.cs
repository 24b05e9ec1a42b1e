// Stand-in for System.Data.OleDb.OleDbCommand: wraps a Mono.Data.Sqlite command
// (see OleDbConnection.cs). The two Jet statements that Access.DeleteRepeat sends are turned
// into what SQLite takes: "Delete * From T" into a plain delete, and "ALTER TABLE T ADD
// CONSTRAINT C PRIMARY KEY (cols)", which SQLite has not, into building T anew with that
// primary key (its rows and indexes moved over), in the command's transaction.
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
			// Only a leading "Delete * From" is rewritten; other Jet-only syntax reaches SQLite
			// unchanged, where the OleDb provider would accept it.
			return Regex.Replace(cmdText,@"^\s*Delete\s+\*\s+From\s+","Delete From ",RegexOptions.IgnoreCase);
		}

		private static readonly Regex jetPrimaryKey=new Regex(
			@"^\s*ALTER\s+TABLE\s+(\w+)\s+ADD\s+CONSTRAINT\s+(\w+)\s+PRIMARY\s+KEY\s*(\(.*\))\s*$",
			RegexOptions.IgnoreCase|RegexOptions.Singleline);

		/// <summary>
		/// 建一个带主键的新表T_Jet，搬过行和索引，删去T，把T_Jet改名为T
		/// </summary>
		private string AddPrimaryKey(Match key)
		{
			string table=key.Groups[1].Value;
			SqliteCommand schema=new SqliteCommand("Select sql From sqlite_master Where type='table' And name=@table",
				this.sqliteCmd.Connection,this.sqliteCmd.Transaction);
			schema.Parameters.AddWithValue("@table",table);
			string create=(string)schema.ExecuteScalar();
			// If the table does not exist, create is null and this line throws
			// NullReferenceException, where the OleDb provider throws OleDbException.
			int open=create.IndexOf('('),close=create.LastIndexOf(')');
			schema.CommandText="Select group_concat(sql,';') From sqlite_master Where type='index' And tbl_name=@table And sql Is Not Null";
			return "CREATE TABLE "+table+"_Jet "+create.Substring(open,close-open)+",CONSTRAINT "+key.Groups[2].Value+
				" PRIMARY KEY "+key.Groups[3].Value+");INSERT INTO "+table+"_Jet SELECT * FROM "+table+";DROP TABLE "+table+
				";ALTER TABLE "+table+"_Jet RENAME TO "+table+";"+schema.ExecuteScalar();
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
			Match key=jetPrimaryKey.Match(this.sqliteCmd.CommandText);
			if(key.Success)
			{
				this.sqliteCmd.CommandText=this.AddPrimaryKey(key);
			}
			return this.sqliteCmd.ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(this.sqliteCmd.ExecuteReader(behavior));
		}
	}
}
