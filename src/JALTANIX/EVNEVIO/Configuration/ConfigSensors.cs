/*
 * Holds one process-wide set of obstacle-sensor settings and keeps it in the XML file named by
 * Constants.CONFIG_SENSORS_FILE. The settings cover twelve sensors, each with an enabled flag and
 * orange and red limits, plus display, sound, auto-stop and motorisation options. GetConfig is the
 * entry point: on first use it loads the file with XmlSerializer or, when the file is missing,
 * builds the constructor defaults and writes them out. Load and SetConfig replace the shared
 * instance, while Save writes the shared instance back and then raises the static
 * SensorsConfiguration_Changed event. The Get... array methods flatten the per-sensor fields into
 * twelve-element arrays indexed from zero, converting limits to millivolts through Sensors where
 * asked.
 */
using System.IO;
using System.Xml.Serialization;
using System;
using JALTANIX.EVNEVIO.Sources;
using JALTANIX.EVNEVIO.Sources.Enumerations;
using JALTANIX.EVNEVIO.Values;
using JALTANIX.EVNEVIO.Sources.EVNEVIOBoard;

namespace JALTANIX.EVNEVIO.Configuration
{
    /// <summary>
    /// Classe créée pour permettre une sérialisation XML du fichier de configuration des capteurs
    /// </summary>
    public class ConfigSensors
    {
        /// <summary>
        /// Shared instance handed out by GetConfig; it stays null until GetConfig, Load or
        /// SetConfig assigns it, and Load assigns it only when the file exists.
        /// </summary>
        private static ConfigSensors _Config = null;

        /// <summary>
        /// Enabled flags for sensors 1 to 12, all false after the constructor; GetActivSensors
        /// copies sensor N into array index N-1.
        /// </summary>
        private bool _isSensor1Enabled;


        private bool _isSensor2Enabled;


        private bool _isSensor3Enabled;


        private bool _isSensor4Enabled;


        private bool _isSensor5Enabled;


        private bool _isSensor6Enabled;


        private bool _isSensor7Enabled;


        private bool _isSensor8Enabled;


        private bool _isSensor9Enabled;


        private bool _isSensor10Enabled;


        private bool _isSensor11Enabled;


        private bool _isSensor12Enabled;


        /// <summary>
        /// Orange limits for sensors 1 to 12, 40 by default; the Centimeters getter returns them as
        /// stored and the MilliVolts getter passes them to Sensors.CentimetersToMilliVolts as
        /// centimetre values.
        /// </summary>
        private int _sensor1OrangeLimit;


        private int _sensor2OrangeLimit;


        private int _sensor3OrangeLimit;


        private int _sensor4OrangeLimit;


        private int _sensor5OrangeLimit;


        private int _sensor6OrangeLimit;


        private int _sensor7OrangeLimit;


        private int _sensor8OrangeLimit;


        private int _sensor9OrangeLimit;


        private int _sensor10OrangeLimit;


        private int _sensor11OrangeLimit;


        private int _sensor12OrangeLimit;



        /// <summary>
        /// Red limits for sensors 1 to 12, 20 by default and handled the same way as the orange
        /// limits; the setters accept any int, so nothing here keeps a red limit below its orange
        /// one.
        /// </summary>
        private int _sensor1RedLimit;


        private int _sensor2RedLimit;


        private int _sensor3RedLimit;


        private int _sensor4RedLimit;


        private int _sensor5RedLimit;


        private int _sensor6RedLimit;


        private int _sensor7RedLimit;


        private int _sensor8RedLimit;


        private int _sensor9RedLimit;


        private int _sensor10RedLimit;


        private int _sensor11RedLimit;


        private int _sensor12RedLimit;


        /// <summary>
        /// Stored and serialized like the other options, false by default; no method in this class
        /// reads it.
        /// </summary>
        private bool _autoStop;


