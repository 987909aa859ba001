/*
 * Builds license key strings from a serial, a license type and a product code, and a second kind
 * of key from a registration name and a numeric serial. Both work by summing or joining character
 * codes and arithmetic results into one string. RegistrationInfo regenerates a key with GenNewKey
 * and compares it to the key it was given.
 */
using System;
using System.Text;

namespace DorsaVan
{
    public sealed class GenKey
    {
        public string serial = "";
        public string keyValue = "";

        /// <summary>
        /// An empty serial leaves keyValue as "". A null serial throws on Length.
        /// </summary>
        public GenKey(string serial, int licType, string productCode)
        {
            this.serial = serial;
            if (this.serial.Length > 0)
            {
                keyValue = GenNewKey(serial, licType, productCode);
            }

        }

        /// <summary>
        /// The serial must have at least seven characters after stripping, or the reads at indexes
        /// 1 to 6 throw. Type 0 replaces it with a fixed value.
        /// </summary>
        private static string GenNewKey(string serialNum, int licenseType, string productCode)
        {
            string ID = serialNum;
            // Spaces, dashes and colons are removed and letters upper-cased, so "ab-cd ef:gh" and
            // "ABCDEFGH" give the same sums.
            serialNum = serialNum.Replace(" ", "");
            serialNum = serialNum.Replace("-", "");
            serialNum = serialNum.Replace(":", "");
            serialNum = serialNum.ToUpper();
            
            //licenseType 0-Trial, 23-Professional, 46-Home
            if (licenseType == 0)
            {
                serialNum = "4920471800";
            }
            
            if (serialNum.Length > 10)
            {
                serialNum = serialNum.Substring(0, 10);
            }
            
            // The type is scaled by 23. The tests below therefore match input 0 as 0, 1 as 23 and
            // 2 as 46. Any other input gets the "B" branch; e.g. 3 gives 69.
            licenseType = licenseType * 23;

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte[] ASCIIvalues = encoding.GetBytes(serialNum);
            byte[] PC_ASCIIvalues = encoding.GetBytes(productCode);

            int Sum1 = 0;
            int Sum2 = 0;

            // Each serial byte counts three times and each product code byte seven times. For
            // example, product code "AB" gives Sum2 = (65 + 66) × 7 = 917.
            for (int k = 0; k < ASCIIvalues.Length; k++)
            {
                Sum1 = Sum1 + Convert.ToInt32(ASCIIvalues[k]) * 3;
            }
            for (int k = 0; k < PC_ASCIIvalues.Length; k++)
            {
                Sum2 = Sum2 + Convert.ToInt32(PC_ASCIIvalues[k]) * 7;
            }

            // Bytes 1, 3, 5 and 6 are added once more on top of the weighted sum.
            Sum1 = Sum1 + Convert.ToInt32(ASCIIvalues[1]);
            Sum1 = Sum1 + Convert.ToInt32(ASCIIvalues[3]);
            Sum1 = Sum1 + Convert.ToInt32(ASCIIvalues[5]);
            Sum1 = Sum1 + Convert.ToInt32(ASCIIvalues[6]);

            // For input type 3 with product code "AB" this is "69" + "917" = "69917".
            string x = licenseType.ToString() + Sum2.ToString();

            // This doubles Sum1 and adds Sum2 times the scaled type, e.g. 917 × 69 = 63273 for the
            // example above.
            Sum1 = Sum1 + Sum1 + (Sum2 * licenseType);
            
            string L_New = "";

            //keep the ID only for trial keys (starting with "T") or short IDs
            if (!ID.StartsWith("T") && ID.Length >= 10)
            {
                // The original serial survives as a prefix only when it starts with "T" or is
                // shorter than ten characters. A seven-character "T…" serial with type 3 therefore
                // yields "T" + six characters + "B" + …, putting the "B" at index 7.
                ID = "";
            }

            // The key is the prefix, a type letter, Sum1, the literal "174", then x.
            if (licenseType == 0)
            {
                L_New = ID + "D" + Sum1.ToString() + "174" + x.ToString();
            }
            else if (licenseType == 23)
            {
                L_New = ID + "P" + Sum1.ToString() + "174" + x.ToString();
            }
            else if (licenseType == 46)
            {
                L_New = ID + "H" + Sum1.ToString() + "174" + x.ToString();
            }
            else
            {
                L_New = ID + "B" + Sum1.ToString() + "174" + x.ToString();
            }
           
            return L_New;
        }

    


        /// <summary>
        /// Takes four characters of regName: the third and second from last, the second and the
        /// first. c is the untrimmed length, so the name needs at least three characters and no
        /// surrounding spaces for these indexes to line up. serialNum must parse as a number.
        /// </summary>
        public static string GenVisualHorseKey(Int32 licenseId, string regName, string serialNum)
        {
            string strname = "";

            Int32 c = regName.Length;
            strname = regName.Trim().Substring((c - 3), 1) + regName.Trim().Substring((c - 2), 1) + regName.Trim().Substring(1, 1) + regName.Trim().Substring(0, 1);

            // k is half the serial rounded down, plus 567; "1001" gives 500 + 567 = 1067.
            Double k = Math.Floor(Convert.ToDouble(serialNum.Trim())/ 2) + 567;

            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();

            byte[] v = ae.GetBytes(strname.ToUpper());

            Int32 v1 = Convert.ToInt32(v[0]);

            Int32 v2 = Convert.ToInt32(v[1]);

            Int32 v3 = Convert.ToInt32(v[2]);

            Int32 v4 = Convert.ToInt32(v[3]);
            string key = "";
            // The parts are joined as text, then parsed. For "ABCD" the letters are B, C, B, A, so
            // v4 = 65, v1 = 66 and v3 = 66. The parts are "195174", "66472" and "663", giving
            // 19517466472663. Subtracting k for "1001" gives 19517466471596.
            string Sum1 = Convert.ToString(v4 * 3) + "174";
            string Sum2 = v1.ToString() + "472";
            string Sum3 = Convert.ToString(v3) + "3";
            Double Sum4 = Convert.ToDouble(Sum1 + Sum2 + Sum3);
            Sum4 = Sum4 - k;
     

            // Id 11 uses Sum4 alone. Id 12 adds v2 × 5 + 1234, which is 1569 for "ABCD". Any other
            // id also adds the upper-cased third-from-last letter and v3 squared, "B" and "4356"
            // here.
            if (licenseId == 11)
            {

                key = Sum4.ToString();
            }
            else if (licenseId == 12)
            {
                key = Sum4.ToString() + Convert.ToString((v2 * 5) + 1234);
            }
            else
            {
                key = Sum4.ToString() + Convert.ToString((v2 * 5) + 1234) + regName.Trim().Substring((c - 3), 1).ToUpper() + Convert.ToString(v3 * v3);
            }

            // Only the last branch adds a letter, after the leading digits. An I, O or L there
            // becomes A, so those letters never appear in a key.
            if (key.ToUpper().IndexOf("I") > 0 || key.ToUpper().IndexOf("O") > 0 || key.ToUpper().IndexOf("L") > 0)
            {
                key = key.ToUpper().Replace("I", "A").Replace("O", "A").Replace("L", "A");
            }
            return key;
        }

    }
}
