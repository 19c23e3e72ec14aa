/*
 * Drives a motorised board through an EVNEVIO_board instance, covering port discovery and
 * connection, movement commands, and obstacle sensors. Each movement method sends its board
 * command and then raises Movement_Done with the value and an action label. Forward may swap a
 * straight move for a curve using the configured direction adjustment. Curved turns a point into
 * forward and turn values scaled to the current speed. GetColorBySensor builds an eight-slot
 * colour ring: four sensor readings go in the even slots, and each odd slot is derived from its
 * neighbours.
 */
using JALTANIX.EVNEVIO.Model;
using JALTANIX.EVNEVIO.Values;
using System;
using System.Windows;
using JALTANIX.EVNEVIO.Sources.Enumerations;
using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.Logging;

namespace JALTANIX.EVNEVIO.EVNEVIOBoard
{
    public class CommandSender
    {
     
        #region Private fields

        private Config _config;
        private ConfigSensors _configSensors;
        private EVNEVIO_board _evneVioBoard;
        /// <summary>
        /// Counts Forward calls since the last corrective curve; it is only used when a direction
        /// adjustment is configured.
        /// </summary>
        private int _nbSends;
        private TypeMotorisation _typeMotorisation;
        private ILogger _logger;

        #endregion

        #region Public properties

        public string PortName
        {
            get { return _evneVioBoard.PortName; }
        }

        public TypeMotorisation TypeMotorisation
        {
            get { return _typeMotorisation; }
            set { _typeMotorisation = value; }
        }
        #endregion

        public event PotValueHandler Movement_Done;

        /// <summary>
        /// The board gets a 1000 ms not-responding interval by default. Both configs are read once
        /// here, so later config changes are not seen by this instance.
        /// </summary>
        public CommandSender(TypeMotorisation motType)
        {
            _nbSends = 0;
            _evneVioBoard = new EVNEVIO_board();
            _evneVioBoard.SetNotRespondingTimerInterval(1000);
            _typeMotorisation = motType;
            
            this._logger = new Logger(this.GetType());
            this._config = Config.GetConfig();
            this._configSensors = ConfigSensors.GetConfig();
        }


        /// <summary>
        /// Always sends the Click action for the given contactor number.
        /// </summary>
        public void Contactor(int contactor)
        {
            _evneVioBoard.Contacteur(EVNEVIO_board.contAction.Click, contactor);
        }

        public void SetNotRespondingTimerInterval(int value)
        {
            _evneVioBoard.SetNotRespondingTimerInterval(value);
        }

        public string FindRightPortCOM()
        {
            _logger.LogInfoMessage("Try to retrieve the default port COM");

            return _evneVioBoard.FindRightPortCOM();
        }

        /// <summary>
        /// A null port returns false without asking the board to connect.
        /// </summary>
        public bool Connect(string port)
        {
            _logger.LogInfoMessage("Try to connect to port COM");

            if (port != null)
                return _evneVioBoard.Connect(port);

            return false;
        }

        /// <summary>
        /// With no subscribers the event is skipped; otherwise it is raised synchronously on the
        /// calling thread.
        /// </summary>
        public void MovementDone(string value, string action)
        {
            if (Movement_Done != null)
                Movement_Done(this, new PotValueEventArgs(value, action));
        }
        /// <summary>
        /// With an adjustment set, the post-increment test lets calls with _nbSends 0 to 9 go
        /// straight, each raising the counter by one. The eleventh call sees 10, sends a curve with
        /// the adjustment as turn, and resets to 0, so one call in eleven is a curve.
        /// </summary>
        public void Forward(int value)
        {
            if (_config.DirectionAjustement == 0)
            {
                _evneVioBoard.Avance(value);
            }
            else
            {
                if (_nbSends++ >= 10 )
                {

                    var curved = new Potentiometer();
                    curved.Avance = value;
                    curved.Tourne = _config.DirectionAjustement;
                    // The curve uses the motorisation type from the sensor config, not the
                    // TypeMotorisation property.
                    _evneVioBoard.Courbe(curved, _configSensors.TypeMotorisation);
                    _nbSends = 0;
                }
                else
                {
                    _evneVioBoard.Avance(value);
                }

            }
            MovementDone(value.ToString(), "Forward");
        }

        /// <summary>
        /// The board gets a negated forward value, but the event reports the positive value passed
        /// in.
        /// </summary>
        public void Back(int value)
        {
            _evneVioBoard.Avance(-value);
            MovementDone(value.ToString(), "Back");
        }

        /// <summary>
        /// A left turn is a negative Tourne value, and the event again reports the positive value.
        /// </summary>
        public void Left(int value)
        {
            _evneVioBoard.Tourne(-value, _typeMotorisation);
            MovementDone(value.ToString(), "Left");
        }
        public void Right(int value)
        {
            _evneVioBoard.Tourne(value, _typeMotorisation);
            MovementDone(value.ToString(), "Right");
        }

        /// <summary>
        /// Stop logs but does not raise Movement_Done.
        /// </summary>
        public void Stop()
        {
            _logger.LogInfoMessage("STOP");
            _evneVioBoard.Stop();
        }

        public void Curved(Point mousePosition)
        {
            // Coordinates are truncated to int before mapping.
            var curved = getPotValue((int)mousePosition.X, (int)mousePosition.Y);

            _evneVioBoard.Courbe(curved, _configSensors.TypeMotorisation);

            _logger.LogInfoMessage(curved.Avance + " " + curved.Tourne);

             MovementDone(curved.Avance + " " + curved.Tourne, "Curve");
        }

