namespace JALTANIX.EVNEVIO.Configuration
{
    /// <summary>
    /// the wheel chair state
    /// </summary>
    public enum WheelChairState
    { STOP, START };
}
