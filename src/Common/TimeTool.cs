/*
 * Formats whole seconds as text in two ways: a duration split into weeks, days, hours, minutes and
 * seconds, and a date counted from 1970-01-01. The same two methods appear on the static
 * TimeFormatTool and as static members of TimeHelper, which also offers a lazily created instance.
 */
using System;


namespace Common
{
    /// <summary>
    /// 时间格式化工具
    /// </summary>
    public static class TimeFormatTool
    {
        /// <summary>
        /// 格式1，返回XXX周XXX天XXX小时XXX分XXX秒，当值为0刚不显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetStyle1(int t)
        {
            // Each unit is taken with floor division and the remainder passes to the next smaller
            // unit; units with a zero count are skipped.
            string retStr = string.Empty;
            double time = (double)t;

            // 604800 is seconds per week (7 × 86400). Example: 90061 gives 1天1小时1分1秒, and 3601
            // gives 1小时1秒 because zero minutes are omitted.
            if (time >= 604800)
            {
                double weekTime = System.Math.Floor(time / 604800);
                time = time % 604800;
                retStr += weekTime;
                retStr += "周";
            }
            if (time >= 86400)
            {
                double dayTime = System.Math.Floor(time / 86400);
                time = time % 86400;
                retStr += dayTime;
                retStr += "天";
            }
            if (time >= 3600)
            {
                double hourTime = System.Math.Floor(time / 3600);
                time = time % 3600;
                retStr += hourTime;
                retStr += "小时";
            }
            if (time >= 60)
            {
                double minTime = System.Math.Floor(time / 60);
                time = time % 60;
                retStr += minTime;
                retStr += "分";
            }
            if (time > 0)
            {
                retStr += time;
                retStr += "秒";
            }

            // Zero or negative input matches no unit and yields "无".
            if (string.IsNullOrEmpty(retStr))
            {
                retStr = "无";
            }

            return retStr;
        }

        /// <summary>
        /// 取得年月日
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetYTD(int t)
        {
            // The seconds are added to 1970-01-01 without any time zone conversion, so the date is
            // the one at UTC offset zero; for example 86400 gives 1970-01-02.
            long c = t;
            DateTime startTime = new DateTime(1970, 1, 1).AddSeconds(c);
            string date = string.Format("{0:yyyy-MM-dd}", startTime);
            return date;
        }
    }

    public class TimeHelper
    {
        private static TimeHelper _instance;

        /// <summary>
        /// Creates the shared instance on first access; the formatting methods are static and don't
        /// need it.
        /// </summary>
        public static TimeHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TimeHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 格式1，返回XXX周XXX天XXX小时XXX分XXX秒，当值为0刚不显示
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetStyle1(int t)
        {
            // Same algorithm and output as TimeFormatTool.GetStyle1.
            string retStr = string.Empty;
            double time = (double)t;

            if (time >= 604800)
            {
                double weekTime = System.Math.Floor(time / 604800);
                time = time % 604800;
                retStr += weekTime;
                retStr += "周";
            }
            if (time >= 86400)
            {
                double dayTime = System.Math.Floor(time / 86400);
                time = time % 86400;
                retStr += dayTime;
                retStr += "天";
            }
            if (time >= 3600)
            {
                double hourTime = System.Math.Floor(time / 3600);
                time = time % 3600;
                retStr += hourTime;
                retStr += "小时";
            }
            if (time >= 60)
            {
                double minTime = System.Math.Floor(time / 60);
                time = time % 60;
                retStr += minTime;
                retStr += "分";
            }
            if (time > 0)
            {
                retStr += time;
                retStr += "秒";
            }

            if (string.IsNullOrEmpty(retStr))
            {
                retStr = "无";
            }

            return retStr;
        }

        /// <summary>
        /// 取得年月日
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetYTD(int t)
        {
            // Same result as TimeFormatTool.GetYTD.
            long c = t;
            DateTime startTime = new DateTime(1970, 1, 1).AddSeconds(c);
            string date = string.Format("{0:yyyy-MM-dd}", startTime);
            return date;
        }
    }
}
