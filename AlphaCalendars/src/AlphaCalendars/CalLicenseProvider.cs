using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Management;
using System.Security;
using System.IO;
using Microsoft.Win32;

namespace AlphaCalendars
{
    /// <summary>
    /// Decides which license the calendar controls get. A saved runtime key is tried first, then a
    /// .lic file beside the assembly, then a 30-day trial recorded in the registry.
    /// </summary>
    public class CalLicenseProvider : LicenseProvider
    {

        //A class to store an instance of the license used
        public class CalLicense : License
        {

            private CalLicenseProvider owner;

            private string key = "";
            private int validProcCount;

            //Constructor to set key with given license key
            public CalLicense(CalLicenseProvider owner, string key)
            {

                // CalLicense neither uses nor releases owner, so Dispose has nothing to free.
                this.owner = owner;
                this.key = key;
                // Always 1. Nothing in CalLicense changes it after construction.
                this.validProcCount = 1;

            }

            public override string LicenseKey
            {
                get { return this.key; }
            }

            //The following function counts how many procdures are liceneced some should decrement this value when it is used
            //I really don't want to do anything other then say we have it
            public int ValidProcCount
            {
                get{ return validProcCount;}
            }

            public override void Dispose()
            {
                return;
            }

        }

        //This function takes the mac address and licence type and oututs the license to match
        private string GenKey(string macAddress, int type)
        {

            //Format the mac address
            string Mac = macAddress.Replace(" ", "").Replace("-", "").Replace(":", "").ToUpper();

            //Make the Check key depend on the Type of License
            type = type * 23;

            //Put the mac address in a btye array to perform arithmetic then take the sum
            Byte[] b = System.Text.Encoding.ASCII.GetBytes(Mac);

            int sum = 0;
            for (int i = 0; i < b.Length; i++)
                sum += Convert.ToInt32(b[i]) * 3;

            sum += Convert.ToInt32(b[1]);
            sum += Convert.ToInt32(b[3]);
            sum += Convert.ToInt32(b[5]);
            sum += Convert.ToInt32(b[6]);

            //Setup the varification code
            int check = type + Convert.ToInt32(b[6]) + Convert.ToInt32(b[8]);
            // This is sum * (1 + type). For example, with type 2 the running sum is multiplied by
            // 47.
            sum += (sum * type);

            //Depending on the perchased procedures, choose the suffix
            if (type == 1 * 23)
                return sum.ToString() + "174P" + check.ToString();
            else if (type == 2 * 23)
                return sum.ToString() + "174H" + check.ToString();
            else
                return sum.ToString() + "174B" + check.ToString();


        }

        //This function looks at the network adapters of the current machine
        protected virtual bool IsKeyValid(string key, Type type)
        {

            // A null key never validates, whether it is a saved key or the first line of an empty
            // .lic file.
            if (key != null)
            {

                bool returnFlag = false;

                //Get the actual key
                string actualKey = key.Substring(key.IndexOf(',') + 1);

                //set up mac address varibles
                ManagementObjectSearcher objMOS = null;
                ManagementObjectCollection objMOC = null;

                // Any WMI failure makes the key invalid rather than throwing out of GetLicense.
                try
                {

                    //get the mac addresses of all network devices
                    //WMI Namespace query
                    objMOS = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                    objMOC = objMOS.Get();


                    // Loop thru the returned collection
                    foreach (ManagementObject objMO in objMOC)
                    {

                        // Look thru the mac addresses
                        object macValue = objMO["MacAddress"];
                        if (macValue != null)
                        {

                            string macAddress = macValue.ToString();
                            // Skips addresses too short for GenKey's b[8] index.
                            if (macAddress.Replace(" ", "").Replace("-", "").Replace(":", "").Length < 9)
                                continue;

                            //The key matches one of the license types for a mac address of the current machine
                            for (int licType = 1; licType <= 3; licType++)
                            {
                                if (string.Equals(actualKey, GenKey(macAddress, licType), StringComparison.Ordinal))
                                    returnFlag = true;
                            }

                        }

                    }


                }
                catch
                {

                    return false;

                }

                //Return the flag
                return returnFlag;

            }
            //Otherwise, return false
            else
            {

                return false;

            }

        }

