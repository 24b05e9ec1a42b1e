/*
 * Supplies the captions and display values that Access needs for the question table. Known column
 * names map to Chinese headers, and RightAns codes 1–4 display as A–D. Any other name or value is
 * returned unchanged.
 */
using AccessFunctionIISimple;

namespace DriverExamFree
{
	/// <summary>
	/// 题库Question表的数据访问。
	/// </summary>
	public class DataAccess : Access
	{
		/// <summary>
		/// Passes everything to the base constructor, which opens and closes the database once to
		/// check it.
		/// </summary>
		public DataAccess(string filePath,string password,
			DataBaseType dataBaseType)
			:base(filePath,password,dataBaseType)
		{
		}

		/// <summary>
		/// 列的标题
		/// </summary>
		public override string GetComments(string columnName)
		{
			switch(columnName)
			{
				case "QuestionID":
					return "题号";
				case "Question":
					return "题目";
				case "Ans1":
					return "答案1";
				case "Ans2":
					return "答案2";
				case "Ans3":
					return "答案3";
				case "Ans4":
					return "答案4";
				case "Picture":
					return "图片";
				case "RightAns":
					return "正确答案";
				default:
					return columnName;
			}
		}

		/// <summary>
		/// 列的显示值，正确答案1-4显示为A-D
		/// </summary>
		public override string GetColumnRealValue(string columnName,string numberValue)
		{
			// Only RightAns is translated, and only the codes "1" to "4". Any other value, such as
			// "5" or "", is returned as is.
			if(columnName=="RightAns")
			{
				switch(numberValue)
				{
					case "1":
						return "A";
					case "2":
						return "B";
					case "3":
						return "C";
					case "4":
						return "D";
				}
			}
			return numberValue;
		}
	}
}
