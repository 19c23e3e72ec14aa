namespace JALTANIX.EVNEVIO.Configuration
{
    /// <summary>
    /// all app languages list
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// Members take values 0 to 3 in this order; reordering changes their numbers.
        /// </summary>
        FRENCH,
        DEUTSCH,
        ENGLISH,
        ITALIANO
    }
}
