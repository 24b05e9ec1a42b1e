// Stand-in for Microsoft.VisualBasic.VBMath: Debian's Mono has no Microsoft.VisualBasic.dll to run.
// Only what FormMain calls: Rnd with a positive number gives the next number of one random
// sequence, which starts from the same seed at every start until Randomize seeds it from the clock.
using System;

namespace Microsoft.VisualBasic
{
	public sealed class VBMath
	{
		private static Random random=new Random(0);

		/// <summary>
		/// 用系统时钟给随机序列一个新的种子
		/// </summary>
		public static void Randomize()
		{
			random=new Random();
		}

		/// <summary>
		/// 返回随机序列的下一个数，在[0,1)之间，24位精度
		/// </summary>
		public static float Rnd(float number)
		{
			// number is ignored here, unlike Visual Basic's Rnd, which repeats its last value for
			// zero and reseeds from a negative number.
			return random.Next(16777216)/16777216F;
		}
	}
}