        /// <summary>
        /// Starts as TypeMotorisation.Avant; XmlSerializer writes the enum by member name, so
        /// renaming a member breaks files that hold the old name.
        /// </summary>
        private TypeMotorisation _typeMotorisation;

        private bool _coloredEllipse;

        /// <summary>
        /// Read by DrawingBand: when false, a band in state 'o' is painted with the green colour
        /// instead of orange.
        /// </summary>
        private bool _displayOrangeZones;

        private bool _displayObstacles;

        private bool _soundWhenObstacle;

        /// <summary>
        /// Starts at 0.5; the setter accepts any double without range checks.
        /// </summary>
        private double _soundForce;

        /// <summary>
        /// Static, so handlers stay attached when Load or SetConfig swaps the instance; it is
        /// raised with a null sender and null arguments, only at the end of Save, never by Load,
        /// SetConfig or the setters.
        /// </summary>
        public static event EventHandler<EventArgs> SensorsConfiguration_Changed;



        /// <summary>
        /// Each property below is a plain wrapper over its field with no validation and no
        /// notification; a change stays in memory and reaches the file and the
        /// SensorsConfiguration_Changed handlers only when Save runs.
        /// </summary>
        public bool IsSensor1Enabled
        {
            get { return _isSensor1Enabled; }
            set
            {
                _isSensor1Enabled = value;
            }
        }


        public bool IsSensor2Enabled
        {
            get { return _isSensor2Enabled; }
            set
            {
                _isSensor2Enabled = value;
            }
        }


        public bool IsSensor3Enabled
        {
            get { return _isSensor3Enabled; }
            set
            {
                _isSensor3Enabled = value;
            }
        }


        public bool IsSensor4Enabled
        {
            get { return _isSensor4Enabled; }
            set
            {
                _isSensor4Enabled = value;
            }
        }


        public bool IsSensor5Enabled
        {
            get { return _isSensor5Enabled; }
            set
            {
                _isSensor5Enabled = value;
            }
        }


        public bool IsSensor6Enabled
        {
            get { return _isSensor6Enabled; }
            set
            {
                _isSensor6Enabled = value;
            }
        }


        public bool IsSensor7Enabled
        {
            get { return _isSensor7Enabled; }
            set
            {
                _isSensor7Enabled = value;
            }
        }


        public bool IsSensor8Enabled
        {
            get { return _isSensor8Enabled; }
            set
            {
                _isSensor8Enabled = value;
            }
        }


        public bool IsSensor9Enabled
        {
            get { return _isSensor9Enabled; }
            set
            {
                _isSensor9Enabled = value;
            }
        }


        public bool IsSensor10Enabled
        {
            get { return _isSensor10Enabled; }
            set
            {
                _isSensor10Enabled = value;
            }
        }


        public bool IsSensor11Enabled
        {
            get { return _isSensor11Enabled; }
            set
            {
                _isSensor11Enabled = value;
            }
        }


        public bool IsSensor12Enabled
        {
            get { return _isSensor12Enabled; }
            set
            {
                _isSensor12Enabled = value;
            }
        }



        public int Sensor1OrangeLimit
        {
            get { return _sensor1OrangeLimit; }
            set
            {
                _sensor1OrangeLimit = value;
            }
        }


        public int Sensor2OrangeLimit
        {
            get { return _sensor2OrangeLimit; }
            set
            {
                _sensor2OrangeLimit = value;
            }
        }


        public int Sensor3OrangeLimit
        {
            get { return _sensor3OrangeLimit; }
            set
            {
                _sensor3OrangeLimit = value;
            }
        }


        public int Sensor4OrangeLimit
        {
            get { return _sensor4OrangeLimit; }
            set
            {
                _sensor4OrangeLimit = value;
            }
        }


        public int Sensor5OrangeLimit
        {
            get { return _sensor5OrangeLimit; }
            set
            {
                _sensor5OrangeLimit = value;
            }
        }


