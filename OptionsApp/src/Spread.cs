/*
 * Models one trade as an ordered list of Position legs plus trade-level details, and derives its
 * risk figures from whichever StrategyId it carries. CreateSpread copies only the trade-level
 * columns of a tblTradeRow and leaves Positions empty, so legs are added to the list afterwards.
 * SetStrategyId can then classify the legs by matching them against strategies fetched for the
 * current leg count. MaxLoss, MaxGain, the break-even and price properties switch on StrategyId
 * and read legs by fixed index, so they depend on the legs sitting in the slot order each strategy
 * expects. MaxLoss and MaxGain use -1 to mean unlimited.
 */
using System;
using System.ComponentModel;
using OptionsDataAccess;

namespace OptionsApp
{
	public class Spread
	{
		/// <summary>
		/// Legs of the trade in slot order. The strategy formulas read Positions[0] through
		/// Positions[3] by index, so reordering the list changes the results. As a BindingList it
		/// raises list-changed notifications to anything bound to it.
		/// </summary>
		public BindingList<Position> Positions = new BindingList<Position>();

		private int tradeId = 0;
		private string tickerId = "";
		/// <summary>
		/// Starts as Unknown, which every calculation switch below sends to a result of 0.
		/// </summary>
		private StrategyId _StrategyId = StrategyId.Unknown;
		private bool virtualAccount = false;

		/// <summary>
		/// Defaults to the construction time; CreateSpread overwrites it from the row.
		/// </summary>
		private DateTime enterDate = DateTime.Now;
		/// <summary>
		/// MinValue stands for no exit yet; CreateSpread keeps it when the row's ExitDate is null.
		/// </summary>
		private DateTime exitDate = DateTime.MinValue;
		private decimal startStockPrice = 0;
		private decimal currentStockPrice = 0;
		private decimal targetStockPrice = 0;
		/// <summary>
		/// MaxValue is kept when the row has no earnings release date.
		/// </summary>
		private DateTime earningsReleaseDate = DateTime.MaxValue;
		private int volitilityStatusId = 0;
		/// <summary>
		/// If this or targetStockPrice is 0, RiskRewardRatio reports N/A.
		/// </summary>
		private decimal stopPrice = 0;
		private decimal _StrikeIncrement = (decimal)2.5; 

		private string exitStrategyPrimary = "";
		private string exitStrategySecondary = "";
		private string reasonForTrade = "";
		private string reasonForExit = "";
		
		public Spread()
		{
		}

		/// <summary>
		/// Copies each trade-level column of a stored row into the matching property. Positions
		/// stays empty, and StrategyId is taken from the row as stored rather than worked out by
		/// SetStrategyId.
		/// </summary>
		public static Spread CreateSpread(OptionsAppDataSet.tblTradeRow tradeRow)
		{
			Spread spread = new Spread();
			spread.TradeId = tradeRow.TradeId;
			spread.TickerId = tradeRow.TickerId;
			// The stored integer is cast straight to the enum. A value with no named member still
			// converts, and the calculation switches then return their default of 0.
			spread.StrategyId = (StrategyId)tradeRow.StrategyId;
			spread.VirtualAccount = tradeRow.Virtual;
			spread.EnterDate = tradeRow.EnterDate;
			// Typed DataSet getters throw on a DBNull column, so the two nullable dates are read
			// only after their Is...Null check. When they are null, the field defaults (MinValue
			// exit, MaxValue earnings) remain.
			if (!tradeRow.IsExitDateNull()) spread.ExitDate = tradeRow.ExitDate;
			spread.StartStockPrice = tradeRow.StartStockPrice;
			spread.CurrentStockPrice = tradeRow.CurrentStockPrice;
			spread.TargetStockPrice = tradeRow.TargetStockPrice;
			if (!tradeRow.IsEarningsReleaseDateNull()) spread.EarningsReleaseDate = tradeRow.EarningsReleaseDate;
			spread.VolitilityStatusId = tradeRow.VolitilityStatusId;
			spread.StopPrice = tradeRow.StopPrice;
			spread.ExitStrategyPrimary = tradeRow.ExitStrategyPrimary;
			spread.ExitStrategySecondary = tradeRow.ExitStrategySecondary;
			spread.ReasonForTrade = tradeRow.ReasonForTrade;
			spread.ReasonForExit = tradeRow.ReasonForExit;

			return spread;
		}

		#region Trade Properties...

		public int TradeId
		{
			get { return tradeId; }
			set { tradeId = value; }
		}

		public string TickerId
		{
			get { return tickerId; }
			set { tickerId = value; }
		}

		/// <summary>
		/// SetStrategyId derives this value from the legs; this setter accepts any value without
		/// checking them.
		/// </summary>
		public StrategyId StrategyId
		{
			get { return _StrategyId; }
			set { _StrategyId = value; }
		}

		public bool VirtualAccount
		{
			get { return virtualAccount; }
			set { virtualAccount = value; }
		}

