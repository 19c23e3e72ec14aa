/*
 * Selection modes, converted through ModusValueConverter as the attached TypeConverter.
 */
using JALTANIX.EVNEVIO.Values;
using System.ComponentModel;

namespace JALTANIX.EVNEVIO.Configuration
{
    /// <summary>
    /// "selection mode" list 
    /// </summary>
    [TypeConverter(typeof(ModusValueConverter))]
    public enum Modus
    {
        BAND,
        ELLIPSE,
        FOURDIRECTIONS
    }
}