        //This is the main function, check license keys agianst machines
        //And check to see if the trial period of 30 days has run out
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {

            CalLicense license = null;

            //If we have valid context
            if (context != null)
            {

                // At runtime a previously saved key is re-validated against this machine's
                // adapters.
                if (context.UsageMode == LicenseUsageMode.Runtime)
                {

                    // Look for a saved key for the type in context. Keys are saved by calling 
                    // LicenseContext.SetSavedLicenseKey.
                    string key = context.GetSavedLicenseKey(type, null);

                    // "Expired" and "Trial" are placeholders saved by this method, not real keys.
                    // They are skipped so the file and trial checks run again.
                    if (key != null && key != "Expired" && key != "Trial" && IsKeyValid(key, type))
                    {

                        license = new CalLicense(this, key);

                    }


                }

                //We don't have a saved license key, so look for a license file or the trial period
                if (license == null)
                {

                    string fileName = null;

                    // Note that type.Module.FullyQualifiedName is a performance hit.
                    if (context != null)
                    {

                        // The designer's type resolution service knows the assembly's path.
                        // Otherwise the loaded module's path is used.
                        ITypeResolutionService s = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
                        if (s != null)
                        {
                            fileName = s.GetPathOfAssembly(type.Assembly.GetName());
                        }

                    }

                    if (fileName == null)
                    {

                        //Get file name
                        fileName = type.Module.FullyQualifiedName;

                    }

                    //Setup lisence directory
                    string licPath = Path.GetDirectoryName(fileName);
                    // The file is named after the licensed type, for example
                    // AlphaCalendars.CalendarControl.lic. Only its first line is read.
                    string licFileName = licPath + @"\" + type.FullName + ".lic";

                    if (File.Exists(licFileName))
                    {

                        Stream stm = new System.IO.FileStream(licFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                        StreamReader fileReader = new StreamReader(stm);

                        string key = fileReader.ReadLine();
                        fileReader.Close();

                        if (IsKeyValid(key, type))
                        {

                            license = new CalLicense(this, key);

                        }

                    }

                    //If no license has been found yet, we should check for the lack of installation(follow trial) or the trial period expiring
                    if (license == null)
                    {

                        //Check for trial period in registry
                        DateTime firstExecution = System.DateTime.Now.Date;

                        RegistryKey instReg = Registry.LocalMachine.OpenSubKey(@"Software\AlphaCalControls\", true);

                        //Check to see if base registery key exitst and then the instal date
                        if (instReg == null)
                        {

                            // The first run without the key records today as the install date.
                            // That run is treated as day zero of the trial.
                            instReg = Registry.LocalMachine.CreateSubKey(@"Software\AlphaCalControls");
                            instReg.SetValue("InstallDate", DateTime.Now.Date.ToShortDateString());

                        }
                        else
                        {

                            // Reads back the short date string written above.
                            firstExecution = Convert.ToDateTime(instReg.GetValue("InstallDate"));

                        }

                        //Reg Check if the trial hase expired
                        bool expired = false;
                        // Installed on the 1st, the trial holds through the 31st and expires on
                        // the 32nd day.
                        if (firstExecution.AddDays(30) < System.DateTime.Now.Date)
                        {

                            expired = true;

                            //Set reg to expired
                            if (instReg.GetValue("Expired") == null)
                            {

                                // Once written, the Expired flag is checked independently of the
                                // date. The trial stays expired even if the install date or clock
                                // later says otherwise.
                                instReg.SetValue("Expired", true);

                            }

                        }

                        if (instReg.GetValue("Expired") != null && Convert.ToBoolean(instReg.GetValue("Expired")))
                        {

                            expired = true;

                        }

                        if (!expired)
                        {

                            license = new CalLicense(this, "Trial");

                        }

                    }

                }

                //This is our dead license context
                if (context.UsageMode == LicenseUsageMode.Designtime && license == null)
                {

                    // In the designer a control without a license still gets one, keyed "Expired".
                    // That key is rejected again on the next runtime check.
                    license = new CalLicense(this, "Expired");

                }

            }

            if (license != null)
            {

                // Saves the key in the context so it can be found by GetSavedLicenseKey, including
                // "Trial" and "Expired".
                context.SetSavedLicenseKey(type, license.LicenseKey);

            }

            return license;

        }

    }

}
