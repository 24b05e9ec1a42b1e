/*
 * Drives the main form through reflection: each test gets a fresh FormMain over a copied Data.Dat,
 * reaches its private controls and fields by name, clicks buttons, then checks labels, question
 * order and scores. Parallel runs are off for the whole assembly because every constructor
 * overwrites the same Data.Dat and opens a form. A nested type starts the form in separate
 * application domains to compare random orders across launches.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DriverExamFree;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace DriverExamFree.Tests
{
	/// <summary>
	/// 主窗体的功能：顺序练习、随机练习、模拟考试，通过点击按钮。
	/// </summary>
	public class FormMainTests
	{
		private FormMain form;

		/// <summary>
		/// xUnit builds a new instance per test, so every test starts from a newly opened form; the
		/// copy overwrites any Data.Dat left by an earlier test.
		/// </summary>
		public FormMainTests()
		{
			//FormMain在Application.StartupPath下找Data.Dat
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Data.Dat"),
				Path.Combine(Application.StartupPath,"Data.Dat"),true);
			this.form=new FormMain();
			this.form.Show();
		}

		private T Get<T>(string name)
		{
			// The name must match a private instance field exactly, or GetField returns null and
			// the call throws.
			return (T)typeof(FormMain).GetField(name,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(this.form);
		}

		private void Click(string buttonName)
		{
			this.Get<Button>(buttonName).PerformClick();
		}

		private string Text(string labelName)
		{
			return this.Get<Label>(labelName).Text;
		}

		[Fact]
		public void OpensOnDataDatWithKeyedImages()
		{
			Assert.NotNull(this.Get<AccessFunctionIISimple.Access>("access"));
			ImageList images=this.Get<ImageList>("imageListPicture");
			Assert.Equal(200,images.Images.Count);
			// 200 images with t.bmp keyed last, at index 199.
			Assert.Equal(199,images.Images.IndexOfKey("t.bmp"));
		}

		[Fact]
		public void OrderPracticeChecksAnswersAndMoves()
		{
			this.Click("buttonOrder");
			Assert.StartsWith("1、",this.Text("labelQuestion"));
			string right=this.Get<string>("nowAns");
			this.Click("buttonAns"+right);
			Assert.Equal("正确",this.Text("labelResult"));
			// Picks a button that is never the right one: if the answer is 1 it clicks 2,
			// otherwise 1.
			this.Click(right=="1"?"buttonAns2":"buttonAns1");
			Assert.Equal("错误",this.Text("labelResult"));
			Assert.Null(this.Get<PictureBox>("pictureBoxQuestion").Image);

			this.Click("buttonNext");
			this.Click("buttonNext");
			Assert.StartsWith("3、",this.Text("labelQuestion"));
			Assert.NotNull(this.Get<PictureBox>("pictureBoxQuestion").Image);
			this.Click("buttonBack");
			Assert.StartsWith("2、",this.Text("labelQuestion"));
			Assert.True(this.Get<Label>("labelAns3").Visible);

			//第5题是判断题，隐藏C、D
			this.Click("buttonNext");
			this.Click("buttonNext");
			this.Click("buttonNext");
			Assert.StartsWith("5、",this.Text("labelQuestion"));
			Assert.False(this.Get<Label>("labelAns3").Visible);
			Assert.False(this.Get<Button>("buttonAns4").Visible);
		}

		[Fact]
		public void RandomPracticeGivesEveryQuestionOnce()
		{
			this.Click("buttonRandom");
			// Slot 0 of questionOrder is unused; the other 1500 entries sorted must equal 1 to
			// 1500, so each question appears once, while the unsorted order must differ, so it is
			// shuffled.
			int[] order=this.Get<int[]>("questionOrder").Skip(1).ToArray();
			Assert.Equal(Enumerable.Range(1,1500),order.OrderBy(i=>i));
			Assert.NotEqual(Enumerable.Range(1,1500),order);
			//每次启动程序，随机的顺序都不同
			Assert.NotEqual(Start.RandomOrder(),Start.RandomOrder());
		}

		/// <summary>
		/// 在新的应用程序域里启动一次程序，点随机练习。
		/// </summary>
		public class Start : MarshalByRefObject
		{
			public int[] RandomOrderHere()
			{
				FormMain form=new FormMain();
				typeof(FormMain).GetMethod("buttonRandom_Click",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(form,new object[]{null,EventArgs.Empty});
				return (int[])typeof(FormMain).GetField("questionOrder",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(form);
			}

			public static int[] RandomOrder()
			{
				// Each call gets its own domain, so the form starts as on a new launch; the
				// finally unloads it even when the call throws.
				AppDomain domain=AppDomain.CreateDomain("Start",null,AppDomain.CurrentDomain.SetupInformation);
				try
				{
					return ((Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName,typeof(Start).FullName)).RandomOrderHere();
				}
				finally
				{
					AppDomain.Unload(domain);
				}
			}
		}

		[Fact]
		public void ExamDrawsByRangesAndScoresTheRightAnswers()
		{
			this.Click("buttonExam");
			int[] order=this.Get<int[]>("questionOrder");
			Assert.Equal(100,order.Skip(1).Distinct().Count());
			// Seven ranges whose counts sum to 100: for example, slots 1 to 30 must fall in 1 to
			// 441 and slots 31 to 50 in 442 to 699.
			int[] counts={30,20,20,10,10,5,5};
			int[] lows={1,442,700,939,1066,1208,1272};
			int[] highs={441,699,938,1065,1207,1271,1320};
			int indx=1;
			for(int part=0;part<7;part++)
			{
				for(int i=0;i<counts[part];i++,indx++)
				{
					Assert.InRange(order[indx],lows[part],highs[part]);
				}
			}

			//答对前40题，答错其余的
			for(int i=1;i<=100;i++)
			{
				string right=this.Get<string>("nowAns");
				// The first 40 answers are right and the other 60 wrong, so the score must be 40.
				this.Click(i<=40?"buttonAns"+right:(right=="1"?"buttonAns2":"buttonAns1"));
			}
			this.Click("buttonFinish");
			Assert.Equal("得分：40",this.Text("labelResult"));
		}

		[Fact]
		public void ExamClockHandsThePaperInAtSixtyMinutes()
		{
			this.Click("buttonExam");
			MethodInfo tick=typeof(FormMain).GetMethod("timerTick_Tick",BindingFlags.NonPublic|BindingFlags.Instance);
			tick.Invoke(this.form,new object[]{null,EventArgs.Empty});
			Assert.Equal("剩余时间：0：1",this.Text("labelTime"));
			Assert.True(this.Get<Button>("buttonFinish").Visible);
			// Together with the first tick this makes 3600 ticks; with nothing answered the paper
			// scores 0, and the finish button and timer are off.
			for(int i=1;i<3600;i++)
			{
				tick.Invoke(this.form,new object[]{null,EventArgs.Empty});
			}
			Assert.Equal("得分：0",this.Text("labelResult"));
			Assert.False(this.Get<Button>("buttonFinish").Visible);
			Assert.False(this.Get<Timer>("timerTick").Enabled);
		}
	}
}
