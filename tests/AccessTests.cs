/*
 * Tests the Access data methods reached through a DataAccess, each test on its own copy of the
 * Data.Dat question bank in the temp folder, deleted afterwards together with its .txt error log.
 * Several tests read Access's private accessCn field by reflection to check whether a call leaves
 * the connection open or closed. Most calls are tried two ways. Alone, the call opens and closes
 * the connection itself. Inside a transaction, the caller opens the database, takes a transaction,
 * and commits or rolls it back before closing. Expected numbers rest on the bank holding 1500
 * questions with IDs 1 to 1500.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccessFunctionIISimple;
using DriverExamFree;
using Xunit;

namespace DriverExamFree.Tests
{
	/// <summary>
	/// 数据访问库Access的功能，通过程序的DataAccess，在一个新的题库文件上。
	/// </summary>
	public class AccessTests : IDisposable
	{
		private string filePath;
		private DataAccess access;

		public AccessTests()
		{
			// A new GUID name keeps tests from sharing a file, since xUnit builds a new class
			// instance for each test.
			this.filePath=Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString("N")+".Dat");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Data.Dat"),this.filePath);
			this.access=new DataAccess(this.filePath,"YOUR_DATABASE_PASSWORD",Access.DataBaseType.Access97_Access2003);
		}

		public void Dispose()
		{
			File.Delete(this.filePath);
			// Failing calls log to a file beside the database with the same name and a .txt
			// extension. The last four characters (".Dat") are swapped for ".txt", and File.Delete
			// does not throw when no log was written.
			File.Delete(this.filePath.Substring(0,this.filePath.Length-4)+".txt");
		}

		private object Connection()
		{
			// After Dispose this field is null, as the first test checks.
			return typeof(Access).GetField("accessCn",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(this.access);
		}

		private ConnectionState State()
		{
			object cn=this.Connection();
			// The field comes back as object, so State is also read by reflection on its runtime
			// type.
			return (ConnectionState)cn.GetType().GetProperty("State").GetValue(cn,null);
		}

		private string Count()
		{
			return this.access.GetComputMessage("Select Count(*) From Question");
		}

		[Fact]
		public void OpensClosesDisposesAndRefusesAMissingFile()
		{
			this.access.OpenDataBase();
			Assert.Equal(ConnectionState.Open,this.State());
			this.access.CloseDataBase();
			Assert.Equal(ConnectionState.Closed,this.State());
			this.access.Dispose();
			Assert.Null(this.Connection());

			string missing=Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString("N")+".Dat");
			// A missing file must throw rather than be created empty, which the next line checks.
			Assert.ThrowsAny<Exception>(()=>new DataAccess(missing,"",Access.DataBaseType.Access97_Access2003));
			Assert.False(File.Exists(missing));
		}

		[Fact]
		public void GetDataTableWithAndWithoutTransaction()
		{
			DataTable table=this.access.GetDataTable("Select * From Question Where QuestionID<=3");
			Assert.Equal(3,table.Rows.Count);
			// The table comes back with its primary key set. Without a transaction, the connection
			// is closed again afterwards.
			Assert.Equal("QuestionID",table.PrimaryKey[0].ColumnName);
			Assert.Equal(ConnectionState.Closed,this.State());

			this.access.OpenDataBase();
			var tran=this.access.GetNewTransaction();
			table=this.access.GetDataTable("Select * From Question Where QuestionID=5",tran);
			Assert.Equal("正确",table.Rows[0]["Ans1"]);
			tran.Commit();
			this.access.CloseDataBase();
		}

		[Fact]
		public void GetComputMessageGivesEmptyWhereNoRow()
		{
			Assert.Equal("1500",this.access.GetComputMessage("Select Max(QuestionID) From Question"));
			// A query that returns no row gives an empty string, not null.
			Assert.Equal("",this.access.GetComputMessage("Select QuestionID From Question Where QuestionID>1500"));
			Assert.Equal(ConnectionState.Closed,this.State());

			this.access.OpenDataBase();
			var tran=this.access.GetNewTransaction();
			Assert.Equal("1500",this.access.GetComputMessage("Select Count(*) From Question",tran));
			Assert.Equal("",this.access.GetComputMessage("Select QuestionID From Question Where QuestionID=0",tran));
			tran.Commit();
			this.access.CloseDataBase();
		}

		[Fact]
		public void GetDataReaderClosesTheConnectionWithTheReader()
		{
			var reader=this.access.GetDataReader("Select Question From Question Where QuestionID=1");
			Assert.True(reader.Read());
			// Without a transaction, closing the reader also closes the connection.
			Assert.Equal("占位题目1：选择题。",reader["Question"]);
			reader.Close();
			Assert.Equal(ConnectionState.Closed,this.State());

			this.access.OpenDataBase();
			var tran=this.access.GetNewTransaction();
			reader=this.access.GetDataReader("Select Ans2 From Question Where QuestionID=5",tran);
			Assert.True(reader.Read());
			Assert.Equal("错误",reader[0]);
			reader.Close();
			// Inside a transaction, the connection stays open after the reader closes, until the
			// caller closes it.
			Assert.Equal(ConnectionState.Open,this.State());
			tran.Commit();
			this.access.CloseDataBase();
		}

		[Fact]
		public void ExeDMLSegmentGivesRowsAffected()
		{
			Assert.Equal(10,this.access.ExeDMLSegment("Update Question Set RightAns=1 Where QuestionID<=10"));
			Assert.Equal("0",this.access.GetComputMessage("Select Count(*) From Question Where QuestionID<=10 And RightAns<>1"));

			this.access.OpenDataBase();
			var tran=this.access.GetNewTransaction();
			// IDs 1491 to 1500 are ten rows, so 1500 minus 10 leaves the 1490 checked after the
			// commit.
			Assert.Equal(10,this.access.ExeDMLSegment("Delete From Question Where QuestionID>1490",tran));
			tran.Commit();
			this.access.CloseDataBase();
			Assert.Equal("1490",this.Count());
		}

		[Fact]
		public void UpdateWritesAddedChangedAndDeletedRows()
		{
			foreach(bool withTransaction in new bool[]{false,true})
			{
				int first=withTransaction?10:1;
				// The first pass edits IDs 1 and 2 and adds 2001. The second edits 10 and 11 and
				// adds 2010, so it never meets rows the first pass changed or deleted.
				DataTable table=this.access.GetDataTable("Select * From Question Where QuestionID>="+first+" And QuestionID<="+(first+1));
				table.Rows[0]["Question"]="改过的题目";
				table.Rows[1].Delete();
				DataRow added=table.NewRow();
				added["QuestionID"]=2000+first;
				added["Question"]="新题目";
				table.Rows.Add(added);
				if(withTransaction)
				{
					this.access.OpenDataBase();
					var tran=this.access.GetNewTransaction();
					Assert.True(this.access.Update("Question",table,tran));
					tran.Commit();
					this.access.CloseDataBase();
				}
				else
				{
					Assert.True(this.access.Update("Question",table));
				}
				Assert.Equal("改过的题目",this.access.GetComputMessage("Select Question From Question Where QuestionID="+first));
				Assert.Equal("",this.access.GetComputMessage("Select Question From Question Where QuestionID="+(first+1)));
				Assert.Equal("新题目",this.access.GetComputMessage("Select Question From Question Where QuestionID="+(2000+first)));
			}
		}

		[Fact]
		public void CommittedWorkStaysRolledBackWorkGoes()
		{
			this.access.OpenDataBase();
			var tran=this.access.GetNewTransaction();
			this.access.ExeDMLSegment("Delete From Question Where QuestionID<=100",tran);
			tran.Rollback();
			// The rolled-back delete of IDs 1 to 100 leaves all 1500 rows; the committed one
			// leaves 1400.
			Assert.Equal("1500",this.Count());

			this.access.OpenDataBase();
			tran=this.access.GetNewTransaction();
			this.access.ExeDMLSegment("Delete From Question Where QuestionID<=100",tran);
			tran.Commit();
			Assert.Equal("1400",this.Count());
		}

		[Fact]
		public void SetRowStateSetsEveryRowOrThrows()
		{
			DataTable table=this.access.GetDataTable("Select * From Question Where QuestionID<=3");
			this.access.SetRowState(table,DataRowState.Added);
			Assert.All(table.Rows.Cast<DataRow>(),row=>Assert.Equal(DataRowState.Added,row.RowState));
			this.access.SetRowState(table,DataRowState.Modified);
			Assert.All(table.Rows.Cast<DataRow>(),row=>Assert.Equal(DataRowState.Modified,row.RowState));
			// Assert.Throws matches the exact type, so Deleted must be refused with a plain
			// Exception, not a subclass.
			Assert.Throws<Exception>(()=>this.access.SetRowState(table,DataRowState.Deleted));
		}

		[Fact]
		public void DeleteRepeatKeepsOneRowForEachKeyAndPutsTheKey()
		{
			foreach(string tableName in new string[]{"Repeat1","Repeat2"})
			{
				this.access.ExeDMLSegment("Create Table "+tableName+"(A INTEGER,B TEXT,C TEXT)");
				// The key (A,B) takes five distinct values: (1,x) three times, (2,x) twice, (1,y),
				// (3,'45') and (34,'5'). The last two differ although their columns read the same
				// when joined as text.
				this.access.ExeDMLSegment("Insert Into "+tableName+" Values(1,'x','a'),(2,'x','b'),(1,'x','c'),(1,'y','d'),(2,'x','e'),(3,'45','g'),(34,'5','h')");
				this.access.DeleteRepeat(tableName,"A,B");
				Assert.Equal("5",this.access.GetComputMessage("Select Count(*) From "+tableName));
				Assert.Equal("5",this.access.GetComputMessage("Select Count(*) From (Select Distinct A,B From "+tableName+")"));
				// (1,'y') was kept, so inserting it again must break the new primary key.
				Assert.ThrowsAny<Exception>(()=>this.access.ExeDMLSegment("Insert Into "+tableName+" Values(1,'y','f')"));
				//已有主键时加不上，表中的数据不变
				Assert.ThrowsAny<Exception>(()=>this.access.DeleteRepeat(tableName,"A,B"));
				Assert.Equal("5",this.access.GetComputMessage("Select Count(*) From "+tableName));
			}
		}

		[Fact]
		public void TableToListViewShowsCaptionsAndShownValues()
		{
			ListView view=new ListView();
			this.access.TableToListView(view,this.access.GetDataTable("Select QuestionID,RightAns From Question Where QuestionID<=2"));
			// RightAns holds numbers (another test sets it to 1), yet the cells read B and C. The
			// view therefore shows display text, not raw values.
			Assert.Equal("题号",view.Columns[0].Text);
			Assert.Equal("正确答案",view.Columns[1].Text);
			Assert.Equal(2,view.Items.Count);
			Assert.Equal("1",view.Items[0].Text);
			Assert.Equal("B",view.Items[0].SubItems[1].Text);
			Assert.Equal("C",view.Items[1].SubItems[1].Text);
		}

		[Fact]
		public void FailingCallWritesTheLogAndThrows()
		{
			Assert.ThrowsAny<Exception>(()=>this.access.ExeDMLSegment("Delete From NoSuchTable"));
			Assert.ThrowsAny<Exception>(()=>this.access.GetDataTable("Selec * From Question"));
			string log=File.ReadAllText(this.filePath.Substring(0,this.filePath.Length-4)+".txt");
			// Each entry starts with the long date of the failure. Errors from ExeDMLSegment and
			// GetDataTable go into the same file.
			Assert.Contains("发生错误于："+DateTime.Now.ToLongDateString(),log);
			Assert.Contains("NoSuchTable",log);
			Assert.Contains("在GetDataTable中执行Selec * From Question时出现错误",log);
		}
	}
}
