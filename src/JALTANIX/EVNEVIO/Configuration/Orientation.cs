namespace JALTANIX.EVNEVIO.Configuration
{
    /// <summary>
    /// wheelchair orientation values
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        /// Values start at 1, so default(Orientation) is 0, which matches no member.
        /// </summary>
        TOP = 1,
        BOTTOM = 2,
        LEFT = 3,
        RIGHT = 4,
    }
}
