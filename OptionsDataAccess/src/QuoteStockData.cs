/*
 * Holds one stock quote as plain get/set properties with no logic. Market cap and annual range are
 * kept as text, percent change is a double while the other prices are decimals, and the option
 * strike is carried alongside the quote. Every value is whatever the caller assigns.
 */
using System;

namespace OptionsDataAccess
{
	/// <summary>
	/// Summary description for QuoteStockData.
	/// </summary>
	public class QuoteStockData
	{

		private string mSym;
		private decimal mPrice;
		private DateTime mDate;
		private decimal mChange;
		private decimal mOpen;
		private decimal mHigh;
		private decimal mLow;
		private decimal mVolume;
		private string mMktCap;
		private decimal mPrevClose;
		private double mPctChg;
		private string mAnnRange;
		private decimal  mEarns;
		private decimal  mPE;
		private string mName;

		private decimal mOptionStrike;

		/// <summary>
		/// Starts as true, so a new quote counts as valid until a caller sets IsValid to false.
		/// </summary>
		private bool  isValid = true;


		public QuoteStockData()
		{
		}

		public string symbol
		{
			get	{	return mSym;	}
			set { mSym = value;	}
		}

		public decimal price
		{
			get	{	return mPrice;	}
			set { mPrice = value;	}
		}

		public DateTime date
		{
			get	{	return mDate;	}
			set { mDate = value;	}
		}

		public decimal change
		{
			get	{	return mChange;	}
			set { mChange = value;	}
		}

		public decimal open
		{
			get	{	return mOpen;	}
			set { mOpen = value;	}
		}

		public decimal high
		{
			get	{	return mHigh;	}
			set { mHigh = value;	}
		}

		public decimal low
		{
			get	{	return mLow;	}
			set { mLow = value;	}
		}

		public decimal volume
		{
			get	{	return mVolume;	}
			set { mVolume = value;	}
		}

		public string MktCap
		{
			get	{	return mMktCap;	}
			set { mMktCap = value;	}
		}

		public decimal PrevClose
		{
			get	{	return mPrevClose;	}
			set { mPrevClose = value;	}
		}

		public double PctChange
		{
			get	{	return mPctChg;	}
			set { mPctChg = value;	}
		}

		public string AnnRange
		{
			get	{	return mAnnRange;	}
			set { mAnnRange = value;	}
		}

		public decimal earns
		{
			get	{	return mEarns;	}
			set { mEarns = value;	}
		}

		public decimal PE
		{
			get	{	return mPE;	}
			set { mPE = value;	}
		}

		public string name
		{
			get	{	return mName;	}
			set { mName = value;	}
		}

		public bool IsValid
		{
			get	{	return isValid;	}
			set { isValid = value;	}
		}
		public decimal OptionStrike
		{
			get	{	return mOptionStrike;	}
			set { mOptionStrike = value;	}
		}
	}
}
