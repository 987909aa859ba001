using System.Drawing;
using System.Windows.Forms;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// An entry of a graph legend.
	/// </summary>
	public class LegendEntry
	{
		/// <summary>
		/// The parameterless constructor leaves Color as Color.Empty and Text null.
		/// </summary>
		private Color _color;
		private string _text;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LegendEntry()
		{
		}

		/// <summary>
		/// Create a custom legend entry.
		/// </summary>
		/// <param name="color"></param>
		/// <param name="text"></param>
		public LegendEntry(Color color,string text)
		{
			_color = color;
			_text = text;
		}

		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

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
