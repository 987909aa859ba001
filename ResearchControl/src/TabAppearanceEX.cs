namespace ResearchControl
{
    /// <summary>
    /// Specifies the appearance of the TabPageEX controls in a tab strip.
    /// </summary>
    public enum TabAppearanceEX
    {
        /// <summary>
        /// Values are fixed explicitly, so stored settings keep their meaning if members are
        /// reordered.
        /// </summary>
        Normal = 0,
        Button = 1,
        FlatButton = 2,
        FlatTab = 3,
        Bevel = 4,
    }
}
