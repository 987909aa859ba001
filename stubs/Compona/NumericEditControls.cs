// Stand-in for the Compona numeric edit controls (IntegerEditControl, DecimalEditControl and the enums
// their designers set), written from the program's own callers in OptionsApp (IntegerTextBox,
// CalcOptionPosition, ChainDataControl, frmTradePosition, frmSettingsTypeList). It is a TextBox that
// holds a numeric Value kept within MinValue..MaxValue, shows it with the prefix, postfix, group and
// decimal symbols set on it, reads typed text back into Value, steps by Increment on the Up/Down keys,
// shows NullString for an empty box when AllowNull is set (the value then reads 0) and raises
// ValueChanged. Only the members the program sets and reads; the look-only settings (border and
// button colours, spin button, style, image alignment) are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Compona.Drawing
{
    public static class ControlPaint
    {
        public enum ControlStyle { XP = 2 }
    }
}

namespace Compona.Windows.Forms
{
    public enum BorderStyle { None = 0, Fixed3D = 1 }

    public enum FormatMode { Standard = 0 }

    public enum ImageAlign { Left = 0 }

    public enum NegativeMode { MinusSymbol = 0 }

    /// <summary>Text handling shared by the integer and decimal editors; the value is held as a double.</summary>
    public abstract class NumericEditControl : TextBox
    {
        private double numericValue;
        private bool isNull;
        private bool updating;
        private Color foreColor = SystemColors.WindowText;
        private Color negativeForeColor = Color.Red;
        private string valuePrefix = "";
        private string valuePostfix = "";
        private string nullString = "";
        private int groupSize = 3;
        private char groupSymbol = ' ';
        protected double min = double.MinValue;
        protected double max = double.MaxValue;
        protected double increment = 1;
        protected int digits;
        protected bool formatDecimals;
        protected char decimalSymbol = '.';

        public event EventHandler ValueChanged;

        public bool AllowNull { get; set; }
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public bool CustomBorder { get; set; }
        public FormatMode FormatMode { get; set; }
        public ImageAlign ImageAlign { get; set; }
        public NegativeMode NegativeMode { get; set; }
        public bool ShowSpinButton { get; set; }
        public Compona.Drawing.ControlPaint.ControlStyle Style { get; set; }
        public bool TextAreaEnabled { get; set; }

        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D ? BorderStyle.Fixed3D : BorderStyle.None; }
            set { base.BorderStyle = value == BorderStyle.Fixed3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None; }
        }

        public string NullString { get { return nullString; } set { nullString = value ?? ""; ShowValue(); } }
        public string ValuePrefix { get { return valuePrefix; } set { valuePrefix = value ?? ""; ShowValue(); } }
        public string ValuePostfix { get { return valuePostfix; } set { valuePostfix = value ?? ""; ShowValue(); } }
        public int GroupSize { get { return groupSize; } set { groupSize = value; ShowValue(); } }
        public char GroupSymbol { get { return groupSymbol; } set { groupSymbol = value; ShowValue(); } }
        public Color NegativeForeColor { get { return negativeForeColor; } set { negativeForeColor = value; ShowValue(); } }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { foreColor = value; ShowValue(); }
        }

        /// <summary>The value as a double; an empty box with AllowNull reads 0.</summary>
        protected double NumericValue
        {
            get { return isNull ? 0 : numericValue; }
            set
            {
                double v = Limit(value);
                bool changed = isNull || v != numericValue;
                numericValue = v;
                isNull = false;
                ShowValue();
                if (changed) OnValueChanged();
            }
        }

        protected void SetLimits()
        {
            // A new range pulls the value inside it, as setting the value would.
            if (!isNull && Limit(numericValue) != numericValue) NumericValue = numericValue;
        }

        private double Limit(double v)
        {
            v = Math.Round(v, digits, MidpointRounding.AwayFromZero);
            if (v < min) v = min;
            if (v > max) v = max;
            return v;
        }

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private NumberFormatInfo NumberFormat()
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = decimalSymbol.ToString();
            nfi.NumberGroupSeparator = groupSymbol.ToString();
            nfi.NumberGroupSizes = new int[] { groupSize };
            nfi.NegativeSign = "-";
            return nfi;
        }

        /// <summary>Writes the value (or NullString) into the box in the set format.</summary>
        protected void ShowValue()
        {
            updating = true;
            try
            {
                if (isNull)
                {
                    base.Text = nullString;
                }
                else
                {
                    string format = digits == 0 ? "N0" : (formatDecimals ? "N" + digits : "#,##0." + new string('#', digits));
                    base.Text = valuePrefix + numericValue.ToString(format, NumberFormat()) + valuePostfix;
                }
                base.ForeColor = !isNull && numericValue < 0 ? negativeForeColor : foreColor;
            }
            finally
            {
                updating = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (updating) return;
            string text = Text;
            if (valuePrefix.Length > 0 && text.StartsWith(valuePrefix)) text = text.Substring(valuePrefix.Length);
            if (valuePostfix.Length > 0 && text.EndsWith(valuePostfix)) text = text.Substring(0, text.Length - valuePostfix.Length);
            text = text.Replace(groupSymbol.ToString(), "").Replace(" ", "").Replace("\u00A0", "");
            if (AllowNull && (text.Length == 0 || text == nullString.Replace(" ", "")))
            {
                if (!isNull)
                {
                    isNull = true;
                    OnValueChanged();
                }
                return;
            }
            double typed;
            if (double.TryParse(text.Replace(decimalSymbol, '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out typed))
            {
                // Typing does not rewrite the text; it is shown in the set format when focus leaves.
                typed = Limit(typed);
                if (isNull || typed != numericValue)
                {
                    numericValue = typed;
                    isNull = false;
                    OnValueChanged();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            ShowValue();
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!(char.IsDigit(c) || char.IsControl(c) || c == '-' || (digits > 0 && (c == decimalSymbol || c == '.' || c == ','))))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                NumericValue = NumericValue + (e.KeyCode == Keys.Up ? increment : -increment);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Whole-number editor: Value, MinValue, MaxValue and Increment are longs.</summary>
    public class IntegerEditControl : NumericEditControl
    {
        public IntegerEditControl()
        {
            min = long.MinValue;
            max = long.MaxValue;
            ShowValue();
        }

        public long Value { get { return (long)NumericValue; } set { NumericValue = value; } }
        public long MinValue { get { return (long)min; } set { min = value; SetLimits(); } }
        public long MaxValue { get { return (long)max; } set { max = value; SetLimits(); } }
        public long Increment { get { return (long)increment; } set { increment = value; } }
    }

    /// <summary>Decimal editor: Value, MinValue, MaxValue and Increment are doubles, shown with DecimalDigits.</summary>
    public class DecimalEditControl : NumericEditControl
    {
        public DecimalEditControl()
        {
            digits = 2;
            ShowValue();
        }

        public double Value { get { return NumericValue; } set { NumericValue = value; } }
        public double MinValue { get { return min; } set { min = value; SetLimits(); } }
        public double MaxValue { get { return max; } set { max = value; SetLimits(); } }
        public double Increment { get { return increment; } set { increment = value; } }
        public int DecimalDigits { get { return digits; } set { digits = value; ShowValue(); } }
        public bool FormatDecimals { get { return formatDecimals; } set { formatDecimals = value; ShowValue(); } }
        public char DecimalSymbol { get { return decimalSymbol; } set { decimalSymbol = value; ShowValue(); } }
    }
}
