using System.Windows.Forms;

namespace OptionsApp
{
    /// <summary>
    /// The side panel at the left of each main control; the controls set only its colour, dock,
    /// size and place.
    /// </summary>
    public class Spine : UserControl
    {
    }
}
