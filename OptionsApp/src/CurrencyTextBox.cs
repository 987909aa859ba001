using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenriVan
{
	/// <summary>
	/// Text box for money amounts, right aligned, two decimals.
	/// Written beside IntegerTextBox, in its form, for the designers that create it.
	/// </summary>
	public class CurrencyTextBox : Compona.Windows.Forms.DecimalEditControl
	{
		public CurrencyTextBox(IContainer container) : this()
		{
			container.Add(this);
		}

		public CurrencyTextBox() : base()
		{
			TextAlign = HorizontalAlignment.Right;
		}
	}
}
