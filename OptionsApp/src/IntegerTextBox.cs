using System;
using System.ComponentModel;
using Compona.Windows.Forms;
using System.Windows.Forms;


namespace ZenriVan
{
	/// <summary>
	/// Text box that accepts integer values, right aligned.
	/// </summary>
	public class IntegerTextBox : Compona.Windows.Forms.IntegerEditControl
	{

		private System.ComponentModel.Container components = null;

	    /// <summary>
	    /// Designer constructor. Adding to the container makes the control disposed along with it;
	    /// container must not be null.
	    /// </summary>
	    public IntegerTextBox(IContainer container)
	    {
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
	
			container.Add(this);
			InitializeComponent();

		}

		public IntegerTextBox():base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///

			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnTextChanged(EventArgs e)
		{
                base.OnTextChanged (e);
                // Every text change, keystrokes included, also calls the base OnValueChanged after
                // the TextChanged handlers have run.
                OnValueChanged();
		}

		private void InitializeComponent()
		{
			//
			// IntegerTextBox
			//
			components = new System.ComponentModel.Container();
            TextAlign = HorizontalAlignment.Right;

		}
	}
}
