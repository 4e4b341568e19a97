/*
 * Elapsed seconds are counted by comparing DateTime.Now.Second between calls. SetTime seeds the
 * count, and IsTimeOut adds each change before comparing with the limit.
 */
using System;

namespace Galvefen
{
	/// <summary>
	/// 초 단위로 경과 시간을 세어 timeout 여부를 판단합니다.
	/// </summary>
	public class TimeOutClass
	{
		private int	old_sec;
		private int	nCurrCount;
		public TimeOutClass()
		{
			Reset();
		}
		public void SetTime(int sec)
		{
			DateTime	dt = DateTime.Now;
			old_sec = dt.Second;
			nCurrCount = sec;
		}
		public void Reset()
		{
			SetTime(0);
		}

		public bool IsTimeOut(int time_out)
		{
			DateTime	dt = DateTime.Now;
			if (dt.Second != old_sec)
			{
				// Wraps past a minute: going from second 58 to second 3 adds 3 + 2 = 5.
				if (dt.Second < old_sec) nCurrCount += dt.Second + (60 - old_sec);
				else nCurrCount += (dt.Second - old_sec);
				old_sec = dt.Second;
			}
			if (nCurrCount >=  time_out) return true;
			return false;
		}
	}
}
