/*
 * Carries one stock quote as mutable fields behind read/write properties: price and date, day
 * change and range, volume, previous close, percent change, earnings, P/E, name and an option
 * strike. Nothing is computed here. Change and PctChange are stored as given rather than derived
 * from price and PrevClose, so they stay consistent only if the caller sets them together.
 */
using System;

namespace OptionsApp
{
	public class QuoteData
	{
		string mSym;
		decimal mPrice;
		DateTime mDate;
		decimal mChange;
		decimal mOpen;
		decimal mHigh;
		decimal mLow;
		decimal mVolume;
		/// <summary>
		/// Market cap and the annual range are kept as raw text, so no numeric parsing or
		/// formatting happens in this class.
		/// </summary>
		string mMktCap;
		decimal mPrevClose;
		/// <summary>
		/// Percent change is a double while the other amounts are decimal, so combining them needs
		/// an explicit conversion.
		/// </summary>
		double mPctChg;
		string mAnnRange;
		decimal mEarns;
		decimal mPE;
		string mName;
		decimal mOptionStrike;
		/// <summary>
		/// A new quote starts out valid; only an explicit IsValid = false marks it otherwise.
		/// </summary>
		bool isValid = true;

		public QuoteData()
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

        public decimal price
        {
            get => mPrice;
            set => mPrice = value;
        }

        public DateTime date
        {
            get => mDate;
            set => mDate = value;
        }

        public decimal change
        {
            get => mChange;
            set => mChange = value;
        }

        public decimal open
        {
            get => mOpen;
            set => mOpen = value;
        }

        public decimal high
        {
            get => mHigh;
            set => mHigh = value;
        }

        public decimal low
        {
            get => mLow;
            set => mLow = value;
        }

        public decimal volume
        {
            get => mVolume;
            set => mVolume = value;
        }

        public string MktCap
        {
            get => mMktCap;
            set => mMktCap = value;
        }

        public decimal PrevClose
        {
            get => mPrevClose;
            set => mPrevClose = value;
        }

        public double PctChange
        {
            get => mPctChg;
            set => mPctChg = value;
        }

        public string AnnRange
        {
            get => mAnnRange;
            set => mAnnRange = value;
        }

        public decimal earns
        {
            get => mEarns;
            set => mEarns = value;
        }

        public decimal PE
        {
            get => mPE;
            set => mPE = value;
        }

        public string name
        {
            get => mName;
            set => mName = value;
        }

        public bool IsValid
        {
            get => isValid;
            set => isValid = value;
        }

        public decimal OptionStrike
        {
            get => mOptionStrike;
            set => mOptionStrike = value;
        }
    }
}
