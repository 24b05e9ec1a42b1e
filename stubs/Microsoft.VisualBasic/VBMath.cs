// Stand-in for Microsoft.VisualBasic.VBMath: Debian's Mono has no Microsoft.VisualBasic.dll to run.
// Only Rnd, as FormMain calls it, with a positive number: the next number of one random sequence.
using System;

namespace Microsoft.VisualBasic
{
	public sealed class VBMath
	{
		private static Random random=new Random();

		/// <summary>
		/// 返回随机序列的下一个数，在[0,1)之间，24位精度
		/// </summary>
		public static float Rnd(float number)
		{
			return random.Next(16777216)/16777216F;
		}
	}
}
