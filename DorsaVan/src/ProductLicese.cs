namespace DorsaVan
{
    /// <summary>
    /// The products a registration key is made for. The member name is the product code GenKey
    /// hashes, so each product keeps exactly one name.
    /// </summary>
    public enum ProductLicese { JRNL, RPL };
}
