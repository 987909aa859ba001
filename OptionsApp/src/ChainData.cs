/*
 * Holds one set of values, mostly numeric and date fields, for a single security as mutable fields
 * behind read/write properties. No setter validates or derives anything, so a new instance keeps
 * default values (null strings, zero decimals, DateTime.MinValue) until each property is assigned.
 */
using System;

namespace OptionsApp
{
	public class ChainData
	{
		string mSym;
		string mTicker;
		decimal mPrice;
		decimal mStrikePrice;
		decimal mOptionVol;
		DateTime mPriceDate;
		DateTime mExpireDate;
		SecurityTypeId mSecurityTypeId;

		public ChainData()
		{
		}

		public string symbol
		{
			get
			{
				return mSym;
			}
			set
			{
				mSym = value;
			}
		}

        public string ticker
        {
            get => mTicker;
            set => mTicker = value;
        }

        public decimal price
        {
            get => mPrice;
            set => mPrice = value;
        }

        public decimal strikePrice
        {
            get => mStrikePrice;
            set => mStrikePrice = value;
        }

        public decimal OptionVol
        {
            get => mOptionVol;
            set => mOptionVol = value;
        }

        public DateTime pricedate
        {
            get => mPriceDate;
            set => mPriceDate = value;
        }

        public DateTime expiredate
        {
            get => mExpireDate;
            set => mExpireDate = value;
        }

        /// <summary>
        /// Until it is set, this returns the enum's zero value, not an unset marker.
        /// </summary>
        public SecurityTypeId securityTypeId
        {
            get => mSecurityTypeId;
            set => mSecurityTypeId = value;
        }
    }
}
