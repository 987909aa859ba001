/*
 * Holds one leg of a multi-leg position calculator, either a stock or an option, with its strike,
 * price, commission and quantity. The owner calls SetMode first to pick the leg type. That sets
 * the heading, whether the chain link and strike box show, and the security type, and the private
 * TradeType setter then switches the labels and default quantity. Load fills the strike list with
 * a fixed price ladder. The owner reads the entered values through the public properties, with
 * quantity signed by buy or sell, and calls IsValidate before using them; Reset clears a leg
 * between calculations while keeping its type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp.Controls
{
   public partial class CalcOptionPosition : UserControl
   {
      /// <summary>
      /// Backing delegate for SelectChain; the explicit add/remove accessors let anyone subscribe,
      /// while only this control raises it, from lnkChain_LinkClicked.
      /// </summary>
      private event EventHandler _selectChain;
      /// <summary>
      /// Starts empty, so the first SetMode always differs from it and the TradeType setter applies
      /// its layout.
      /// </summary>
      private string tradeType = "";
      
      public event EventHandler SelectChain
      {
         add
         {
            _selectChain += value;
         }
         remove
         {
            _selectChain -= value;
         }
      }

      public CalcOptionPosition()
      {
         InitializeComponent();
      }

      private void CalcOptionPosition_Load(object sender, EventArgs e)
      {
         LoadStrikePrices();
      }

      /// <summary>
      /// Set to true by SetMode and otherwise only read through ModeSet, so it tells the owner
      /// whether this leg has been configured.
      /// </summary>
      private bool modeSet = false;
      public bool ModeSet
      {
         set { modeSet = value; }
         get { return modeSet; }
      }

      private int _positionTypeId = 0;
      /// <summary>
      /// Defaults to Equity, so a leg never given a mode is validated as stock in IsValidate.
      /// </summary>
      private OptionsDataAccess.SecurityTypeId _securityTypeId = SecurityTypeId.Equity;
      /// <summary>
      /// Ids map to 1 long stock, 2 short stock, 3 long call, 4 short call, 5 long put and 6 short
      /// put. Any other id matches no branch and leaves the trade type, heading and security type
      /// as they were, yet the leg is still shown and marked as set. positionOrderNum only prefixes
      /// the heading: order 2 with id 5 gives "2: Long Put (Buy)".
      /// </summary>
      public void SetMode(int positionTypeId, decimal defaultCommission, int positionOrderNum)
      {

         _positionTypeId = positionTypeId;

         // The commission box holds a double, so the decimal default is converted.
         txtCommissionExit.Value = Convert.ToDouble(defaultCommission);

         if (positionTypeId == 1) // Stock Long
         {
            this.TradeType = "Stock";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Long Stock (Buy)";
            lnkChain.Visible = false;
            this._securityTypeId = SecurityTypeId.Equity;
         }
         else if (positionTypeId == 2) // Stock Short
         {
            this.TradeType = "Stock";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Short Stock (Sell)";
            lnkChain.Visible = false;
            this._securityTypeId = SecurityTypeId.Equity;
         }
         else if (positionTypeId == 3)
         {
            this.TradeType = "Option";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Long Call (Buy)";
            lnkChain.Visible = true;
            this._securityTypeId = SecurityTypeId.CallOption;
         }
         else if (positionTypeId == 4)
         {
            this.TradeType = "Option";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Short Call (Sell)";
            lnkChain.Visible = true;
            this._securityTypeId = SecurityTypeId.CallOption;
         }
         else if (positionTypeId == 5)
         {
            this.TradeType = "Option";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Long Put (Buy)";
            lnkChain.Visible = true;
            this._securityTypeId = SecurityTypeId.PutOption;
         }
         else if (positionTypeId == 6)
         {
            this.TradeType = "Option";
            lblOptionDesc.Text = positionOrderNum.ToString() + ": Short Put (Sell)";
            lnkChain.Visible = true;
            this._securityTypeId = SecurityTypeId.PutOption;
         }

         this.Visible = true;

         this.ModeSet = true;
      }

      private string TradeType
      {
         get
         {
            return tradeType;
         }
         set
         {
            // Acts only on a change, so setting the same type again keeps whatever quantity the
            // user entered.
            if (tradeType != value)
            {
               tradeType = value;
               if (tradeType == "Stock")
               {
                  this.txtStrikePrice.Visible = false;
                  this.lblStrikePrice.Visible = false;

                  this.lblPrice.Text = "Price";

                  this.lblContract.Text = "Quantity";
                  // Stock legs count shares and default to 100, while option legs count contracts
                  // and default to 1.
                  this.txtContract.Value = 100;
               }
               else
               {
                  this.txtStrikePrice.Visible = true;
                  this.lblStrikePrice.Visible = true;

                  this.lblPrice.Text = "Option Price";

                  this.lblContract.Text = "Contracts";
                  this.txtContract.Value = 1;
               }
            }
         }
      }

      private void LoadStrikePrices()
      {
         DataTable myTemp = new DataTable();
         DataColumn column = new DataColumn("Strike", typeof(string));
         myTemp.Columns.Add(column);

         // Builds a ladder starting at 0.25 and rising in steps of 0.25 while below 200: 0.25,
         // 0.50, and so on up to 199.75, which is 799 rows. Each value is stored as text in
         // current-culture currency format.
         decimal price = Convert.ToDecimal(.25);

         while (price < 200)
         {
            DataRow row = myTemp.NewRow();
            row[0] = price.ToString("C2", System.Globalization.CultureInfo.CurrentCulture);
            myTemp.Rows.Add(row);
            price = price + Convert.ToDecimal(.25);
         }

         // Display and value both use the single Strike column, and autocomplete suggests from
         // these rows as the user types into the simple-style box.
         txtStrikePrice.DisplayMember = "Strike";
         txtStrikePrice.ValueMember = "Strike";
         txtStrikePrice.DataSource = myTemp;
         txtStrikePrice.AutoCompleteSource = AutoCompleteSource.ListItems;
         txtStrikePrice.AutoCompleteMode = AutoCompleteMode.SuggestAppend; 
      }

      public void Reset(decimal defaultCommission)
      {
         // Repeats the TradeType setter's layout, because that setter does nothing when the type
         // is unchanged, which is the usual case on reset.
         if (this.TradeType == "Stock")
         {
            this.txtStrikePrice.Visible = false;
            this.lblStrikePrice.Visible = false;

            this.lblPrice.Text = "Price";

            this.lblContract.Text = "Quantity";
            this.txtContract.Value = 100;
         }
         else
         {
            this.txtStrikePrice.Visible = true;
            this.lblStrikePrice.Visible = true;

            this.lblPrice.Text = "Option Price";

            this.lblContract.Text = "Contracts";
            this.txtContract.Value = 1;
         }

         txtPrice.Value = 0;
         txtCommissionExit.Value = Convert.ToDouble(defaultCommission);
         // Setting -1 clears any selection from the strike list.
         txtStrikePrice.SelectedIndex = -1;
      }

      public int PositionTypeId
      {
         get
         {
            return _positionTypeId;
         }
      }

      public SecurityTypeId SecurityTypeId
      {
         get
         {
            return _securityTypeId;
         }
      }

      public decimal NumContracts
      {
         get
         {
            // Buy legs (long stock 1, long call 3, long put 5) return the count as entered. Every
            // other id, including the sells 2, 4 and 6 and an unset 0, returns it negated: id 4
            // with 3 contracts gives -3.
            if (_positionTypeId == 3 || _positionTypeId == 5 || _positionTypeId == 1)
            {
               return (decimal)txtContract.Value;
            }
            else
            {
               return (decimal)txtContract.Value * (-1);
            }
         }
      }

      /// <summary>
      /// PricePerShare and Premium both read the same price box; whether it is a stock price or an
      /// option premium depends only on the leg type.
      /// </summary>
      public decimal PricePerShare
      {
         get
         {
            return Convert.ToDecimal(txtPrice.Value);
         }
      }

      public decimal Premium
      {
         get
         {
            return Convert.ToDecimal(txtPrice.Value);
         }
         set
         {
            txtPrice.Value = Convert.ToDouble(value);
         }
      }

      public decimal StrikePrice
      {
         get
         {
            try
            {
               // Only the current culture's group separator, "$" and spaces are removed. Text that
               // still fails to parse, such as text with another culture's currency symbol, yields
               // 0, and IsValidate then reports the strike as missing.
               return Convert.ToDecimal(txtStrikePrice.Text.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "").Replace("$", "").Replace(" ", ""));
            }
            catch
            {
               return 0;
            }
         }
         set
         {
            // In an en-US culture, 12.5 becomes "$12.50", which the getter turns back into 12.50
            // by stripping the "$".
            txtStrikePrice.Text = value.ToString("c", System.Globalization.CultureInfo.CurrentCulture);
         }
      }

      // Expiry of an option leg, set by the calculator from its expiry or the chain row picked.
      private int strikeMonth = 0;
      public int StrikeMonth
      {
         get
         {
             return strikeMonth;
         }
         set { strikeMonth = value; }
      }

      private int strikeYear = 0;
      public int StrikeYear
      {
         get
         {
             return strikeYear;
         }
         set { strikeYear = value; }
      }

      public decimal Commission
      {
         get
         {
            return Convert.ToDecimal(txtCommissionExit.Value);
         }
      }

      private void txtStrikePrice_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Allowed keys are digits, comma, period and backspace (char 8). Any other key, including
         // "$", is swallowed by setting Handled and answered with a message box.
         if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == 8))
         {
            e.Handled = true;
            MessageBox.Show("Digits, Commas, decimal points only", "Invalid Input");
         }

      }

      private void lnkChain_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         try
         {
            // Raises SelectChain only when something has subscribed. Any exception thrown by a
            // handler is caught here and passed to ErrorHandle.SendError.
            if (_selectChain != null)
            {
               _selectChain(this, new EventArgs()); ;
            }
         }
         catch (Exception ex)
         {
            ErrorHandle.SendError(ex, string.Empty, 0);
         }
      }

      /// <summary>
      /// Checks run in order and stop at the first failure, which shows a message and focuses the
      /// field to fix. Stock legs need a price and then a quantity; option legs need a strike, then
      /// a premium, then contracts.
      /// </summary>
      public bool IsValidate()
      {
         if (SecurityTypeId == SecurityTypeId.Equity && PricePerShare <= 0)
         {
             MessageBox.Show("Stock Price Required");
             this.txtPrice.Focus();
             return false;
         }

         if (SecurityTypeId == SecurityTypeId.Equity && Math.Abs(txtContract.Value) <= 0)
         {
             MessageBox.Show("Stock Shares Required");
             this.txtContract.Focus();
             return false;
         }

         if (SecurityTypeId != SecurityTypeId.Equity && StrikePrice <= 0)
         {
             MessageBox.Show("Strike Price Required");
             this.txtStrikePrice.Focus();
             return false;
         }

         if (SecurityTypeId != SecurityTypeId.Equity && PricePerShare <= 0)
         {
             MessageBox.Show("Option Premium Required");
             this.txtPrice.Focus();
             return false;
         }

         if (SecurityTypeId != SecurityTypeId.Equity && Math.Abs(txtContract.Value) <= 0)
         {
             MessageBox.Show("Option Contrats Required");
             this.txtContract.Focus();
             return false;
         }

         return true;
      }

   }
}