		/// <summary>
		/// Total maximum loss for the trade, or -1 as the unlimited marker that MaxLossUnlimited
		/// tests for.
		/// </summary>
		public decimal MaxLoss
		{
			get
			{
				// With no legs the result is 0 before any indexing. Every later branch assumes the
				// legs it indexes exist.
				if (Positions.Count == 0) return 0;
				// This check runs before the switch, so NakedCall, NakedPut and CoveredCall always
				// yield -1 whatever their leg values.
				if (StrategyId == StrategyId.NakedCall ||
					StrategyId == StrategyId.NakedPut || StrategyId == StrategyId.CoveredCall)
				{
					return -1;
				}
				switch (StrategyId)
				{
					case StrategyId.LongStock:
					case StrategyId.LongCallOption:
					case StrategyId.NakedPut:
					case StrategyId.ShortStock:
					case StrategyId.LongPutOption:
					case StrategyId.NakedCall:
						// Single-leg strategies delegate to the one position's own MaxLoss.
						return Positions[0].MaxLoss;
					case StrategyId.BullCallSpread:
						return NetDebit;
					case StrategyId.BullPutSpread:
						// Strike width plus the per-share net premium, scaled by leg 0's quantity
						// and 100 shares per contract. For strikes 50 and 45, a
						// NetPremiumWithCommission of -1.5 and quantity 1: (50 - 45 - 1.5) * 1 *
						// 100 = 350.
						return (Positions[0].StrikePrice - Positions[1].StrikePrice +
							this.NetPremiumWithCommission) * Positions[0].Quantity * 100;
					case StrategyId.CallBackSpread:
						return NetDebit;
					case StrategyId.ProtectivePut:
						// Adds the premiums of legs 0 and 1, subtracts leg 1's strike per share,
						// then scales by leg 1's quantity times 100. For premiums 40 and 2, a
						// strike of 38 and one contract: (42 - 38) * 100 * 1 = 400.
						return ((Positions[0].PremiumWithCommission +
							Positions[1].PremiumWithCommission) - Positions[1].StrikePrice) * 100 * Positions[1].Quantity;
					case StrategyId.BearPutSpread:
						return NetDebit;
					case StrategyId.BearCallSpread:
						// Same width-plus-net-premium formula as the BullPutSpread branch, with
						// the quantity product grouped first.
						return ((Positions[0].StrikePrice - Positions[1].StrikePrice) +
							this.NetPremiumWithCommission) * (Positions[0].Quantity * 100);
					case StrategyId.PutBackSpread:
						return NetDebit;
					case StrategyId.LongStraddle:
						return NetDebit;
					case StrategyId.LongStrangle:
						return NetDebit;
					case StrategyId.LongButterfly:
						return NetDebit;
					case StrategyId.LongCondor:
						return NetDebit;
				}
				// Strategies without a branch, such as CollarTrade or Unknown, return 0. That is
				// the same value an empty trade gives.
				return 0;
			}
		}
		
