/*
 * Static date helpers: string checks that try a Convert call and treat any exception as false,
 * week-boundary searches that step one day at a time, and a month-number-to-name lookup.
 */
using System;
using System.Windows.Forms;

namespace AlphaCalendars
{
    public class DateFunctions
    {

        public DateFunctions()
        {

        }

        /// <summary>
        /// True for any string Convert.ToDateTime accepts under the current culture; a null string
        /// converts to DateTime.MinValue, so it also returns true.
        /// </summary>
        public static bool IsDate(string strDate)
        {

            try
            {

                Convert.ToDateTime(strDate);
                return true;

            }
            catch (Exception e)
            {

                e.ToString();
                return false;

            }

        }

        /// <summary>
        /// Only whole numbers within Int32 range pass, so "3.5" or "3000000000" returns false; a
        /// null string converts to 0 and returns true.
        /// </summary>
        public static bool IsNumber(string strNum)
        {

            try
            {

                Convert.ToInt32(strNum);
                return true;

            }
            catch (Exception e)
            {

                e.ToString();
                return false;

            }

        }

        public static DateTime FirstDayOfWeek(DateTime findDate)
        {

            return FirstDayOfWeek(findDate, DayOfWeek.Sunday);

        }

        /// <summary>
        /// Walks backwards at most six days and keeps the time of day; a Wednesday with Sunday as
        /// the start returns the Sunday three days earlier.
        /// </summary>
        public static DateTime FirstDayOfWeek(DateTime findDate, DayOfWeek firstDayOfWeek)
        {

            while (findDate.DayOfWeek != firstDayOfWeek)
            {
                findDate = findDate.AddDays(-1);
            }

            return findDate;

        }

        public static DateTime LastDayOfWeek(DateTime findDate)
        {

            return LastDayOfWeek(findDate, DayOfWeek.Sunday);

        }

        public static DateTime LastDayOfWeek(DateTime findDate, DayOfWeek firstDayOfWeek)
        {

            DayOfWeek lastDayOfWeek = DayOfWeek.Saturday;

            // The last day is the one before the start day; Sunday is 0, so it is handled by the
            // Saturday default, and Monday (1) gives Sunday (0).
            if (firstDayOfWeek != DayOfWeek.Sunday)
                lastDayOfWeek = (DayOfWeek)(int)firstDayOfWeek - 1;

            while (findDate.DayOfWeek != lastDayOfWeek)
            {
                findDate = findDate.AddDays(1);
            }

            return findDate;

        }

        /// <summary>
        /// Names are fixed English strings whatever the culture; any number outside 1 to 12 returns
        /// an empty string.
        /// </summary>
        public static string MonthName(int monthNum)
        {

            switch(monthNum)
            {

                case(1):
                    return "January";
               
                case(2):
                    return "February";

                case(3):
                    return "March";

                case(4):
                    return "April";

                case(5):
                    return "May";

                case(6):
                    return "June";

                case(7):
                    return "July";

                case(8):
                    return "August";

                case(9):
                    return "September";

                case(10):
                    return "October";

                case(11):
                    return "November";

                case(12):
                    return "December";

                default:
                    return "";

            }

        }


    }

}
