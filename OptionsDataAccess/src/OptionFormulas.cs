/*
 * Prices calls and puts and their sensitivities with the Black-Scholes formulas extended for a
 * continuous dividend yield. Every public method takes the same six inputs: spot, strike, time,
 * rate, volatility and dividend yield. Each method rebuilds d1 through dOne, so nothing is cached
 * or shared between calls. The Greeks combine dOne, dTwo, the density NdOne and
 * StandardNormalCumulativeDistribution from UtilityFunctions, here written N.
 * ImpliedCallVolatility calls CallOption repeatedly in a bisection search. Rates, yield and
 * volatility are decimals such as 0.05 and 0.2.
 */
using System;
using DorsaVan;

namespace OptionsDataAccess
{
  /// <summary>
  /// All members are static and depend only on their arguments.
  /// </summary>
  public class OptionFormulas
  {

    /// <summary>
    /// Gets the theoretical price of the call option
    /// </summary>
    static public double CallOption(double UnderlyingPrice,
                                          double ExercisePrice,
                                          double Time,
                                          double Interest,
                                          double Volatility,
                                          double Dividend)
    {
      // Price is S·e^(-qT)·N(d1) − K·e^(-rT)·N(d2), with d2 formed inline as d1 − vol·√T rather
      // than through dTwo, which would compute d1 again.
      double d = dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend);
      return Math.Exp(-Dividend * Time) * UnderlyingPrice * UtilityFunctions.StandardNormalCumulativeDistribution(d) - ExercisePrice * Math.Exp(-Interest * Time) * UtilityFunctions.StandardNormalCumulativeDistribution(d - Volatility * Math.Sqrt(Time));
    }

    /// <summary>
    /// Gets the theoretical price of the put option
    /// </summary>
    static public double PutOption(double UnderlyingPrice,
                                         double ExercisePrice,
                                         double Time,
                                         double Interest,
                                         double Volatility,
                                         double Dividend)
    {

      // Put price is K·e^(-rT)·N(−d2) − S·e^(-qT)·N(−d1); d1 is computed twice here, once directly
      // and once inside dTwo.
      return ExercisePrice * Math.Exp(-Interest * Time) *
        UtilityFunctions.StandardNormalCumulativeDistribution(-dTwo(UnderlyingPrice, ExercisePrice,
        Time, Interest, Volatility, Dividend)) - Math.Exp(-Dividend * Time) * UnderlyingPrice *
        UtilityFunctions.StandardNormalCumulativeDistribution(-dOne(UnderlyingPrice,
        ExercisePrice, Time, Interest, Volatility, Dividend));
    }

