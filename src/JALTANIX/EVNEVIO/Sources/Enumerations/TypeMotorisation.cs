namespace JALTANIX.EVNEVIO.Sources.Enumerations
{
    /// <summary>
    /// type of the motorisation : avant, milieu, arrière
    /// </summary>
    public enum TypeMotorisation { Avant, Milieu, Arriere };
}
