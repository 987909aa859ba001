/*
 * Represents one position of a trade in stock or an option, filled either from a tblPositionRow
 * through CreatePostion or by setting properties one by one. The position type id is the main
 * input: the constructor and the PositionTypeId setter both derive the security type from it
 * through OptionTypes, and nearly every computed property branches on that security type and on
 * the sign of Quantity, with negative quantities treated as short. NetDebit is the base for cost,
 * break-even, max gain and loss and profit at expiry. An ExitDate of DateTime.MinValue marks the
 * position as still open, and that switches MarketValue between the current price and the exit
 * price.
 */
using System;


namespace OptionsDataAccess
{

    /// <summary>
    /// Summary description for POSITION.
    /// </summary>
    public class Position
    {

        /// <summary>
        /// Leaves every field at its default: ExitDate stays MinValue, so the position counts as
        /// open, and _securityTypeId keeps the enum's default value until PositionTypeId is set.
        /// </summary>
        public Position()
        {
        }

        // another constructor
        public Position(int postionId, int tradeId, string symbol, int positionTypeId, decimal quanity, decimal openPrice, decimal strikePrice, decimal commission
                        , decimal currentPrice, decimal exitPrice, int strikeMonth, int strikeYear, DateTime exitDate, decimal exitCommission)
        {
            _positionId = postionId;
            _tradeId = tradeId;
            _symbol = symbol;
            _positionTypeId = positionTypeId;
            // The security type is derived, not passed in, so it always matches the position type
            // given here.
            _securityTypeId = OptionTypes.GetSecurityTypeByPositionTypeId(positionTypeId);
            _quanity = quanity;
            _openPrice = openPrice;
            _strikePrice = strikePrice;
            _commission = commission;
            _currentPrice = currentPrice;
            _exitPrice = exitPrice;
            _exitCommission = exitCommission;
            _strikeMonth = strikeMonth;
            _strikeYear = strikeYear;
            _exitDate = exitDate;
        }

        #region private members
        private int _positionId = 0;
        private int _tradeId = 0;
        private int _positionTypeId = 0; // long/short call/put, long/short stock
        /// <summary>
        /// Only the constructor and the PositionTypeId setter write this field; there is no setter
        /// of its own.
        /// </summary>
        private SecurityTypeId _securityTypeId; // stock, call, put
        private decimal _quanity = 0;
        private decimal _openPrice = 0;
        private decimal _strikePrice = 0;
        private decimal _commission = 0;
        private decimal _currentPrice = 0;
        private decimal _exitPrice = 0;
        private decimal _exitCommission = 0;
        private int _strikeMonth = 0;
        private int _strikeYear = 0;
        /// <summary>
        /// MinValue means the position has not been exited; ExitPrice and MarketValue test for it.
        /// </summary>
        private DateTime _exitDate = DateTime.MinValue;
        private string _symbol = "";
        private decimal _strikeIncrement = 2.50M;
        #endregion


        #region properties
        /// <summary>
        /// PositionID (Primary Key)
        /// </summary>
        public int PositionId
        {
            get { return _positionId; }
            set { _positionId = value; }
        }

        public int TradeId
        {
            get { return _tradeId; }
        }

        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public int PositionTypeId
        {
            get { return _positionTypeId; }
            set 
            { 
                _positionTypeId = value;
                // The security type is recomputed on every assignment so the two ids never drift
                // apart.
                _securityTypeId = OptionTypes.GetSecurityTypeByPositionTypeId(_positionTypeId);
            }
        }

        public SecurityTypeId SecurityTypeId
        {
            get { return _securityTypeId; }
        }
        
        public decimal Quantity
        {
            get { return _quanity; }
            set { _quanity = value; }
        }
        
        public decimal OpenPrice
        {
            get { return _openPrice; }
            set { _openPrice = value; }
        }
        
        public decimal StrikePrice
        {
            get { return _strikePrice; }
            set { _strikePrice = value; }
        }
        
