namespace OptionsApp
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Base form that disposes itself when Windows ends the session.
	/// </summary>
	public class frmABaseForm : System.Windows.Forms.Form
	{
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			const int WM_QUERYENDSESSION = 0x11;
			const int WM_ENDSESSION = 0x16;

			IntPtr ENDSESSION_CLOSEAPP = new System.IntPtr(1);

			switch(m.Msg)
			{
				case WM_QUERYENDSESSION:
					// Disposes only when LParam equals 1; any other value passes straight on.
					if(Object.Equals(m.LParam, ENDSESSION_CLOSEAPP))
					{
						m.Result = new IntPtr(1);
						Dispose();
					}
					break;
				case WM_ENDSESSION:
					// Returns 1 and disposes when the session is ending, and the message
					// still reaches base handling afterwards.
					if(m.WParam != IntPtr.Zero)
					{
						m.Result = new IntPtr(1);
						Dispose();
					}
					break;
			}
			base.WndProc(ref m);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			// 
			// frmABaseForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "frmABaseForm";

		}
		#endregion

		private System.ComponentModel.IContainer components;
	}
}
