namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// A label on the x axis of a graph (base of DateXAxisText).
	/// </summary>
	public class XAxisText
	{
		private string _text;

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}
	}
}
