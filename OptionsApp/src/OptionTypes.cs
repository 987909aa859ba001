/*
 * Maps integer ids to display text and enum values for positions, volatility levels, security
 * types and strategies. Position ids run 1 to 6, pairing long and short with stock, call and put.
 * GetPostionByActionAndSecurityType instead takes zero-based action and security codes and returns
 * a PositionTypId. Ids outside the known ranges fall back to "Unkown", "Unkown Strategy" or Stock
 * rather than raising an error.
 */
namespace OptionsApp
{
    public class OptionTypes
    {
        /// <summary>
        /// Ids alternate long and short across stock, call and put, so odd ids are long and even
        /// ids short: 3 gives "Long Call" and 4 gives "Short Call". Any id outside 1 to 6,
        /// including 0 or a negative number, gives "Unkown".
        /// </summary>
        public static string GetPostionByTypeId(int positionTypeId)
        {
            switch (positionTypeId)
            {
                case 1:
                    return "Long Stock";
                case 2:
                    return "Short Stock";
                case 3:
                    return "Long Call";
                case 4:
                    return "Short Call";
                case 5:
                    return "Long Put";
                case 6:
                    return "Short Put";
                default:
                    return "Unkown";
            }
        }

        /// <summary>
        /// Id 1 and every unlisted id both yield "Unkown", so only 2 and 3 name a level.
        /// </summary>
        public static string GetVolatilityById(int volId)
        {
            switch (volId)
            {
                case 1:
                    return "Unkown";
                case 2:
                    return "Low";
                case 3:
                    return "High";
                default:
                    return "Unkown";
            }
        }

        /// <summary>
        /// Uses the same ids as GetPostionByTypeId but drops the long or short side: pairs (1,2),
        /// (3,4) and (5,6) map to Stock, Call and Put. An unknown id also returns Stock, so the
        /// result alone cannot tell an invalid id from a stock position.
        /// </summary>
        public static SecurityTypeId GetSecurityTypeByPositionTypeId(int positionTypeId)
        {
            switch (positionTypeId)
            {
                case 1:
                    return SecurityTypeId.Stock;
                case 2:
                    return SecurityTypeId.Stock;
                case 3:
                    return SecurityTypeId.Call;
                case 4:
                    return SecurityTypeId.Call;
                case 5:
                    return SecurityTypeId.Put;
                case 6:
                    return SecurityTypeId.Put;
                default:
                    return SecurityTypeId.Stock;
            }
        }

        /// <summary>
        /// Unlike the one-based position ids above, action 0 means long and any other action means
        /// short. Security 0 is stock, 1 is call, and any other value is put. For example, action 1
        /// with security 5 gives PutShort.
        /// </summary>
        public static PositionTypId GetPostionByActionAndSecurityType(int actionType, int securityTypeId)
        {
            if (actionType == 0)  //long  stock, call, or put
            {
                if (securityTypeId == 0) //Stock
                    return PositionTypId.StockLong;
                else if (securityTypeId == 1) //Call
                    return PositionTypId.CallLong;
                else //Put
                    return PositionTypId.PutLong;
            }
            else
            {
                if (securityTypeId == 0) //Stock
                    return PositionTypId.StockShort;
                else if (securityTypeId == 1) //Call
                    return PositionTypId.CallShort;
                else
                    return PositionTypId.PutShort;
            }
        }


        /// <summary>
        /// Ids 1 to 21 each name a strategy; 22 and every other id give "Unkown Strategy".
        /// </summary>
        public static string GetStratDescById(int strategyId)
        {
            switch (strategyId)
            {
                case 1:
                    return "Long Stock";
                case 2:
                    return "Long Call Option";
                case 3:
                    return "Covered Call";
                case 4:
                    return "Protective Put";
                case 5:
                    return "Bull Call Spread";
                case 6:
                    return "Bull Put Spread";
                case 7:
                    return "Call Back Spread";
                case 8:
                    return "Naked Put";
                case 9:
                    return "Short Stock";
                case 10:
                    return "Long Put Option";
                case 11:
                    return "Bear Put Spread";
                case 12:
                    return "Bear Call Spread";
                case 13:
                    return "Put Back Spread";
                case 14:
                    return "Naked Call";
                case 15:
                    return "Collar Trade";
                case 16:
                    return "Long Straddle";
                case 17:
                    return "Long Strangle";
                case 18:
                    return "Long Condor";
                case 19:
                    return "Long Butterfly";
                case 20:
                    return "Calendar Call Spread";
                case 21:
                    return "Calendar Put Spread";
                case 22:
                    return "Unkown Strategy";
                default:
                    return "Unkown Strategy";
            }
        }
    }
}
