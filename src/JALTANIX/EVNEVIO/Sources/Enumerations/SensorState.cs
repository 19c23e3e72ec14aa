namespace JALTANIX.EVNEVIO.Sources.Enumerations
{
    /// <summary>
    /// these are the different Obstacle's state 
    /// </summary>
    public enum SensorState { GREEN, ORANGE, RED };
}