    static public double CallDelta(double UnderlyingPrice,
                                         double ExercisePrice,
                                         double Time,
                                         double Interest,
                                         double Volatility,
                                         double Dividend)
    {
      // Call delta e^(-qT)·N(d1) lies between 0 and e^(-qT), reaching 1 only when the yield is
      // zero.
      return Math.Exp(-Dividend * Time) * UtilityFunctions.StandardNormalCumulativeDistribution(dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend));
    }

    static public double PutDelta(double UnderlyingPrice,
                                        double ExercisePrice,
                                        double Time,
                                        double Interest,
                                        double Volatility,
                                        double Dividend)
    {
      // Put delta is e^(-qT) * (N(d1) - 1), so it ranges from -1 to 0.
      return Math.Exp(-Dividend * Time) * (UtilityFunctions.StandardNormalCumulativeDistribution(dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend)) - 1);
    }

    static public double CallTheta(double UnderlyingPrice,
                                         double ExercisePrice,
                                         double Time,
                                         double Interest,
                                         double Volatility,
                                         double Dividend)
    {
      double d;
      // Annual theta has three parts: a decay term using the density NdOne, a dividend term, and a
      // rate term that uses the cumulative NdTwo.
      d = (-(Math.Exp(-Dividend * Time) * UnderlyingPrice * Volatility * NdOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend)
        / (2 * Math.Sqrt(Time)))
        + Dividend * UnderlyingPrice * Math.Exp(-Dividend * Time) * UtilityFunctions.StandardNormalCumulativeDistribution(dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend))
        - Interest * ExercisePrice * Math.Exp(-Interest * Time) * NdTwo(UnderlyingPrice,
        ExercisePrice, Time, Interest, Volatility, Dividend));
      // Dividing by 365 gives a per-calendar-day change when Time is measured in years.
      return (d / 365);
    }

    static public double Gamma(double UnderlyingPrice,
                                     double ExercisePrice,
                                     double Time,
                                     double Interest,
                                     double Volatility,
                                     double Dividend)
    {
      // Gamma = e^(-qT) * n(d1) / (S * vol * sqrt(T)). For example, with S=100, vol 0.2 and T=1 the divisor
      // is 20.
      return Math.Exp(-Dividend * Time) * NdOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend)
      / (UnderlyingPrice * (Volatility * Math.Sqrt(Time)));
    }

    static public double Vega(double UnderlyingPrice,
                                    double ExercisePrice,
                                    double Time,
                                    double Interest,
                                    double Volatility,
                                    double Dividend)
    {
      // The 0.01 scale gives the price change for one percentage point of volatility; with S=100,
      // T=1, q=0 and d1=0.35, NdOne is about 0.375 and so is the result.
      return 0.01 * Math.Exp(-Dividend * Time) * UnderlyingPrice * Math.Sqrt(Time) * NdOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend);
    }

    static public double PutTheta(double UnderlyingPrice,
                                        double ExercisePrice,
                                        double Time,
                                        double Interest,
                                        double Volatility,
                                        double Dividend)
    {
      double d;
      // Mirrors CallTheta for the put: the dividend term uses N(−d1) and is subtracted, and the
      // rate term uses 1 − N(d2) and is added.
      d = (-((Math.Exp(-Dividend * Time) * UnderlyingPrice * Volatility * NdOne(UnderlyingPrice, ExercisePrice,
        Time, Interest, Volatility, Dividend)) / (2 * Math.Sqrt(Time)))
             - Dividend * UnderlyingPrice * Math.Exp(-Dividend * Time) * UtilityFunctions.StandardNormalCumulativeDistribution(-dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend))
             + Interest * ExercisePrice * Math.Exp(-Interest * Time) * (1 - NdTwo(
        UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend)));
      return (d / 365);
    }

    static public double CallRho(double UnderlyingPrice,
                                        double ExercisePrice,
                                        double Time,
                                        double Interest,
                                        double Volatility,
                                        double Dividend)
    {
      // The 0.01 scale gives the change per percentage point of interest rate, so the result is
      // zero or positive.
      return 0.01 * ExercisePrice * Time * Math.Exp(-Interest * Time) * UtilityFunctions.StandardNormalCumulativeDistribution(dTwo(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend));
    }

    static public double PutRho(double UnderlyingPrice,
                                       double ExercisePrice,
                                       double Time,
                                       double Interest,
                                       double Volatility,
                                       double Dividend)
    {
      // Uses 1 − N(d2) in place of N(−d2), so with the leading minus the result is zero or
      // negative.
      return -0.01 * ExercisePrice * Time * Math.Exp(-Interest * Time) * (1 - UtilityFunctions.StandardNormalCumulativeDistribution(dTwo(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend)));
    }

    static public double ImpliedCallVolatility(double UnderlyingPrice,
                                                     double ExercisePrice,
                                                     double Time,
                                                     double Interest,
                                                     double Target,
                                                     double Dividend)
    {
      // Bisection over volatilities 0 to 5 assumes the call price rises with volatility: a
      // midpoint whose price exceeds Target becomes the new upper bound, otherwise the new lower
      // bound.
      double UpVol = 5;
      double DownVol = 0;
      // The width halves each pass starting from 5, so the loop ends after 16 passes at 5/65536,
      // about 0.000076, costing 16 calls to CallOption.
      while (UpVol - DownVol > 0.0001)
      {
        if (CallOption(UnderlyingPrice, ExercisePrice, Time, Interest, (UpVol + DownVol) / 2, Dividend) > Target) UpVol = (UpVol + DownVol) / 2;
        else DownVol = (UpVol + DownVol) / 2;
      }
      // If Target is above the price at volatility 5 the result converges toward 5, and if it is
      // below the price near zero it converges toward 0; no error is raised.
      return (UpVol + DownVol) / 2;
    }

    static public double ImpliedPutVolatility(double UnderlyingPrice,
                                                    double ExercisePrice,
                                                    double Time,
                                                    double Interest,
                                                    double Volatility,
                                                    double Dividend)
    {
      return 0;
    }


    static public double dOne(double UnderlyingPrice, 
                             double ExercisePrice, 
                             double Time, 
                             double Interest,
                             double Volatility, 
                             double Dividend)
    {
      // d1 = (ln(S/K) + (r − q + vol²/2)·T) / (vol·√T); with S=K=100, r=0.05, q=0, vol=0.2 and T=1
      // it is 0.07/0.2 = 0.35. A zero Time or Volatility divides by zero, which for doubles yields
      // Infinity or NaN rather than an exception.
      return (Math.Log(UnderlyingPrice / ExercisePrice) + (Interest - Dividend + 0.5 * Math.Pow(Volatility, 2)) * Time) / (Volatility * Math.Sqrt(Time));
    }

    static public double NdOne(double UnderlyingPrice,
                              double ExercisePrice,
                              double Time,
                              double Interest,
                              double Volatility,
                              double Dividend)
    {
      // Standard normal density at d1, e^(−d1²/2)/√(2π); at d1=0 it is about 0.3989.
      return Math.Exp(-(Math.Pow(dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend), 2) / 2)) / Math.Sqrt(2 * Math.PI);
    }

    static public double dTwo(double UnderlyingPrice,
                             double ExercisePrice,
                             double Time,
                             double Interest,
                             double Volatility,
                             double Dividend)
    {
      // d2 = d1 − vol·√T; in the example above, 0.35 − 0.2 = 0.15.
      return dOne(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend) - Volatility * Math.Sqrt(Time);
    }

    static public double NdTwo(double UnderlyingPrice,
                              double ExercisePrice,
                              double Time,
                              double Interest,
                              double Volatility,
                              double Dividend)
    {
      // Unlike NdOne, which returns a density, NdTwo returns the cumulative value N(d2).
      return UtilityFunctions.StandardNormalCumulativeDistribution(dTwo(UnderlyingPrice, ExercisePrice, Time, Interest, Volatility, Dividend));
    }


  }
}
