/*
 * Reports exceptions to the user, to a local log file and to a remote error service. SendError
 * adds environment details to the debug text and shows the error. It then asks through an input
 * box whether to report it; on consent and a working connection it passes the stack trace and
 * message to the MainServices proxy. On every path it also appends an entry to LogFile.txt in the
 * TradeJournal folder under roaming application data. SendErrorWebService sends free-form bug
 * text, optionally followed by that same log, so it relies on what LogErrror writes.
 */
using System;
using System.Windows.Forms;
using OptionsApp.MainServices;
using OptionsApp.Properties;
using System.IO;
using DorsaVan;
using System.Threading;
using System.Globalization;
using System.Diagnostics;

namespace OptionsApp
{
    public class ErrorHandle
    {
        public ErrorHandle()
        {

        }
        /// <summary>
        /// Overload with no extra debug text; it returns whatever the four-argument overload
        /// returns.
        /// </summary>
        public static Boolean SendError(Exception ex, string userId, double databaseVersion)
        {
            return ErrorHandle.SendError(ex, userId, "", databaseVersion);
        }
        public static Boolean SendError(Exception ex,string userId,string specialDebugMessage, double databaseVersion)
        {
            // Appends the database version, then on later lines the current thread culture with
            // its short date pattern and the OS version, so the shown, sent and logged text all
            // carry the same context.
            specialDebugMessage = specialDebugMessage + "\r\n\r\n Special Message: " + specialDebugMessage + " Database Version " + databaseVersion.ToString();
            specialDebugMessage = specialDebugMessage + "\r\nCulture: " + Thread.CurrentThread.CurrentCulture.ToString() + " Date Format:" + Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString();
            specialDebugMessage = specialDebugMessage + "\r\nOS: " + Environment.OSVersion.VersionString;
            // The error is shown before the user is asked about reporting, so the details are seen
            // even if reporting is declined.
            ErrorHandle.DisplayError(ex, specialDebugMessage);
            // The input box is prefilled with userId, and whatever text comes back is treated as
            // an optional email address.
            InputBoxResult r = InputBox.Show("An Error Has Occured. \nWould you like to report this error over the internet to Example Software Inc? \nEnter Email address to be notified when issue is fixed.", "Error Occured", userId, null);
            if (r.OK == true)
            {
                // An empty entry still lets the report go out, just without an email address
                // attached.
                if (r.Text.Length > 0)
                {
                    specialDebugMessage = specialDebugMessage + " Email Address: " + r.Text;
                }
                // Sending is tried only after the connectivity check passes; otherwise the user is
                // told to email the log file by hand.
                if (UtilityFunctions.InternetCheckConnection("http://www.microsoft.com", 1, 0) == true)
                {

                    MainServices.MainServices serviceCall = new MainServices.MainServices();
                    // The endpoint comes from application settings and replaces the proxy's
                    // default URL.
                    serviceCall.Url = Settings.Default.TradeJournal_MainServices_MainServices;
                    try
                    {
                        string stackTrace = "";
                        // StackTrace is null for an exception that was created but never thrown,
                        // so an empty string is used then.
                        if (ex.StackTrace!=null)
                        {
                            stackTrace = ex.StackTrace.ToString();
                        }
                        // Stack trace and debug text are joined into one detail field, while the
                        // exception message goes separately under a fixed product tag.
                        serviceCall.ErrorSendAsync("Option_Journal", stackTrace + specialDebugMessage, ex.Message.ToString(), userId);
                        ErrorHandle.LogErrror(ex, false, specialDebugMessage);
                       
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Unable to send error. Please contact Example Software Inc about this error: support@examplesoftware.example ", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        // On a send failure the original exception is logged with a popup
                        // (showMessage true), then the send exception is logged, and false is
                        // returned; this is the only false result in this method.
                        ErrorHandle.LogErrror(ex, true, specialDebugMessage);
                        ErrorHandle.LogErrror(e, false, specialDebugMessage);
                        return false;
                    }
                    MessageBox.Show("Error Has Been Reported To Example Software Inc.", "Error Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                else
                {
                    MessageBox.Show("Unable to report error over internet. To report error email support@examplesoftware.example \n\rIn email attach the file: LogFile.txt located in the TradeJournal folder of your application data.\n\rAdditional help is in the help file.", "Error could not be sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ErrorHandle.LogErrror(ex, false, specialDebugMessage);
                    return true;
                }
            }
            // Reached when the user cancels the input box; the error is still logged and true is
            // returned.
            ErrorHandle.LogErrror(ex, false, specialDebugMessage);
            return true;
        }
        /// <summary>
        /// Sends bug or suggestion text rather than an exception, returning false when no
        /// connection is found or sending throws, and true otherwise; displaySentMessage false
        /// allows a silent send.
        /// </summary>
        public static Boolean SendErrorWebService(string bug, string userId, bool sendErrorLog, double databaseVersion, bool sendDBcopy, bool displaySentMessage)
        {
            // Formatted with the current culture, so version 2.5 becomes "2,5" under a culture
            // that uses comma decimals.
            bug = bug + "\r\n\r\nDatabase Version: " + databaseVersion.ToString(CultureInfo.CurrentCulture);

            if (UtilityFunctions.InternetCheckConnection("http://www.microsoft.com", 1, 0) == true)
            {
                MainServices.MainServices serviceCall = new MainServices.MainServices();
                serviceCall.Url = Settings.Default.TradeJournal_MainServices_MainServices;

                try
                {
                    if (sendErrorLog == true)
                    {
                        // This is the same folder LogErrror writes to, so attaching the log sends
                        // the entries recorded by earlier failures.
                        string logFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TradeJournal\";
                        if (!Directory.Exists(logFolder))
                        {
                            Directory.CreateDirectory(logFolder);
                        }
                        logFolder = logFolder + @"LogFile.txt";
                        if (File.Exists(logFolder))
                        {
                            StreamReader sr = new StreamReader(logFolder);
                            // The whole log follows the bug text; because LogErrror deletes the
                            // file once it reaches 50000 bytes before writing, the attachment
                            // stays near that size.
                            bug = bug + sr.ReadToEnd();
                            sr.Close();
                        }
                    }
              
                    serviceCall.ErrorSendAsync("Option_Journal", bug, "Suggestion/Bug", userId);
                    if (displaySentMessage)
                    {
                        MessageBox.Show("Sent To Example Software Inc.", "Error Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Unable to send error. Please contact Example Software Inc about this error: support@examplesoftware.example ", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    ErrorHandle.LogErrror(e, false, bug);
                    return false;
                }
                return true;
            }
            else
            {
                MessageBox.Show("Unable to send, internet connection not found");
                return false;
            }
        }
        /// <summary>
        /// Shows the message, the stack trace when present, and the debug text in a single message
        /// box; the result is always true.
        /// </summary>
        public static bool DisplayError(System.Exception ex, string specialDebugMessage)
        {
            if (ex.StackTrace != null)
            {
                MessageBox.Show("System Error Occurred: \n\r" + ex.Message.ToString() + "\n\r\n\r\n\r" + ex.StackTrace.ToString() + "\n\r\n\r\n\r" + specialDebugMessage);
            }
            else
            {
                MessageBox.Show("System Error Occurred: \n\r" + ex.Message.ToString() + "\n\r\n\r\n\r" + specialDebugMessage);
            }
            return true;
        }
        /// <summary>
        /// Logs without showing a popup.
        /// </summary>
        public static Boolean LogErrror(System.Exception ex, string specialDebugMessage)
        {
            return ErrorHandle.LogErrror(ex, false, specialDebugMessage);
        }
        /// <summary>
        /// Appends a delimited entry with timestamp, message, stack trace, source and debug text,
        /// returning false only if some file step throws.
        /// </summary>
        public static Boolean LogErrror(System.Exception ex, bool showMessage, string specialDebugMessage)
        {
            string strFilePath;
            try
            {
                strFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\TradeJournal\";
                if (!Directory.Exists(strFilePath))
                {
                    Directory.CreateDirectory(strFilePath);
                }
                if (File.Exists(strFilePath + @"\LogFile.txt") == true)
                {
                    FileInfo fi = new FileInfo(strFilePath + @"\LogFile.txt");
                    // Size cap: a 52,000-byte log is deleted here and this entry starts a fresh
                    // file, so the log does not keep growing.
                    if (fi.Length >= 50000)
                    {
                        fi.Delete();

                    }
                }
                StreamWriter sw;
                // CreateText runs when the file was absent or just deleted; otherwise the entry is
                // appended.
                if (!File.Exists(strFilePath + @"\LogFile.txt"))
                {
                    sw = File.CreateText(Path.GetFullPath(strFilePath + @"\LogFile.txt"));
                }
                else
                {
                    sw = File.AppendText(Path.GetFullPath(strFilePath + @"\LogFile.txt"));
                }

                sw.WriteLine("*******************************************************************");
                sw.WriteLine(" Application Exception Report");
                sw.WriteLine(" Date: " + System.DateTime.Now.ToString());
                sw.WriteLine(ex.Message.ToString());
                sw.WriteLine("");
                if (ex.StackTrace!=null)
                {
                    // Stack trace and source use Write, not WriteLine, so each runs straight into
                    // the next field.
                    sw.Write(ex.StackTrace.ToString()); 
                }
                if (ex.Source!=null)
                {
                    sw.Write(ex.Source.ToString()); 
                }
                sw.WriteLine(specialDebugMessage);
                sw.Close();
                // The popup appears only after the file is closed, so the entry is already on disk
                // while the dialog is open.
                if (showMessage == true)
                {
                    ErrorHandle.DisplayError(ex, specialDebugMessage);
                }

            }
            catch(Exception e)
            {
                // If logging itself fails, both the logging exception and the original one are
                // shown so neither is lost.
                ErrorHandle.DisplayError(e, specialDebugMessage);
                ErrorHandle.DisplayError(ex, specialDebugMessage);
                return false;
            }
            return true;
        }
    }
}
