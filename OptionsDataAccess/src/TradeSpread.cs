/*
 * Models one stock or option trade as a list of Position legs plus trade-level data. That data
 * lives in a typed tblTradeRow once one is attached, and in private fields until then.
 * SetStrategyId classifies the legs by PositionTypeId, strike and quantity, then reorders them.
 * The risk, premium and break-even properties read the legs by fixed index for the chosen
 * StrategyId. A ListChanged handler keeps a sorted strike list current. SaveTrade writes computed
 * figures into the trade row, and SaveUpdatePositions writes each leg with its list index as
 * OrderNum, so the loading constructor rebuilds the same leg order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;

namespace OptionsDataAccess
{
    /// <summary>
    ///  Class to handle all Option spread functions
    /// </summary>
    /// 
    [System.CLSCompliant(false)]
    public class TradeSpread
    {
        /// <summary>
        /// Legs of the trade. The properties below read them by index, so their order matters:
        /// SetStrategyId arranges it and SetPositionRowValues saves it as OrderNum.
        /// </summary>
        public BindingList<Position> Positions = new BindingList<Position> ();

        /// <summary>
        /// These backing fields hold values only while no tradeRow is attached. Once a row exists,
        /// setters write to the row, and getters fall back to a field only where the row column is
        /// DB null.
        /// </summary>
        private string _TickerId = "";
        private StrategyId _StrategyId = StrategyId.Unknown;
        private DateTime _EnterDate = DateTime.MinValue;
        private DateTime _ExitDate = DateTime.MinValue;
        private DateTime _EarningsReleaseDate = DateTime.MinValue;
        private decimal _StartStockPrice = 0;
        private decimal _CurrentStockPrice = 0;
        private decimal _TargetStockPrice = 0;
        private string _ExitStrategyPrimary = "";
        private string _ExitStrategySecondary = "";
        private string _ReasonForTrade = "";
        private string _ReasonForExit = "";
        private int _VolitilityStatusId = 0;
        private int _IndicatorId1 = 0;
        private int _IndicatorId2 = 0;
        private int _IndicatorId3 = 0;
        private decimal _stopPrice = 0;
        /// <summary>
        /// Default step between strikes, 0.25; this class only stores and returns it.
        /// </summary>
        private decimal _StrikeIncrement = .25M;
        private bool _VirtualAccount = false;
        /// <summary>
        /// Strike of every leg, ascending with duplicates kept, rebuilt by FindStrikes. On a trade
        /// built with the parameterless constructor it stays null until Positions first changes.
        /// </summary>
        public List<decimal> StrikPrices { get; set; }
        private int accountId;

        /// <summary>
        /// When set, trade-level properties are read from and written to this row. It is null until
        /// the row constructor, NewTrade or Clone supplies one, and SaveTrade requires it.
        /// </summary>
        private OptionsAppDataSet.tblTradeRow tradeRow;
        
        /// <summary>
        /// Starts with no row and no legs, so every property uses its backing field until NewTrade
        /// attaches a row.
        /// </summary>
        public TradeSpread()
        {
            // Hooking ListChanged means any add, remove or move in Positions rebuilds StrikPrices,
            // including the moves made by SetStrategyId.
            Positions.ListChanged += new ListChangedEventHandler(Positions_ListChanged);
        }

        /// <summary>
        /// Builds a trade over an existing row and loads its legs from the given position table.
        /// </summary>
        public TradeSpread(OptionsAppDataSet.tblTradeRow tradeRow, OptionsAppDataSet.tblPositionDataTable tblposition)
        {
            this.tradeRow = tradeRow;
            
            // Takes only rows with this TradeId, sorted by OrderNum. The legs therefore return in
            // the order SaveUpdatePositions stored, which is the order the index-based properties
            // expect.
            OptionsAppDataSet.tblPositionRow[] positionrows = (OptionsAppDataSet.tblPositionRow[]) tblposition.Select("TradeId = " + tradeRow.TradeId.ToString(), "OrderNum Asc");
            foreach (OptionsAppDataSet.tblPositionRow positionrow in positionrows)
            {
               Positions.Add(Position.CreatePostion(positionrow));
            }
            // Strikes are computed once here after loading. The handler is attached only
            // afterwards, so the loop above does not rebuild the list for each leg it adds.
            FindStrikes();
            Positions.ListChanged +=new ListChangedEventHandler(Positions_ListChanged);
        }

        /// <summary>
        /// Ignores the kind of change and always rebuilds the whole strike list from scratch.
        /// </summary>
        void Positions_ListChanged(object sender, ListChangedEventArgs e)
        {
            FindStrikes(); 
        }

        #region Public Properties For Position
        /// <summary>
        /// Reads 0 while no row is attached; SaveUpdatePositions copies this value into each
        /// position row it writes.
        /// </summary>
        public int TradeId
        {
            get
            {
                if (tradeRow != null) return tradeRow.TradeId;
                else return 0;
            }
        }

        /// <summary>
        /// Without a row the ticker defaults to an empty string.
        /// </summary>
        public string TickerId {
            get
            {
                if (tradeRow != null)
                    return tradeRow.TickerId;
                else
                    return _TickerId;
            }
            set
            {
                if (tradeRow != null) tradeRow.TickerId = value;
                else _TickerId = value;
            }
        }

        /// <summary>
        /// Cast to and from the int column of the row. A DB-null column falls back to _StrategyId,
        /// which starts as Unknown, so an unclassified trade reports Unknown.
        /// </summary>
        public StrategyId StrategyId
        {
            get
            {
                if (tradeRow == null) return _StrategyId;
                if (!tradeRow.IsStrategyIdNull())
                    return (StrategyId)tradeRow.StrategyId;
                else return _StrategyId;
            }
            set
            {
                if (tradeRow != null) tradeRow.StrategyId = (int)value;
                else _StrategyId = value;
            }
        }

        /// <summary>
        /// Reads the row's Virtual column unless it is DB null. In that case, as when there is no
        /// row, it returns the field, which defaults to false.
        /// </summary>
        public bool VirtualAccount {
            get
            {
                if (tradeRow != null)
                {
                    if (!tradeRow.IsVirtualNull())
                    {
                        return tradeRow.Virtual;
                    }
                    else
                    {
                        return _VirtualAccount;
                    }
                }
                else
                {
                    return _VirtualAccount;
                }
                
            }
            set
            {
                if (tradeRow != null) tradeRow.Virtual = value;
                else _VirtualAccount = value;
                
            }
        }
        public int AccountId
        {
            get
            {
                if (tradeRow != null) return tradeRow.AccountId;
                else return accountId;
            }
            set 
            {
                if (tradeRow != null) tradeRow.AccountId = value;
                else accountId = value;
            }
        }

        /// <summary>
        /// Without a row and before any set, every read returns DateTime.Now, so the value follows
        /// the clock until assigned. Clone copies whatever this returns into the new trade's row.
        /// </summary>
        public DateTime EnterDate
        {
            get
            {
                
                if (tradeRow != null)
                    return tradeRow.EnterDate;
                else
                {
                    if (_EnterDate == DateTime.MinValue)
                        return DateTime.Now;
                    else
                        return _EnterDate;
                }
            }
            set
            {
                if (tradeRow != null) tradeRow.EnterDate = value;
                else _EnterDate = value;

            }
        }

        /// <summary>
        /// DateTime.MinValue stands for no exit date. A DB-null column reads as MinValue, and
        /// SaveTrade turns MinValue back into DB null, so the marker round-trips.
        /// </summary>
        public DateTime ExitDate
        {
            get
            {
                if (tradeRow != null)
                {
                    if(tradeRow.IsExitDateNull())
                        return DateTime.MinValue;
                    else
                        return tradeRow.ExitDate;
                }
                else
                    return _ExitDate;
            }
            set
            {
                if (tradeRow != null) tradeRow.ExitDate = value;
                else _ExitDate = value;
            }
        }

        /// <summary>
        /// Falls back to the field when the column is DB null. That field keeps 0 unless it was set
        /// before a row was attached.
        /// </summary>
        public decimal StartStockPrice
        {
            get
            {

                if (tradeRow != null)
                {
                    if (tradeRow.IsStartStockPriceNull())
                        return _StartStockPrice;
                    else
                        return tradeRow.StartStockPrice;
                }
                else
                    return _StartStockPrice;
            }
            set
            {
                if (tradeRow != null) tradeRow.StartStockPrice = value;
                else _StartStockPrice = value;

            }
        }

        /// <summary>
        /// Used by PriceChange and the stop and break-even distances. It is also the start point of
        /// the one-cent break-even search in BreakEvenPrice1.
        /// </summary>
        public decimal CurrentStockPrice
        {
            get
            {

                if (tradeRow != null)
                {
                    if (tradeRow.IsCurrentStockPriceNull())
                    { 
                        return _CurrentStockPrice;
                    }
                    else
                        return tradeRow.CurrentStockPrice;
                }
                else
                    return _CurrentStockPrice;
            }
            set
            {
                if (tradeRow != null) tradeRow.CurrentStockPrice = value;
                else _CurrentStockPrice = value;

            }
        }

        /// <summary>
        /// A zero target makes RiskRewardRatio return N/A. PriceTargetDiff measures from
        /// CurrentStockPrice up to this value.
        /// </summary>
        public decimal TargetStockPrice
        {
            get
            {

                if (tradeRow != null)
                {
                    if (tradeRow.IsTargetStockPriceNull())
                        return _TargetStockPrice;
                    else
                        return tradeRow.TargetStockPrice;
                } else
                        return _TargetStockPrice;
            }
            set
            {
                if (tradeRow != null) tradeRow.TargetStockPrice = value;
                else _TargetStockPrice = value;

            }
        }

        /// <summary>
        /// Without a row this defaults to DateTime.MinValue.
        /// </summary>
        public DateTime EarningsReleaseDate
        {
            get
            {
                if (tradeRow != null)
                    return tradeRow.EarningsReleaseDate;
                else
                    return _EarningsReleaseDate;
            }
            set
            {
                if (tradeRow != null) tradeRow.EarningsReleaseDate = value;
                else _EarningsReleaseDate = value;
            }
        }

        /// <summary>
        /// Converted with an int cast from the row column; DB null falls back to the field, which
        /// defaults to 0.
        /// </summary>
        public int VolitilityStatusId
        {
            get
            {
                if (tradeRow != null)
                {
                    if (tradeRow.IsVolitilityStatusIdNull())
                        return _VolitilityStatusId;
                    else
                        return (int)tradeRow.VolitilityStatusId;
                }
                else
                    return _VolitilityStatusId;
            }
            set
            {
                if (tradeRow != null) tradeRow.VolitilityStatusId = value;
                else _VolitilityStatusId = value;
            }
        }

        /// <summary>
        /// IndicatorId1 to IndicatorId3 share one pattern: the row value cast to int when a row
        /// exists, otherwise the field, which defaults to 0.
        /// </summary>
        public int IndicatorId1
        {
            get
            {
                if (tradeRow != null)
                {
                    return (int)tradeRow.IndicatorId1;
                }
                else
                    return _IndicatorId1;
            }
            set
            {
                if (tradeRow != null) tradeRow.IndicatorId1 = value;
                else _IndicatorId1 = value;
            }
        }

        public int IndicatorId2
        {
            get
            {
                if (tradeRow != null)
                {
                    return (int)tradeRow.IndicatorId2;
                }
                else
                    return _IndicatorId2;
            }
            set
            {
                if (tradeRow != null) tradeRow.IndicatorId2 = value;
                else _IndicatorId2 = value;
            }
        }

        public int IndicatorId3
        {
            get
            {
                if (tradeRow != null)
                {
                    return (int)tradeRow.IndicatorId3;
                }
                else
                    return _IndicatorId3;
            }
            set
            {
                if (tradeRow != null) tradeRow.IndicatorId3 = value;
                else _IndicatorId3 = value;
            }
        }

       
        /// <summary>
        /// returns max loss in dollars
        /// </summary>
        public decimal MaxLoss
        {
            // Reads legs by index in the order SetStrategyId leaves them, so StrategyId must agree
            // with the leg count or indexing fails. decimal.MaxValue marks an unlimited loss,
            // which MaxLossUnlimited and SaveTrade both test for.
            get
            {
                // An empty trade reports no loss, whatever StrategyId says.
                if(Positions.Count == 0) return 0;
                #region unlimited max loss properties
                //if unlimited max loss set it
                if (StrategyId == StrategyId.NakedCall || StrategyId == StrategyId.NakedPut)
                {
                    // Returned before the switch, so for these two strategies the unlimited
                    // sentinel wins over any per-leg figure.
                    return decimal.MaxValue;
                }
                #endregion
                switch (StrategyId)
                {
                    case StrategyId.LongStock:
                    case StrategyId.LongCallOption:
                    case StrategyId.CoveredCall:
                    case StrategyId.NakedPut:
                    case StrategyId.ShortStock:
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:
                        // Single-leg strategies take the leg's own MaxLoss. For a covered call,
                        // leg 0 is the stock, which SetStrategyId moves to the front.
                        return Positions[0].MaxLoss;
                                            

                    case StrategyId.BullCallSpread:
                        // Debit strategies lose at most what was paid, which is the summed
                        // NetDebit of the legs.
                        return NetDebit;

                    case StrategyId.BullPutSpread:
                        // Spread width plus net premium, times shares. For example, strikes 50 and
                        // 45 with net premium -1.50 and long put Quantity 1 give (50 - 45 - 1.50) *
                        // 100 = 350.
                        return (Positions[0].StrikePrice - Positions[1].StrikePrice + NetPremiumWithCommission) * (Positions[1].Quantity * 100);

                    case StrategyId.CallBackSpread:
                        return NetDebit;

                    case StrategyId.ProtectivePut:
                        // Leg 0 is the stock and leg 1 the put. For example, PremiumWithCommission
                        // of 50 and 2 with a 45 strike on one contract give (50 + 2 - 45) * 100 *
                        // 1 = 700.
                        return ((Positions[0].PremiumWithCommission + Positions[1].PremiumWithCommission - Positions[1].StrikePrice) * 100) * Positions[1].Quantity;

                    case StrategyId.BearPutSpread:
                        return NetDebit;

                    case StrategyId.BearCallSpread:
                        // Leg 0 is the short call and leg 1 the higher-strike long call. For
                        // example, strikes 50 and 55, NetPremiumWithCommission 1.50 and short
                        // Quantity -1 give (50 - 55 + 1.50) * (-1 * 100) = 350.
                        return (Positions[0].StrikePrice - Positions[1].StrikePrice + NetPremiumWithCommission) * (Positions[0].Quantity * 100);

                    case StrategyId.PutBackSpread:
                        return NetDebit;

                    case StrategyId.CollarTrade:
                        // Sums every leg's expiry profit at the put strike, then takes the size of
                        // that sum as the loss. The put is leg 2 because SetStrategyId puts the
                        // stock at 0 and the short call at 1.
                        decimal sum =  (Positions[0].GetProfitAtExpire(Positions[2].StrikePrice) + Positions[1].GetProfitAtExpire(Positions[2].StrikePrice) + Positions[2].GetProfitAtExpire(Positions[2].StrikePrice));
                        return Math.Abs(sum);

                    case StrategyId.LongStraddle:
                        return NetDebit;

                    case StrategyId.LongStrangle:
                        return NetDebit;

                    case StrategyId.LongButterfly:
                        return NetDebit;

                    case StrategyId.LongCondor:
                        return NetDebit;

                    case StrategyId.ShortCondor:
                        // Leg 0 is the short low call and leg 1 the long call above it, so the
                        // negative width times the negative short quantity gives a positive loss.
                        // For example, strikes 40 and 45, net premium 1 and Quantity -1 give (40 -
                        // 45 + 1) * -100 = 400.
                        decimal maxlosscond = (Positions[0].StrikePrice - Positions[1].StrikePrice + NetPremiumWithCommission) * (Positions[0].Quantity * 100);
                        return maxlosscond;
                        

                    default:
                        // Unknown and any strategy not listed here report 0.
                        return 0;
                }
                
            }
        }

        public decimal MaxGain
        {
            // Mirrors MaxLoss: legs are read by index in SetStrategyId's order, and
            // decimal.MaxValue marks an unlimited gain.
            get
            {
                // An empty trade reports no gain.
                if (Positions.Count == 0) return 0;
                
                #region unlimited max win properties
                //if unlimited max gain set it
                if (StrategyId == StrategyId.LongStock || StrategyId == StrategyId.LongCallOption ||
                    StrategyId == StrategyId.CallBackSpread || StrategyId == StrategyId.ShortStock ||
                    StrategyId == StrategyId.LongPutOption || StrategyId == StrategyId.ProtectivePut ||
                    StrategyId == StrategyId.PutBackSpread || StrategyId == StrategyId.LongStraddle ||
                    StrategyId == StrategyId.LongStrangle)
                {
                    // The listed strategies return the sentinel here, before the switch is
                    // reached.
                    return decimal.MaxValue;
                }
                #endregion
                switch (StrategyId)
                {
                    case StrategyId.LongStock:                     
                    case StrategyId.LongCallOption:
                    case StrategyId.NakedPut:                    
                    case StrategyId.ShortStock:
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:
                        return Positions[0].MaxGain;

                    case StrategyId.CoveredCall:
                        // Adds the short call's own maximum gain to the stock leg's expiry profit
                        // at the call strike.
                        return Positions[1].MaxGain + Positions[0].GetProfitAtExpire(Positions[1].StrikePrice);

                    case StrategyId.BullCallSpread:
                        // Leg 0 is the lower long call and leg 1 the short call with negative
                        // Quantity. For example, strikes 45 and 50 with Quantity -1 give (45 - 50)
                        // * -1 * 100 = 500, less NetDebit.
                        return ((Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[1].Quantity) * 100 - NetDebit;

                    case StrategyId.BullPutSpread:
                        return NetDebit * -1;

                    case StrategyId.CallBackSpread:
                        return Positions[0].MaxGain;

                    case StrategyId.BearPutSpread:
                        // Leg 0 is the higher-strike long put and leg 1 the short put, so the
                        // width is multiplied by the long Quantity. For example, strikes 55 and 50
                        // with Quantity 1 give 5 * 1 * 100 = 500, less NetDebit.
                        return ((Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[0].Quantity) * 100 - NetDebit;

                    case StrategyId.BearCallSpread:
                        return NetDebit * -1;

                    case StrategyId.PutBackSpread:
                        return Positions[0].MaxGain;

                    case StrategyId.CollarTrade:
                        // Stock profit at the call strike plus the short call's maximum gain, less
                        // the NetDebit of the put in leg 2.
                        return Positions[0].GetProfitAtExpire(Positions[1].StrikePrice)+ Positions[1].MaxGain - Positions[2].NetDebit;

                    case StrategyId.LongStraddle:
                        return Positions[0].MaxGain ;

                    case StrategyId.LongStrangle:
                        return Positions[0].MaxGain;

                    case StrategyId.LongButterfly:
                             
                        // NetDebit is turned into a per-share figure before it is taken off the
                        // wing width. For example, strikes 45 and 50, NetDebit 150 and Quantity 1
                        // give (50 - 45 - 150 / 100) * 100 * 1 = 350.
                        return ((Positions[1].StrikePrice - Positions[0].StrikePrice - NetDebit / (Positions[0].Quantity * 100)) * 100) * Positions[0].Quantity;

                    case StrategyId.LongCondor:
                        // Leg 0 is the lowest long call and leg 1 the lower short call. For
                        // example, strikes 40 and 45 with Quantity -1 give (40 - 45) * -1 * 100 =
                        // 500, less NetDebit.
                        return ((Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[1].Quantity) * 100 - NetDebit;

                    case StrategyId.ShortCondor:
                        return NetDebit * -1;
                         
                    default:
                        return 0;
                }
            }
        }

        public bool MaxLossUnlimited
        {
            // True only when MaxLoss returned the decimal.MaxValue sentinel; MaxGainUnlimited
            // below tests MaxGain the same way.
            get
            {
                if (MaxLoss == decimal.MaxValue)
                    return true;
                else
                    return false;
            }
        }

        public bool MaxGainUnlimited
        {
            get
            {
                if (MaxGain == decimal.MaxValue)
                    return true;
                else
                    return false;
            }
        }
       
        public string RiskRewardRatio
        {
            // Returns N/A unless both a target and a stop price are set. It sums the legs' expiry
            // profit at the target and at the stop, divides the size of the stop figure by the
            // size of the target figure, and rounds to one decimal. For example, 500 at the target
            // and -250 at the stop give 0.5, shown as 0.5 To 1.
            get
            {
                string s = "N/A";
                double rawrisk = 0;
                double risk = 0;
                double riskraw1 = 0;
                if (TargetStockPrice != 0 && StopPrice != 0)
                {
                    foreach (Position d in Positions)
                    {
                        risk += Convert.ToDouble(d.GetProfitAtExpire(TargetStockPrice));
                        riskraw1 += Convert.ToDouble(d.GetProfitAtExpire(StopPrice));
                    }
                    // If either sum is zero the ratio stays 0, and the text reads 0 To 1 rather
                    // than N/A.
                    if (Math.Abs(riskraw1) != 0 && risk != 0)
                    {
                        rawrisk = Math.Round(Math.Abs(riskraw1) / Math.Abs(risk), 1);
                    }
                    // double.ToString uses the current culture, so the decimal separator in this
                    // text, which SaveTrade stores, follows that culture.
                    s = rawrisk.ToString() + " To 1";
                }
                return s;
            }
        }
      
        /// <summary>
        /// Returns Dollar amount of profit or loss
        /// </summary>
        public decimal Profit
        {
            // Sum of each leg's ProfitOrLoss; 0 for an empty trade.
            get
            {
                decimal sum = 0;
                foreach (Position position in Positions)
                {
                    sum += position.ProfitOrLoss;
                }
                return sum;
            }
        }
       
        /// <summary>
        /// Returns decimal amount of return
        /// </summary>
        public double Return
        {
            // Profit as a fraction of the summed absolute EntryCost of the legs. For example,
            // entry costs of -500 and 200 give 700, and a profit of 70 then gives 0.1.
            get
            {
                decimal sum = 0;
                foreach (Position position in Positions)
                {
                    sum += Math.Abs(position.EntryCost);
                }
                // A zero profit returns 0 without dividing. With a non-zero profit the cost sum
                // must be non-zero, because decimal division by zero throws DivideByZeroException.
                if (Profit != 0)
                {
                    decimal rtn = Profit / sum;
                    return Convert.ToDouble(rtn);
                }
                else
                {
                    return 0d;
                }
            }
        }
     
        public bool CreditTrade
        {
            // These four strategies count as credit trades. DebitTrade is the exact complement, so
            // every StrategyId, Unknown included, makes exactly one of the two true.
            get
            {
                if (StrategyId == StrategyId.BearCallSpread || StrategyId == StrategyId.BullPutSpread ||  StrategyId == StrategyId.NakedCall || StrategyId == StrategyId.NakedPut)
                    return true;
                else
                    return false;
            }
        }
     
        public bool DebitTrade
        {
            get
            {
                if(StrategyId != StrategyId.BearCallSpread && StrategyId != StrategyId.BullPutSpread && StrategyId != StrategyId.NakedCall && StrategyId != StrategyId.NakedPut)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Adds each leg's Commission only; ExitCommission is not included.
        /// </summary>
        public decimal TotalCommission
        {
            get
            {
                decimal com = 0;
                foreach (Position position in Positions)
                {
                    com += position.Commission;
                }
                return com;
            }
        }

        /// <summary>
        /// Zero means no stop, and RiskRewardRatio then returns N/A.
        /// </summary>
        public decimal StopPrice
        {
            get
            {
                if (tradeRow != null)
                    if (tradeRow.IsStopPriceNull())
                        return _stopPrice;
                    else
                        return tradeRow.StopPrice;
                else
                    return _stopPrice;
            }
            set
            {
                if (tradeRow != null) tradeRow.StopPrice = value;
                else _stopPrice = value;
            }
        }

        public string ExitStrategyPrimary
        {
            get
            {
                // Because of the &&, a missing row and a DB-null column both fall back to the
                // field; the next two string properties work the same way.
                if (tradeRow != null && !tradeRow.IsExitStrategyPrimaryNull())
                {
                    return tradeRow.ExitStrategyPrimary;
                }
                else
                    return _ExitStrategyPrimary;
            }
            set
            {
                if (tradeRow != null)
                    tradeRow.ExitStrategyPrimary = value;
                else
                    _ExitStrategyPrimary = value;
            }
        }

        public string ExitStrategySecondary
        {
            get
            {
                if (tradeRow != null && !tradeRow.IsExitStrategySecondaryNull())
                {
                    return tradeRow.ExitStrategySecondary;
                }
                else
                    return _ExitStrategySecondary;
            }
            set
            {
                if (tradeRow != null) tradeRow.ExitStrategySecondary = value;
                else _ExitStrategySecondary = value;
            }
        }

        public string ReasonForTrade
        {
            get
            {
                if (tradeRow != null && !tradeRow.IsReasonForTradeNull())
                {
                    return tradeRow.ReasonForTrade;
                }
                else
                    return _ReasonForTrade;
            }
            set
            {
                if (tradeRow != null) tradeRow.ReasonForTrade = value;
                else _ReasonForTrade = value;
            }
        }

        public string ReasonForExit
        {
            get
            {
                // A DB-null column reads as an empty string here, not as the field.
                if (tradeRow != null)
                {
                    if (tradeRow.IsReasonForExitNull())
                        return "";
                    else
                        return tradeRow.ReasonForExit;
                }
                else
                    return _ReasonForExit;
            }
            set
            {
                if (tradeRow != null) tradeRow.ReasonForExit = value;
                else _ReasonForExit = value;
            }
        }

        #region price and share properties
        /// <summary>
        /// to verify if all proper fields are filled in. htis is displayed on the right of the and below the status strip on the options management list
        /// </summary>
        public string ErrorMessage
        {
            // Returns the first problem found, or an empty string when the trade passes. Leg
            // fields are checked first, in list order; the strategy rules follow and read legs by
            // the index order SetStrategyId sets.
            get
            {
                foreach (Position position in Positions)
                {
                    // Stock legs need a positive OpenPrice and a non-zero Quantity. Option legs
                    // also need a positive strike.
                    if (position.SecurityTypeId == SecurityTypeId.Stock && position.OpenPrice <= 0)
                    {
                        return "Stock Price Required";
                    }
                    else if (position.SecurityTypeId == SecurityTypeId.Stock && Math.Abs(position.Quantity) <= 0)
                    {
                        return "Stock Shares Required";
                    }
                    else if (position.SecurityTypeId != SecurityTypeId.Stock && position.StrikePrice <= 0)
                    {
                        return "Strike Price Required";
                    }
                    else if (position.SecurityTypeId != SecurityTypeId.Stock && position.OpenPrice <= 0)
                    {
                        return "Option Premium Required";
                    }
                    else if (position.SecurityTypeId != SecurityTypeId.Stock && Math.Abs(position.Quantity) <= 0)
                    {
                        return "Option Contrats Required";
                    }
                }
                // Each case below indexes as many legs as its strategy has, so StrategyId must
                // match the leg count.
                switch (StrategyId)
                {
                    case StrategyId.BullCallSpread:

                        // Sold legs carry the opposite sign here, so equal size means leg 0 equals
                        // leg 1 times -1; for example, 2 and -2.
                        if (Positions[0].Quantity != Positions[1].Quantity * -1)
                        {
                            return "Same number of contracts required for Bull Call Spread";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
                        {
                            return "Call option bought must have lower strike price than call option sold";
                        }

                        break;
                    case StrategyId.BullPutSpread:
                        if (Positions[0].Quantity * -1 != Positions[1].Quantity)
                        {
                            return "Same number of contracts required for Bull Put Spread";
                        }
                        if (Positions[0].StrikePrice <= Positions[1].StrikePrice)
                        {
                            return "Put option sold must have higher strike price than put option bought";
                        }
                        break;
                    case StrategyId.CallBackSpread:
                        // Leg 0 must buy more calls than leg 1 sells. For example, 2 against -1
                        // passes, while 1 against -1 fails.
                        if (Positions[0].Quantity <= Positions[1].Quantity * -1)
                        {
                            return "Call ratio spread requires more Call options to be purchased than sold.";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
                        {
                            return "Call option bought must have lower strike price than call option sold";
                        }
                        break;
                    case StrategyId.ProtectivePut:
                        // Stock Quantity counts shares and put Quantity counts contracts of 100,
                        // so 200 shares need exactly 2 puts.
                        if (Positions[0].Quantity != Positions[1].Quantity * 100)
                        {
                            return "Protective Put must have exact number of shares protected by put options.";
                        }
                        break;
                    case StrategyId.BearPutSpread:
                        if (Positions[0].Quantity != Positions[1].Quantity * -1)
                        {
                            return "Same number of contracts required for Bear Put Spread";
                        }
                        if (Positions[0].StrikePrice <= Positions[1].StrikePrice)
                        {
                            return "Put option bought must higher lower strike price than put option sold";
                        }
                        break;
                    case StrategyId.BearCallSpread:
                        if (Positions[0].Quantity * -1 != Positions[1].Quantity)
                        {
                            return "Same number of contracts required for Bear Call Spread";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
                        {
                            return "Call option bought must have higher strike price than call option sold";
                        }
                        break;
                    case StrategyId.PutBackSpread:
                        if (Positions[0].Quantity <= Positions[1].Quantity * -1)
                        {
                            return "Put ratio spread requires more Put options to be purchased than sold.";
                        }
                        if (Positions[0].StrikePrice <= Positions[1].StrikePrice)
                        {
                            return "Put option bought must have higher strike price than Put option sold";
                        }
                        break;
                    case StrategyId.CollarTrade:
                        // Leg 0 is the stock, leg 1 the short call and leg 2 the long put. The
                        // call strike must exceed both the put strike and the stock OpenPrice.
                        if (Positions[1].Quantity != Positions[2].Quantity * -1)
                        {
                            return "Same number of contracts required for options";
                        }
                        if (Positions[1].StrikePrice <= Positions[2].StrikePrice || Positions[1].StrikePrice <= Positions[0].OpenPrice)
                        {
                            return "Call option sold must have higher strike price than stock price and must be higher than put option.";
                        }
                        break;
                    case StrategyId.LongStraddle:
                        if (Positions[0].Quantity != Positions[1].Quantity)
                        {
                            return "Same number of contracts required for Straddle";
                        }
                        if (Positions[0].StrikePrice != Positions[1].StrikePrice)
                        {
                            return "Call option bought must have same strike price as put option bought";
                        }
                        break;
                    case StrategyId.LongStrangle:
                        if (Positions[0].Quantity != Positions[1].Quantity)
                        {
                            return "Same number of contracts required for Straddle";
                        }
                        if (Positions[0].StrikePrice == Positions[1].StrikePrice)
                        {
                            return "Call option bought must have different strike price as put option bought";
                        }
                        break;
                    case StrategyId.LongButterfly:
                        // The long wings plus the short body must net to zero; for example, 1 + 1
                        // against -2.
                        if (Positions[0].Quantity + Positions[2].Quantity != Positions[1].Quantity * -1)
                        {
                            return "Butterfly requires total number of contracts bought as sold. \nFor example: 1 lower call sold, 2 middle calls sold, 1 higher call sold.";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice ||
                            Positions[1].StrikePrice >= Positions[2].StrikePrice)
                        {
                            return "Call options bought must have lower and higher strike price than calls sold. \nFor example: 1 lower call sold, 2 middle calls sold, 1 higher call sold.";
                        }
                        break;
                    case StrategyId.LongCondor:
                        // All four legs must have the same size, with the two middle short legs
                        // negative; for example, 1, -1, -1, 1.
                        if (Positions[0].Quantity != Positions[1].Quantity * -1
                            || Positions[0].Quantity != Positions[2].Quantity * -1 ||
                           Positions[0].Quantity != Positions[3].Quantity)
                        {
                            return "Same number of contracts required for all positions";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
                        {
                            return "First Call option bought must have lower strike price than second call option sold";
                        }
                        if (Positions[2].StrikePrice >= Positions[3].StrikePrice)
                        {
                            return "Second Call option bought must have higher strike price than second call option sold";
                        }
                        break;
                    case StrategyId.ShortCondor:
                        // Here legs 0 and 3 are the short calls and legs 1 and 2 the long ones;
                        // for example, -1, 1, 1, -1.
                        if (Positions[0].Quantity * -1 != Positions[1].Quantity
                            || Positions[0].Quantity * -1 != Positions[2].Quantity ||
                           Positions[0].Quantity != Positions[3].Quantity)
                        {
                            return "Same number of contracts required for all positions";
                        }
                        if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
                        {
                            return "First Call option sold must have lower strike price than second call option bought";
                        }
                        if (Positions[1].StrikePrice >= Positions[3].StrikePrice)
                        {
                            return "Second Call option sold must have higher strike price than second call option bought";
                        }
                        break;
                    default:
                        // Strategies without a rule, Unknown included, pass once the leg checks
                        // pass.
                        return "";
                }
                return "";
            }

        }

        public decimal StrikeIncrement
        {
            get
            {
                return _StrikeIncrement;
            }
            set
            {
                _StrikeIncrement = value;
            }
        }         

        /// <summary>
        /// net premium
        /// </summary>
        public decimal NetPremiumWithCommission
        {
            // Net option premium per share for the strategy, reading legs by index. Single-option
            // strategies return the leg's own figure. Stock-based strategies and Unknown fall to
            // the default of 0.
            get
            {
                switch (StrategyId)
                {
                    case StrategyId.LongCallOption:
                        return Positions[0].PremiumWithCommission;
                                                
                    case StrategyId.NakedCall:
                        return Positions[0].PremiumWithCommission;

                    case StrategyId.LongPutOption:
                        return Positions[0].PremiumWithCommission;
                                                
                    case StrategyId.NakedPut:
                        return Positions[0].PremiumWithCommission;

                    case StrategyId.BullCallSpread:
                        // Weighted by size: leg 1's negative Quantity times -1 gives its contract
                        // count, and the result is divided by leg 0's count and rounded to cents.
                        // For example, 1 long at 3.00 and -1 short at 1.20 give (3.00 - 1.20) / 1
                        // = 1.80.
                        return Math.Round(((Positions[0].PremiumWithCommission * Positions[0].Quantity) - (Positions[1].PremiumWithCommission * Positions[1].Quantity * -1)) / Positions[0].Quantity,2);
                                     
                    case StrategyId.BullPutSpread:
                        // Long put premium minus short put premium; for example, 0.50 - 2.00 =
                        // -1.50, the form the BullPutSpread case in MaxLoss works with.
                        return Positions[1].PremiumWithCommission - Positions[0].PremiumWithCommission;
                                        
                    case StrategyId.CallBackSpread:
                        // Same weighting as the bull call spread, which matters here because the
                        // sizes differ. For example, 2 long at 1.00 and -1 short at 2.50 give
                        // (2.00 - 2.50) / 2 = -0.25.
                        return Math.Round(((Positions[0].PremiumWithCommission * Positions[0].Quantity) - (Positions[1].PremiumWithCommission * Positions[1].Quantity * -1)) / Positions[0].Quantity,2);
                                                
                    case StrategyId.BearCallSpread:
                        // Leg 0 is the short call, so this is short premium minus long premium;
                        // for example, 2.00 - 0.50 = 1.50.
                        return Positions[0].PremiumWithCommission - Positions[1].PremiumWithCommission ;
                                       
                    case StrategyId.BearPutSpread:
                         return Math.Round(((Positions[0].PremiumWithCommission * Positions[0].Quantity) - (Positions[1].PremiumWithCommission * Positions[1].Quantity *-1)) / Positions[0].Quantity,2); 
                                               
                    case StrategyId.PutBackSpread:
                        return Math.Round(((Positions[0].PremiumWithCommission  * Positions[0].Quantity) - (Positions[1].PremiumWithCommission * Positions[1].Quantity * -1)) / Positions[0].Quantity,2);
                                     
                    case StrategyId.LongStraddle:
                        // Call and put premiums are added, giving the per-share cost that both
                        // straddle break-evens are offset by.
                        return Positions[0].PremiumWithCommission + Positions[1].PremiumWithCommission;
                                      
                    case StrategyId.LongStrangle:
                        return Positions[0].PremiumWithCommission + Positions[1].PremiumWithCommission;
                                      
                    case StrategyId.LongButterfly:
                        // Adds the wing premiums and subtracts the body premium, without weighting
                        // by Quantity.
                        return Positions[0].PremiumWithCommission + (Positions[1].PremiumWithCommission * -1) + Positions[2].PremiumWithCommission;
                                         
                    case StrategyId.LongCondor:
                        // Subtracts the two short middle premiums from the two long wing premiums,
                        // without weighting by Quantity.
                        return Positions[0].PremiumWithCommission + (Positions[1].PremiumWithCommission * -1) + (Positions[2].PremiumWithCommission * -1) + Positions[3].PremiumWithCommission;
                                      
                    case StrategyId.ShortCondor:
                        // Same formula as LongCondor, applied to the short condor's leg order.
                        return Positions[0].PremiumWithCommission + (Positions[1].PremiumWithCommission * -1) + (Positions[2].PremiumWithCommission * -1) + Positions[3].PremiumWithCommission;
                    default:
                        return 0;
                }

            }
        }

        /// <summary>
        /// Get total dollar amount of positions being traded
        /// </summary>
        public decimal NetDebit
        {
            // Sum of the legs' NetDebit figures in dollars. MaxLoss and MaxGain use it directly
            // for the debit strategies.
            get
            {
                decimal netdebit = 0;
                                
                foreach (Position position in Positions)
                { 
                    // For a call back spread each leg's NetDebit is added as a size, so a negative
                    // leg figure adds to the total instead of offsetting it.
                    if(StrategyId == StrategyId.CallBackSpread)
                        netdebit += Math.Abs(position.NetDebit);
                    else
                        netdebit += position.NetDebit;
                }
                
                return netdebit;
            }
        }

        public decimal NetQty
        {
            // Net exposure in shares. PositionTypeId 1 and 2, the stock types in SetStrategyId's
            // mapping, count as shares, and every other leg's Quantity is scaled by 100. For
            // example, 100 shares with a -1 short call give 100 - 100 = 0.
            get
            {
                decimal netQty = 0;

                foreach (Position position in Positions)
                {
                    if(position.PositionTypeId == 1 || position.PositionTypeId == 2)
                        netQty += position.Quantity;
                    else
                        netQty += position.Quantity * 100;
                }

                return netQty;
            }
        }
        #endregion

        #region Price properties for graph of position
        /// <summary>
        /// break even price 1 or lowest break even
        /// </summary>
        public decimal BreakEvenPrice1
        {
            // Lowest break-even stock price, taken from a formula for each strategy over legs in
            // SetStrategyId's order. Strategies without a formula fall to the numeric search in
            // the default case.
            get
            {
                if (Positions.Count == 0) return 0;
                
                switch (StrategyId)
                {
                    case StrategyId.LongStock:     
                    case StrategyId.LongCallOption:
                    case StrategyId.NakedPut:
                    case StrategyId.ShortStock:   
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:               
                        return Positions[0].BreakEvenPrice;

                    case StrategyId.CoveredCall:
                        // The stock break-even is shifted by the short call leg's NetDebit taken
                        // per 100 shares.
                        return Positions[0].BreakEvenPrice + (Positions[1].NetDebit / 100);

                    case StrategyId.BullCallSpread:
                        // Long strike plus the per-share net premium; for example, 45 + 1.80 =
                        // 46.80.
                        return Positions[0].StrikePrice + NetPremiumWithCommission;
                                              
                    case StrategyId.BullPutSpread:
                        return Positions[0].StrikePrice + NetPremiumWithCommission;
                    
                    case StrategyId.CallBackSpread:
                        return Positions[0].StrikePrice + NetPremiumWithCommission;
                       
                    case StrategyId.ProtectivePut:
                        // The put's NetDebit is spread over the shares the puts cover. For
                        // example, a stock break-even of 50 and a 200 debit on one contract give
                        // 50 + 200 / 100 = 52.
                        return Positions[0].BreakEvenPrice + (Positions[1].NetDebit / (Positions[1].Quantity * 100));
                                    
                    case StrategyId.BearPutSpread:
                         // For the put debit spread the break-even lies below the long put strike;
                         // for example, 55 - 1.80 = 53.20.
                         return Positions[0].StrikePrice - NetPremiumWithCommission;

                    case StrategyId.BearCallSpread:
                       return Positions[0].StrikePrice + NetPremiumWithCommission; 

                    case StrategyId.PutBackSpread:
                        return Positions[0].StrikePrice - NetPremiumWithCommission;

                    case StrategyId.CollarTrade:
                        decimal sum = Positions[1].NetDebit + Positions[2].NetDebit;
                        // The option debits are spread over the stock Quantity, which counts
                        // shares.
                        return Positions[0].BreakEvenPrice + sum / Positions[0].Quantity;
                         
                    case StrategyId.LongStraddle:
                        return Positions[0].StrikePrice - NetPremiumWithCommission;

                    case StrategyId.LongStrangle:
                        // Leg 1 is the put, so the lower break-even is the put strike less the
                        // combined premium. BreakEvenPrice2 uses the call in leg 0 for the upper
                        // one.
                        return Positions[1].StrikePrice - NetPremiumWithCommission;

                    case StrategyId.LongButterfly:
                        // Converts the dollar NetDebit to a per-share figure above the lower wing;
                        // for example, 45 + 150 / 100 = 46.50.
                        return Positions[0].StrikePrice + NetDebit / (Positions[0].Quantity * 100);

                    case StrategyId.LongCondor:
                        return Positions[0].StrikePrice + NetPremiumWithCommission;

                    case StrategyId.ShortCondor:
                        return Positions[0].StrikePrice + NetPremiumWithCommission;
                       
   
                    default:
                        // Numeric search for every strategy not listed above, Unknown included. It
                        // steps one cent at a time from CurrentStockPrice, in whichever direction
                        // raises the expiry profit, and tests at most 200 prices.
                        decimal Inc = .01M;
                        decimal loss = GetProfitAtExpire(CurrentStockPrice);
                        // If profit falls one cent higher, the search walks downward instead.
                        if (loss > GetProfitAtExpire(CurrentStockPrice + Inc))
                        {
                            Inc = Inc * -1;
                        }
                        decimal pricediff1 = CurrentStockPrice;
                        decimal ratio;
                        // End of the walk, 200 one-cent steps from the start. Decimal steps are
                        // exact, so the loop's inequality test stops on this price.
                        decimal price = CurrentStockPrice + Inc * 200;
                       
                        if (Inc < 0)
                        {
                            price = CurrentStockPrice + Inc * 200;
                        }
                        decimal price2 = CurrentStockPrice;

                        while (price2 != price)
                        {
                            ratio = GetProfitAtExpire(price2);
                            // While the size of the profit shrinks or holds, the price is
                            // recorded. A price whose profit rounds to 0 dollars (size at most
                            // 0.50 under Math.Round's ties-to-even rule) is returned at once. For
                            // example, starting at 50 with -120 and one dollar better per cent,
                            // the walk returns 51.20.
                            if (Math.Abs(loss) >= Math.Abs(ratio))
                            {
                                pricediff1 = price2;
                                loss = ratio;
                                if (Math.Round(loss, 0) == 0)
                                {
                                    return pricediff1;
                                }
                            }
                            else
                            {
                                // Once the size grows again, the zero was passed or missed, and
                                // the last improving price is returned.
                                return pricediff1;
                            }
                            price2 = price2 + Inc;
                        }
                        // If no zero is found within the 200 steps, the closest price seen is
                        // returned.
                        return pricediff1;
                }
            }
        }

        /// <summary>
        /// break even price 2 of highest break even
        /// </summary>
        public decimal BreakEvenPrice2
        {
            // Upper break-even, defined only for the two-sided strategies listed; the others yield
            // 0.
            get
            {
                if (Positions.Count == 0) return 0;
                decimal breakevenPrice;
                switch (StrategyId)
                {
                    case StrategyId.LongStraddle:
                        // Call strike plus the combined premium; for example, 50 + 4 = 54.
                        breakevenPrice = (Positions[0].StrikePrice + NetPremiumWithCommission);
                        break;

                    case StrategyId.LongStrangle:
                        breakevenPrice = (Positions[0].StrikePrice + NetPremiumWithCommission);
                        break;

                    case StrategyId.LongButterfly:
                        // Upper wing strike less the per-share debit; for example, 55 - 150 / 100
                        // = 53.50.
                        breakevenPrice =  (Positions[2].StrikePrice - (NetDebit) / (Positions[0].Quantity * 100));
                        break;

                    case StrategyId.LongCondor:
                        breakevenPrice =  (Positions[3].StrikePrice - NetPremiumWithCommission);
                        break;

                    case StrategyId.ShortCondor:
                        breakevenPrice =  (Positions[3].StrikePrice - NetPremiumWithCommission);
                        break;

                    default:
                        breakevenPrice =  (0);
                        break;
                }
                // The computed price is kept only if it is positive and the legs' summed expiry
                // profit there is exactly 0. Otherwise 0 is returned, so a result that does not
                // land on zero profit is dropped.
                if (breakevenPrice > 0 && GetProfitAtExpire(breakevenPrice) == 0)
                    return breakevenPrice;
                else
                    return 0;
            }
        }

        /// <summary>
        /// price at or beyond which the maximum loss is realized
        /// </summary>
        public decimal MaxLossPrice1
        {
            // Price at which the maximum loss is reached, taken from a leg strike in
            // SetStrategyId's order or from the single leg's own figure. Strategies without a
            // case, among them the collar, straddle, strangle, butterfly and long condor, give 0.
            get
            {
                switch (StrategyId)
                {
                    case StrategyId.LongStock:      
                    case StrategyId.LongCallOption:
                    case StrategyId.CoveredCall:
                    case StrategyId.NakedPut:     
                    case StrategyId.ShortStock:    
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:
                        return Positions[0].MaxLossPrice;
 
 
                    case StrategyId.BullCallSpread:
                        return Positions[0].StrikePrice;                                      
 
                    case StrategyId.BullPutSpread:
                        return Positions[1].StrikePrice;                    

                    case StrategyId.CallBackSpread:
                        return Positions[0].StrikePrice;
                    
                    case StrategyId.ProtectivePut:
                        return Positions[1].StrikePrice;
                                      
                    case StrategyId.BearPutSpread:
                        return Positions[0].StrikePrice;                     

                    case StrategyId.BearCallSpread:
                        return Positions[1].StrikePrice;                      

                    case StrategyId.PutBackSpread:
                        return Positions[0].StrikePrice ;
                                     

                    case StrategyId.ShortCondor:
                        return Positions[1].StrikePrice;
                                        
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// minimum price at or beyond which the maximum profit is realized
        /// </summary>
        public decimal MinProfitPrice1
        {
            get
            {
                // First price past break-even: one cent above BreakEvenPrice1 for the group above
                // the bear cases, and one cent below for BearPutSpread, BearCallSpread and
                // PutBackSpread. For example, a break-even of 46.80 gives 46.81.
                switch (StrategyId)
                {
                    case StrategyId.LongStock:  
                    case StrategyId.LongCallOption:
                    case StrategyId.NakedPut:
                    case StrategyId.ShortStock:
                    case StrategyId.LongPutOption :
                    case StrategyId.NakedCall:
                        return Positions[0].MinProfitPrice;
                                       

                    case StrategyId.CoveredCall:
                        return BreakEvenPrice1 + .01M;
                        
                    case StrategyId.BullCallSpread:
                        return BreakEvenPrice1 + .01M; 
                      
                    case StrategyId.BullPutSpread:
                        return BreakEvenPrice1 + .01M;                      

                    case StrategyId.CallBackSpread:
                        return BreakEvenPrice1 + .01M;
                                     
                    case StrategyId.ProtectivePut:
                        return BreakEvenPrice1 + .01M;
                                    

                    case StrategyId.BearPutSpread:
                        return BreakEvenPrice1 - .01M;
                                      

                    case StrategyId.BearCallSpread:
                        return BreakEvenPrice1 - .01M;
                                       

                    case StrategyId.PutBackSpread:
                        return BreakEvenPrice1 - .01M;
                                      

                    case StrategyId.CollarTrade:
                        return BreakEvenPrice1 + .01M;

                    default:
                        return 0;
                }
            }
        }

        public decimal MinProfitPrice2
        {
            get
            {
                // Always 0; no second minimum-profit price is computed.
                return 0;
            }
        }

        /// <summary>
        /// max gain price
        /// </summary>
        public decimal MaxGainPrice1
        {
            // Price where the maximum gain begins, taken from a leg strike in SetStrategyId's
            // order or from a leg's own MaxGainPrice. The collar uses the short call in leg 1, and
            // unlisted strategies give 0.
            get
            {
                switch (StrategyId)
                {
                    case StrategyId.LongStock:
                    case StrategyId.LongCallOption:
                    case StrategyId.NakedPut:
                    case StrategyId.ShortStock:
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:
                        return Positions[0].MaxGainPrice;
                                        

                    case StrategyId.CoveredCall:
                        return Positions[1].StrikePrice;
                    
                    case StrategyId.BullCallSpread:
                        return Positions[1].StrikePrice;

                    case StrategyId.BullPutSpread:
                        return Positions[0].StrikePrice;
                     
                    case StrategyId.CallBackSpread:
                        return Positions[0].MaxGainPrice;
                                        
                    case StrategyId.ProtectivePut:
                        return Positions[0].MaxGainPrice;
                                    

                    case StrategyId.CollarTrade:
                        return Positions[1].MaxGainPrice;
                         

                    case StrategyId.BearPutSpread:
                        return Positions[1].StrikePrice;
                                     

                    case StrategyId.BearCallSpread:
                        return Positions[0].StrikePrice;
                                      

                    case StrategyId.PutBackSpread:
                        return Positions[0].MaxGainPrice;
                                     

                   

                    case StrategyId.ShortCondor:
                        return Positions[0].MaxGainPrice;

                    default:
                        return 0;
                }

            }
        }

        public decimal MaxGainPrice2
        {
            get
            {
                // Always 0; no second maximum-gain price is computed.
                return 0;
            }
        }

        #endregion

        #region General properties of position
        /// <summary>
        /// Current Price subtracted from price when trade occurred
        /// </summary>
        public decimal PriceChange
        {
            get
            {
                // Positive when the stock has risen since entry; for example, 52 - 50 = 2.
                return CurrentStockPrice - StartStockPrice;
            }
        }
                
        /// <summary>
        /// Price Change divided by Start Price
        /// </summary>
        public decimal PriceChangePercent
        {
            get
            {
                // Gives 0 when no start price was set.
                if (StartStockPrice == 0)
                {
                    return 0;
                }
                return PriceChange / StartStockPrice;
            }
        }
                
        /// <summary>
        /// difference between Target price and current price
        /// </summary>
        public decimal PriceTargetDiff
        {
            get
            {
                
                return (TargetStockPrice - CurrentStockPrice);
            }
        }

        public decimal PriceTargetDiffPercent
        {
            get
            {
                // Gives 0 when the stock price has not moved since entry or stands at the target.
                if (PriceChange == 0 || PriceTargetDiff == 0)
                {
                    return 0;
                }
                // Movement since entry relative to the distance still left to the target. For
                // example, start 50, current 52 and target 55 give 2 / 3.
                return (PriceChange / PriceTargetDiff);
            }
        }

        public decimal PriceAboveStop
        {
            get
            {
                return CurrentStockPrice - StopPrice;
            }
        }

        public decimal PriceAboveStopPercent
        {
            get
            {
                // A non-positive current price returns 0 instead of dividing. Otherwise, for
                // example, current 50 and stop 45 give 5 / 50 = 0.10.
                if (CurrentStockPrice <= 0) return 0;
                return PriceAboveStop / CurrentStockPrice;
            }
        }

        public decimal PriceAboveBreakEven
        {
            get
            {
                // BreakEvenPrice1 may run its one-cent search for strategies without a formula.
                return CurrentStockPrice - BreakEvenPrice1;
            }
        }

        public decimal PriceAboveBreakEvenPercent
        {
            get
            {
                // Same guard as the stop percentage above.
                if (CurrentStockPrice <= 0) return 0;
                return PriceAboveBreakEven / CurrentStockPrice;
            }
        }

        public decimal LowestStrike
        {
            get
            {
                // StrikPrices is ascending, so its first entry is the lowest; 0 when the list is
                // missing or empty.
                if (StrikPrices != null && StrikPrices.Count > 0)
                    return StrikPrices[0];
                return 0;
            }
        }

        public decimal HighestStrike
        {
            get
            {
                // The last entry of the ascending list is the highest strike.
                if (StrikPrices != null && StrikPrices.Count > 0)
                    return StrikPrices[StrikPrices.Count-1];
                return 0;
            }

        }

        #endregion
        #endregion

        /// <summary>
        /// calculates profit of a position based upon a stock price.
        /// </summary>
        /// <param name="stockPrice">price of the stock</param>
        /// <returns>profit or loss value</returns>
        public decimal GetProfitAtExpire(decimal stockPrice)
        {
            // Sum of each leg's expiry profit at the given price; 0 when there are no legs.
            // RiskRewardRatio, the break-even search and BreakEvenPrice2 all price the whole trade
            // through this.
            decimal profit=0;
            foreach (Position p in Positions)
            {
                profit += p.GetProfitAtExpire(stockPrice);
            }
            return profit;
        }

        /// <summary>
        /// Tries each candidate row that strategy returns for the current leg count, in table
        /// order. The first row whose checks pass sets StrategyId and reorders Positions into the
        /// leg order the metric properties index. If none passes, StrategyId becomes Unknown.
        /// </summary>
        public void SetStrategyId(tblOptionsStrategy strategy)
        {
            if (Positions == null)
            {
                StrategyId = StrategyId.Unknown;
                return;
            }
            
             
            // Candidates come from strategy for this leg count, and each case below also checks
            // Positions.Count itself.
            OptionsAppDataSet.tblOptionStrategyDataTable dr = strategy.OptionStrategyByPositionCount(Positions.Count);

            Position Long1 = null;
            Position Long2 = null;
            Position Long3 = null;
            Position Short1 = null;
            Position Short2 = null;
            foreach(OptionsAppDataSet.tblOptionStrategyRow strategyrow in dr)
            {
                // The slots are cleared for each candidate, so a partial match from an earlier row
                // cannot satisfy a later one.
                Long1 = null;
                Long2 = null;
                Long3 = null;
                Short1 = null;
                Short2 = null;
                // The position type ids as matched below are 1 for long stock, 3 for long call, 4
                // for short call, 5 for long put, 6 for short put and 2 for short stock.
                switch (strategyrow.StrategyId)
                { 
                    case (int)StrategyId.LongStock :
                        if(Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                // Only the first leg of the required type is taken into a slot.
                                if (p.PositionTypeId == 1 && Long1 == null)
                                    Long1 = p;
                            }
                            if (Long1 != null)
                            {
                                StrategyId = StrategyId.LongStock;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongCallOption:
                        if (Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long2 == null)
                                    Long2 = p;
                            }
                            if (Long2 != null)
                            {
                                StrategyId = StrategyId.LongCallOption;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.CoveredCall:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 1 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                            }
                            if (Long1 != null && Short1 != null)
                            {
                                StrategyId = StrategyId.CoveredCall;
                                // Moving the stock to the front raises ListChanged, which rebuilds
                                // StrikPrices. With two legs, the short call then sits at index 1.
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.ProtectivePut:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 1 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 5 && Long2 == null)
                                    Long2 = p;
                            }
                            if (Long1 != null && Long2 != null)
                            {
                                StrategyId = StrategyId.ProtectivePut;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.BullCallSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                            }
                            // Requires a lower long strike and sizes that cancel, such as 1 and
                            // -1; ErrorMessage checks the same conditions.
                            if (Long1 != null && Short1 != null && Long1.StrikePrice < Short1.StrikePrice && Long1.Quantity == Short1.Quantity * -1)
                            {
                                StrategyId = StrategyId.BullCallSpread;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.BullPutSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 6 && Short1 == null)
                                    Short1 = p;
                                if (p.PositionTypeId == 5 && Long1 == null)
                                    Long1 = p;
                            }
                            // The short put strike must exceed the long put's, and the sizes must
                            // match. The short put goes first, which MaxLoss and BreakEvenPrice1
                            // rely on.
                            if (Short1 != null && Long1 != null && Short1.StrikePrice > Long1.StrikePrice && Math.Abs(Short1.Quantity) == Long1.Quantity)
                            {
                                StrategyId = StrategyId.BullPutSpread;
                                if (Positions[0] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(0, Short1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.CallBackSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                            }
                            // More calls must be bought than sold, such as 2 against -1, with the
                            // long call at the lower strike.
                            if (Long1 != null && Short1 != null && Long1.StrikePrice < Short1.StrikePrice && Long1.Quantity > Math.Abs(Short1.Quantity))
                            {
                                StrategyId = StrategyId.CallBackSpread;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.NakedPut:
                        if (Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 6 && Short1 == null)
                                    Short1 = p;
                            }
                            if (Short1 != null)
                            {
                                StrategyId = StrategyId.NakedPut;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.ShortStock :
                        if (Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 2 && Short2 == null)
                                    Short2 = p;
                            }
                            if (Short2 != null)
                            {
                                StrategyId = StrategyId.ShortStock;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongPutOption :
                        if (Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 5 && Long2 == null)
                                    Long2 = p;
                            }
                            if (Long2 != null)
                            {
                                StrategyId = StrategyId.LongPutOption;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.BearPutSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 5 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 6 && Short1 == null)
                                    Short1 = p;
                            }
                            // The long put must be above the short put; the long put is moved to
                            // index 0.
                            if (Short1 != null && Long1 != null && Short1.StrikePrice < Long1.StrikePrice && Math.Abs(Short1.Quantity) == Long1.Quantity)
                            {
                                StrategyId = StrategyId.BearPutSpread;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.BearCallSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                            }
                            // The short call must be below the long call; the short call is moved
                            // to index 0.
                            if (Short1 != null && Long1 != null && Short1.StrikePrice < Long1.StrikePrice && Math.Abs(Short1.Quantity) == Long1.Quantity)
                            {
                                StrategyId = StrategyId.BearCallSpread;
                                if (Positions[0] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(0, Short1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.PutBackSpread:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 5 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 6 && Short1 == null)
                                    Short1 = p;
                            }
                            // The long put must be above the short put and larger in size, such as
                            // 2 against -1.
                            if (Long1 != null && Short1 != null && Long1.StrikePrice > Short1.StrikePrice && Long1.Quantity > Math.Abs(Short1.Quantity))
                            {
                                StrategyId = StrategyId.PutBackSpread;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.NakedCall:
                        if (Positions.Count == 1)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                            }
                            if (Short1 != null)
                            {
                                StrategyId = StrategyId.NakedCall;
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.CollarTrade:
                        if (Positions.Count == 3)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 1 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                                if (p.PositionTypeId == 5 && Long2 == null)
                                    Long2 = p;
                            }
                            // Stock, short call and long put must each be present; strikes and
                            // sizes are checked only in ErrorMessage.
                            if (Long1 != null && Short1 != null && Long2 != null)
                            {
                                StrategyId = StrategyId.CollarTrade;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                // After the stock moves to 0, the call is moved to 1, which leaves
                                // the put at 2.
                                if (Positions[1] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(1, Short1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongStraddle:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 5 && Long2 == null)
                                    Long2 = p;
                            }
                            // A straddle needs equal call and put strikes, while the strangle case
                            // below needs them to differ.
                            if (Long1 != null && Long2 != null && Long1.StrikePrice == Long2.StrikePrice && Long1.Quantity == Long2.Quantity)
                            {
                                StrategyId = StrategyId.LongStraddle;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongStrangle:
                        if (Positions.Count == 2)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                if (p.PositionTypeId == 5 && Long2 == null)
                                    Long2 = p;
                            }
                            if (Long1 != null && Long2 != null && Long1.StrikePrice != Long2.StrikePrice && Long1.Quantity == Long2.Quantity)
                            {
                                StrategyId = StrategyId.LongStrangle;
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongButterfly:
                        if (Positions.Count == 3)
                        {
                            foreach (Position p in Positions)
                            {
                                // Two long calls are sorted as they appear: Long1 keeps the lower
                                // strike and Long3 the higher, swapping when the second is lower.
                                // For example, calls at 55 then 45 end as Long1 = 45 and Long3 =
                                // 55.
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                else if (p.PositionTypeId == 3)
                                {
                                    if (p.StrikePrice > Long1.StrikePrice)
                                        Long3 = p;
                                    else
                                    {
                                        Long3 = Long1;
                                        Long1 = p;
                                    }
                                }
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                            }
                            // Strikes must rise from long to short to long, and the short body
                            // must be twice each wing in size, such as 1, -2, 1.
                            if (Long1 != null && Short1 != null && Long3 != null && Long1.StrikePrice < Short1.StrikePrice &&
                                Short1.StrikePrice < Long3.StrikePrice && Long1.Quantity == Long3.Quantity &&
                                Long3.Quantity * 2 == Math.Abs(Short1.Quantity))
                            {
                                StrategyId = StrategyId.LongButterfly;
                                // Long1 goes to 0 and Short1 to 1, which leaves Long3 at 2.
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                if (Positions[1] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(1, Short1);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.LongCondor:
                        if (Positions.Count == 4)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                else if (p.PositionTypeId == 3)
                                {
                                    if (p.StrikePrice > Long1.StrikePrice)
                                        Long3 = p;
                                    else
                                    {
                                        Long3 = Long1;
                                        Long1 = p;
                                    }
                                }
                                // The short calls are sorted the same way, with Short1 lower and
                                // Short2 higher.
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                                else if (p.PositionTypeId == 4)
                                {
                                    if (p.StrikePrice > Short1.StrikePrice)
                                        Short2 = p;
                                    else
                                    {
                                        Short2 = Short1;
                                        Short1 = p;
                                    }
                                }
                            }
                            // The wings must lie outside the body, and all sizes must agree, with
                            // the short ones negative.
                            if (Long1 != null && Short1 != null && Long3 != null && Short2 != null &&
                                Long1.StrikePrice < Short1.StrikePrice &&
                                Short2.StrikePrice < Long3.StrikePrice &&
                                Long1.Quantity == Long3.Quantity && Long3.Quantity == Math.Abs(Short1.Quantity) && Short1.Quantity == Short2.Quantity)
                            {
                                StrategyId = StrategyId.LongCondor;
                                // The final order is Long1, Short1, Short2, Long3.
                                if (Positions[0] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(0, Long1);
                                }
                                if (Positions[1] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(1, Short1);
                                }
                                if (Positions[2] != Short2)
                                {
                                    Positions.Remove(Short2);
                                    Positions.Insert(2, Short2);
                                }
                                return;
                            }
                        }
                        break;
                    case (int)StrategyId.ShortCondor:
                        if (Positions.Count == 4)
                        {
                            foreach (Position p in Positions)
                            {
                                if (p.PositionTypeId == 3 && Long1 == null)
                                    Long1 = p;
                                else if (p.PositionTypeId == 3)
                                {
                                    if (p.StrikePrice > Long1.StrikePrice)
                                        Long3 = p;
                                    else
                                    {
                                        Long3 = Long1;
                                        Long1 = p;
                                    }
                                }
                                if (p.PositionTypeId == 4 && Short1 == null)
                                    Short1 = p;
                                else if (p.PositionTypeId == 4)
                                {
                                    if (p.StrikePrice > Short1.StrikePrice)
                                        Short2 = p;
                                    else
                                    {
                                        Short2 = Short1;
                                        Short1 = p;
                                    }
                                }
                            }
                            // Here the short calls lie outside and the long calls inside.
                            if (Long1 != null && Short1 != null && Long3 != null && Short2 != null &&
                                Short1.StrikePrice < Long1.StrikePrice &&
                                Long3.StrikePrice < Short2.StrikePrice &&
                                Long1.Quantity == Long3.Quantity && Long3.Quantity == Math.Abs(Short1.Quantity) && Short1.Quantity == Short2.Quantity)
                            {
                                StrategyId = StrategyId.ShortCondor;
                                // Short low call, long low call, long high call, short high call.
                                if (Positions[0] != Short1)
                                {
                                    Positions.Remove(Short1);
                                    Positions.Insert(0, Short1);
                                }
                                if (Positions[1] != Long1)
                                {
                                    Positions.Remove(Long1);
                                    Positions.Insert(1, Long1);
                                }
                                if (Positions[2] != Long3)
                                {
                                    Positions.Remove(Long3);
                                    Positions.Insert(2, Long3);
                                }
                                return;
                            }
                        }
                        break;
                }
            }

            // Reached when no candidate matched, including when the strategy table returned no
            // rows.
            StrategyId = StrategyId.Unknown;
            
        }

        /// <summary>
        /// Attaches a new row from the given trade table. NewtblTradeRow leaves it detached, and
        /// SaveTrade adds it on the first save. Properties set afterwards write into this row
        /// rather than the backing fields.
        /// </summary>
        public void NewTrade(tblTrade tradeClass)
        {
            tradeRow = tradeClass.tbltrade.NewtblTradeRow();
        }

        /// <summary>
        /// Save trade to database
        /// </summary>
        public void SaveTrade(tblTrade tradeClass)
        {
            // Needs tradeRow, from the row constructor or NewTrade. An unlimited MaxLoss, the
            // decimal.MaxValue sentinel, is stored as a DB-null MaxLoss with MaxLossUnlimited
            // true; MaxGain is handled the same way.
            if (MaxLoss == decimal.MaxValue)
            {
                tradeRow.SetMaxLossNull();
                tradeRow.MaxLossUnlimited = true;
            }
            else
            {
                tradeRow.MaxLoss = MaxLoss;
                tradeRow.MaxLossUnlimited = false;
            }

            if (MaxGain == decimal.MaxValue)
            {
                tradeRow.SetMaxGainNull();
                tradeRow.MaxGainUnlimited = true;
            }
            else
            {
                tradeRow.MaxGain =MaxGain;
                tradeRow.MaxGainUnlimited = false;
            }

             
            // The derived figures are recomputed from the legs on every save.
            tradeRow.RiskRewardRatio = RiskRewardRatio;
            tradeRow.Profit = Profit;
            tradeRow.ReturnPct = Return;
             // MinValue, the no-exit marker, is stored as DB null.
             if (ExitDate != DateTime.MinValue)
                 tradeRow.ExitDate = ExitDate;
            else
                tradeRow.SetExitDateNull();
            tradeRow.CreditTrade = CreditTrade;
            tradeRow.DebitTrade = DebitTrade;
            tradeRow.TotalCommision = TotalCommission;
            tradeRow.StopType = 0;
            // Only a row that is still detached, as NewTrade leaves it, is added, so repeated
            // saves update the same row.
            if (tradeRow.RowState == DataRowState.Detached)
                tradeClass.tbltrade.AddtblTradeRow(tradeRow); 
            tradeClass.Update();
        }

        /// <summary>
        /// Save Each position to database
        /// </summary>
        public void SaveUpdatePositions(tblPosition positionClass)
        {
            // Writes each leg into positionClass.tblposition, updating the row for a known
            // PositionId or adding a new one. Each leg gets this trade's TradeId as it stands at
            // call time, which is 0 when no row is attached.
            OptionsAppDataSet.tblPositionRow positionRow;

            foreach (Position position in Positions)
            {
                if (position.PositionId != 0)
                {
                    // Existing legs are looked up by key in the loaded table, so their rows must
                    // already be present there.
                    positionRow = positionClass.tblposition.FindByPositionId(position.PositionId);
                    positionRow.TradeId = TradeId;
                    SetPositionRowValues(ref positionRow, position);
                }
                else
                {
                    positionRow = positionClass.tblposition.NewtblPositionRow();
                    positionRow.TradeId = TradeId;
                    SetPositionRowValues(ref positionRow, position);
                    positionClass.tblposition.AddtblPositionRow(positionRow);
                    
                }
                // Update runs once per leg. The row's PositionId is copied back so the next save
                // finds the row instead of adding another.
                positionClass.Update();
                position.PositionId = positionRow.PositionId;
            }
        }

        /// <summary>
        /// Copies the leg's fields into the row. Quantity goes through Convert.ToInt32, which
        /// rounds a fractional decimal to the nearest integer with ties to even.
        /// </summary>
        private void SetPositionRowValues(ref OptionsAppDataSet.tblPositionRow positionRow, Position position)
        {
            positionRow.Symbol = position.Symbol;
            positionRow.PositionTypeId = position.PositionTypeId;
            positionRow.Quantity = Convert.ToInt32(position.Quantity);
            positionRow.OpenPrice = position.OpenPrice;
            positionRow.StrikePrice = position.StrikePrice;
            positionRow.Commission = position.Commission;
            positionRow.CurrentPrice = position.CurrentPrice;
            positionRow.ExitPrice = position.ExitPrice;
            positionRow.ExitCommission = position.ExitCommission;
            positionRow.StrikeMonth = position.StrikeMonth;
            positionRow.StrikeYear = position.StrikeYear;
            // The leg's list index becomes OrderNum, so the loading constructor's OrderNum sort
            // restores SetStrategyId's order.
            positionRow.OrderNum = Positions.IndexOf(position);
            // A MinValue exit date is stored as DB null, as in SaveTrade.
            if (position.ExitDate != DateTime.MinValue)
                positionRow.ExitDate = position.ExitDate;
            else
                positionRow.SetExitDateNull();
        }

        /// <summary>
        /// Builds and saves a new trade row that copies this trade's header fields. The legs are
        /// not copied, so the clone starts with an empty Positions list.
        /// </summary>
        public TradeSpread Clone(IGlobalControler global)
        {
            TradeSpread ct = new TradeSpread();
            // A fresh instance has no row, so TradeId is 0 and a row is created. NewTrade must
            // come before the assignments below so they land in the row that SaveTrade then
            // stores.
            if (ct.TradeId == 0)
                ct.NewTrade(global.trade);
            ct.AccountId = this.AccountId;
            ct.CurrentStockPrice = this.CurrentStockPrice;
            ct.EnterDate = this.EnterDate;
            ct.ExitStrategyPrimary = this.ExitStrategyPrimary;
            ct.ExitStrategySecondary = this.ExitStrategySecondary;
            ct.IndicatorId1 = this.IndicatorId1;
            ct.IndicatorId2 = this.IndicatorId2;
            ct.IndicatorId3 = this.IndicatorId3;
            ct.ReasonForExit = this.ReasonForExit;
            ct.ReasonForTrade = this.ReasonForTrade;
            ct.StartStockPrice = this.StartStockPrice;
            ct.StopPrice = this.StopPrice;
            ct.StrategyId = this.StrategyId;
            ct.TargetStockPrice = this.TargetStockPrice;
            ct.TickerId = this.TickerId;
            ct.VirtualAccount = this.VirtualAccount;
            ct.VolitilityStatusId = this.VolitilityStatusId;

            // With no legs, the saved MaxLoss, MaxGain, Profit and Return all come out 0.
            ct.SaveTrade(global.trade);
            return ct;

        }

        /// <summary>
        /// Rebuilds StrikPrices from every leg, stock legs included, sorted ascending with
        /// duplicates kept. It runs after loading and on each ListChanged.
        /// </summary>
        public void FindStrikes()
        {
            
            StrikPrices = Positions.Cast<Position>().OrderBy(strikes => strikes.StrikePrice ).Select(strikes => strikes.StrikePrice ).ToList<decimal>();
        }
    }
}