		/// <summary>
		/// Total maximum gain for the trade, or -1 as the unlimited marker that MaxGainUnlimited
		/// tests for.
		/// </summary>
		public decimal MaxGain
		{
			get
			{
				if (Positions.Count == 0) return 0;
				// This check runs first, so each strategy listed here yields -1 regardless of its
				// legs.
				if (StrategyId == StrategyId.LongStock || StrategyId == StrategyId.LongCallOption ||
					StrategyId == StrategyId.CallBackSpread || StrategyId == StrategyId.ShortStock ||
					StrategyId == StrategyId.LongPutOption || StrategyId == StrategyId.ProtectivePut ||
					StrategyId == StrategyId.PutBackSpread || StrategyId == StrategyId.LongStraddle ||
					StrategyId == StrategyId.LongStrangle)
				{
					return -1;
				}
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
						// The short call's own maximum gain, plus what leg 0 earns at expiry if
						// the stock finishes exactly at the call's strike.
						return Positions[1].MaxGain + Positions[0].GetProfitAtExpire(
							Positions[1].StrikePrice);
					case StrategyId.BullCallSpread:
						// Strike difference times leg 1's signed quantity and 100, less the total
						// NetDebit. With strikes 40 and 45, quantities 1 and -1 (the signs
						// ErrorMessage checks for) and NetDebit 200: (40 - 45) * -1 * 100 - 200 =
						// 300.
						return (Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[1].Quantity * 100 - NetDebit;
					case StrategyId.BullPutSpread:
						// For the two credit spreads the gain is the negated NetDebit, so a
						// negative NetDebit comes out positive.
						return (NetDebit) * -1;
					case StrategyId.CallBackSpread:
						return Positions[0].MaxGain;
					case StrategyId.BearPutSpread:
						return (Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[0].Quantity * 100 - NetDebit;
					case StrategyId.BearCallSpread:
						return (NetDebit) * -1;
					case StrategyId.PutBackSpread:
						return Positions[0].MaxGain;
					case StrategyId.LongStraddle:
						return Positions[0].MaxGain;
					case StrategyId.LongStrangle:
						return Positions[0].MaxGain;
					case StrategyId.LongButterfly:
						// Dividing NetDebit by contracts times 100 turns it into a per-share
						// amount, which is subtracted from the strike width before scaling back
						// up. For strikes 40 and 45, NetDebit 150 and one contract: (45 - 40 -
						// 1.5) * 100 = 350, the same as width * 100 - NetDebit.
						return (Positions[1].StrikePrice - Positions[0].StrikePrice - (NetDebit / (Positions[0].Quantity * 100))) * Positions[0].Quantity * 100;
					case StrategyId.LongCondor:
						// Same shape as the BullCallSpread branch: the strike difference of legs 0
						// and 1, times leg 1's quantity and 100, minus NetDebit.
						return (Positions[0].StrikePrice - Positions[1].StrikePrice) * Positions[1].Quantity * 100 - NetDebit;
				}
				return 0;
			}
		}
		
		public bool MaxLossUnlimited
		{
			get
			{
				// Compares with the -1 marker, so any formula result that equals -1 also reads as
				// unlimited. MaxLoss is recomputed on each call.
				if (MaxLoss == -1) return true;
				return false;
			}
		}
		
		public bool MaxGainUnlimited
		{
			get
			{
				// Same marker test, applied to MaxGain.
				if (MaxGain == -1) return true;
				return false;
			}
		}
		
		/// <summary>
		/// Reward-to-risk text in the form x:1, built from each leg's own payoff at the target
		/// price and at the stop price.
		/// </summary>
		public string RiskRewardRatio
		{
			get
			{
				string ratio = "N/A";
				double ratioDbl = 0;
				double gain = 0;
				double loss = 0;
				// Both prices must be non-zero; otherwise the text stays N/A.
				if (targetStockPrice != 0 && stopPrice != 0)
				{
					foreach (Position pos in this.Positions)
					{
						// Legs are summed directly here rather than through GetProfitAtExpire. The
						// leg-1 negation that method applies to back spreads is therefore not
						// applied.
						gain += Convert.ToDouble(pos.GetProfitAtExpire(targetStockPrice));
						loss += Convert.ToDouble(pos.GetProfitAtExpire(stopPrice));
					}
					// If either total is zero the ratio stays 0 and the result is 0:1. Otherwise a
					// gain of 600 and a loss of -200 give 600 / 200 = 3, shown as 3:1. Math.Round
					// to one decimal uses banker's rounding by default.
					if (Math.Abs(loss) != 0 && gain != 0)
						ratioDbl = Math.Round(gain / Math.Abs(loss), 1);
					// double.ToString uses the current culture, so the decimal separator can
					// differ between machines.
					ratio = ratioDbl.ToString() + ":1";
				}
				return ratio;
			}
		}
		
		/// <summary>
		/// Sum of each leg's ProfitOrLoss; an empty list gives 0.
		/// </summary>
		public decimal Profit
		{
			get
			{
				decimal profit = 0;
				foreach (Position position in this.Positions)
				{
					profit += position.ProfitOrLoss;
				}
				return profit;
			}
		}
		
		/// <summary>
		/// Profit as a fraction of total entry cost. For example, a profit of 50 on costs of 200
		/// gives 0.25.
		/// </summary>
		public double Return
		{
			get
			{
				decimal cost = 0;
				foreach (Position position in this.Positions)
				{
					cost += position.EntryCost;
				}
				// A zero profit returns 0 without dividing; the cost sum above has already been
				// computed by then.
				if (this.Profit == 0) return 0;
				else
				{
					decimal ret = this.Profit / cost;
					return Convert.ToDouble(ret);
				}
			}
		}
		
		/// <summary>
		/// Date position was entered.
		/// </summary>
		public DateTime EnterDate
		{
			get { return enterDate; }
			set { enterDate = value; }
		}

		/// <summary>
		/// Date position was closed.
		/// </summary>
		public DateTime ExitDate
		{
			get { return exitDate; }
			set { exitDate = value; }
		}

		/// <summary>
		/// Price of the underlying stock at trade entry.
		/// </summary>
		public decimal StartStockPrice
		{
			get { return startStockPrice; }
			set { startStockPrice = value; }
		}

		/// <summary>
		/// Price of the underlying stock at trade exit.
		/// </summary>
		public decimal CurrentStockPrice
		{
			get { return currentStockPrice; }
			set { currentStockPrice = value; }
		}

		/// <summary>
		/// Expected price of the underlying stock at trade exit.
		/// </summary>
		public decimal TargetStockPrice
		{
			get { return targetStockPrice; }
			set { targetStockPrice = value; }
		}

		public DateTime EarningsReleaseDate
		{
			get { return earningsReleaseDate; }
			set { earningsReleaseDate = value; }
		}

		public int VolitilityStatusId
		{
			get { return volitilityStatusId; }
			set { volitilityStatusId = value; }
		}

		/// <summary>
		/// Credit spread results in a credit to trade account when trade 
		/// is apened.  A debit spread results in a debit from the trade account.
		/// </summary>
		public bool CreditTrade
		{
			// Only these four strategies count as credit trades; every other value, Unknown
			// included, does not.
			get
			{
				if (StrategyId == StrategyId.BearCallSpread ||
					StrategyId == StrategyId.BullPutSpread ||
					StrategyId == StrategyId.NakedCall ||
					StrategyId == StrategyId.NakedPut)
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Debit spread results in a debit to the trade account when a 
		/// trade is opened.  A credit spread results in a credit to 
		/// the trade account.
		/// </summary>
		public bool DebitTrade
		{
			get
			{
				// Tests the same four strategies as CreditTrade, so the two properties are always
				// opposite.
				if (StrategyId == StrategyId.BearCallSpread ||
					StrategyId == StrategyId.BullPutSpread ||
					StrategyId == StrategyId.NakedCall ||
					StrategyId == StrategyId.NakedPut)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Sum of each leg's commission; 0 when there are no legs.
		/// </summary>
		public decimal TotalCommission
		{
			get
			{
				decimal commission = 0;
				foreach (Position position in this.Positions)
				{
					commission += position.Commission;
				}
				return commission;
			}
		}

		public decimal StopPrice
		{
			get { return stopPrice; }
			set { stopPrice = value; }
		}

		public string ExitStrategyPrimary
		{
			get { return exitStrategyPrimary; }
			set { exitStrategyPrimary = value; }
		}

		public string ExitStrategySecondary
		{
			get { return exitStrategySecondary; }
			set { exitStrategySecondary = value; }
		}

		public string ReasonForTrade
		{
			get { return reasonForTrade; }
			set { reasonForTrade = value; }
		}

		public string ReasonForExit
		{
			get { return reasonForExit; }
			set { reasonForExit = value; }
		}

		/// <summary>
		/// Returns the first validation problem found as user-facing text, or an empty string when
		/// every check passes.
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				// Per-leg checks run first, in list order, so the message names the first failing
				// field of the first bad leg. Stock legs need a positive OpenPrice and non-zero
				// shares. Other legs need a positive strike, a positive premium and non-zero
				// contracts. Math.Abs(Quantity) <= 0 holds only for a quantity of 0.
				foreach (Position position in this.Positions)
				{
					if (position.SecurityTypeId == SecurityTypeId.Stock &&
						position.OpenPrice <= 0) return "Stock Price Required";
					if (position.SecurityTypeId == SecurityTypeId.Stock &&
						Math.Abs(position.Quantity) <= 0) return "Stock Shares Required";
					if (position.SecurityTypeId != SecurityTypeId.Stock &&
						position.StrikePrice <= 0) return "Strike Price Required";
					if (position.SecurityTypeId != SecurityTypeId.Stock &&
						position.OpenPrice <= 0) return "Option Premium Required";
					if (position.SecurityTypeId != SecurityTypeId.Stock &&
						Math.Abs(position.Quantity) <= 0) return "Option Contrats Required";
				}
				// The strategy checks read legs by index and assume the trade holds at least as
				// many legs as the strategy uses. Quantities are compared with opposite signs, so
				// a sold leg is expected to carry a negative Quantity.
				switch (StrategyId)
				{
					case StrategyId.BullCallSpread:
						// Example that passes: leg 0 at 2 contracts with strike 40, and leg 1 at
						// -2 contracts with strike 45.
						if (Positions[0].Quantity != Positions[1].Quantity * -1)
							return "Same number of contracts required for Bull Call Spread";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "Call option bought must have lower strike price than call option sold";
						break;
					case StrategyId.BullPutSpread:
						if (Positions[0].Quantity * -1 != Positions[1].Quantity)
							return "Same number of contracts required for Bull Put Spread";
						if (Positions[0].StrikePrice <= Positions[1].StrikePrice)
							return "Put option bought must have higher strike price than put option sold";
						break;
					case StrategyId.CallBackSpread:
						if (Positions[0].Quantity <= Positions[1].Quantity * -1)
							return "Call ratio spread requires more Call options to be purchased than sold.";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "Call option bought must have lower strike price than call option sold";
						break;
					case StrategyId.ProtectivePut:
						// Leg 0 counts shares and leg 1 counts contracts of 100 shares, so 200
						// shares need 2 puts.
						if (Positions[0].Quantity != Positions[1].Quantity * 100)
							return "Protective Put must have exact number of shares protected by put options.";
						break;
					case StrategyId.BearPutSpread:
						if (Positions[0].Quantity != Positions[1].Quantity * -1)
							return "Same number of contracts required for Bear Put Spread";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "Put option bought must have lower strike price than put option sold";
						break;
					case StrategyId.BearCallSpread:
						if (Positions[0].Quantity * -1 != Positions[1].Quantity)
							return "Same number of contracts required for Bear Call Spread";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "Call option bought must have higher strike price than call option sold";
						break;
					case StrategyId.PutBackSpread:
						if (Positions[0].Quantity <= Positions[1].Quantity * -1)
							return "Put ratio spread requires more Put options to be purchased than sold.";
						if (Positions[0].StrikePrice <= Positions[1].StrikePrice)
							return "Put option bought must have higher strike price than Put option sold";
						break;
					// CollarTrade reuses the BullCallSpread checks and messages on legs 0 and 1.
					case StrategyId.CollarTrade:
						if (Positions[0].Quantity != Positions[1].Quantity * -1)
							return "Same number of contracts required for Bull Call Spread";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "Call option bought must have lower strike price than call option sold";
						break;
					case StrategyId.LongStraddle:
						if (Positions[0].Quantity != Positions[1].Quantity)
							return "Same number of contracts required for Straddle";
						if (Positions[0].StrikePrice != Positions[1].StrikePrice)
							return "Call option bought must have same strike price as put option bought";
						break;
					case StrategyId.LongStrangle:
						if (Positions[0].Quantity != Positions[1].Quantity)
							return "Same number of contracts required for Straddle";
						if (Positions[0].StrikePrice == Positions[1].StrikePrice)
							return "Call option bought must have different strike price as put option bought";
						break;
					case StrategyId.LongButterfly:
						// The quantities of legs 0 and 2 must together offset leg 1, e.g. 1 + 1 ==
						// -(-2). Strikes must rise strictly from leg 0 through leg 2.
						if (Positions[0].Quantity + Positions[2].Quantity != Positions[1].Quantity * -1)
							return "Butterfly requires total number of contracts bought as sold. \nFor example: 1 lower call sold, 2 middle calls sold, 1 higher call sold.";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice ||
							Positions[1].StrikePrice >= Positions[2].StrikePrice)
							return "Call options bought must have lower and higher strike price than calls sold. \nFor example: 1 lower call sold, 2 middle calls sold, 1 higher call sold.";
						break;
					case StrategyId.LongCondor:
						// The three comparisons are joined with &&, so this message appears only
						// when leg 0's quantity fits none of them. The strike checks then compare
						// leg 0 with leg 1, and leg 2 with leg 3.
						if (Positions[0].Quantity != Positions[1].Quantity * -1 &&
							Positions[0].Quantity != Positions[2].Quantity * -1 &&
							Positions[0].Quantity != Positions[3].Quantity)
							return "Same number of contracts required for all positions";
						if (Positions[0].StrikePrice >= Positions[1].StrikePrice)
							return "First Call option bought must have lower strike price than second call option sold";
						if (Positions[2].StrikePrice >= Positions[3].StrikePrice)
							return "Second Call option bought must have higher strike price than second call option sold";
						break;
				}

				// Empty string means no check failed.
				return "";
			}
		}
		
		public decimal StrikeIncrement
		{
			get { return _StrikeIncrement; }
			set { _StrikeIncrement = value; }
		}
		#endregion

        /// <summary>
        /// For a two option position.  Spread = position 1 - position 2.
        /// The value represents the initial cost to enter the trade.
        /// </summary>
        public decimal NetPremiumWithCommission
        {
            // Per-share net premium for option strategies; stock-based strategies and Unknown fall
            // to the default of 0. There is no empty-list guard, so every leg a branch names must
            // exist.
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
                        // Takes leg 0 minus leg 1 for the bull call, bear call and bear put
                        // spreads. The bull put spread subtracts in the other order, leg 1 minus
                        // leg 0.
                        return Positions[0].PremiumWithCommission - Positions[1].PremiumWithCommission;
                    case StrategyId.BullPutSpread:
                        return Positions[1].PremiumWithCommission - Positions[0].PremiumWithCommission;
                    case StrategyId.CallBackSpread:
                        // Averages the premium per contract of leg 0: leg 0's premium times its
                        // quantity, plus leg 1's premium times its negated quantity, divided by
                        // leg 0's quantity and rounded to 2 places. With leg 0 at 1.00 for 2
                        // contracts and leg 1 at 1.50 for -1: (2.00 + 1.50) / 2 = 1.75.
                        return Math.Round(((Positions[0].PremiumWithCommission * Positions[0].Quantity) +
                            (Positions[1].PremiumWithCommission *
                            Positions[1].Quantity * -1)) / Positions[0].Quantity, 2);
                    case StrategyId.BearCallSpread:
                        return Positions[0].PremiumWithCommission - Positions[1].PremiumWithCommission;
                    case StrategyId.BearPutSpread:
                        return Positions[0].PremiumWithCommission - Positions[1].PremiumWithCommission;
                    case StrategyId.PutBackSpread:
                        return Math.Round(((Positions[0].PremiumWithCommission * Positions[0].Quantity) +
                            (Positions[1].PremiumWithCommission *
                            Positions[1].Quantity * -1)) / Positions[0].Quantity, 2);
                    case StrategyId.LongStraddle:
                        // Straddle and strangle add both premiums, e.g. 2.00 + 1.00 = 3.00.
                        return Positions[0].PremiumWithCommission + Positions[1].PremiumWithCommission;
                    case StrategyId.LongStrangle:
                        return Positions[0].PremiumWithCommission + Positions[1].PremiumWithCommission;
                    case StrategyId.LongButterfly:
                        // Subtracts leg 1's premium from the others; the condor below also
                        // subtracts leg 2's.
                        return Positions[0].PremiumWithCommission + (Positions[1].PremiumWithCommission * -1) + Positions[2].PremiumWithCommission;
                    case StrategyId.LongCondor:
                        return Positions[0].PremiumWithCommission + (Positions[1].PremiumWithCommission * -1) + (Positions[2].PremiumWithCommission * -1) + Positions[3].PremiumWithCommission;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// The value represents the initial cost to enter the trade.
        /// </summary>
        public decimal NetDebit
        {
            // Sum of each leg's NetDebit in account currency; 0 for an empty list.
            get
            {
                decimal netDebit = 0;
                foreach (Position position in this.Positions)
                {
                    // For CallBackSpread each leg's absolute value is added. Legs of 300 and -150
                    // then total 450, where any other strategy would get 150.
                    if (StrategyId == StrategyId.CallBackSpread) netDebit += Math.Abs(position.NetDebit);
                    else netDebit += position.NetDebit;
                }
                return netDebit;
            }
        }

        public decimal BreakEvenPrice1
        {
            // Single or lower break-even stock price at expiry. It mixes per-share premiums with
            // NetDebit divided back into per-share terms.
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
                        // Leg 1's NetDebit is divided by 100 only, which gives a per-share amount
                        // for a single contract.
                        return Positions[0].BreakEvenPrice + (Positions[1].NetDebit / 100);
                    case StrategyId.BullCallSpread:
                        // Spread branches shift leg 0's strike by the per-share net premium:
                        // strike 40 with NetPremiumWithCommission 1.5 gives 41.5. The bear put,
                        // put back spread and straddle branches subtract from leg 0's strike
                        // instead.
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.BullPutSpread:
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.CallBackSpread:
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.ProtectivePut:
                        // Leg 1's NetDebit, divided by its contracts times 100, gives a per-share
                        // cost that is added to leg 0's break-even: 40 + 200 / (1 * 100) = 42.
                        return Positions[0].BreakEvenPrice + (Positions[1].NetDebit / (Positions[1].Quantity * 100));
                    case StrategyId.BearPutSpread:
                        return Positions[0].StrikePrice - this.NetPremiumWithCommission;
                    case StrategyId.BearCallSpread:
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.PutBackSpread:
                        return Positions[0].StrikePrice - this.NetPremiumWithCommission;
                    case StrategyId.LongStraddle:
                        return Positions[0].StrikePrice - this.NetPremiumWithCommission;
                    case StrategyId.LongStrangle:
                        // The strangle takes this break-even from leg 1's strike, while
                        // BreakEvenPrice2 uses leg 0's strike.
                        return Positions[1].StrikePrice - this.NetPremiumWithCommission;
                    case StrategyId.LongButterfly:
                        // Converts NetDebit to per share by leg 0's contracts. Strikes 40 and 50
                        // with NetDebit 150 and one contract give 41.5 here and 48.5 in
                        // BreakEvenPrice2.
                        return Positions[0].StrikePrice + (this.NetDebit / (Positions[0].Quantity * 100));
                    case StrategyId.LongCondor:
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    default:
                        return 0;
                }
            }
        }
        
        public decimal BreakEvenPrice2
        {
            get
            {
                // Second break-even, set only for straddle, strangle, butterfly and condor; every
                // other strategy gives 0.
                if (Positions.Count == 0) return 0;
                switch (StrategyId)
                {
                    case StrategyId.LongStraddle:
                        // A straddle at strike 50 with a combined premium of 3 gives 53 here and
                        // 47 in BreakEvenPrice1.
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.LongStrangle:
                        return Positions[0].StrikePrice + this.NetPremiumWithCommission;
                    case StrategyId.LongButterfly:
                        return Positions[2].StrikePrice - (this.NetDebit / (Positions[0].Quantity * 100));
                    case StrategyId.LongCondor:
                        // The condor's second break-even comes down from leg 3's strike by the
                        // per-share net premium.
                        return Positions[3].StrikePrice - this.NetPremiumWithCommission;
                    default:
                        return 0;
                }
            }
        }
        
        public decimal MaxLossPrice1
        {
            get
            {
                // Stock price at which the maximum loss is reached, either from the position
                // itself or as the strike of leg 0 or leg 1. There is no empty-list guard, so the
                // indexed legs must exist.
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
                        return Positions[0].StrikePrice;
                    default:
                        return 0;
                }
            }
        }
        
