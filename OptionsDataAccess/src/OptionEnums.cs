namespace OptionsDataAccess
{
    /// <summary>
    /// Codes stored in the database: SecurityTypeId of tblOptionSymbols, PositionTypeId of
    /// tblPosition (tblPositionType), StrategyId of tblOptionStrategy and VolitilityStatusId of
    /// tblVolitilityStatus. Equity/CallOption/PutOption are the names CalcOptionPosition uses.
    /// </summary>
    public enum SecurityTypeId { Stock = 0, Call = 1, Put = 2, Equity = Stock, CallOption = Call, PutOption = Put }

    public enum PositionTypId { StockLong = 1, StockShort = 2, CallLong = 3, CallShort = 4, PutLong = 5, PutShort = 6 }

    public enum OptionsPositionType { StockLong = 1, StockShort = 2, CallLong = 3, CallShort = 4, PutLong = 5, PutShort = 6 }

    public enum StrategyId
    {
        LongStock = 1, LongCallOption = 2, CoveredCall = 3, ProtectivePut = 4, BullCallSpread = 5, BullPutSpread = 6,
        CallBackSpread = 7, NakedPut = 8, ShortStock = 9, LongPutOption = 10, BearPutSpread = 11, BearCallSpread = 12,
        PutBackSpread = 13, NakedCall = 14, CollarTrade = 15, LongStraddle = 16, LongStrangle = 17, LongCondor = 18,
        LongButterfly = 19, Unknown = 22, ShortCondor = 23
    }

    public enum OptionStrategyType
    {
        LongStock = 1, LongCall = 2, CoveredCall = 3, ProtPut = 4, BullCallSprd = 5, BullPutSprd = 6, CallBackSprd = 7,
        NakedPut = 8, SrtStock = 9, LongPut = 10, BearPutSprd = 11, BearCallSprd = 12, PutBackSprd = 13, NakedCall = 14,
        CollarTrade = 15, LongStraddle = 16, LongStrangle = 17, LongCondor = 18, LongButterfly = 19,
        CalendarCallSprd = 20, CalendarPutSprd = 21, NA = 22, ShortCondor = 23
    }

    /// <summary>0 enters long; any other action is short (OptionTypes.GetPostionByActionAndSecurityType).</summary>
    public enum ActionType { LongEnter = 0 }

    public enum OptionsVolatilityStatus { Unkown = 1, Low = 2, High = 3 }

    /// <summary>tblAccount.AccountTypeId: 1 for the main account, 2 for the virtual one (tblAccount seeds both).</summary>
    public enum AccountTypeId { Virtual = 2 }

    /// <summary>
    /// What TradeSpread needs of the program's controller (OptionsApp's GlobalControler implements it).
    /// </summary>
    public interface IGlobalControler
    {
        tblTrade trade { get; }
    }
}
