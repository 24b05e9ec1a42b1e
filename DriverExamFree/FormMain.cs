/*
 * A form for driving-test practice and a timed mock exam. Each start button fills questionOrder, a
 * 1-based array of QuestionIDs, and sets questionIndx to 1. showQuestion then loads the row for
 * questionOrder[questionIndx] and keeps its right answer. In practice modes labelTime is hidden
 * and each answer is judged at once. In exam mode, answer stores the chosen and the correct code
 * for each slot, a one-second timer runs, and buttonFinish counts the matches.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AccessFunctionIISimple;

namespace DriverExamFree
{
	/// <summary>
	/// 驾驶员考试系统主窗体。
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		#region "属性定义"
		/// <summary>
		/// Stays null if the constructor fails, in which case the three start buttons are disabled
		/// so no handler uses it.
		/// </summary>
		private Access access;
		/// <summary>
		/// RightAns of the question on screen, as the string "1" to "4", compared against the code
		/// each answer button passes.
		/// </summary>
		private string nowAns;
		private int questionIndx=1;
		/// <summary>
		/// Slot 0 is never filled and stays 0. Drawn IDs are always at least 1, so that 0 never
		/// causes a false match in IsInArray.
		/// </summary>
		private int[] questionOrder;
		/// <summary>
		/// For exam slot i, [i,0] is the chosen code and [i,1] is the right code; both stay null
		/// until the slot is answered.
		/// </summary>
		private string[,] answer;
		private int minute;
		private int second;
		#endregion

		#region "初始化方法"
		public FormMain()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Seeds the VB random generator that GetRndNumber draws from.
			Microsoft.VisualBasic.VBMath.Randomize();
			try
			{
				// The database file Data.Dat is expected in the application's startup folder.
				access=new DataAccess(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,"Data.Dat"),"YOUR_DATABASE_PASSWORD",Access.DataBaseType.Access97_Access2003);
			}
			catch(Exception ex)
			{
				MessageBox.Show("打开数据库时出现错误：" + ex.Message);
				this.buttonOrder.Enabled=false;
				this.buttonRandom.Enabled=false;
				this.buttonExam.Enabled=false;
			}
		}
		#endregion 

		#region "资源清理方法"
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region "开始答题"
		#region "顺序练习"
		private void buttonOrder_Click(object sender, System.EventArgs e)
		{
			this.labelResult.Text="";
			this.labelResult.Visible=true;
			this.groupBoxSubject.Visible=true;
			this.questionIndx=1;
			// 1501 slots, so indices 1 to 1500 hold QuestionIDs 1 to 1500 in order.
			questionOrder=new int[1501];
			for(int i=1;i<1501;i++)/*0位用于零时处理*/
			{
				this.questionOrder[i]=i;
			}
			this.showQuestion();
			this.labelTime.Visible=false;
			this.buttonFinish.Visible=false;
			this.timerTick.Enabled=false;
		}
		#endregion
		
		#region "随机练习"
		private void buttonRandom_Click(object sender, System.EventArgs e)
		{
			this.labelResult.Visible=true;
			this.labelResult.Text="";
			this.groupBoxSubject.Visible=true;
			this.questionIndx=1;
			//随即产生1-1500
			this.questionOrder=new int[1501];
			int i=1;
			while(i<1501)
			{
				// Draws are retried until an unused ID appears. Near the end few IDs remain free,
				// so most draws are rejected, and each check scans all 1501 slots.
				int tempValue=GetRndNumber(1,1500);
				if(this.IsInArray(tempValue))
				{
					continue;
				}
				else
				{
					this.questionOrder[i] = tempValue;
					i++;
				}
			}
			this.showQuestion();
			this.labelTime.Visible=false;
			this.buttonFinish.Visible=false;
			this.timerTick.Enabled=false;
		}
		#endregion

		#region "显示并修改题目"
		private void showQuestion()
		{
			// The row for the current QuestionID is read. If that ID has no row, Rows[0] throws.
			System.Data.DataTable dataTableAns=this.access.GetDataTable("Select * From Question Where QuestionID = " + this.questionOrder[this.questionIndx]);
			this.labelQuestion.Text=this.questionIndx.ToString() + "、" + dataTableAns.Rows[0]["Question"].ToString();
			this.labelAns1.Text="A、" + dataTableAns.Rows[0]["Ans1"].ToString();
			this.labelAns2.Text="B、" + dataTableAns.Rows[0]["Ans2"].ToString();
			this.labelAns3.Text="C、" + dataTableAns.Rows[0]["Ans3"].ToString();
			this.labelAns4.Text="D、" + dataTableAns.Rows[0]["Ans4"].ToString();
			// ImageList returns null for an unknown or empty key, which clears the picture.
			this.pictureBoxQuestion.Image=this.imageListPicture.Images[dataTableAns.Rows[0]["Picture"].ToString()];
			this.nowAns=dataTableAns.Rows[0]["RightAns"].ToString();
			// An empty Ans3 leaves the label as exactly "C、". The question is then shown with only
			// options A and B, with C and D hidden.
			if(this.labelAns3.Text=="C、")
			{
				this.labelAns3.Visible=false;
				this.labelAns4.Visible=false;
				this.buttonAns3.Visible=false;
				this.buttonAns4.Visible=false;
			}
			else
			{
				this.labelAns3.Visible=true;
				this.labelAns4.Visible=true;
				this.buttonAns3.Visible=true;
				this.buttonAns4.Visible=true;
			}

		}
		#endregion

		#region "方法"
		private void CheckAnswer(string chosenAnswer)
		{
			// Whether labelTime is visible is the mode flag: hidden means practice, visible means
			// exam.
			if(this.labelTime.Visible==false)
			{
				if(chosenAnswer==nowAns)
				{
					this.labelResult.Text="正确";
				}
				else
				{
					this.labelResult.Text="错误";
				}
			}
			else
			{
				// Answering the same slot again overwrites the earlier choice.
				this.answer[this.questionIndx,0]=chosenAnswer;
				this.answer[this.questionIndx,1]=this.nowAns;
			}
			
		}

		private void buttonAns1_Click(object sender, System.EventArgs e)
		{
			this.CheckAnswer("1");
			// buttonFinish is visible only while an exam is running. Exam answers therefore
			// advance automatically, while practice waits for Next.
			if(this.buttonFinish.Visible)
			{
				this.buttonNext_Click(null,null);
			}
		}

		private void buttonAns2_Click(object sender, System.EventArgs e)
		{
			this.CheckAnswer("2");
			if(this.buttonFinish.Visible)
			{
				this.buttonNext_Click(null,null);
			}
		}

		private void buttonAns3_Click(object sender, System.EventArgs e)
		{
			this.CheckAnswer("3");
			if(this.buttonFinish.Visible)
			{
				this.buttonNext_Click(null,null);
			}
		}

		private void buttonAns4_Click(object sender, System.EventArgs e)
		{
			this.CheckAnswer("4");
			if(this.buttonFinish.Visible)
			{
				this.buttonNext_Click(null,null);
			}
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			this.labelResult.Text="";
			if(questionIndx>1)
			{
				this.questionIndx--;
				this.showQuestion();
			}
		}

		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			this.labelResult.Text="";
			// Length - 1 is the last usable index: 1500 in practice and 100 in an exam.
			if(questionIndx<(this.questionOrder.Length-1))
			{
				this.questionIndx++;
				this.showQuestion();
			}
		}
		#endregion
		#endregion

		#region "考试部分"

		#region "随机抽取题目"

		/// <summary>
		/// 根据比例1、2、3、4、5、6、7随机抽取题目
		/// </summary>
		private void MakeQuestionIndx()
		{
			// Fills slots 1 to 100 from seven consecutive ID ranges with fixed quotas of 30, 20,
			// 20, 10, 10, 5 and 5. For example, slots 1 to 30 come from IDs 1 to 441.
			questionOrder=new int[101];
			//1
			int tempIndx;
			// On a duplicate, i-- makes the loop's i++ retry the same slot, so every slot ends up
			// holding a distinct ID.
			for(int i=1;i<=30;i++)
			{
				tempIndx=GetRndNumber(1,441);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//2
			for(int i=31;i<=50;i++)
			{
				tempIndx=GetRndNumber(442,699);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//3
			for(int i=51;i<=70;i++)
			{
				tempIndx=GetRndNumber(700,938);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//4
			for(int i=71;i<=80;i++)
			{
				tempIndx=GetRndNumber(939,1065);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//5
			for(int i=81;i<=90;i++)
			{
				tempIndx=GetRndNumber(1066,1207);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//6
			for(int i=91;i<=95;i++)
			{
				tempIndx=GetRndNumber(1208,1271);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}
			//7
			for(int i=96;i<=100;i++)
			{
				tempIndx=GetRndNumber(1272,1320);
				if(this.IsInArray(tempIndx))
				{
					i--;
				}
				else
				{
					this.questionOrder[i]=tempIndx;
				}
			}

		}

		/// <summary>
		/// 返回随机数
		/// </summary>
		private int GetRndNumber(int min,int max)
		{
			// Rnd with a positive argument returns the next value in [0,1) from the seeded
			// sequence. Scaling by the span, flooring and adding min gives min to max inclusive.
			// For min=442, max=699 and a draw of 0.5: floor(258*0.5)+442 = 571.
			return Convert.ToInt32(Math.Floor((max-min+1)*Microsoft.VisualBasic.VBMath.Rnd(System.DateTime.Now.Ticks)))+min;
		}

		/// <summary>
		/// 检查随即值是否重复
		/// </summary>
		private bool IsInArray(int number)
		{
			// Scans every slot, including slot 0 and the unfilled slots that are still 0.
			foreach(int temp in this.questionOrder)
			{
				if(temp==number)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region "开始考试"
		/// <summary>
		/// questionOrder must be built before showQuestion reads it. Making labelTime visible
		/// switches CheckAnswer into exam mode, and a fresh answer array discards the previous
		/// exam's answers.
		/// </summary>
		private void buttonExam_Click(object sender, System.EventArgs e)
		{
			this.groupBoxSubject.Visible=true;
			this.questionIndx=1;
			this.MakeQuestionIndx();
			this.showQuestion();
			this.labelTime.Visible=true;
			this.buttonFinish.Visible=true;
			this.minute=0;
			this.second=0;
			this.timerTick.Enabled=true;
			this.labelResult.Visible=false;
			this.answer=new string[101,2];
		}
		#endregion

		#region "考试计时"
		/// <summary>
		/// Counts elapsed time up from 0:0 without zero padding, so 65 ticks display as 1：5. When
		/// the minute count reaches 60, the paper is handed in automatically.
		/// </summary>
		private void timerTick_Tick(object sender, System.EventArgs e)
		{
			this.second++;
			if(this.second==60)
			{
				this.second=0;
				this.minute++;
			}
			if(this.minute==60)
			{
				this.buttonFinish_Click(null,null);
			}
			this.labelTime.Text="剩余时间：" + this.minute.ToString() + "：" + this.second.ToString();
		}
		#endregion
		#region "交卷"
		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
			
			int result=0;
			for(int i=1;i<101;i++)
			{
				// An answered slot such as ("2","2") counts as correct. An unanswered slot is
				// (null,null), which also compares equal, so the null check keeps it from
				// counting.
				if((this.answer[i,0]==this.answer[i,1])&&(this.answer[i,1]!=null))
				{
					result++;
				}
			}
			this.labelResult.Visible=true;
			this.timerTick.Enabled=false;
			this.labelResult.Text="得分：" + result.ToString();
			this.buttonFinish.Visible=false;
			
		}
		#endregion

		#endregion
		#region "Windows 窗体设计器生成的代码"
		private System.Windows.Forms.PictureBox pictureBoxTop;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button buttonOrder;
		private System.Windows.Forms.Button buttonRandom;
		private System.Windows.Forms.Button buttonExam;
		private System.Windows.Forms.GroupBox groupBoxSubject;
		private System.Windows.Forms.PictureBox pictureBoxQuestion;
		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.Label labelAns4;
		private System.Windows.Forms.Label labelAns3;
		private System.Windows.Forms.Label labelAns2;
		private System.Windows.Forms.Label labelAns1;
		private System.Windows.Forms.Button buttonAns4;
		private System.Windows.Forms.Button buttonAns3;
		private System.Windows.Forms.Button buttonAns2;
		private System.Windows.Forms.Button buttonAns1;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonFinish;
		private System.Windows.Forms.Timer timerTick;
		private System.Windows.Forms.ImageList imageListPicture;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the layout. The imageListPicture keys are the strings that showQuestion looks up
		/// from the Picture column, and timerTick fires every 1000 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.buttonOrder = new System.Windows.Forms.Button();
			this.buttonRandom = new System.Windows.Forms.Button();
			this.buttonExam = new System.Windows.Forms.Button();
			this.groupBoxSubject = new System.Windows.Forms.GroupBox();
			this.buttonFinish = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.labelTime = new System.Windows.Forms.Label();
			this.buttonAns4 = new System.Windows.Forms.Button();
			this.buttonAns3 = new System.Windows.Forms.Button();
			this.buttonAns2 = new System.Windows.Forms.Button();
			this.buttonAns1 = new System.Windows.Forms.Button();
			this.labelAns4 = new System.Windows.Forms.Label();
			this.labelAns3 = new System.Windows.Forms.Label();
			this.labelAns2 = new System.Windows.Forms.Label();
			this.labelAns1 = new System.Windows.Forms.Label();
			this.labelQuestion = new System.Windows.Forms.Label();
			this.pictureBoxQuestion = new System.Windows.Forms.PictureBox();
			this.pictureBoxTop = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.imageListPicture = new System.Windows.Forms.ImageList(this.components);
			this.timerTick = new System.Windows.Forms.Timer(this.components);
			this.groupBoxSubject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuestion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOrder
			// 
			this.buttonOrder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonOrder.Location = new System.Drawing.Point(12, 103);
			this.buttonOrder.Name = "buttonOrder";
			this.buttonOrder.Size = new System.Drawing.Size(75, 23);
			this.buttonOrder.TabIndex = 0;
			this.buttonOrder.Text = "顺序练习";
			this.buttonOrder.UseVisualStyleBackColor = false;
			this.buttonOrder.Click += new System.EventHandler(this.buttonOrder_Click);
			// 
			// buttonRandom
			// 
			this.buttonRandom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonRandom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonRandom.Location = new System.Drawing.Point(12, 153);
			this.buttonRandom.Name = "buttonRandom";
			this.buttonRandom.Size = new System.Drawing.Size(75, 23);
			this.buttonRandom.TabIndex = 1;
			this.buttonRandom.Text = "随机练习";
			this.buttonRandom.UseVisualStyleBackColor = false;
			this.buttonRandom.Click += new System.EventHandler(this.buttonRandom_Click);
			// 
			// buttonExam
			// 
			this.buttonExam.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonExam.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonExam.Location = new System.Drawing.Point(12, 203);
			this.buttonExam.Name = "buttonExam";
			this.buttonExam.Size = new System.Drawing.Size(75, 23);
			this.buttonExam.TabIndex = 2;
			this.buttonExam.Text = "模拟考试";
			this.buttonExam.UseVisualStyleBackColor = false;
			this.buttonExam.Click += new System.EventHandler(this.buttonExam_Click);
			// 
			// groupBoxSubject
			// 
			this.groupBoxSubject.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.groupBoxSubject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.groupBoxSubject.Controls.Add(this.buttonFinish);
			this.groupBoxSubject.Controls.Add(this.buttonBack);
			this.groupBoxSubject.Controls.Add(this.buttonNext);
			this.groupBoxSubject.Controls.Add(this.labelResult);
			this.groupBoxSubject.Controls.Add(this.labelTime);
			this.groupBoxSubject.Controls.Add(this.buttonAns4);
			this.groupBoxSubject.Controls.Add(this.buttonAns3);
			this.groupBoxSubject.Controls.Add(this.buttonAns2);
			this.groupBoxSubject.Controls.Add(this.buttonAns1);
			this.groupBoxSubject.Controls.Add(this.labelAns4);
			this.groupBoxSubject.Controls.Add(this.labelAns3);
			this.groupBoxSubject.Controls.Add(this.labelAns2);
			this.groupBoxSubject.Controls.Add(this.labelAns1);
			this.groupBoxSubject.Controls.Add(this.labelQuestion);
			this.groupBoxSubject.Controls.Add(this.pictureBoxQuestion);
			this.groupBoxSubject.Location = new System.Drawing.Point(104, 59);
			this.groupBoxSubject.Name = "groupBoxSubject";
			this.groupBoxSubject.Size = new System.Drawing.Size(860, 513);
			this.groupBoxSubject.TabIndex = 3;
			this.groupBoxSubject.TabStop = false;
			this.groupBoxSubject.Visible = false;
			// 
			// buttonFinish
			// 
			this.buttonFinish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFinish.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.buttonFinish.Location = new System.Drawing.Point(679, 379);
			this.buttonFinish.Name = "buttonFinish";
			this.buttonFinish.Size = new System.Drawing.Size(49, 30);
			this.buttonFinish.TabIndex = 14;
			this.buttonFinish.Text = "交卷";
			this.buttonFinish.UseVisualStyleBackColor = true;
			this.buttonFinish.Visible = false;
			this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.buttonBack.Location = new System.Drawing.Point(365, 379);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(69, 30);
			this.buttonBack.TabIndex = 13;
			this.buttonBack.Text = "上一题(&F)";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonNext.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.buttonNext.Location = new System.Drawing.Point(584, 379);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(69, 30);
			this.buttonNext.TabIndex = 12;
			this.buttonNext.Text = "下一题(&N)";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// labelResult
			// 
			this.labelResult.AutoSize = true;
			this.labelResult.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelResult.Location = new System.Drawing.Point(580, 425);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(69, 20);
			this.labelResult.TabIndex = 11;
			this.labelResult.Text = "结果：";
			// 
			// labelTime
			// 
			this.labelTime.AutoSize = true;
			this.labelTime.Location = new System.Drawing.Point(363, 425);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(65, 12);
			this.labelTime.TabIndex = 10;
			this.labelTime.Text = "剩余时间：";
			this.labelTime.Visible = false;
			// 
			// buttonAns4
			// 
			this.buttonAns4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAns4.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonAns4.Location = new System.Drawing.Point(548, 379);
			this.buttonAns4.Name = "buttonAns4";
			this.buttonAns4.Size = new System.Drawing.Size(30, 30);
			this.buttonAns4.TabIndex = 9;
			this.buttonAns4.Text = "&D";
			this.buttonAns4.UseVisualStyleBackColor = true;
			this.buttonAns4.Click += new System.EventHandler(this.buttonAns4_Click);
			// 
			// buttonAns3
			// 
			this.buttonAns3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAns3.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonAns3.Location = new System.Drawing.Point(512, 379);
			this.buttonAns3.Name = "buttonAns3";
			this.buttonAns3.Size = new System.Drawing.Size(30, 30);
			this.buttonAns3.TabIndex = 8;
			this.buttonAns3.Text = "&C";
			this.buttonAns3.UseVisualStyleBackColor = true;
			this.buttonAns3.Click += new System.EventHandler(this.buttonAns3_Click);
			// 
			// buttonAns2
			// 
			this.buttonAns2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAns2.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonAns2.Location = new System.Drawing.Point(476, 379);
			this.buttonAns2.Name = "buttonAns2";
			this.buttonAns2.Size = new System.Drawing.Size(30, 30);
			this.buttonAns2.TabIndex = 7;
			this.buttonAns2.Text = "&B";
			this.buttonAns2.UseVisualStyleBackColor = true;
			this.buttonAns2.Click += new System.EventHandler(this.buttonAns2_Click);
			// 
			// buttonAns1
			// 
			this.buttonAns1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAns1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonAns1.Location = new System.Drawing.Point(440, 379);
			this.buttonAns1.Name = "buttonAns1";
			this.buttonAns1.Size = new System.Drawing.Size(30, 30);
			this.buttonAns1.TabIndex = 6;
			this.buttonAns1.Text = "&A";
			this.buttonAns1.UseVisualStyleBackColor = true;
			this.buttonAns1.Click += new System.EventHandler(this.buttonAns1_Click);
			// 
			// labelAns4
			// 
			this.labelAns4.AutoSize = true;
			this.labelAns4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelAns4.Location = new System.Drawing.Point(26, 328);
			this.labelAns4.Name = "labelAns4";
			this.labelAns4.Size = new System.Drawing.Size(59, 20);
			this.labelAns4.TabIndex = 5;
			this.labelAns4.Text = "答案4";
			// 
			// labelAns3
			// 
			this.labelAns3.AutoSize = true;
			this.labelAns3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelAns3.Location = new System.Drawing.Point(26, 290);
			this.labelAns3.Name = "labelAns3";
			this.labelAns3.Size = new System.Drawing.Size(59, 20);
			this.labelAns3.TabIndex = 4;
			this.labelAns3.Text = "答案3";
			// 
			// labelAns2
			// 
			this.labelAns2.AutoSize = true;
			this.labelAns2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelAns2.Location = new System.Drawing.Point(26, 252);
			this.labelAns2.Name = "labelAns2";
			this.labelAns2.Size = new System.Drawing.Size(59, 20);
			this.labelAns2.TabIndex = 3;
			this.labelAns2.Text = "答案2";
			// 
			// labelAns1
			// 
			this.labelAns1.AutoSize = true;
			this.labelAns1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelAns1.Location = new System.Drawing.Point(26, 214);
			this.labelAns1.Name = "labelAns1";
			this.labelAns1.Size = new System.Drawing.Size(59, 20);
			this.labelAns1.TabIndex = 2;
			this.labelAns1.Text = "答案1";
			// 
			// labelQuestion
			// 
			this.labelQuestion.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelQuestion.Location = new System.Drawing.Point(26, 54);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(628, 160);
			this.labelQuestion.TabIndex = 1;
			this.labelQuestion.Text = "题目";
			// 
			// pictureBoxQuestion
			// 
			this.pictureBoxQuestion.Location = new System.Drawing.Point(660, 54);
			this.pictureBoxQuestion.MaximumSize = new System.Drawing.Size(180, 180);
			this.pictureBoxQuestion.Name = "pictureBoxQuestion";
			this.pictureBoxQuestion.Size = new System.Drawing.Size(180, 180);
			this.pictureBoxQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxQuestion.TabIndex = 0;
			this.pictureBoxQuestion.TabStop = false;
			// 
			// pictureBoxTop
			// 
			this.pictureBoxTop.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTop.Image")));
			this.pictureBoxTop.Location = new System.Drawing.Point(2, 1);
			this.pictureBoxTop.Name = "pictureBoxTop";
			this.pictureBoxTop.Size = new System.Drawing.Size(962, 56);
			this.pictureBoxTop.TabIndex = 4;
			this.pictureBoxTop.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(2, 58);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 513);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(103, 58);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(861, 513);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			// 
			// imageListPicture
			// 
			this.imageListPicture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPicture.ImageStream")));
			this.imageListPicture.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPicture.Images.SetKeyName(0, "1.1.1.19.bmp");
			this.imageListPicture.Images.SetKeyName(1, "1.1.1.20.bmp");
			this.imageListPicture.Images.SetKeyName(2, "1.1.1.26.bmp");
			this.imageListPicture.Images.SetKeyName(3, "1.1.1.27.bmp");
			this.imageListPicture.Images.SetKeyName(4, "1.1.1.29.bmp");
			this.imageListPicture.Images.SetKeyName(5, "2.2.1.1.bmp");
			this.imageListPicture.Images.SetKeyName(6, "2.2.1.3.bmp");
			this.imageListPicture.Images.SetKeyName(7, "2.2.1.5.bmp");
			this.imageListPicture.Images.SetKeyName(8, "2.2.1.7.bmp");
			this.imageListPicture.Images.SetKeyName(9, "2.2.1.9.bmp");
			this.imageListPicture.Images.SetKeyName(10, "2.2.1.11.bmp");
			this.imageListPicture.Images.SetKeyName(11, "2.2.1.12.bmp");
			this.imageListPicture.Images.SetKeyName(12, "2.2.1.13.bmp");
			this.imageListPicture.Images.SetKeyName(13, "2.2.1.14.bmp");
			this.imageListPicture.Images.SetKeyName(14, "2.2.1.15.bmp");
			this.imageListPicture.Images.SetKeyName(15, "2.2.1.16.bmp");
			this.imageListPicture.Images.SetKeyName(16, "2.2.1.17.bmp");
			this.imageListPicture.Images.SetKeyName(17, "2.2.1.18.bmp");
			this.imageListPicture.Images.SetKeyName(18, "2.2.1.19.bmp");
			this.imageListPicture.Images.SetKeyName(19, "2.2.1.20.bmp");
			this.imageListPicture.Images.SetKeyName(20, "2.2.1.21.bmp");
			this.imageListPicture.Images.SetKeyName(21, "2.2.1.22.bmp");
			this.imageListPicture.Images.SetKeyName(22, "2.2.1.23.bmp");
			this.imageListPicture.Images.SetKeyName(23, "2.2.1.24.bmp");
			this.imageListPicture.Images.SetKeyName(24, "2.2.1.25.bmp");
			this.imageListPicture.Images.SetKeyName(25, "2.2.1.26.bmp");
			this.imageListPicture.Images.SetKeyName(26, "2.2.1.27.bmp");
			this.imageListPicture.Images.SetKeyName(27, "2.2.1.28.bmp");
			this.imageListPicture.Images.SetKeyName(28, "2.2.1.29.bmp");
			this.imageListPicture.Images.SetKeyName(29, "2.2.1.30.bmp");
			this.imageListPicture.Images.SetKeyName(30, "2.2.1.31.bmp");
			this.imageListPicture.Images.SetKeyName(31, "2.2.1.32.bmp");
			this.imageListPicture.Images.SetKeyName(32, "2.2.1.33.bmp");
			this.imageListPicture.Images.SetKeyName(33, "2.2.1.34.bmp");
			this.imageListPicture.Images.SetKeyName(34, "2.2.1.35.bmp");
			this.imageListPicture.Images.SetKeyName(35, "2.2.1.36.bmp");
			this.imageListPicture.Images.SetKeyName(36, "2.2.1.37.bmp");
			this.imageListPicture.Images.SetKeyName(37, "2.2.1.38.bmp");
			this.imageListPicture.Images.SetKeyName(38, "2.2.1.39.bmp");
			this.imageListPicture.Images.SetKeyName(39, "2.2.1.40.bmp");
			this.imageListPicture.Images.SetKeyName(40, "2.2.1.41.bmp");
			this.imageListPicture.Images.SetKeyName(41, "2.2.1.42.bmp");
			this.imageListPicture.Images.SetKeyName(42, "2.2.1.43.bmp");
			this.imageListPicture.Images.SetKeyName(43, "2.2.1.44.bmp");
			this.imageListPicture.Images.SetKeyName(44, "2.2.1.45.2.bmp");
			this.imageListPicture.Images.SetKeyName(45, "2.2.1.45.bmp");
			this.imageListPicture.Images.SetKeyName(46, "2.2.1.46.2.bmp");
			this.imageListPicture.Images.SetKeyName(47, "2.2.1.46.bmp");
			this.imageListPicture.Images.SetKeyName(48, "2.2.1.47.bmp");
			this.imageListPicture.Images.SetKeyName(49, "2.2.1.48.bmp");
			this.imageListPicture.Images.SetKeyName(50, "2.2.1.49.bmp");
			this.imageListPicture.Images.SetKeyName(51, "2.2.1.50.bmp");
			this.imageListPicture.Images.SetKeyName(52, "2.2.1.51.bmp");
			this.imageListPicture.Images.SetKeyName(53, "2.2.1.52.bmp");
			this.imageListPicture.Images.SetKeyName(54, "2.2.1.53.bmp");
			this.imageListPicture.Images.SetKeyName(55, "2.2.1.54.bmp");
			this.imageListPicture.Images.SetKeyName(56, "2.2.1.55.bmp");
			this.imageListPicture.Images.SetKeyName(57, "2.2.1.56.bmp");
			this.imageListPicture.Images.SetKeyName(58, "2.2.1.57.bmp");
			this.imageListPicture.Images.SetKeyName(59, "2.2.1.58.bmp");
			this.imageListPicture.Images.SetKeyName(60, "2.2.1.59.bmp");
			this.imageListPicture.Images.SetKeyName(61, "2.2.1.60.bmp");
			this.imageListPicture.Images.SetKeyName(62, "2.2.1.61.bmp");
			this.imageListPicture.Images.SetKeyName(63, "2.2.1.62.bmp");
			this.imageListPicture.Images.SetKeyName(64, "2.2.1.63.bmp");
			this.imageListPicture.Images.SetKeyName(65, "2.2.1.64.bmp");
			this.imageListPicture.Images.SetKeyName(66, "2.2.1.65.bmp");
			this.imageListPicture.Images.SetKeyName(67, "2.2.1.66.bmp");
			this.imageListPicture.Images.SetKeyName(68, "2.2.1.67.bmp");
			this.imageListPicture.Images.SetKeyName(69, "2.2.1.68.bmp");
			this.imageListPicture.Images.SetKeyName(70, "2.2.1.70.bmp");
			this.imageListPicture.Images.SetKeyName(71, "2.2.1.71.bmp");
			this.imageListPicture.Images.SetKeyName(72, "2.2.1.72.bmp");
			this.imageListPicture.Images.SetKeyName(73, "2.2.1.73.bmp");
			this.imageListPicture.Images.SetKeyName(74, "2.2.1.74.bmp");
			this.imageListPicture.Images.SetKeyName(75, "2.2.1.75.bmp");
			this.imageListPicture.Images.SetKeyName(76, "2.2.1.76.bmp");
			this.imageListPicture.Images.SetKeyName(77, "2.2.1.77.bmp");
			this.imageListPicture.Images.SetKeyName(78, "2.2.1.78.bmp");
			this.imageListPicture.Images.SetKeyName(79, "2.2.1.79.bmp");
			this.imageListPicture.Images.SetKeyName(80, "2.2.1.80.bmp");
			this.imageListPicture.Images.SetKeyName(81, "2.2.1.81.bmp");
			this.imageListPicture.Images.SetKeyName(82, "2.2.1.82.bmp");
			this.imageListPicture.Images.SetKeyName(83, "2.2.1.83.bmp");
			this.imageListPicture.Images.SetKeyName(84, "2.2.1.84.bmp");
			this.imageListPicture.Images.SetKeyName(85, "2.2.1.85.bmp");
			this.imageListPicture.Images.SetKeyName(86, "2.2.1.86.bmp");
			this.imageListPicture.Images.SetKeyName(87, "2.2.1.87.bmp");
			this.imageListPicture.Images.SetKeyName(88, "2.2.1.88.bmp");
			this.imageListPicture.Images.SetKeyName(89, "2.2.1.89.bmp");
			this.imageListPicture.Images.SetKeyName(90, "2.2.1.90.bmp");
			this.imageListPicture.Images.SetKeyName(91, "2.2.1.91.bmp");
			this.imageListPicture.Images.SetKeyName(92, "2.2.1.92.bmp");
			this.imageListPicture.Images.SetKeyName(93, "2.2.1.93.bmp");
			this.imageListPicture.Images.SetKeyName(94, "2.2.1.94.bmp");
			this.imageListPicture.Images.SetKeyName(95, "2.2.1.95.bmp");
			this.imageListPicture.Images.SetKeyName(96, "2.2.1.96.bmp");
			this.imageListPicture.Images.SetKeyName(97, "2.2.1.97.bmp");
			this.imageListPicture.Images.SetKeyName(98, "2.2.1.98.bmp");
			this.imageListPicture.Images.SetKeyName(99, "2.2.1.99.bmp");
			this.imageListPicture.Images.SetKeyName(100, "2.2.1.101.bmp");
			this.imageListPicture.Images.SetKeyName(101, "2.2.2.1.bmp");
			this.imageListPicture.Images.SetKeyName(102, "2.2.2.2.bmp");
			this.imageListPicture.Images.SetKeyName(103, "2.2.2.3.bmp");
			this.imageListPicture.Images.SetKeyName(104, "2.2.2.4.bmp");
			this.imageListPicture.Images.SetKeyName(105, "2.2.2.5.bmp");
			this.imageListPicture.Images.SetKeyName(106, "2.2.2.6.bmp");
			this.imageListPicture.Images.SetKeyName(107, "2.2.2.7.bmp");
			this.imageListPicture.Images.SetKeyName(108, "2.2.2.8.bmp");
			this.imageListPicture.Images.SetKeyName(109, "2.2.2.10.bmp");
			this.imageListPicture.Images.SetKeyName(110, "2.2.2.14.bmp");
			this.imageListPicture.Images.SetKeyName(111, "2.2.2.17.bmp");
			this.imageListPicture.Images.SetKeyName(112, "2.2.2.18.bmp");
			this.imageListPicture.Images.SetKeyName(113, "2.2.2.19.bmp");
			this.imageListPicture.Images.SetKeyName(114, "2.2.2.20.bmp");
			this.imageListPicture.Images.SetKeyName(115, "2.2.2.21.bmp");
			this.imageListPicture.Images.SetKeyName(116, "2.2.2.22.bmp");
			this.imageListPicture.Images.SetKeyName(117, "2.2.2.33.bmp");
			this.imageListPicture.Images.SetKeyName(118, "2.2.2.34.bmp");
			this.imageListPicture.Images.SetKeyName(119, "2.2.2.35.bmp");
			this.imageListPicture.Images.SetKeyName(120, "2.2.2.36.bmp");
			this.imageListPicture.Images.SetKeyName(121, "2.2.2.38.bmp");
			this.imageListPicture.Images.SetKeyName(122, "2.2.2.39.bmp");
			this.imageListPicture.Images.SetKeyName(123, "2.2.2.40.bmp");
			this.imageListPicture.Images.SetKeyName(124, "2.2.2.43.bmp");
			this.imageListPicture.Images.SetKeyName(125, "2.2.2.45.bmp");
			this.imageListPicture.Images.SetKeyName(126, "2.2.2.46.bmp");
			this.imageListPicture.Images.SetKeyName(127, "2.2.2.47.bmp");
			this.imageListPicture.Images.SetKeyName(128, "2.2.2.48.bmp");
			this.imageListPicture.Images.SetKeyName(129, "2.2.2.49.bmp");
			this.imageListPicture.Images.SetKeyName(130, "2.2.2.50.bmp");
			this.imageListPicture.Images.SetKeyName(131, "2.2.2.53.bmp");
			this.imageListPicture.Images.SetKeyName(132, "2.2.2.54.bmp");
			this.imageListPicture.Images.SetKeyName(133, "2.2.2.55.bmp");
			this.imageListPicture.Images.SetKeyName(134, "2.2.2.56.bmp");
			this.imageListPicture.Images.SetKeyName(135, "2.2.2.57.bmp");
			this.imageListPicture.Images.SetKeyName(136, "2.2.2.59.bmp");
			this.imageListPicture.Images.SetKeyName(137, "2.2.2.60.bmp");
			this.imageListPicture.Images.SetKeyName(138, "2.2.2.61.bmp");
			this.imageListPicture.Images.SetKeyName(139, "2.2.2.62.bmp");
			this.imageListPicture.Images.SetKeyName(140, "2.3.1.2.bmp");
			this.imageListPicture.Images.SetKeyName(141, "2.3.1.3.bmp");
			this.imageListPicture.Images.SetKeyName(142, "2.3.1.4.bmp");
			this.imageListPicture.Images.SetKeyName(143, "2.3.1.5.bmp");
			this.imageListPicture.Images.SetKeyName(144, "2.3.1.6.bmp");
			this.imageListPicture.Images.SetKeyName(145, "2.3.1.7.bmp");
			this.imageListPicture.Images.SetKeyName(146, "2.3.1.8.bmp");
			this.imageListPicture.Images.SetKeyName(147, "2.3.1.10.bmp");
			this.imageListPicture.Images.SetKeyName(148, "2.3.1.11.bmp");
			this.imageListPicture.Images.SetKeyName(149, "2.3.1.12.bmp");
			this.imageListPicture.Images.SetKeyName(150, "2.3.1.13.bmp");
			this.imageListPicture.Images.SetKeyName(151, "2.3.1.14.bmp");
			this.imageListPicture.Images.SetKeyName(152, "2.3.1.15.2.bmp");
			this.imageListPicture.Images.SetKeyName(153, "2.3.1.15.bmp");
			this.imageListPicture.Images.SetKeyName(154, "2.3.1.16.bmp");
			this.imageListPicture.Images.SetKeyName(155, "2.3.1.17.bmp");
			this.imageListPicture.Images.SetKeyName(156, "2.3.1.18.bmp");
			this.imageListPicture.Images.SetKeyName(157, "2.3.1.19.bmp");
			this.imageListPicture.Images.SetKeyName(158, "2.3.1.20.bmp");
			this.imageListPicture.Images.SetKeyName(159, "2.3.1.21.bmp");
			this.imageListPicture.Images.SetKeyName(160, "2.3.1.22.bmp");
			this.imageListPicture.Images.SetKeyName(161, "2.3.1.23.bmp");
			this.imageListPicture.Images.SetKeyName(162, "2.3.1.26.bmp");
			this.imageListPicture.Images.SetKeyName(163, "2.3.1.27.bmp");
			this.imageListPicture.Images.SetKeyName(164, "2.3.1.28.bmp");
			this.imageListPicture.Images.SetKeyName(165, "2.3.2.3.bmp");
			this.imageListPicture.Images.SetKeyName(166, "2.3.2.4.bmp");
			this.imageListPicture.Images.SetKeyName(167, "2.3.2.5.bmp");
			this.imageListPicture.Images.SetKeyName(168, "2.3.2.6.bmp");
			this.imageListPicture.Images.SetKeyName(169, "2.3.2.7.bmp");
			this.imageListPicture.Images.SetKeyName(170, "2.3.2.9.bmp");
			this.imageListPicture.Images.SetKeyName(171, "2.3.2.11.bmp");
			this.imageListPicture.Images.SetKeyName(172, "2.3.2.13.bmp");
			this.imageListPicture.Images.SetKeyName(173, "7-1.bmp");
			this.imageListPicture.Images.SetKeyName(174, "7-2.bmp");
			this.imageListPicture.Images.SetKeyName(175, "7-3.bmp");
			this.imageListPicture.Images.SetKeyName(176, "7-4.bmp");
			this.imageListPicture.Images.SetKeyName(177, "7-5.bmp");
			this.imageListPicture.Images.SetKeyName(178, "7-6.bmp");
			this.imageListPicture.Images.SetKeyName(179, "7-7.bmp");
			this.imageListPicture.Images.SetKeyName(180, "a.bmp");
			this.imageListPicture.Images.SetKeyName(181, "b.bmp");
			this.imageListPicture.Images.SetKeyName(182, "c.bmp");
			this.imageListPicture.Images.SetKeyName(183, "d.bmp");
			this.imageListPicture.Images.SetKeyName(184, "e.bmp");
			this.imageListPicture.Images.SetKeyName(185, "f.bmp");
			this.imageListPicture.Images.SetKeyName(186, "g.bmp");
			this.imageListPicture.Images.SetKeyName(187, "h.bmp");
			this.imageListPicture.Images.SetKeyName(188, "i.bmp");
			this.imageListPicture.Images.SetKeyName(189, "j.bmp");
			this.imageListPicture.Images.SetKeyName(190, "k.bmp");
			this.imageListPicture.Images.SetKeyName(191, "l.bmp");
			this.imageListPicture.Images.SetKeyName(192, "m.bmp");
			this.imageListPicture.Images.SetKeyName(193, "n.bmp");
			this.imageListPicture.Images.SetKeyName(194, "o.bmp");
			this.imageListPicture.Images.SetKeyName(195, "p.bmp");
			this.imageListPicture.Images.SetKeyName(196, "q.bmp");
			this.imageListPicture.Images.SetKeyName(197, "r.bmp");
			this.imageListPicture.Images.SetKeyName(198, "s.bmp");
			this.imageListPicture.Images.SetKeyName(199, "t.bmp");
			// 
			// timerTick
			// 
			this.timerTick.Interval = 1000;
			this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(966, 573);
			this.Controls.Add(this.groupBoxSubject);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.buttonExam);
			this.Controls.Add(this.buttonRandom);
			this.Controls.Add(this.buttonOrder);
			this.Controls.Add(this.pictureBoxTop);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "驾驶员考试系统免费版";
			this.groupBoxSubject.ResumeLayout(false);
			this.groupBoxSubject.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuestion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
