using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenriVan
{
	/// <summary>
	/// Text box that accepts decimal values, right aligned.
	/// Written beside IntegerTextBox, in its form, for the designers that create it.
	/// </summary>
	public class DecimalTextBox : Compona.Windows.Forms.DecimalEditControl
	{
		public DecimalTextBox(IContainer container) : this()
		{
			container.Add(this);
		}

		public DecimalTextBox() : base()
		{
			TextAlign = HorizontalAlignment.Right;
		}
	}
}