        public decimal MinProfitPrice1
        {
            get
            {
                // Nearest profitable price. Single-leg strategies ask the position itself.
                // Otherwise it is one cent above BreakEvenPrice1 for the covered call, bull
                // spreads, call back spread and protective put, and one cent below for the bear
                // spreads and put back spread. A break-even of 41.50 gives 41.51.
                switch (StrategyId)
                {
                    case StrategyId.LongStock:
                    case StrategyId.LongCallOption:
                    case StrategyId.NakedPut:
                    case StrategyId.ShortStock:
                    case StrategyId.LongPutOption:
                    case StrategyId.NakedCall:
                        return Positions[0].MinProfitPrice;
                    case StrategyId.CoveredCall:
                        return this.BreakEvenPrice1 + 0.01M;
                    case StrategyId.BullCallSpread:
                        return this.BreakEvenPrice1 + 0.01M;
                    case StrategyId.BullPutSpread:
                        return this.BreakEvenPrice1 + 0.01M;
                    case StrategyId.CallBackSpread:
                        return this.BreakEvenPrice1 + 0.01M;
                    case StrategyId.ProtectivePut:
                        return this.BreakEvenPrice1 + 0.01M;
                    case StrategyId.BearPutSpread:
                        return this.BreakEvenPrice1 - 0.01M;
                    case StrategyId.BearCallSpread:
                        return this.BreakEvenPrice1 - 0.01M;
                    case StrategyId.PutBackSpread:
                        return this.BreakEvenPrice1 - 0.01M;
                    default:
                        return 0;
                }
            }
        }
        
