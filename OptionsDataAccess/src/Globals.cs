/*
 * Enumerations for license tiers and licensed products, with tiers numbered from one.
 */
using System.Windows.Forms;
namespace OptionsDataAccess
{
	public enum LicType {PERSONAL=1, HOME=2, BUSINESS=3};
	public enum ProductLicese{OTJ=0};
}
