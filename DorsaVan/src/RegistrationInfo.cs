/*
 * Decides whether a registration number is a valid trial key, a valid full key or invalid. The
 * constructor regenerates the expected key with GenKey type 3 and compares it to RegNumber, then
 * fills the type, expiry, restriction and expired flag. Registered summarizes those values.
 */
using System;

namespace DorsaVan
{
  public  class RegistrationInfo
    {
      #region Fields
      private string productFullTitle = "";
      private string regNumber = "";
      private DateTime expireDate = DateTime.Now.Date;
      private int regRestriction = 0;
      private bool regExpired = true;
      private string regType = "";
      private string serialNumber = "";
      #endregion

      #region Constructor
      /// <summary>
      /// productType's name is the product code fed to GenKey, so keys differ between products.
      /// ProductFullTitle stays "" for any product other than the two tested.
      /// </summary>
      public RegistrationInfo(string serialNumber, string regNumber, ProductLicese productType, DateTime lastRunTime)
      {
          this.regNumber = regNumber;
          this.serialNumber = serialNumber;


          if (productType == ProductLicese.JRNL)
          {
              ProductFullTitle = "Trade Journal";
          }
          else if (productType == ProductLicese.RPL)
          {
              ProductFullTitle = "Retirement Plugin";
          }

          GenKey key;
          // Trial numbers start with "T" and have "B" at index 7. The first seven characters are
          // "T" followed by day, month and two-digit year, two digits each. GenKey keeps that
          // prefix, so the regenerated key must match in full.
          if (RegNumber.StartsWith("T") && RegNumber.IndexOf("B", 0) == 7)
          {
              //proceed to trail version
              string expDate = RegNumber.Substring(0, 7);
              key = new GenKey(expDate, 3, productType.ToString());
              if (key.keyValue == RegNumber)
              {
                  RegType = "Trial";
                  // Characters 1–2 are the day, 3–4 the month and 5–6 the year in the 2000s. A bad
                  // date throws here rather than marking the number invalid.
                  ExpireDate = new DateTime(System.Convert.ToInt32("20" + expDate.Substring(5, 2)), System.Convert.ToInt32(expDate.Substring(3, 2)), System.Convert.ToInt32(expDate.Substring(1, 2)));
                  RegRestriction = 6;  // set maxTrades to 6,  but free

                  // A last run later than the expiry also counts as expired, even when today's
                  // date is still before it.
                  if (ExpireDate < DateTime.Now.Date)
                  { RegExpired = true; }
                  else if (ExpireDate < lastRunTime)
                  { RegExpired = true; }
                  else
                  { RegExpired = false; };

                  return;
              }
              else
              {
                  SetAsInvalidReg();
                  return;
              }
          }
          else if (RegNumber.StartsWith("B"))
          {
              // Full keys are checked against the stored serial. For serials of ten or more
              // characters that do not start with "T", GenKey drops the prefix, so the key begins
              // with "B". A serial under seven characters makes GenKey throw.
              key = new GenKey(SerialNumber, 3, productType.ToString());
              if (key.keyValue == RegNumber)
              {

                  RegType = "Professional";
                  ExpireDate = DateTime.MaxValue;
                  RegRestriction = 99999999;
                  RegExpired = false;
              }
              else
              {
                  SetAsInvalidReg();
              }
          }
          else
          {
              SetAsInvalidReg();
          }        
      
      }
      #endregion

      #region Functions

      /// <summary>
      /// Resets every registration field to the failed state. Expiry is today, so RegExpired and
      /// Registered stay consistent.
      /// </summary>
      private void SetAsInvalidReg()
      {
          RegType = "Invalid";
          ExpireDate = DateTime.Now.Date;
          RegRestriction = 0;
          RegExpired = true;
      }
      #endregion

      #region Properties
      public string ProductFullTitle
      {
          get { return productFullTitle; }
          set { productFullTitle = value; }
      }

      public string RegNumber
      {
          get { return regNumber; }
          set { regNumber = value; }
      }

      public DateTime ExpireDate
      {
          get { return expireDate; }
          set { expireDate = value; }
      }

      public Int32 RegRestriction
      {
          get { return regRestriction; }
          set { regRestriction = value; }
      }

      public bool RegExpired
      {
          get { return regExpired; }
          set { regExpired = value; }
      }
      public string RegType
      {
          get { return regType; }
          set { regType = value; }
      }
      /// <summary>
      /// True only when RegType is neither "Trial" nor "Invalid" and the registration is not
      /// expired. As set by the constructor, that means an unexpired "Professional" key.
      /// </summary>
      public bool Registered
      {
          get
          {
              if (RegType == "Trial" || RegType == "Invalid")
                  return false;

              if (RegExpired)
                  return false;

              return true;
          }
      }

      public string SerialNumber
      {
          get { return serialNumber; }
          set{serialNumber = value;}
      }
      #endregion

    }
}
