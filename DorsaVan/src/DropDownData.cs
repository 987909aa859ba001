/*
 * Pairs a display string with an integer value, one item for a drop-down list.
 */
using System;

namespace DorsaVan
{
   public class DropDownData
    {
       public string DisplayValue { get; set; }
      public Int32 DataValue { get; set; }

       public DropDownData(string displayValue, Int32 dataValue)
       {
           DisplayValue = displayValue;
           DataValue = dataValue;
       }
    }
}
