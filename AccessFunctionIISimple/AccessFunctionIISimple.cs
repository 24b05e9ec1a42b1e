/*
 * Wraps one OleDbConnection to an Access-format database file and offers helpers for queries,
 * scalar values, readers, non-queries and adapter updates. Each helper comes in two overloads. The
 * overloads that take an OleDbTransaction expect the caller to have opened the connection and
 * begun that transaction, and they leave the connection open. The overloads without a transaction
 * open the connection, run the command and close it again, on success and on failure. Every
 * failure is appended to a text log beside the database file before an exception is rethrown.
 * Subclasses supply the column captions and display values that TableToListView uses.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;


namespace AccessFunctionIISimple
{
	/// <summary>
	/// Derived classes must implement GetComments and GetColumnRealValue. The constructor probes
	/// the database by opening and closing the connection, so a wrong path or password fails as
	/// soon as an instance is created.
	/// </summary>
	public abstract class Access
	{
		/// <summary>
		/// Selects which OLE DB provider string the constructor builds. Access2007 uses the ACE
		/// provider and Access97_Access2003 uses the Jet provider.
		/// </summary>
		public enum DataBaseType{Access97_Access2003,Access2007};

		/// <summary>
		/// The single connection shared by every helper. The non-transaction overloads close it
		/// when they finish, so calling one while a transaction on it is pending closes the
		/// connection under that transaction.
		/// </summary>
		private OleDbConnection accessCn;

		/// <summary>
		/// The database path without its extension. WriterLogMessage appends ".txt", so a filePath
		/// of C:\app\Data.Dat logs to C:\app\Data.txt.
		/// </summary>
		private string dataBasePath;

		private string connString;
		#region 构造器
		public Access(string filePath,string password,
			DataBaseType dataBaseType)
		{
			try
			{
				// Starts empty, so a dataBaseType matching neither case leaves the string empty
				// and the Open below throws.
				connString="";
				switch(dataBaseType)
				{
					case DataBaseType.Access2007:
						// The password is appended verbatim as the last key of the connection
						// string.
						connString="Provider=Microsoft.ACE.OLEDB.12.0;Data Source="+
						filePath+";Persist Security Info=False;"+
						"Jet OLEDB:Database Password="+password;
						break;
					case DataBaseType.Access97_Access2003:
						connString="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+
						filePath+";Persist Security Info=False;"+
						"Jet OLEDB:Database Password="+password;
						break;
				}
	
				// Opening and then closing at once only checks that the file and password work.
				// The connection is left closed, and later helpers open it on demand.
				accessCn=new OleDbConnection(connString);
				accessCn.Open();
				accessCn.Close();
				// Assigned only after the probe succeeds. This is why the constructor's catch
				// rethrows without calling WriterLogMessage, which needs this path.
				dataBasePath=Path.ChangeExtension(filePath,null);
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}
		#endregion
		
		#region 释放资源
		public void Dispose()
		{
			// After Dispose, accessCn is null, so any further call on this instance throws
			// NullReferenceException.
			CloseDataBase();
			accessCn.Dispose();
			accessCn=null;
		}
		#endregion

		#region 基本函数

		#region 公共函数

		#region 打开、关闭数据库
		/// <summary>
		/// 打开数据库
		/// </summary>
		public void OpenDataBase()
		{
			try
			{
				// Opening only a Closed connection makes repeated calls harmless. Code already
				// inside a transaction can therefore reach helpers that call this without
				// disturbing the open connection.
				if(accessCn.State==ConnectionState.Closed)
				{
					accessCn.Open();
				}
			}
			catch(Exception exp)
			{
				WriterLogMessage("打开数据库时出现错误，错误信息为："+exp.Message);
				CloseDataBase();
				throw new Exception("打开数据库时出现错误，错误信息为："+exp.Message);
			}
		}

		/// <summary>
		/// 关闭数据库
		/// </summary>
		public void CloseDataBase()
		{
			try
			{
				// Only an Open connection is closed; any other state is left as it is.
				if(accessCn.State==ConnectionState.Open)
				{
					accessCn.Close();
				}
			}
			catch(Exception exp)
			{
				WriterLogMessage("关闭数据库时出现错误，错误信息为："+exp.Message);
				throw new Exception("关闭数据库时出现错误，错误信息为："+exp.Message);
			}
		}
		#endregion

		#region 得到新事务
		/// <summary>
		/// 得到新事物
		/// </summary>
		/// <returns></returns>
		public OleDbTransaction GetNewTransaction()
		{
			// The connection must already be open. Every OleDbCommand run on the connection while
			// this transaction is pending must carry it, which is why the transactional overloads
			// take it as a parameter.
			return accessCn.BeginTransaction();
		}
		#endregion

		#region 设置改变表中的行状态
		/// <summary>
		/// 设置表中行的状态
		/// </summary>
		/// <param name="oneTable">要设置行状态的表</param>
		/// <param name="state">改变后的状态</param>
		public void SetRowState(DataTable oneTable,DataRowState state)
		{
			//先变成没改变状态
			oneTable.AcceptChanges();
			// AcceptChanges first turns every row Unchanged and drops rows marked Deleted. This is
			// needed because SetAdded and SetModified only work on Unchanged rows. Only Added and
			// Modified are accepted; any other target state throws.
			switch(state)
			{
				case DataRowState.Added:
					foreach(DataRow dr in oneTable.Rows)
					{
						dr.SetAdded();
					}
					break;
				case DataRowState.Modified:
					foreach(DataRow dr in oneTable.Rows)
					{
						dr.SetModified();
					}
					break;
				default:
					throw new Exception("设置行状态出现错误，未知的DataRowState");
			}
		}
		#endregion

		#region 清除主键重复
		/// <summary>
		/// 清除指定多列重复的元组
		/// </summary>
		/// <param name="tableName">要清除重复的表的名称</param>
		/// <param name="columnNames">多个列名之间用逗号分割，构成主键的列</param>
		public void  DeleteRepeat(string tableName,string columnNames)
		{
			// Keeps the first row of each run of equal key values, empties the table, adds a
			// primary key on those columns, and reinserts the kept rows, all in one transaction.
			// Column names must not have spaces around the commas, because the split pieces are
			// used directly as DataRow indexers.
			try
			{
				OpenDataBase();
				//在一个事务里清除、加主键、写回，出错时关闭连接即回滚
				OleDbTransaction tran=GetNewTransaction();
				// Ordering by the key columns puts duplicates next to each other, so each row only
				// needs comparing with the last kept key.
				DataTable aTable=GetDataTable("Select * From "+tableName+
					" Order By "+columnNames,tran);
				//列名数组
				string []ColumnNameArray=columnNames.Split(',');
				//现行号的主键的值
				string curNumber="",tempNumber="";
				// For an empty table no key is built and the loop below does not run, but the
				// table is still emptied and the primary key is still added.
				if(aTable.Rows.Count>0)
				{
					//用现行号构建的主键的串，各列的值后加\0分隔
					foreach(string item in ColumnNameArray)
					{
						curNumber+=aTable.Rows[0][item].ToString()+"\0";
					}
					//加入新修改而没有修改到数据库的行
					aTable.Rows[0].SetAdded();
				}
				
				// After a RemoveAt, j-- makes the loop re-examine index j, which now holds the
				// next row. For keys A,A,B: at j=1 the second A is removed, j returns to 1, and B
				// is tested. RemoveAt drops the row entirely instead of marking it Deleted, so
				// Update issues no DELETE for it.
				for(int j=1;j<aTable.Rows.Count;j++)
				{
					foreach(string item in ColumnNameArray)
					{
						tempNumber+=aTable.Rows[j][item].ToString()+"\0";
					}
					if(tempNumber==curNumber)
					{
						aTable.Rows.RemoveAt(j);
						j--;
					}
					else
					{
						//加入新修改而没有修改到数据库的行
						aTable.Rows[j].SetAdded();
						// curNumber changes only when a new key appears, so every later duplicate
						// in the run is compared against the first row of that run.
						curNumber=tempNumber;
					}
					tempNumber="";
				}
				// Every row is deleted first; the kept rows, marked Added, are reinserted by
				// Update. The primary key constraint is added in between, while the table is
				// empty, so existing duplicates cannot block it.
				ExeDMLSegment("Delete * From "+tableName,tran);
				
				ExeDMLSegment("ALTER TABLE "+tableName+" ADD CONSTRAINT PRIMARY_KEY "+
					" PRIMARY KEY ("+columnNames+")",tran);
				// Update inserts every Added row inside the same transaction, and then the commit
				// makes the delete, the constraint and the inserts take effect together.
				Update(tableName,aTable,tran);
				tran.Commit();
				CloseDataBase();
			}
			catch(Exception exp)
			{
				WriterLogMessage("执行清除重复时出现错误，错误信息为："+exp.Message);
				CloseDataBase();
				throw exp;
			}
		}
		#endregion

		#region TableToListView
		/// <summary>
		/// 把表格加载到ListView显示
		/// </summary>
		/// <param name="showView">要显示的ListView控键</param>
		/// <param name="showTable">提供数据的表格</param>
		public void TableToListView(ListView showView,DataTable showTable)
		{
			// Rebuilds the view from scratch. Column headers come from GetComments and cell text
			// from GetColumnRealValue, so captions and value mappings come from the subclass.
			showView.Columns.Clear();
			showView.Items.Clear();
			showView.View=View.Details;

			for(int i=0;i<showTable.Columns.Count;i++)
			{
				showView.Columns.Add(GetComments(showTable.Columns[i].ColumnName),100,HorizontalAlignment.Left);
			}

			// BeginUpdate and EndUpdate stop the list from redrawing for each added row.
			showView.BeginUpdate();
			foreach(DataRow tbr in showTable.Rows)
			{
				// Column 0 becomes the item text and the remaining columns become subitems,
				// matching the Details view's column order.
				ListViewItem lvItem=showView.Items.Add(GetColumnRealValue(showTable.Columns[0].ColumnName,tbr[0].ToString()));
				for(int j=1;j<showTable.Columns.Count;j++)
				{
					try
					{
						lvItem.SubItems.Add(GetColumnRealValue(showTable.Columns[j].ColumnName,tbr[j].ToString()));
					}
					catch(Exception exp)
					{
						WriterLogMessage("加载ListView过程中出现错误，错误信息为："+exp.Message);
						throw exp;
					}
				}
			}
			showView.EndUpdate();
		}
		#endregion

		#region 写错误日志文本文件
		public void WriterLogMessage(string logMessage)
		{
			// File.AppendText creates the log if it is missing. Each entry is a blank line, a
			// timestamp line, the message and a dashed separator. This method is called from catch
			// blocks, so an I/O error here propagates in place of the original exception.
			StreamWriter wr=File.AppendText(dataBasePath+".txt");
			wr.Write("\r\n发生错误于：");
			wr.WriteLine("{0} {1}",DateTime.Now.ToLongDateString(),DateTime.Now.ToLongTimeString());
			wr.WriteLine("错误信息：{0}",logMessage);
			wr.WriteLine("-------------------------------");
			wr.Flush();
			wr.Close();
		}
		#endregion 
		#endregion
		
		#region DataTable相关

		#region 事务性质的

		#region 得到DataTable
		/// <summary>
		/// 返回一个DataTable
		/// </summary>
		/// <param name="sql">要执行的查询语句</param>
		/// <param name="tran">事务</param>
		/// <returns></returns>
		public DataTable GetDataTable(string sql,OleDbTransaction tran)
		{
			try
			{
				// This overload never opens the connection; the caller must have opened it and
				// begun tran.
				OleDbDataAdapter dc=new OleDbDataAdapter(sql,accessCn);
				DataTable dt=new DataTable();
				dc.SelectCommand.Transaction=tran;
				// AddWithKey copies the source's primary key and column constraints into the
				// filled DataTable.
				dc.MissingSchemaAction=MissingSchemaAction.AddWithKey;
				dc.Fill(dt);
				return dt;
			}
			catch(Exception exp)
			{
				WriterLogMessage("在GetDataTable中执行"+sql+"时出现错误，错误信息为："+exp.Message);
				throw exp;
			}
		}
		#endregion

		#region 得到统计信息
		/// <summary>
		///  得到统计信息，最大值，最小值，和，用sql语句中指定
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="tran"></param>
		/// <returns></returns>
		public string GetComputMessage(string sql,OleDbTransaction tran)
		{
			OleDbCommand oc=new OleDbCommand(sql,accessCn,tran);
			oc.CommandType=CommandType.Text;
			try
			{
				// ExecuteScalar returns null when the query yields no rows, and ToString on that
				// throws NullReferenceException, which is mapped to "". A DBNull result, such as
				// Max over an empty table, also turns into "" through ToString.
				return oc.ExecuteScalar().ToString();
			}
			catch(NullReferenceException)
			{
				return "";
			}
			catch(Exception exp)
			{
				WriterLogMessage("GetComputMessage统计信息时出现错误！"+exp.Message+" 错误的Sql语句为："+sql);
				throw new Exception("GetComputMessage统计信息时出现错误！"+exp.Message);
			}
		}
		#endregion

		#region 得到DataReader
		/// <summary>
		/// 执行指定sql语句
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="tran"></param>
		/// <returns></returns>
		public OleDbDataReader GetDataReader(string sql,OleDbTransaction tran)
		{
			OleDbCommand oc=new OleDbCommand(sql,accessCn,tran);
			oc.CommandType=CommandType.Text;
			try
			{
				// With CommandBehavior.Default, closing the reader leaves the connection open; the
				// caller owns both.
				return oc.ExecuteReader(CommandBehavior.Default);
			
			}
			catch(Exception exp)
			{
				WriterLogMessage("在GetDataReader中执行"+sql+"时出现错误，错误信息为："+exp.Message);
				throw new Exception("在GetDataReader中出现错误，错误信息为："+exp.Message);
			}
		}
		#endregion

		/// <summary>
		/// 执行DML数据操作查询
		/// </summary>
		/// <param name="sql">要执行的DML语句</param>
		/// <returns>执行sql后受到影响的行数</returns>
		public int ExeDMLSegment(string sql,OleDbTransaction tran)
		{
			OleDbCommand oc=new OleDbCommand(sql,this.accessCn,tran);
			try
			{
				return oc.ExecuteNonQuery();
			}
			catch(Exception exp)
			{
				WriterLogMessage("执行"+sql+"时出现错误(ExeDMLSegment)，错误信息为："+exp.Message);
				throw new Exception("执行(ExeDMLSegment)时出现错误，错误信息为："+exp.Message);
			}
		}


		#region 修改数据
		/// <summary>
		/// 更新指定表
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="aTable"></param>
		/// <param name="tran"></param>
		/// <returns></returns>
		public bool Update(string tableName,DataTable aTable,OleDbTransaction tran)
		{
			// "Where 1=2" returns no rows but still gives the command builder the table's columns
			// to build commands from.
			OleDbDataAdapter da=new OleDbDataAdapter("Select * From "+tableName+" Where 1=2",this.accessCn);
			OleDbCommandBuilder commandBuilder=new OleDbCommandBuilder(da);
			da.SelectCommand.Transaction=tran;
			// Generating the UPDATE and DELETE commands needs key column information in the
			// table's schema. DeleteRepeat adds a primary key before it calls this.
			da.UpdateCommand=commandBuilder.GetUpdateCommand();
			da.InsertCommand=commandBuilder.GetInsertCommand();
			da.DeleteCommand=commandBuilder.GetDeleteCommand();
			try
			{
				da.Fill(new DataTable());
				// Update sends each row according to its RowState: Added rows become INSERTs,
				// Modified rows become UPDATEs and Deleted rows become DELETEs. SetRowState and
				// DeleteRepeat rely on this to control which statements are sent.
				da.Update(aTable);
				return true;
			}
			catch(Exception exp)
			{
				WriterLogMessage("执行更新数据(Update)时出现错误，错误信息为："+exp.Message);
				throw new Exception("执行更新数据(Update)时出现错误，错误信息为："+exp.Message);
			}
		}
			#endregion
			#endregion

		#region 非事务性质的
		/// <summary>
		/// 返回一个DataTable
		/// </summary>
		/// <param name="sql">要执行的查询语句</param>
		/// <returns></returns>
		public DataTable GetDataTable(string sql)
		{
			try
			{
				OleDbDataAdapter dc=new OleDbDataAdapter(sql,accessCn);
				DataTable dt=new DataTable();
				// The connection is opened here and closed on both paths, so callers never manage
				// it themselves.
				OpenDataBase();
				dc.MissingSchemaAction=MissingSchemaAction.AddWithKey;
				dc.Fill(dt);
				CloseDataBase();
				return dt;
			}
			catch(Exception exp)
			{
				WriterLogMessage("在GetDataTable中执行"+sql+"时出现错误，错误信息为："+exp.Message);
				CloseDataBase();
				throw exp;
			}
		}

		#region 得到统计信息
		/// <summary>
		///  得到统计信息，最大值，最小值，和，用sql语句中指定
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public string GetComputMessage(string sql)
		{
			OleDbCommand oc=new OleDbCommand(sql,accessCn);
			oc.CommandType=CommandType.Text;
			OpenDataBase();
			try
			{
				// A null result becomes "" through the NullReferenceException catch, and a DBNull
				// result becomes "" through ToString.
				string result=oc.ExecuteScalar().ToString();
				CloseDataBase();
				return result;
			}
			catch(NullReferenceException)
			{
				CloseDataBase();
				return "";
			}
			catch(Exception exp)
			{
				WriterLogMessage("GetComputMessage统计信息时出现错误！"+exp.Message+" 错误的Sql语句为："+sql);
				CloseDataBase();
				throw new Exception("GetComputMessage统计信息时出现错误！"+exp.Message);
			}
		}
		#endregion

		#region 得到DataReader
		/// <summary>
		/// 执行指定sql语句
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public OleDbDataReader GetDataReader(string sql)
		{
			OleDbCommand oc=new OleDbCommand(sql,accessCn);
			oc.CommandType=CommandType.Text;
			OpenDataBase();
			try
			{
				// CloseConnection closes the shared connection only when the returned reader is
				// closed. The caller must close the reader before other helpers can reopen the
				// connection normally.
				return oc.ExecuteReader(CommandBehavior.CloseConnection);
			
			}
			catch(Exception exp)
			{
				WriterLogMessage("在GetDataReader中执行"+sql+"时出现错误，错误信息为："+exp.Message);
				CloseDataBase();
				throw new Exception("在GetDataReader中出现错误，错误信息为："+exp.Message);
			}
		}
		#endregion

		/// <summary>
		/// 执行DML数据操作查询
		/// </summary>
		/// <param name="sql">要执行的DML语句</param>
		/// <returns>执行sql后受到影响的行数</returns>
		public int ExeDMLSegment(string sql)
		{
			int i;
			OleDbCommand oc=new OleDbCommand(sql,accessCn);
			OpenDataBase();
			try
			{
				i=oc.ExecuteNonQuery();
				CloseDataBase();
				return i;
			}
			catch(Exception exp)
			{
				WriterLogMessage("执行"+sql+"时出现错误(ExeDMLSegment)，错误信息为："+exp.Message);
				CloseDataBase();
				throw new Exception("执行(ExeDMLSegment)时出现错误，错误信息为："+exp.Message);
			}
		}


		#region 修改数据
		/// <summary>
		/// 更新指定表
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="aTable"></param>
		/// <returns></returns>
		public bool Update(string tableName,DataTable aTable)
		{
			OleDbDataAdapter da=new OleDbDataAdapter("Select * From "+tableName+" Where 1=2",this.accessCn);
			// Here the commands are not assigned explicitly; the builder attached to the adapter
			// supplies them when Update runs.
			OleDbCommandBuilder commandBuilder=new OleDbCommandBuilder(da);
			try
			{
				OpenDataBase();
				da.Fill(new DataTable());
				da.Update(aTable);
				CloseDataBase();
				return true;
			}
			catch(Exception exp)
			{
				WriterLogMessage("执行更新数据(Update)时出现错误，错误信息为："+exp.Message);
				CloseDataBase();
				throw new Exception("执行更新数据(Update)时出现错误，错误信息为："+exp.Message);
			}
		}
		#endregion
		#endregion 
		#endregion 
		#endregion 

		#region 抽象方法
		/// <summary>
		/// Maps a column name to the header text shown by TableToListView.
		/// </summary>
		public abstract string GetComments(string columnName);
		/// <summary>
		/// Maps a stored value of the named column to the text displayed for it.
		/// </summary>
		public abstract string GetColumnRealValue(string columnName,string numberValue);
		#endregion
	}
}