        public int Sensor6OrangeLimit
        {
            get { return _sensor6OrangeLimit; }
            set
            {
                _sensor6OrangeLimit = value;
            }
        }


        public int Sensor7OrangeLimit
        {
            get { return _sensor7OrangeLimit; }
            set
            {
                _sensor7OrangeLimit = value;
            }
        }


        public int Sensor8OrangeLimit
        {
            get { return _sensor8OrangeLimit; }
            set
            {
                _sensor8OrangeLimit = value;
            }
        }


        public int Sensor9OrangeLimit
        {
            get { return _sensor9OrangeLimit; }
            set
            {
                _sensor9OrangeLimit = value;
            }
        }


        public int Sensor10OrangeLimit
        {
            get { return _sensor10OrangeLimit; }
            set
            {
                _sensor10OrangeLimit = value;
            }
        }


        public int Sensor11OrangeLimit
        {
            get { return _sensor11OrangeLimit; }
            set
            {
                _sensor11OrangeLimit = value;
            }
        }


        public int Sensor12OrangeLimit
        {
            get { return _sensor12OrangeLimit; }
            set
            {
                _sensor12OrangeLimit = value;
            }
        }



        public int Sensor1RedLimit
        {
            get { return _sensor1RedLimit; }
            set
            {
                _sensor1RedLimit = value;
            }
        }


        public int Sensor2RedLimit
        {
            get { return _sensor2RedLimit; }
            set
            {
                _sensor2RedLimit = value;
            }
        }


        public int Sensor3RedLimit
        {
            get { return _sensor3RedLimit; }
            set
            {
                _sensor3RedLimit = value;
            }
        }


        public int Sensor4RedLimit
        {
            get { return _sensor4RedLimit; }
            set
            {
                _sensor4RedLimit = value;
            }
        }


        public int Sensor5RedLimit
        {
            get { return _sensor5RedLimit; }
            set
            {
                _sensor5RedLimit = value;
            }
        }


        public int Sensor6RedLimit
        {
            get { return _sensor6RedLimit; }
            set
            {
                _sensor6RedLimit = value;
            }
        }


        public int Sensor7RedLimit
        {
            get { return _sensor7RedLimit; }
            set
            {
                _sensor7RedLimit = value;
            }
        }


        public int Sensor8RedLimit
        {
            get { return _sensor8RedLimit; }
            set
            {
                _sensor8RedLimit = value;
            }
        }


        public int Sensor9RedLimit
        {
            get { return _sensor9RedLimit; }
            set
            {
                _sensor9RedLimit = value;
            }
        }


        public int Sensor10RedLimit
        {
            get { return _sensor10RedLimit; }
            set
            {
                _sensor10RedLimit = value;
            }
        }


        public int Sensor11RedLimit
        {
            get { return _sensor11RedLimit; }
            set
            {
                _sensor11RedLimit = value;
            }
        }


        public int Sensor12RedLimit
        {
            get { return _sensor12RedLimit; }
            set
            {
                _sensor12RedLimit = value;
            }
        }



        /// <summary>
        /// Public read/write properties like this one are what XmlSerializer writes and reads back,
        /// so renaming one changes the XML element name and old files lose that value.
        /// </summary>
        public bool AutoStop
        {
            get { return _autoStop; }
            set
            {
                _autoStop = value;
            }
        }




        public TypeMotorisation TypeMotorisation
        {
            get { return _typeMotorisation; }
            set
            {
                _typeMotorisation = value;
            }
        }



        public bool ColoredEllipse
        {
            get { return _coloredEllipse; }
            set
            {
                _coloredEllipse = value;
            }
        }