        public decimal Commission
        {
            get { return _commission; }
            set { _commission = value; }
        }
        
        public decimal CurrentPrice
        {
            get { return _currentPrice; }
            set { _currentPrice = value; }
        }

        public decimal ExitPrice
        {
            get
            {
                // A stored exit price is hidden until ExitDate is set, so setting ExitPrice alone
                // changes neither MarketValue nor ProfitOrLoss.
                if (ExitDate != DateTime.MinValue )
                    return _exitPrice;
                else
                    return 0;
            }
            set { _exitPrice = value; }
        }

        public decimal ExitCommission
        {
            get { return _exitCommission; }
            set { _exitCommission = value; }
        }
        
        public int StrikeMonth
        {
            get { return _strikeMonth; }
            set { _strikeMonth = value; }
        }
        
        public int StrikeYear
        {
            get { return _strikeYear; }
            set { _strikeYear = value; }
        }

        public DateTime ExitDate
        {
            get { return _exitDate; }
            set { _exitDate = value; }
        }

        public decimal EntryCost
        {
            get
            {
                return this.NetDebit;
            }
        }

        /// <summary>
        /// Options are valued per 100 shares. Example: 3 calls at a current price of 1.20 give 1.20
        /// * 300 = 360. Once ExitDate is set, ExitPrice replaces CurrentPrice in the same formula.
        /// </summary>
        public decimal MarketValue
        {
            get
            {
                if (ExitDate == DateTime.MinValue)
                {
                    if (SecurityTypeId == SecurityTypeId.Stock)
                        return CurrentPrice * Quantity ;
                    else
                        return CurrentPrice * (Quantity * 100);
                }
                else
                {
                    // The exit commission is counted once, in NetDebit.
                    if (SecurityTypeId == SecurityTypeId.Stock)
                        return ExitPrice * Quantity;
                    else
                        return ExitPrice * (Quantity * 100);
                }
            }
        }

        /// <summary>
        /// Example: 100 shares bought at 20 with 5 commission on entry and 5 on exit give NetDebit
        /// 2010; at a price of 22, MarketValue is 2200 and the result is 190.
        /// </summary>
        public decimal ProfitOrLoss
        {
            get
            {
                return MarketValue - EntryCost;
            }
        }

        public string DESC
        {
            get
            {
                
                string expireDate = "";
                string strikePrice = "";
                // Strike and expiry are added only for options with both month and year above
                // zero; otherwise they stay empty, and the result keeps their separating spaces.
                // The month is not zero-padded.
                if (SecurityTypeId != SecurityTypeId.Stock && StrikeYear > 0 && StrikeMonth > 0 )
                {
                    expireDate = StrikeMonth.ToString() + "/" + StrikeYear;
                    strikePrice = StrikePrice.ToString();
                }
                return Symbol + " " + strikePrice + " "+ OptionTypes.GetPostionByTypeId(this.PositionTypeId) + " " + expireDate;
            }
        }

        /// <summary>
        /// Adds or subtracts the per-share cost, commissions included, to or from the strike.
        /// Example: 3 calls at 2.50 with 10 total commission give 770 / 300 = 2.5667, so a strike
        /// of 50 breaks even near 52.5667. For stock, Quantity must be nonzero because the
        /// commissions are divided by it directly.
        /// </summary>
        public decimal BreakEvenPrice
        {
            get
            {
                if( SecurityTypeId == SecurityTypeId.Stock  )
                    return OpenPrice + (this.Commission + this.ExitCommission) / Quantity;  
                else
                {
                    // put/call price at break even
                    if( SecurityTypeId == SecurityTypeId.Call )
                    {
                        if( Quantity >= 0 )
                            return this.StrikePrice + this.PremiumWithCommission;
                        else
                            return this.StrikePrice + this.PremiumWithCommission;
                    }
                    else
                    {
                        if( Quantity >= 0 )
                            return this.StrikePrice  - this.PremiumWithCommission;
                        else
                            return StrikePrice  - this.PremiumWithCommission;
                    }
                }
            }
        }

