/*
 * Prices parking: the public 计算费用 splits the parked minutes into a day total (07:00–20:59) and a
 * night total, prices each total through the private overload by period, type and 区域, and adds the
 * two.
 */
using System;

namespace Com.cn.TormeNex
{
	public class 车费计算
	{
		/// <summary>
		/// 白天计算费用
		/// </summary>
		private double 白天计算费用(int time, double value1, double value2)
		{
			double f = 0;
			if (time <= 10) {
				f = 0;
			}
			else if (time <= 60) {
				// Counts started 15-minute blocks: 25 minutes gives (25+14)/15 = 2, so the fee is
				// 2 × value1.
				f = ((time + 14) / 15) * value1;
			}
			else {
				// The first hour counts as 4 blocks at value1, and later blocks use value2: 61
				// minutes gives 4 × value1 + 1 × value2.
				f = 4 * value1;
				f = f + ((time - 60 + 14) / 15) * value2;
			}
			return f;
		}
		
		/// <summary>
		/// 晚上计算费用
		/// </summary>
		private double 晚上计算费用(int time, double value1, double value2, double value3, double value4, double value5)
		{
			double f = 0;
			if (time <= 10) {
				return f;
			}
			else {
				f = value1;
			}
			if (time <= 120) {
				return f;
			}
			else {
				f = value2;
			}
			if (time <= 240) {
				return f;
			}
			else {
				f = value3;
			}
			if (time <= 360) {
				return f;
			}
			else {
				f = value4;
			}
			if (time <= 480) {
				return f;
			}
			else {
				f = value5;
			}
			// Any length over 480 minutes gives value5, whichever branch runs.
			if (time <= 600) {
				return f;
			}
			else {
				return f;
			}
		}
		
		/// <summary>
		/// 计算时段
		/// </summary>
		public int 计算当前时段(DateTime time)
		{
			int v = time.Hour * 60 + time.Minute + (time.Second + 59) / 60;
			// v is the minute of the day, rounded up on leftover seconds; 420 to 1259
			// (07:00–20:59) gives 1, and any other minute gives 2.
			if ((v % 1260 / 420) >= 1) {
				return 1;
			}
			else {
				return 2;
			}

		}
		
		/// <summary>
		/// 计算费用
		/// type 1HDC,2非HDC
		/// 区域 1 门头沟区，2 海定区，3朝阳区，4石景山区，5丰台区，6延庆区
		/// time 开始时间从00：00到现在所过的时间
		/// ntime 停车时长 单位分钟
		/// </summary>
		public double 计算费用(int type, int 区域, DateTime time, int ntime)
		{
			int v = time.Hour * 60 + time.Minute + (time.Second + 59) / 60;
			int t1 = 0;
			int t2 = 0;
			// i % 1440 wraps past midnight. A start at 20:50 for 30 minutes gives t1 = 10 and t2 =
			// 20, and an ntime of 0 or less gives a fee of 0.
			for (int i = v; i < ntime + v; i++) {
				if ((i % 1440 % 1260 / 420) >= 1) {
					t1++;
				}
				else {
					t2++;
				}
			}

			double v1 = 计算费用(1, type, 区域, t1);
			double v2 = 计算费用(2, type, 区域, t2);
			return v1 + v2;
		}
		
		/// <summary>
		/// 计算费用
		/// 停车时段 1白天 2晚上
		/// type 1HDC,2非HDC
		/// 区域 1 门头沟区，2 海定区，3朝阳区，4石景山区，5丰台区，6延庆区
		/// time 停车时长 单位分钟
		/// </summary>
		private double 计算费用(int 停车时段, int type, int 区域, int time)
		{
			double value = 0;
			if (停车时段 == 1) {
				switch (区域) {
					case 1:
						if (type == 2) {
							value = 白天计算费用(time, 2.5, 3.75);
						}
						else {
							value = 白天计算费用(time, 5, 7.5);
						}
						break;
					case 2:
						if (type == 2) {
							value = 白天计算费用(time, 1.5, 2.25);
						}
						else {
							value = 白天计算费用(time, 3, 4.5);
						}
						break;
					// Any 区域 besides 1 and 2 lands here, and any type but 2 takes the higher rate;
					// night fees ignore 区域.
					default:
						if (type == 2) {
							value = 白天计算费用(time, 0.5, 0.75);
						}
						else {
							value = 白天计算费用(time, 1, 1.5);
						}
						break;
				}
			}
			else {
				if (type == 2) {
					value = 晚上计算费用(time, 1, 2, 3, 4, 5);
				}
				else {
					value = 晚上计算费用(time, 2, 4, 6, 8, 10);
				}
			}
			return value;
		}
	}
}