        /// <summary>
        /// Offsets are taken from the image centre, so a point exactly at the centre gives 0 and 0.
        /// </summary>
        private Potentiometer getPotValue(int mousePositionX, int mousePositionY)
        {
            var pot = new Potentiometer();

            long vitTourne = (mousePositionX - (Constants.CURRENT_WIDTH_IMAGE / 2)) * Constants.CURRENT_HEIGHT_IMAGE / 2;
            long vitAvance = (mousePositionY - (Constants.CURRENT_HEIGHT_IMAGE / 2)) * Constants.CURRENT_WIDTH_IMAGE / 2;

            // z is the offset length divided by the current speed, so dividing each offset by z
            // gives a pair whose length is about the current speed; near the centre, where the
            // length is below the speed, z is 1 and the offsets are kept.
            int z = Math.Max(1, (int)(Math.Sqrt(vitTourne * vitTourne + vitAvance * vitAvance) / Speed._CurrentSpeed));
            // Avance is negated, so points above the centre (smaller Y) give a positive forward
            // value. The int division followed by multiplying by 2 truncates toward zero to an
            // even number: 7 becomes 6 and -7 becomes -6.
            pot.Avance = (int)(-vitAvance / z) / 2 * 2;
            pot.Tourne = (int)(vitTourne / z) / 2 * 2;
            return pot;
        }


        public bool IsConnected()
        {
            return _evneVioBoard.IsConnected;
        }


        public  void DetectObstacles()
        {
            _logger.LogInfoMessage("Detecting obstacles");
            _evneVioBoard.DetectObstacle();
        }

 
        public  void ConfigureSensors()
        {
            _logger.LogInfoMessage("Sensors configuration");
            // The motorisation enum is passed as its integer value.
            _evneVioBoard.LoadConfigSensor(
                _configSensors.GetActivSensors(),
                _configSensors.GetSensorsOrangeLimitMilliVolts(),
                _configSensors.GetSensorsRedLimitMilliVolts(),
                _configSensors.AutoStop,
                (int)_configSensors.TypeMotorisation);
        }

        private char ComputeState(int[] sharps)
        {
            return _evneVioBoard.ComputeState(sharps);
        }

        public void InitDirections()
        {
            _evneVioBoard.InitDirections(_typeMotorisation);
        }

        /// <summary>
        /// Fills each odd slot in place with the worst colour of its two even neighbours, where r
        /// beats o and any other value yields g. The last odd slot wraps around to slot 0. With
        /// eight slots, slot 1 from g and o becomes o, and slot 7 from r at slot 6 and g at slot 0
        /// becomes r. The passed array is modified and also returned.
        /// </summary>
        private char[] ComputeBetweenColors(char[] states)
        {
            for (int iter = 1; iter < states.Length; iter = iter + 2)
            {

                if (iter + 1 == states.Length)
                {
                     if (states[iter - 1] == 'r'
                         || states[0] == 'r')
                    {
                        states[iter] = 'r';
                    }
                    else if (states[iter - 1] == 'o'
                        || states[0] == 'o')
                    {
                        states[iter] = 'o';
                    }
                    else
                        states[iter] = 'g';
                }
                else
                {
                    if (states[iter - 1] == 'r'
                        || states[iter + 1] == 'r')
                    {
                        states[iter] = 'r';
                    }
                    else if (states[iter - 1] == 'o'
                        || states[iter + 1] == 'o')
                    {
                        states[iter] = 'o';
                    }
                    else
                        states[iter] = 'g';
                }
            }
            return states;
        }

        /// <summary>
        /// Detection is requested before the four readings are taken. SharpDroite fills slot 0,
        /// SharpRecule slot 2, SharpGauche slot 4 and SharpAvance slot 6, and the odd slots are
        /// then derived from their neighbours.
        /// </summary>
        public char[] GetColorBySensor()
        {
            char[] states = new char[8];
            DetectObstacles();
            states[0] = ComputeState(_evneVioBoard.SharpDroite);
            states[2] = ComputeState(_evneVioBoard.SharpRecule);
            states[4] = ComputeState(_evneVioBoard.SharpGauche);
            states[6] = ComputeState(_evneVioBoard.SharpAvance);
           
            ComputeBetweenColors(states);

            return states;
        }

        /// <summary>
        /// Returns the board's _sharpsStates as is, without requesting detection or deriving the
        /// odd slots as GetColorBySensor does.
        /// </summary>
        public char[] GetColor()
        {
            return _evneVioBoard._sharpsStates;
        }

        public bool IsObstacleDetected()
        {
            _logger.LogInfoMessage("Is obstacle detected");
            return _evneVioBoard.IsObstacleDetected();
        }

        public void DisableSensors()
        {
            _logger.LogInfoMessage("Disable all the sensors");
            _evneVioBoard.NoSensors();
        }

        #region Public class and classes

        /// <summary>
        /// Receives the sender and the movement's value and action strings.
        /// </summary>
        public delegate void PotValueHandler(Object sender, PotValueEventArgs pve);

        /// <summary>
        /// The EventArgs class associated to 
        /// the event triggered when a movement command has been sent.
        /// </summary>
        public class PotValueEventArgs : EventArgs
        {
            #region Private fields

            /// <summary>
            /// The movement value as text: a single number, or "Avance Tourne" for a curve.
            /// </summary>
            private string _value;
            /// <summary>
            /// One of the action labels passed by the movement methods: Forward, Back, Left, Right
            /// or Curve.
            /// </summary>
            private string _action;
            #endregion

            #region Public properties

            public string Value
            {
                set { _value = value; }
                get { return _value; }
            }
            public string Action
            {
                set { _action = value; }
                get { return _action; }
            }
            #endregion
            public PotValueEventArgs(string value, string action)
            {
                _value = value;
                _action = action;
            }
        }
        #endregion
    }


}