        /// <summary>
        /// For a short position NetDebit is negative, so negating it gives the credit kept.
        /// Example: 2 puts sold at 1.00 with 10 total commission give -200 + 10 = -190, so MaxGain
        /// is 190.
        /// </summary>
        public decimal MaxGain
        {
            get
            {
                if( Quantity >= 0  ) // long call,long put, long stock
                    return decimal.MaxValue;
                else
                    return (this.NetDebit * -1);   // short call,short put, short stock
            }
        }

        /// <summary>
        /// Returns a price, not an amount: the strike for options held long, otherwise -0.01M or
        /// 999999M depending on type and side. A Quantity of zero takes the short branches here,
        /// because the test is &gt; 0, while MaxGainPrice tests &gt;= 0.
        /// </summary>
        public decimal MaxLossPrice
        {
            get
            {
                if(SecurityTypeId == SecurityTypeId.Stock )  // stock
                {
                    if( this.Quantity > 0)  // long
                        return - 0.01M;
                    else                    // short
                        return    999999;
                }
                else
                {
                    if( SecurityTypeId == SecurityTypeId.Call )
                    {
                        if( Quantity > 0 )
                            return StrikePrice;
                        else
                            return 999999M;
                    }
                    else
                    {
                        if( Quantity > 0 ) // long put
                            return StrikePrice;     
                        else               // short put
                            return -0.01M;  
                    }
                }
            }
        }

        public decimal MaxLoss
        {
            get
            {
                // Quantity zero or above takes NetDebit as the loss; any negative quantity is
                // reported as decimal.MaxValue.
                if( this.Quantity >= 0 || this.Quantity >=0 )
                    return this.NetDebit;
                else
                    return decimal.MaxValue;

            }
        }

        /// <summary>
        /// Mirrors MaxLossPrice, with the strike returned for options held short and a zero
        /// Quantity treated as long.
        /// </summary>
        public decimal MaxGainPrice
        {
            get
            {
                if( SecurityTypeId == SecurityTypeId.Stock )
                {
                    if( Quantity >= 0  ) // long
                        return 999999M;
                    else                  // short
                        return -0.01M;
                }
                else
                {
                    if( SecurityTypeId == SecurityTypeId.Call )
                    {
                        if( Quantity >= 0 )
                            return 999999M;
                        else
                            return this.StrikePrice;
                    }
                    else
                    {
                        if( Quantity >= 0  ) // long put
                            return -0.01M;
                       else                  // short put
                            return this.StrikePrice;
                    }
                }
            }
        }


        /// <summary>
        /// Moves one cent off BreakEvenPrice: upward for long stock, long calls and short puts,
        /// downward for short stock, short calls and long puts.
        /// </summary>
        public decimal MinProfitPrice
        {
            get
            {
                if( this.SecurityTypeId == SecurityTypeId.Stock )
                {
                    if( Quantity >= 0 )
                        return this.BreakEvenPrice + .01M;
                    else
                        return this.BreakEvenPrice - .01M;
                }
                else
                {
                    if( SecurityTypeId == SecurityTypeId.Call )
                    {
                        if( Quantity >= 0 )
                            return this.BreakEvenPrice + 0.01M;
                        else
                            return this.BreakEvenPrice - 0.01M;
                    }
                    else
                    {
                        if( Quantity >= 0  ) // long put
                            return this.BreakEvenPrice - 0.01M;
                        else                  // short put
                            return this.BreakEvenPrice + 0.01M;
                    }
                }

            }
        }

        /// <summary>
        /// Quantity carries the sign, so a short position's premium becomes a credit, while both
        /// commissions are always added as cost. Options multiply by 100 shares per contract.
        /// </summary>
        public decimal NetDebit
        {
            get
            {
                if( SecurityTypeId == SecurityTypeId.Stock )
                    return OpenPrice*Quantity + Commission + ExitCommission;
                else
                    return OpenPrice* Quantity * 100 +Commission + ExitCommission;
            }
        }


