/*
 * Holds one option quote as plain properties, with two derived values. PriceBestCurrent chooses a
 * usable price from bid, ask and last, and NameDesc builds a one-line label from ticker, expiry
 * and strike.
 */
using System;

namespace OptionsDataAccess
{
	/// <summary>
	/// Summary description for QuoteOptionData.
	/// </summary>
	public class QuoteOptionData
	{
        private   string            mSym;
        private   string            mTicker;
        private   decimal           mPriceLast;            
        private   decimal           mPriceBid;            
        private   decimal           mPriceAsk;
        private   decimal           mStrikePrice;
        private   int               mOptionOpen;
        private   int               mOptionVol;
        private   DateTime          mPriceDate;
        private   DateTime          mExpireDate;
        private   double            mOptionChange;
        private   SecurityTypeId    mSecurityTypeId;

        public QuoteOptionData()
		{
			
		}
        public  string          symbol		{ get { return mSym;       	 } set { mSym = value;       	}  }
        public  string          ticker  	{ get { return mTicker;    	 } set { mTicker = value;    	}  }
        public  decimal         priceLast   { get { return mPriceLast; 	 } set { mPriceLast = value; 	}  }
        public  decimal         priceBid    { get { return  mPriceBid; 	 } set { mPriceBid = value; 	}  }
		public  decimal         priceAsk    { get { return  mPriceAsk; 	 } set { mPriceAsk = value; 	}  }
		public  decimal         strikePrice { get { return  mStrikePrice;	 } set { mStrikePrice = value; 	}  }
        public  int          OptionVol	 { get { return mOptionVol; 	 } set { mOptionVol = value; 	}  }
        public  int          OptionOpenInterest	{ get { return mOptionOpen; 	 } set { mOptionOpen = value; 	}  }

        public double OptionChange
        {
            get { return mOptionChange; }
            set { mOptionChange = value; }
        }
        
        public  DateTime     pricedate	{ get { return mPriceDate; 	 } set { mPriceDate = value; 	}  }
        public  DateTime     expiredate	{ get { return mExpireDate;	 } set { mExpireDate = value; 	}  }
        public  SecurityTypeId securityTypeId { get { return mSecurityTypeId;	 } set { mSecurityTypeId = value; 	}  }
		/// <summary>
		/// Uses the bid/ask midpoint when both are positive, for example bid 1.20 and ask 1.30 give
		/// 1.25. Otherwise it uses the ask, then the bid, whichever is positive first, and falls
		/// back to the last price, which may itself be zero.
		/// </summary>
		public decimal PriceBestCurrent
		{
			get
			{
                if (mPriceAsk > 0M && mPriceBid > 0M)
                    return (mPriceAsk + mPriceBid) / 2.0M;
                else
                {
                    if (mPriceAsk > 0M)
                        return mPriceAsk;
                    if (mPriceBid > 0M)
                        return mPriceBid;
                }
                
                return mPriceLast;
			}
		}
        public string NameDesc
        {
            get
            {
                // Expiry is shown as two-digit month and four-digit year; the day is dropped. A
                // null ticker is concatenated as empty text, so the label then starts with a
                // space.
                return ticker + " " + expiredate.ToString("MM/yyyy") + " " + strikePrice.ToString();
            }
        }
    }
}