        public bool DisplayOrangeZones
        {
            get { return _displayOrangeZones; }
            set
            {
                _displayOrangeZones = value;
            }
        }
        public bool DisplayObstacles
        {
            get { return _displayObstacles; }
            set
            {
                _displayObstacles = value;
            }
        }
        public bool SoundWhenObstacle
        {
            get { return _soundWhenObstacle; }
            set
            {
                _soundWhenObstacle = value;
            }
        }
        public double SoundForce
        {
            get { return _soundForce; }
            set
            {
                _soundForce = value;
            }
        }







        /// <summary>
        /// Constructeur
        /// </summary>
        private ConfigSensors()
        {
            // Defaults used for a first file: all twelve sensors off, orange 40 and red 20 for
            // each, auto stop off, motorisation Avant, coloured ellipse, orange zones and obstacle
            // sound on, obstacle display off, sound force 0.5.
            _isSensor1Enabled = false;
            _isSensor2Enabled = false;
            _isSensor3Enabled = false;
            _isSensor4Enabled = false;
            _isSensor5Enabled = false;
            _isSensor6Enabled = false;
            _isSensor7Enabled = false;
            _isSensor8Enabled = false;
            _isSensor9Enabled = false;
            _isSensor10Enabled = false;
            _isSensor11Enabled = false;
            _isSensor12Enabled = false;

            _sensor1OrangeLimit = 40;
            _sensor2OrangeLimit = 40;
            _sensor3OrangeLimit = 40;
            _sensor4OrangeLimit = 40;
            _sensor5OrangeLimit = 40;
            _sensor6OrangeLimit = 40;
            _sensor7OrangeLimit = 40;
            _sensor8OrangeLimit = 40;
            _sensor9OrangeLimit = 40;
            _sensor10OrangeLimit = 40;
            _sensor11OrangeLimit = 40;
            _sensor12OrangeLimit = 40;

            _sensor1RedLimit = 20;
            _sensor2RedLimit = 20;
            _sensor3RedLimit = 20;
            _sensor4RedLimit = 20;
            _sensor5RedLimit = 20;
            _sensor6RedLimit = 20;
            _sensor7RedLimit = 20;
            _sensor8RedLimit = 20;
            _sensor9RedLimit = 20;
            _sensor10RedLimit = 20;
            _sensor11RedLimit = 20;
            _sensor12RedLimit = 20;

            _autoStop = false;

            _typeMotorisation = TypeMotorisation.Avant;
            _coloredEllipse = true;
            _displayOrangeZones = true;
            _displayObstacles = false;
            _soundWhenObstacle = true;
            _soundForce = 0.5;

        }

        /// <summary>
        /// Méthode qui retourne une instance de la classe ConfigSensors (pattern Singleton)
        /// </summary>
        public static ConfigSensors GetConfig()
        {
            // Lazy creation on the first call; later calls return the cached instance without
            // touching the disk, so edits to the file made after that are not seen until Load
            // runs.
            if (_Config == null)
            {
                // An existing file takes priority over the defaults; values it lacks keep the
                // constructor values because the deserializer starts from a constructed object.
                if (configExists())
                    Load();
                else
                {
                    // _Config is assigned before Save because Save serializes GetConfig(); with
                    // the field already set, that inner call returns this new instance instead of
                    // entering the creation branch again.
                    _Config = new ConfigSensors();
                    // Writing the defaults at once means the next start finds a file and takes the
                    // Load branch; it also raises SensorsConfiguration_Changed during this first
                    // GetConfig call.
                    _Config.Save();
                }


            }
            return _Config;
        }

        /// <summary>
        /// Replaces the shared instance without saving or raising the event; objects that cached
        /// the previous reference, such as DrawingBand, keep reading the old one.
        /// </summary>
        public static void SetConfig(ConfigSensors c)
        {
            _Config = c;
        }