        public decimal PremiumWithCommission
        {
            get
            {
                // Guards the divisions below; a zero Quantity yields 0 instead of a division by
                // zero.
                if( Quantity == 0 )
                    return 0;
                if( SecurityTypeId == SecurityTypeId.Stock )
                    return  NetDebit / Quantity;
                else
                    return  NetDebit / (Quantity * 100);
            }
        }
        
        public decimal StrikeIncrement
        {
            get { return _strikeIncrement; }
            set { _strikeIncrement = value; }
        }
        #endregion


        /// <summary>
        /// Example for a long call: strike 50, 3 contracts, NetDebit 770 and a stock price of 55
        /// give (55 - 52.5667) * 300 = 730, which equals 5 * 300 - 770. At or below the strike, the
        /// whole NetDebit is the loss.
        /// </summary>
        public decimal  GetProfitAtExpire( decimal stockPrice )
        {
            if( SecurityTypeId == SecurityTypeId.Stock)
            {
                return ( stockPrice * Quantity) - NetDebit ;
            }
            else if( SecurityTypeId == SecurityTypeId.Call )
            {
                if( Quantity > 0 )  // long call
                {
                    if( stockPrice <= this.StrikePrice )
                        return this.NetDebit * -1;
                    else if( stockPrice >= this.StrikePrice )
                        return (stockPrice - (StrikePrice + PremiumWithCommission) ) * (Quantity * 100);
                }
                else                // short call
                {
                    if( stockPrice <= this.StrikePrice )
                        return this.NetDebit * -1;
                    else if( stockPrice >= this.StrikePrice )
                        return  (stockPrice  - (StrikePrice + PremiumWithCommission) ) * (Quantity * 100);
                }
            }
            else if( SecurityTypeId == SecurityTypeId.Put )
            {
                if( Quantity > 0 )  // long put
                {
                    if( stockPrice >= this.StrikePrice )
                        return this.NetDebit * -1;
                    else if( stockPrice <= this.StrikePrice )
                        return (StrikePrice - PremiumWithCommission -stockPrice ) * (Quantity * 100);
                }
                else        // short put
                {
                    if( stockPrice >= this.StrikePrice )
                        return this.NetDebit * -1 ;
                    else if( stockPrice <= this.StrikePrice )
                        return (StrikePrice - PremiumWithCommission - stockPrice) * (Quantity * 100);
                }
            }

            // Reached only when the security type is none of Stock, Call or Put.
            return 0;
        }

        /// <summary>
        /// Builds a Position from a data row, filling gaps first: a null ExitDate becomes MinValue,
        /// which means open, and the other columns are read as they are.
        /// </summary>
        public static Position CreatePostion(OptionsAppDataSet.tblPositionRow positionRow )
        {
            DateTime exitDate = DateTime.MinValue;
            if( !positionRow.IsExitDateNull() )
                exitDate = positionRow.ExitDate;

            // Writes the default back into the row itself, so the caller's row changes too.
            if( positionRow.IsQuantityNull() )
                positionRow.Quantity = 1;

            // Runs after the Quantity default because the derived type depends on Quantity; the
            // result is also stored in the row before the constructor derives the security type
            // from it.
            if( positionRow.IsPositionTypeIdNull() )
                positionRow.PositionTypeId = (int)OptionTypes.GetPostionByQtyAndSymbol( positionRow.Quantity, positionRow.Symbol, positionRow.StrikePrice);

            return new Position( positionRow.PositionId, positionRow.TradeId, positionRow.Symbol, positionRow.PositionTypeId, positionRow.Quantity
                                , positionRow.OpenPrice, positionRow.StrikePrice, positionRow.Commission
                                , positionRow.CurrentPrice, positionRow.ExitPrice, positionRow.StrikeMonth, positionRow.StrikeYear
                                , exitDate, positionRow.ExitCommission);
        }


    }
}
