/*
 * Static lookups that turn stored integer ids for position, volatility and strategy into display
 * text or enum values. They also derive a position type either from an action and a security type,
 * or from a quantity, an option symbol and a strike. No method keeps state, so they can be called
 * in any order. Each maps an unrecognised value to a fixed fallback instead of throwing, except
 * the symbol check, which needs a symbol of at least two characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace OptionsDataAccess
{
    public class OptionTypes
    {
        /// <summary>
        /// Each id is compared with the int value of an OptionsPositionType member, and any id
        /// outside those six members gets the default text.
        /// </summary>
        public static string GetPostionByTypeId(int positionTypeId)
        {

            switch (positionTypeId)
            {
                case (int)OptionsPositionType.StockLong:
                    return "Long Stock";
                case (int)OptionsPositionType.StockShort:
                    return "Short Stock";
                case (int)OptionsPositionType.CallLong:
                    return "Long Call";
                case (int)OptionsPositionType.CallShort:
                    return "Short Call";
                case (int)OptionsPositionType.PutLong:
                    return "Long Put";
                case (int)OptionsPositionType.PutShort:
                    return "Short Put";
                default:
                    return "Unkown";

            }


        }
        /// <summary>
        /// The Unkown member and any unmatched id return the same text, so a caller cannot tell a
        /// stored unknown from an out-of-range id.
        /// </summary>
        public static string GetVolatilityById(int volatilityId)
        {

            switch (volatilityId)
            {

                case (int)(OptionsVolatilityStatus.Unkown):
                    return "Unkown";
                case (int)(OptionsVolatilityStatus.Low):
                    return "Low";
                case (int)(OptionsVolatilityStatus.High):
                    return "High";
                default:
                    return "Unkown";
            }
        }
        /// <summary>
        /// Long and short positions on the same instrument map to one security type, so the
        /// direction is dropped. Unmatched ids are treated as Stock.
        /// </summary>
        public static SecurityTypeId GetSecurityTypeByPositionTypeId(int positionTypeId)
        {
            switch (positionTypeId)
            {
                case (int)OptionsPositionType.StockLong:
                    return SecurityTypeId.Stock;
                case (int)OptionsPositionType.StockShort:
                    return SecurityTypeId.Stock;
                case (int)OptionsPositionType.CallLong:
                    return SecurityTypeId.Call;
                case (int)OptionsPositionType.CallShort:
                    return SecurityTypeId.Call;
                case (int)OptionsPositionType.PutLong:
                    return SecurityTypeId.Put;
                case (int)OptionsPositionType.PutShort:
                    return SecurityTypeId.Put;
                default:
                    return SecurityTypeId.Stock;

            }
        }
        /// <summary>
        /// Only ActionType.LongEnter gives a long position, and every other action value gives a
        /// short one. Within each side, any security type that is neither Stock nor Call becomes a
        /// put. For example, (LongEnter, Put) gives PutLong and (any other action, 99) gives
        /// PutShort.
        /// </summary>
        public static PositionTypId GetPostionByActionAndSecurityType(int actionType, int securityTypeId)
        {
            if (actionType == (int)ActionType.LongEnter)
            {
                if (securityTypeId == (int)SecurityTypeId.Stock )
                    return PositionTypId.StockLong;
                if (securityTypeId == (int)SecurityTypeId.Call)
                    return PositionTypId.CallLong;
                else
                    return PositionTypId.PutLong;
                    
            }
            else
            {
                if (securityTypeId == (int)SecurityTypeId.Stock)
                    return PositionTypId.StockShort;
                if (securityTypeId == (int)SecurityTypeId.Call)
                    return PositionTypId.CallShort;
                else
                    return PositionTypId.PutShort;   
            }
        }
        public static PositionTypId GetPostionByQtyAndSymbol(decimal quantity, string symbol, decimal strikePrice)
        {
            // Flag set to 1 for a short position. A quantity of zero or below counts as short, so
            // -3 and 0 both give a short result and 2 gives a long one.
            int longEnter = 0;
            if (quantity <= 0)
                longEnter = 1;
            
            // The second-to-last character of the symbol is compared against letters A through L.
            // A match means a call, and any other character means a put.
            string[] calls = {"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L" };
            
            List<string> callList = new List<string>(calls);
            // Stays Stock unless the strike is positive, so a zero or negative strike always means
            // a stock position, whatever the symbol.
            SecurityTypeId securityTypeId = SecurityTypeId.Stock;

            if (strikePrice > 0)
            {
                // Substring(symbol.Length - 2, 1) takes the second-to-last character, so for
                // "ABCK5" it is "K", a call. The match is case-sensitive, so lowercase letters
                // count as puts. A symbol shorter than two characters makes the start index
                // negative and throws ArgumentOutOfRangeException, and a null symbol throws on
                // Length.
                if (callList.Contains(symbol.Substring(symbol.Length - 2, 1)))
                {
                    securityTypeId = SecurityTypeId.Call;
                }
                else
                {
                    securityTypeId = SecurityTypeId.Put;
                }

            }
            // Same branching as GetPostionByActionAndSecurityType, with the quantity sign in place
            // of the action. Quantity -5 with strike 40 and symbol "ABCK5" gives CallShort.
            if( longEnter == 0)
            {
                if (securityTypeId == SecurityTypeId.Stock)
                    return PositionTypId.StockLong;
                if (securityTypeId == SecurityTypeId.Call)
                    return PositionTypId.CallLong;
                else
                    return PositionTypId.PutLong;
                    
            }
            else
            {
                if (securityTypeId == SecurityTypeId.Stock )
                    return PositionTypId.StockShort;
                if (securityTypeId == SecurityTypeId.Call)
                    return PositionTypId.CallShort;
                else
                    return PositionTypId.PutShort;   
            }

        }
        /// <summary>
        /// Only the three long positions count as debits. Every short position and any other value
        /// return false.
        /// </summary>
        public static bool IsDebitPosition(PositionTypId positionType)
        {
            if (positionType == PositionTypId.CallLong || positionType == PositionTypId.PutLong || positionType == PositionTypId.StockLong)
                return true;
            return false;
        }


        /// <summary>
        /// NA and any id outside the enum both return "Unkown Strategy".
        /// </summary>
        public static string GetStrategyDescriptionById(int strategyId)
        {
            switch (strategyId)
            {

                case (int)(OptionStrategyType.LongStock):
                    return "Long Stock";
                case (int)(OptionStrategyType.LongCall):
                    return "Long Call Option";
                case (int)(OptionStrategyType.CoveredCall):
                    return "Covered Call";
                case (int)(OptionStrategyType.ProtPut):
                    return "Protective Put";
                case (int)(OptionStrategyType.BullCallSprd):
                    return "Bull Call Spread";
                case (int)(OptionStrategyType.BullPutSprd):
                    return "Bull Put Spread";
                case (int)(OptionStrategyType.CallBackSprd):
                    return "Call Back Spread";
                case (int)(OptionStrategyType.NakedPut):
                    return "Naked Put";
                case (int)(OptionStrategyType.SrtStock):
                    return "Short Stock";
                case (int)(OptionStrategyType.LongPut):
                    return "Long Put Option";
                case (int)(OptionStrategyType.BearPutSprd):
                    return "Bear Put Spread";
                case (int)(OptionStrategyType.BearCallSprd):
                    return "Bear Call Spread";
                case (int)(OptionStrategyType.PutBackSprd):
                    return "Put Back Spread";
                case (int)(OptionStrategyType.NakedCall):
                    return "Naked Call";
                case (int)(OptionStrategyType.CollarTrade):
                    return "Collar Trade";
                case (int)(OptionStrategyType.LongStraddle):
                    return "Long Straddle";
                case (int)(OptionStrategyType.LongStrangle):
                    return "Long Strangle";
                case (int)(OptionStrategyType.LongCondor):
                    return "Long Condor";
                case (int)(OptionStrategyType.LongButterfly):
                    return "Long Butterfly";
                case (int)(OptionStrategyType.CalendarCallSprd):
                    return "Calendar Call Spread";
                case (int)(OptionStrategyType.CalendarPutSprd):
                    return "Calendar Put Spread";
                case (int)(OptionStrategyType.NA):
                    return "Unkown Strategy";
                
                default:
                    return "Unkown Strategy";
                    
            }
        }
    }
}