        /// <summary>
        /// Méthode qui sauvegarde en XML la configuration des capteurs
        /// </summary>
        public void Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigSensors));
            // A StreamWriter opened on a path creates the file or overwrites its previous content,
            // so each Save replaces the whole file.
            TextWriter writer = new StreamWriter(Constants.CONFIG_SENSORS_FILE);

            // Serializes GetConfig(), the shared instance, rather than this; the two are the same
            // object whenever Save is called through the shared instance.
            serializer.Serialize(writer, GetConfig());
            writer.Close();
            // Handlers run after the writer is closed, so a handler that reads the file sees the
            // new content.
            if (SensorsConfiguration_Changed != null)
                SensorsConfiguration_Changed(null, null);
        }

        /// <summary>
        /// Méthode qui charge la configuration des capteurs en XML
        /// </summary>
        public static void Load()
        {
            // A missing file leaves the current shared instance untouched, so Load on its own
            // never creates defaults.
            if (configExists())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigSensors));
                // FileMode.Open needs the file to exist, which the check above ensures; the using
                // block closes the stream even when deserialization throws.
                using (FileStream fs = new FileStream(Constants.CONFIG_SENSORS_FILE, FileMode.Open))
                {
                    // An exception from malformed XML propagates before SetConfig runs, so the
                    // previously shared instance stays in place.
                    ConfigSensors config = (ConfigSensors)serializer.Deserialize(fs);
                    SetConfig(config);
                }
            }
        }

        /// <summary>
        /// Checks presence only: a present but empty or malformed file still counts as existing,
        /// and Load then fails on it.
        /// </summary>
        public static bool configExists()
        {
            bool exists = false;

            if (File.Exists(Constants.CONFIG_SENSORS_FILE))
            {
                exists = true;
            }

            return exists;
        }

        /// <summary>
        /// Builds a fresh array on every call, so writing into it changes no setting; index 0 is
        /// sensor 1 and index 11 is sensor 12.
        /// </summary>
        public bool[] GetActivSensors()
        {

            bool[] activSensors = new bool[12];

            activSensors[0] = _isSensor1Enabled;
            activSensors[1] = _isSensor2Enabled;
            activSensors[2] = _isSensor3Enabled;
            activSensors[3] = _isSensor4Enabled;
            activSensors[4] = _isSensor5Enabled;
            activSensors[5] = _isSensor6Enabled;
            activSensors[6] = _isSensor7Enabled;
            activSensors[7] = _isSensor8Enabled;
            activSensors[8] = _isSensor9Enabled;
            activSensors[9] = _isSensor10Enabled;
            activSensors[10] = _isSensor11Enabled;
            activSensors[11] = _isSensor12Enabled;


            return activSensors;
        }

        /// <summary>
        /// With the constructor defaults this returns twelve 40s; values come back exactly as
        /// stored, in the same index order as GetActivSensors.
        /// </summary>
        public int[] GetSensorsOrangeLimitCentimeters()
        {

            int[] valueLimits = new int[12];

            valueLimits[0] = _sensor1OrangeLimit;
            valueLimits[1] = _sensor2OrangeLimit;
            valueLimits[2] = _sensor3OrangeLimit;
            valueLimits[3] = _sensor4OrangeLimit;
            valueLimits[4] = _sensor5OrangeLimit;
            valueLimits[5] = _sensor6OrangeLimit;
            valueLimits[6] = _sensor7OrangeLimit;
            valueLimits[7] = _sensor8OrangeLimit;
            valueLimits[8] = _sensor9OrangeLimit;
            valueLimits[9] = _sensor10OrangeLimit;
            valueLimits[10] = _sensor11OrangeLimit;
            valueLimits[11] = _sensor12OrangeLimit;


            return valueLimits;
        }


        /// <summary>
        /// Parallel to the orange array: with the defaults it returns twelve 20s, and index i of
        /// both arrays describes the same sensor.
        /// </summary>
        public int[] GetSensorsRedLimitCentimeters()
        {

            int[] valueLimits = new int[12];

            valueLimits[0] = _sensor1RedLimit;
            valueLimits[1] = _sensor2RedLimit;
            valueLimits[2] = _sensor3RedLimit;
            valueLimits[3] = _sensor4RedLimit;
            valueLimits[4] = _sensor5RedLimit;
            valueLimits[5] = _sensor6RedLimit;
            valueLimits[6] = _sensor7RedLimit;
            valueLimits[7] = _sensor8RedLimit;
            valueLimits[8] = _sensor9RedLimit;
            valueLimits[9] = _sensor10RedLimit;
            valueLimits[10] = _sensor11RedLimit;
            valueLimits[11] = _sensor12RedLimit;


            return valueLimits;
        }

        /// <summary>
        /// Returns the same limits converted by Sensors.CentimetersToMilliVolts, in the same sensor
        /// order.
        /// </summary>
        public int[] GetSensorsOrangeLimitMilliVolts()
        {

            // Converting at call time means a changed limit takes effect on the next call, with no
            // cached millivolt values to refresh.
            int[] valueLimits = new int[12];

            valueLimits[0] = Sensors.CentimetersToMilliVolts(_sensor1OrangeLimit);
            valueLimits[1] = Sensors.CentimetersToMilliVolts(_sensor2OrangeLimit);
            valueLimits[2] = Sensors.CentimetersToMilliVolts(_sensor3OrangeLimit);
            valueLimits[3] = Sensors.CentimetersToMilliVolts(_sensor4OrangeLimit);
            valueLimits[4] = Sensors.CentimetersToMilliVolts(_sensor5OrangeLimit);
            valueLimits[5] = Sensors.CentimetersToMilliVolts(_sensor6OrangeLimit);
            valueLimits[6] = Sensors.CentimetersToMilliVolts(_sensor7OrangeLimit);
            valueLimits[7] = Sensors.CentimetersToMilliVolts(_sensor8OrangeLimit);
            valueLimits[8] = Sensors.CentimetersToMilliVolts(_sensor9OrangeLimit);
            valueLimits[9] = Sensors.CentimetersToMilliVolts(_sensor10OrangeLimit);
            valueLimits[10] = Sensors.CentimetersToMilliVolts(_sensor11OrangeLimit);
            valueLimits[11] = Sensors.CentimetersToMilliVolts(_sensor12OrangeLimit);

            return valueLimits;
        }

        /// <summary>
        /// Returns the same limits converted by Sensors.CentimetersToMilliVolts, in the same sensor
        /// order.
        /// </summary>
        public int[] GetSensorsRedLimitMilliVolts()
        {

            // Each entry is the conversion of the matching red centimetre value, so index i lines
            // up with GetSensorsRedLimitCentimeters and with the enabled flags.
            int[] valueLimits = new int[12];

            valueLimits[0] = Sensors.CentimetersToMilliVolts(_sensor1RedLimit);
            valueLimits[1] = Sensors.CentimetersToMilliVolts(_sensor2RedLimit);
            valueLimits[2] = Sensors.CentimetersToMilliVolts(_sensor3RedLimit);
            valueLimits[3] = Sensors.CentimetersToMilliVolts(_sensor4RedLimit);
            valueLimits[4] = Sensors.CentimetersToMilliVolts(_sensor5RedLimit);
            valueLimits[5] = Sensors.CentimetersToMilliVolts(_sensor6RedLimit);
            valueLimits[6] = Sensors.CentimetersToMilliVolts(_sensor7RedLimit);
            valueLimits[7] = Sensors.CentimetersToMilliVolts(_sensor8RedLimit);
            valueLimits[8] = Sensors.CentimetersToMilliVolts(_sensor9RedLimit);
            valueLimits[9] = Sensors.CentimetersToMilliVolts(_sensor10RedLimit);
            valueLimits[10] = Sensors.CentimetersToMilliVolts(_sensor11RedLimit);
            valueLimits[11] = Sensors.CentimetersToMilliVolts(_sensor12RedLimit);


            return valueLimits;
        }

    }
}
