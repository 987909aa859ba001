/*
 * Abstract base that stores the appearance settings a graph shares: size, border, colours, caption
 * text, alignment, legend and grid rounding. Size and ColorGradient fall back to other values when
 * unset, and the other properties return whatever was last assigned.
 */
using System.Drawing;

namespace OptionsApp.GraphLibrary
{
	public abstract class GraphBase
	{
		#region Variables and Properties

		private Alignment _alignment;
		private Legend _legend;
		private Size _size = Size.Empty;
		private int _border = 15;
		private Color _color = SystemColors.Info;
		private Color _colorGradient = Color.Empty;
		private string _text = "Graph";
		private bool _roundOffGridHeight = true;

		#endregion

		#region Constructor
		public GraphBase()
		{
			
		}

		public GraphBase(Size size)
		{
			this._size = size;
		}

		public GraphBase(int width, int height)
		{
			this._size = new Size(width, height);
		}

		#endregion

		#region Graph settings

		public virtual System.Drawing.Size Size
		{
			get
			{
				// Only an exact 0x0 size counts as Empty and reports 500x500. A size such as 0x300
				// is returned unchanged.
				if( _size == Size.Empty)
					return new Size( 500,500);

				return _size;
			}
			set
			{
				_size =value;
			}
		}

		public int Border
        {
            get => _border;
            set => _border = value;
        }

        public Color Color
        {
            get => _color;
            set => _color = value;
        }

        public string Text
        {
            get => _text;
            set => _text = value;
        }

        public Color ColorGradient
        {
            // With no gradient set, this returns the base Color. Assigning Color.Empty restores
            // that fallback.
            get => _colorGradient.IsEmpty ? _color : _colorGradient;
            set => _colorGradient = value;
        }

        public Alignment Alignment
        {
            get => _alignment;
            set => _alignment = value;
        }

        public bool RoundOffGridHeight
        {
            get => _roundOffGridHeight;
            set => _roundOffGridHeight = value;
        }

        public Legend Legend
        {
            get => _legend;
            set => _legend = value;
        }

        #endregion
	}
}
