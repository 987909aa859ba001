/*
 * A static toolbox. It wraps wininet connection checks, date helpers, per-user registry reads and
 * writes, simple statistics, SMTP sending and a normal-distribution approximation. Each method
 * stands alone except that StandardDeviation uses Average, and both rely on SafeDivide to turn a
 * zero count into a 0 result.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Configuration;

  
namespace DorsaVan

{
    public class UtilityFunctions
    {
       
            // default value for flgs is 0;
            [DllImport("wininet.dll", CharSet = CharSet.Auto)]
            public extern static bool InternetCheckConnection(string lpszUrl, [MarshalAs(UnmanagedType.U4)]int dwFlags, [MarshalAs(UnmanagedType.U4)]int dwReserved);

            // possible values for flags are combinations of  INTERNET_AUTODIAL_FORCE_ONLINE (1),  INTERNET_AUTODIAL_FORCE_UNATTENDED (2)
            // and INTERNET_AUTODIAL_FAILIFSECURITYCHECK (4)
            [DllImport("wininet.dll")]
            public extern static bool InternetAutoDial([MarshalAs(UnmanagedType.U4)]int dwFlags, IntPtr hwndParent);

            /// <summary>
            /// Hangs up a connection opened through InternetAutoDial; the argument is reserved.
            /// </summary>
            [DllImport("wininet.dll")]
            public extern static bool InternetAutoDialHangup([MarshalAs(UnmanagedType.U4)]int dwReserved);

    
        #region date related functions
        public static bool IsDate(String strDate)
        {
            DateTime tempdate;

            return IsDate(strDate, out tempdate);
        }
        /// <summary>
        /// Parsing uses the current culture, so the same text may parse differently on another
        /// machine.
        /// </summary>
        public static bool IsDate(String strDate, out DateTime convertedDate)
        {
            bool bolDate = DateTime.TryParse(strDate, out convertedDate);

            return bolDate;
        }
        /// <summary>
        /// Uses double.TryParse defaults, so thousands separators and exponents such as "1e3" count
        /// as numbers.
        /// </summary>
        public static bool IsNumber(String strNumber)
        {
            double tempNum = 0;
            bool isNum = double.TryParse(strNumber, out tempNum);
            return isNum;
        }
        public static bool IsDecimal(string strNum)
        {
            decimal number;
            return Decimal.TryParse(strNum, out number);
        }
        /// <summary>
        /// Returns true if the file can be opened for writing, false on any exception.
        /// </summary>
        public static bool FileAvailable(string filePath)
        {
            try 
            {
                // OpenWrite creates the file when it does not exist, so a check on a new path
                // leaves an empty file behind.
                FileStream st = File.OpenWrite(filePath);
                st.Close();
            
               return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Weeks run Sunday to Saturday. A Sunday is returned unchanged, and the time of day is
        /// kept.
        /// </summary>
        public static DateTime FirstDayOfWeek(DateTime findDate)
        {
            while (findDate.DayOfWeek != DayOfWeek.Sunday)
            { findDate = findDate.AddDays(-1); }

            return findDate;
        }

        public static DateTime LastDayOfWeek(DateTime findDate)
        {
            while ( findDate.DayOfWeek != DayOfWeek.Saturday)
            {findDate = findDate.AddDays(1);}

            return findDate;
        } 

        public static DateTime FirstDayOfMonth(DateTime findDate)
        {
            return new DateTime( findDate.Year, findDate.Month, 1);
        }
        /// <summary>
        /// Always moves at least one day forward. It skips Saturdays, Sundays and three fixed
        /// month-day holidays.
        /// </summary>
        public static DateTime NextWorkDay(DateTime findDate)
        {


            while (true)
            {
                findDate = findDate.AddDays(1);
                if (findDate.DayOfWeek == DayOfWeek.Monday ||
                    findDate.DayOfWeek == DayOfWeek.Tuesday ||
                    findDate.DayOfWeek == DayOfWeek.Wednesday ||
                    findDate.DayOfWeek == DayOfWeek.Thursday ||
                    findDate.DayOfWeek == DayOfWeek.Friday)
                {
                    // These comparisons are against midnight, so a holiday is skipped only when
                    // findDate has no time of day.
                    if (findDate == new DateTime(findDate.Date.Year, 1, 1)) { continue; }
                    if (findDate == new DateTime(findDate.Date.Year, 7, 4)) { continue; }
                    if (findDate == new DateTime(findDate.Date.Year, 11, 24)) { continue; }
                  break;
                }
                
            }
            return findDate;
        }
        public static DateTime LastDayOfMonth(DateTime findDate)
        {
            // The first of next month minus one day handles any month length; a February in a leap
            // year gives the 29th.
            return FirstDayOfMonth(findDate.AddMonths(1)).AddDays(-1);
        }

        public static DateTime ThirdFridayOfMonth(DateTime findDate)
        {
            findDate = FirstDayOfMonth(findDate);

            while (findDate.DayOfWeek != DayOfWeek.Friday)
            { findDate = findDate.AddDays(1); }

            // The first Friday plus two weeks is the third Friday. If the first Friday is day 3,
            // the result is day 17.
            findDate = findDate.AddDays(14);
            return findDate;
        }

        public static Int32 CalculateAge(DateTime birthday)
        {
         
            var today = DateTime.Now;
            var age = today.Year - birthday.Year;
            // Compares the current time to the birthday shifted into this year. On the birthday,
            // any time after the birth time of day counts, so age is not reduced.
            var hasHadBirthdayThisYear = (today - birthday.AddYears(age)).Ticks > 0;

            if (!hasHadBirthdayThisYear)
                age = age - 1;

            return age;
        }
        #endregion

        #region Registry related functions

        /// <summary>
        /// Returns "" when the application's key under HKEY_CURRENT_USER\Software or the named
        /// value is missing, so callers cannot tell a missing value from an empty one.
        /// </summary>
        public static string GetRegValue(string key)
        {
            RegistryKey subkey = Registry.CurrentUser.OpenSubKey(@"Software\Northwind Analytics\Trade Journal Software", true);
            if (subkey != null)
            {
                if (subkey.GetValue(key) != null)
                {
                    string keyVal = subkey.GetValue(key).ToString();
                    subkey.Close();
                    return keyVal;
                }
            }

            return "";
        }
         public static void SetRegValue(string key, string regValue)
        {
            RegistryKey subkey = Registry.CurrentUser.OpenSubKey(@"Software\Northwind Analytics\Trade Journal Software", true);
            // The key is created on first use, so the write below always has a target.
            if (subkey == null)
            {
                subkey = Registry.CurrentUser.CreateSubKey(@"Software\Northwind Analytics\Trade Journal Software");
            }

            subkey.SetValue(key, regValue);

            
            subkey.Close();
        }
         /// <summary>
         /// Sets the program to run at startup
         /// </summary>
         /// <param name="appName"></param>
         /// <param name="startupCmdLine"></param>
         public static void SetStartUp( string appName, string startupCmdLine)
         {
             // A value named appName under the per-user Run key makes Windows start startupCmdLine
             // at logon. Nothing is written when the Run key cannot be opened.
             RegistryKey subkey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
             if (subkey != null)
             {

                 subkey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                 subkey.SetValue(appName, startupCmdLine);
                 subkey.Close();
             }

         }
         public static void DeleteStartup(string appName)
         {
             RegistryKey subkey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
             if (subkey != null)
             {
                 // false means a missing value is ignored instead of throwing.
                 subkey.DeleteValue(appName, false);
                 subkey.Close();
             }

         }
        #endregion

        /// <summary>
        /// Population standard deviation, dividing by n, not n − 1. For {2, 4} the average is 3,
        /// the squared deviations sum to 2, and 2 / 2 = 1 gives 1. An empty array gives 0; a null
        /// array throws.
        /// </summary>
        public static double StandardDeviation(double[] data)
        {
            double stDev = 0;
            double avg = 0;
            double valuMinusAvgSqr = 0;
            Int32 maxVal = 0;

            try
            {
                maxVal = data.Length;

                if (maxVal == 0)
                {
                    return stDev;
                }

                avg = Average(data);

                for (Int32 I = 0; I < maxVal; I++)
                {
                    valuMinusAvgSqr += Math.Pow((double)(data[I] - avg), 2);

                }
                stDev = Math.Sqrt(SafeDivide(valuMinusAvgSqr, maxVal));

            }
            catch (Exception)
            {
                throw;
            }
            return stDev;

        }

        public static double Average(double[] data)
        {
            double sum = 0;

            try
            {
                for (Int32 I = 0; I < data.Length; I++)
                {
                    sum += data[I];
                }

                // An empty array gives SafeDivide(0, 0), so the average is 0 rather than NaN.
                return SafeDivide(sum, data.Length);
            }
            catch (Exception)
            {
                throw;
            }

        }
        #region email functions

        public static bool SendMail(string to, string subject, string body, string bcc, string cc)
        {
            return SendMail(to, subject, body, bcc, cc, false);
        }
        /// <summary>
        /// Sends an email synchronously or asynchronously based on the "sendAsync" parameter value.
        /// </summary>
        /// <returns>true: if email has been sent; false: if it cannot be sent</returns>
        public static bool SendMail(string to, string subject, string body, string bcc, string cc, bool sendAsync)
        {
            // The sender comes from the FROM_EMAIL app setting. A missing setting throws here,
            // before any mail is built.
            string from = ConfigurationManager.AppSettings["FROM_EMAIL"].ToString();

            SmtpClient mailClient = new SmtpClient();

  

            MailAddress Iaddress = new MailAddress(from);
            MailAddress address = new MailAddress(to);

            // create the mail message

            MailMessage mail = new MailMessage(Iaddress, address);


            // bcc and cc must not be null. Each takes one address, and "" means none.
            if (bcc.Length != 0)
                mail.Bcc.Add(new MailAddress(bcc));

            if (cc.Length != 0)
                mail.CC.Add(new MailAddress(cc));

            // set the content
            mail.Body = body;
            // ASCII encoding turns any non-ASCII character in the body or subject into "?".
            mail.BodyEncoding = System.Text.Encoding.ASCII;
            mail.Subject = subject;

            mail.SubjectEncoding = System.Text.Encoding.ASCII;

            // In async mode the message is disposed in SendCompleted, after sending ends, and true
            // is returned before delivery finishes. In both modes send errors surface as
            // exceptions or through the completion event.
            if (sendAsync == false)
            {
                // send the email
                mailClient.Send(mail);
                mail.Dispose();
            }
            else
            {
                mailClient.SendCompleted += (s, e) => mail.Dispose();
                mailClient.SendAsync(mail, null);
            }

            return true;

        }

        #endregion
        #region Safe Divide


        /// <summary>
        /// Returns 0 when either operand is zero, so 5 / 0 gives 0 instead of infinity.
        /// </summary>
        public static double SafeDivide(double value1, double value2)
        {
            double result = 0;

            try
            {
                if (value1 == 0 || value2 == 0)
                {
                    return result;
                }

                result = (value1 / value2);
            }
            catch
            {

            }

            return result;
        }
        #endregion


        /// <summary>
        /// Approximates the area left of x under the standard normal curve, using a fifth-degree
        /// polynomial in t for |x|.
        /// </summary>
        public static double StandardNormalCumulativeDistribution(double x)
        {
            //' return area to the left of x on the standard normal curve.

            double t = 0;
            double z = 0;
            double p = 0;

            //'0.2316419, 0.319381530, -0.356563782, 1.781477937, -1.821255978, 1.330274429,
            //'1 / (2 * PI), PI

            z = Math.Abs(x);
            t = 1 / (1 + (0.2316419 * z));
            // At x = 0, t = 1 and the coefficients sum to about 1.2533. Times 1/√(2π) ≈ 0.3989,
            // that is about 0.5, so p ≈ 0.5.
            p = 1 - ((1 / Math.Sqrt((2 * Convert.ToDouble(Math.PI.ToString())))) * Math.Exp((-z * z) / 2) * ((0.319381530 * t) + (-0.356563782 * t * t) + (1.781477937 * (Math.Pow(t, 3))) + (-1.821255978 * (Math.Pow(t, 4))) + (1.330274429 * (Math.Pow(t, 5)))));

            // The curve is symmetric, so a negative x takes 1 minus the value for |x|.
            if (x < 0)
            {
                return 1 - p;
            }

            return p;

        }
    }
}
