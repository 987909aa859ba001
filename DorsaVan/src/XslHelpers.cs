namespace DorsaVan
{
    /// <summary>
    /// Extension object that XmlXslTransform hands to the style sheets as "urn:xsl-helpers".
    /// No style sheet in the project calls a helper yet.
    /// </summary>
    public class XslHelpers
    {
    }
}
