using System.Collections.ObjectModel;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// Where a graph's bars run (GraphBase.Alignment).
	/// </summary>
	public enum Alignment
	{
		Vertical,
		Horizontal
	}

	/// <summary>
	/// The legend of a graph: its entries.
	/// </summary>
	public class Legend : Collection<LegendEntry>
	{
	}
}
