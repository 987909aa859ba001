/*
 * Checks a registration number against a product and serial number, and sets the licence type,
 * expiry date, restriction count and expired flag once, in the constructor. A number that starts
 * with "T" and has "B" at index 7 is checked as a trial. One that starts with "B" is checked
 * against a key built from the serial number. Any other number, or any key mismatch, goes to
 * SetAsInvalidReg. Registered returns true for every type except "Trial" and "Invalid".
 */
using System;

namespace OptionsDataAccess
{
	public class RegistrationInfo
	{
		private int			regRestriction;
		private string		productFullTitle = "";
		private string		regNumber = "";
		private DateTime	expireDate = DateTime.Now.Date;
		private bool		regExpired = true;
		private string		regType = "";
		private string		serialNumber = "";

		public RegistrationInfo(string serialNumber, string regNumber, ProductLicese productType, DateTime lastRunTime)
		{
			this.regNumber = regNumber;
			this.serialNumber = serialNumber;

			if (productType == ProductLicese.TradeJournalPro)
			{
				ProductFullTitle = "Trade Journal";
			}
			GenKey tempGenKey = null;
		
		
			//do for trial
			if (this.RegNumber.StartsWith("T") && this.RegNumber.IndexOf("B", 0) == 7)
			{
				// The first seven characters give both the seed for the expected key and the
				// expiry date; for example, "T150624" gives day 15, month 06 and year 2024 below.
				string expDate = this.RegNumber.Substring(0, 7);

				tempGenKey = new GenKey(expDate, 3, productType.ToString());
				if (tempGenKey.keyValue == this.RegNumber)
				{
					RegType = "Trial";
					ExpireDate = new DateTime(Convert.ToInt32("20" + expDate.Substring(5,2)), Convert.ToInt32(expDate.Substring(3,2)),  Convert.ToInt32(expDate.Substring(1,2)));
					RegRestriction = 6;
					// Comparing with lastRunTime as well marks the trial expired when the last
					// recorded run is later than the expiry date, even if today's date is not.
					if (ExpireDate < DateTime.Now.Date || ExpireDate < lastRunTime)
					{
						RegExpired = true;
					}
					else
					{
						RegExpired = false;
					}
				}
				else
				{
					SetAsInvalidReg();
				}
				return;
			}
		
			//do for regular
			if (this.RegNumber.StartsWith("B")) 
			{
				tempGenKey = new GenKey(this.SerialNumber, 3, productType.ToString());
				if (tempGenKey.keyValue == this.RegNumber)
				{
					RegType = "Professional";
					// Professional keys get the largest possible expiry date and a very large
					// restriction, so they are never treated as expired.
					ExpireDate = DateTime.MaxValue;
					RegRestriction = 99999999;
					RegExpired = false;
				}
				else
				{
					SetAsInvalidReg();
				}
				return;
			}
		
		
			SetAsInvalidReg();
		}

		/// <summary>
		/// Resets every field set by a successful check, so all failure paths leave the object in
		/// the same state.
		/// </summary>
		private void SetAsInvalidReg()
		{
			RegType = "Invalid";
			ExpireDate = DateTime.Now.Date;
			RegRestriction = 0;
			RegExpired = true;
		}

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

		public int RegRestriction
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

		public bool Registered
		{
			get 
			{
				if (RegType == "Trial" || RegType == "Invalid")
				{
					return false;
				}
				return true;
			}
		}

		public string SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}
	}
}
