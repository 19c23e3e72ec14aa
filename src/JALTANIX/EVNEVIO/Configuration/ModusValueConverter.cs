/*
 * Binding converter that turns a Modus value into display text, looked up by key in the resource
 * manager from Constants, and falls back to a fixed English string for values with no case.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Data;
using JALTANIX.EVNEVIO.Sources.Enumerations;
using JALTANIX.EVNEVIO.Values;

namespace JALTANIX.EVNEVIO.Configuration
{
    class ModusValueConverter : IValueConverter
    {
        private ResourceManager _res = Constants.GetResourceManager();
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((Modus)value)
            {
                case Modus.BAND:
                    return _res.GetString("Band");
                case Modus.ELLIPSE:
                    return _res.GetString("Proportionnel");
                case Modus.FOURDIRECTIONS:
                    return _res.GetString("FourDirections");
            }
            return "Unknown Value";
        }

        /// <summary>
        /// Returns its input unchanged, so a two-way binding writes the displayed text back rather
        /// than a Modus.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

    }
}