        public decimal MinProfitPrice2
        {
            get
            {
                switch (StrategyId)
                {
                    default:
                        return 0;
                }
            }
        }
        
        public decimal MaxGainPrice1
        {
            get
            {
                // Stock price at which the maximum gain is reached: the strike of leg 0 or leg 1,
                // or the leg's own MaxGainPrice for single legs and back spreads.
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
                    case StrategyId.BearPutSpread:
                        return Positions[1].StrikePrice;
                    case StrategyId.BearCallSpread:
                        return Positions[0].StrikePrice;
                    case StrategyId.PutBackSpread:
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
                switch (StrategyId)
                {
                    default:
                        return 0;
                }
            }
        }

        public decimal GetProfitAtExpire(decimal stockPrice)
        {
            // Profit or loss of the whole trade if the stock ends at stockPrice at expiry, summed
            // from each named leg's own payoff. Legs beyond those a strategy names are ignored,
            // and CollarTrade or Unknown give 0.
            switch (StrategyId)
            {
                case StrategyId.LongStock:
                case StrategyId.LongCallOption:
                case StrategyId.NakedPut:
                case StrategyId.ShortStock:
                case StrategyId.LongPutOption:
                case StrategyId.NakedCall:
                    return Positions[0].GetProfitAtExpire(stockPrice);
                case StrategyId.CoveredCall:
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[1].GetProfitAtExpire(stockPrice);
                case StrategyId.BullCallSpread:
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[1].GetProfitAtExpire(stockPrice);
                case StrategyId.BullPutSpread:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice);
                case StrategyId.CallBackSpread:
                    // For the back spreads leg 1's payoff is negated before adding; the other
                    // multi-leg branches add every leg as it is.
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        (Positions[1].GetProfitAtExpire(stockPrice) * -1);
                case StrategyId.ProtectivePut:
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[1].GetProfitAtExpire(stockPrice);
                case StrategyId.BearPutSpread:
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[1].GetProfitAtExpire(stockPrice);
                case StrategyId.BearCallSpread:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice);
                case StrategyId.PutBackSpread:
                    return Positions[0].GetProfitAtExpire(stockPrice) +
                        (Positions[1].GetProfitAtExpire(stockPrice) * -1);
                case StrategyId.LongStraddle:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice);
                case StrategyId.LongStrangle:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice);
                case StrategyId.LongButterfly:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[2].GetProfitAtExpire(stockPrice);
                case StrategyId.LongCondor:
                    return Positions[1].GetProfitAtExpire(stockPrice) +
                        Positions[0].GetProfitAtExpire(stockPrice) +
                        Positions[2].GetProfitAtExpire(stockPrice) +
                        Positions[3].GetProfitAtExpire(stockPrice);
                default:
                    return 0;
            }
        }

		/// <summary>
		/// Classifies the current legs by trying each strategy listed for this many positions. It
		/// sets StrategyId to the first one whose leg pattern matches, or to Unknown.
		/// </summary>
		public void SetStrategyId(tblOptionsStrategy strategy)
		{
			// Candidates come from the lookup for Positions.Count and are tried in the order it
			// returns them, so an earlier row wins when several would match.
			OptionsAppDataSet.tblOptionStrategyDataTable dt =
				strategy.OptionStrategyByPositionCount(Positions.Count);
			foreach (OptionsAppDataSet.tblOptionStrategyRow row in dt)
			{
				// The slots are declared inside the loop, so every candidate row starts with empty
				// slots. Each case fills a slot with the first position whose PositionTypeId
				// equals the code that case tests. Slot names are reused across cases with
				// different codes, so the tested code decides what lands in a slot, not its name.
				Position longStockPos = null;
				Position shortStockPos = null;
				Position longCallPos = null;
				Position shortCallPos = null;
				Position longPutPos = null;
				Position shortPutPos = null;
				// Each matching case sets StrategyId and returns at once; a failed match breaks
				// out to try the next row.
				switch ((StrategyId)row.StrategyId)
				{
					case StrategyId.LongStock:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 1 && longStockPos == null)
								longStockPos = position;
						}
						if (longStockPos != null)
						{
							this.StrategyId = StrategyId.LongStock;
							return;
						}
						break;
					case StrategyId.LongCallOption:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
						}
						if (longCallPos != null)
						{
							this.StrategyId = StrategyId.LongCallOption;
							return;
						}
						break;
					case StrategyId.CoveredCall:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 1 && longStockPos == null)
								longStockPos = position;
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
						}
						if (longStockPos != null && shortCallPos != null)
						{
							this.StrategyId = StrategyId.CoveredCall;
							return;
						}
						break;
					case StrategyId.ProtectivePut:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 1 && longStockPos == null)
								longStockPos = position;
							if (position.PositionTypeId == 5 && longCallPos == null)
								longCallPos = position;
						}
						if (longStockPos != null && longCallPos != null)
						{
							this.StrategyId = StrategyId.ProtectivePut;
							return;
						}
						break;
					case StrategyId.BullCallSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
						}
						// Beyond both slots being filled, longCallPos's strike must be below
						// shortCallPos's and their Quantity values must be equal.
						if (longCallPos != null && shortCallPos != null &&
							longCallPos.StrikePrice < shortCallPos.StrikePrice &&
							longCallPos.Quantity == shortCallPos.Quantity)
						{
							this.StrategyId = StrategyId.BullCallSpread;
							return;
						}
						break;
					case StrategyId.BullPutSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 6 && shortCallPos == null)
								shortCallPos = position;
							if (position.PositionTypeId == 5 && longCallPos == null)
								longCallPos = position;
						}
						if (shortCallPos != null && longCallPos != null &&
							shortCallPos.StrikePrice > longCallPos.StrikePrice &&
							shortCallPos.Quantity == longCallPos.Quantity)
						{
							this.StrategyId = StrategyId.BullPutSpread;
							return;
						}
						break;
					case StrategyId.CallBackSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
						}
						// Differs from the bull call test only in requiring longCallPos's quantity
						// to exceed shortCallPos's.
						if (longCallPos != null && shortCallPos != null &&
							longCallPos.StrikePrice < shortCallPos.StrikePrice &&
							longCallPos.Quantity > shortCallPos.Quantity)
						{
							this.StrategyId = StrategyId.CallBackSpread;
							return;
						}
						break;
					case StrategyId.ShortStock:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 9 && shortStockPos == null)
								shortStockPos = position;
						}
						if (shortStockPos != null)
						{
							this.StrategyId = StrategyId.ShortStock;
							return;
						}
						break;
					case StrategyId.LongPutOption:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
						}
						if (longPutPos != null)
						{
							this.StrategyId = StrategyId.LongPutOption;
							return;
						}
						break;
					case StrategyId.BearPutSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
							if (position.PositionTypeId == 6 && shortPutPos == null)
								shortPutPos = position;
						}
						if (shortPutPos != null && longPutPos != null &&
							shortPutPos.StrikePrice < longPutPos.StrikePrice &&
							shortPutPos.Quantity == longPutPos.Quantity)
						{
							this.StrategyId = StrategyId.BearPutSpread;
							return;
						}
						break;
					case StrategyId.BearCallSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
						}
						if (shortCallPos != null && longCallPos != null &&
							shortCallPos.StrikePrice < longCallPos.StrikePrice &&
							shortCallPos.Quantity == longCallPos.Quantity)
						{
							this.StrategyId = StrategyId.BearCallSpread;
							return;
						}
						break;
					case StrategyId.PutBackSpread:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
							if (position.PositionTypeId == 6 && shortPutPos == null)
								shortPutPos = position;
						}
						if (longPutPos != null && shortPutPos != null &&
							longPutPos.StrikePrice > shortPutPos.StrikePrice &&
							longPutPos.Quantity > shortPutPos.Quantity)
						{
							this.StrategyId = StrategyId.PutBackSpread;
							return;
						}
						break;
					case StrategyId.NakedCall:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
						}
						if (shortCallPos != null)
						{
							this.StrategyId = StrategyId.NakedCall;
							return;
						}
						break;
					case StrategyId.CollarTrade:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 1 && longStockPos == null)
								longStockPos = position;
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
						}
						// The collar needs one leg of each of the three codes, with no strike or
						// quantity test.
						if (longStockPos != null && shortCallPos != null && longPutPos != null)
						{
							this.StrategyId = StrategyId.CollarTrade;
							return;
						}
						break;
					case StrategyId.LongStraddle:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
						}
						// The straddle needs equal strikes and equal quantities; the strangle case
						// below differs only in requiring different strikes.
						if (longCallPos != null && longPutPos != null &&
							longCallPos.StrikePrice == longPutPos.StrikePrice &&
							longCallPos.Quantity == longPutPos.Quantity)
						{
							this.StrategyId = StrategyId.LongStraddle;
							return;
						}
						break;
					case StrategyId.LongStrangle:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							if (position.PositionTypeId == 5 && longPutPos == null)
								longPutPos = position;
						}
						if (longCallPos != null && longPutPos != null &&
							longCallPos.StrikePrice != longPutPos.StrikePrice &&
							longCallPos.Quantity == longPutPos.Quantity)
						{
							this.StrategyId = StrategyId.LongStrangle;
							return;
						}
						break;
					case StrategyId.LongButterfly:
						foreach (Position position in this.Positions)
						{
							// Collects type-3 legs into two slots ordered by strike. A later leg
							// with a higher strike goes to longPutPos; otherwise the current
							// longCallPos moves to longPutPos and the new leg takes its place.
							// Calls at 50 then 40 end as longCallPos 40 and longPutPos 50. The
							// else branch runs only once longCallPos is set, so its strike is
							// never read on null.
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							else if (position.PositionTypeId == 3)
							{
								if (position.StrikePrice > longCallPos.StrikePrice) longPutPos = position;
								else
								{
									longPutPos = longCallPos;
									longCallPos = position;
								}
							}
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
						}
						// A match needs strikes rising from longCallPos through shortCallPos to
						// longPutPos, equal outer quantities, and shortCallPos's quantity equal to
						// twice longPutPos's, e.g. 1, 2 and 1.
						if (longCallPos != null && shortCallPos != null && longPutPos != null &&
							longCallPos.StrikePrice < shortCallPos.StrikePrice &&
							shortCallPos.StrikePrice < longPutPos.StrikePrice &&
							longCallPos.Quantity == longPutPos.Quantity &&
							longPutPos.Quantity * 2 == shortCallPos.Quantity)
						{
							this.StrategyId = StrategyId.LongButterfly;
							return;
						}
						break;
					case StrategyId.LongCondor:
						foreach (Position position in this.Positions)
						{
							if (position.PositionTypeId == 3 && longCallPos == null)
								longCallPos = position;
							else if (position.PositionTypeId == 3)
							{
								if (position.StrikePrice > longCallPos.StrikePrice) longPutPos = position;
								else
								{
									longPutPos = longCallPos;
									longCallPos = position;
								}
							}
							// Type-4 legs are ordered the same way: the lower strike goes to
							// shortCallPos and the higher to shortPutPos.
							if (position.PositionTypeId == 4 && shortCallPos == null)
								shortCallPos = position;
							else if (position.PositionTypeId == 4)
							{
								if (position.StrikePrice > shortCallPos.StrikePrice) shortPutPos = position;
								else
								{
									shortPutPos = shortCallPos;
									shortCallPos = position;
								}
							}
						}
						// A match needs longCallPos below shortCallPos and shortPutPos below
						// longPutPos in strike, and all four Quantity values equal.
						if (longCallPos != null && shortCallPos != null && longPutPos != null && shortPutPos != null &&
							longCallPos.StrikePrice < shortCallPos.StrikePrice &&
							shortPutPos.StrikePrice < longPutPos.StrikePrice &&
							longCallPos.Quantity == longPutPos.Quantity &&
							longPutPos.Quantity == shortCallPos.Quantity &&
							shortCallPos.Quantity == shortPutPos.Quantity)
						{
							this.StrategyId = StrategyId.LongCondor;
							return;
						}
						break;
					// A candidate row whose strategy has no case here ends the search at once with
					// Unknown, so rows after it are not tried.
					default:
						this.StrategyId = StrategyId.Unknown;
						return;
				}
			}
			// Reached when no candidate matched, including when the lookup returns no rows.
			this.StrategyId = StrategyId.Unknown;
		}
    }
}
