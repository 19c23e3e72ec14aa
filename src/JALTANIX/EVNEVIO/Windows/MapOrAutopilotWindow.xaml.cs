using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.EVNEVIO.Values;
using System;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace JALTANIX.EVNEVIO.Windows
{
    /// <summary>
    /// Interaction logic for MapOrAutopilotWindow.xaml
    /// </summary>
    public partial class MapOrAutopilotWindow : Window
    {
        #region Attributes

        /// <summary>
        /// Config object
        /// </summary>
        private Config _config;

        /// <summary>
        /// Config sensors object
        /// </summary>
        private ConfigSensors _configSensors;

        /// <summary>
        /// Resource
        /// </summary>
        private ResourceManager _res;
        #endregion

        /// <summary>
        /// Event "MapOrAutopilot1_Click" declaration
        /// </summary>
        public event EventHandler<EventArgs> MapOrAutopilot1_Click;

        /// <summary>
        /// Event "MapOrAutopilot2_Click" declaration
        /// </summary>
        public event EventHandler<EventArgs> MapOrAutopilot2_Click;

        /// <summary>
        /// Constructor
        /// </summary>
        public MapOrAutopilotWindow()
        {
            this.InitializeComponent();

            _config = Config.GetConfig();
            _configSensors = ConfigSensors.GetConfig();
            // Assigned before the IsChecked values below, because setting a toggle to true raises
            // Checked, and that handler reads _res.
            _res = Constants.GetResourceManager();

            btnSensors.IsChecked = _config.IsProximitySensorsActivated;
            btnAutoStop.IsChecked = _configSensors.AutoStop;
        }

        /// <summary>
        /// Raises the "MapOrAutopilot2_Click" event
        /// </summary>
        private void btnContactor2_Click(object sender, RoutedEventArgs e)
        {
            // Without subscribers the event is null, and invoking it would throw. This window, not
            // the button, is passed as sender.
            if(this.MapOrAutopilot2_Click != null)
            {
                this.MapOrAutopilot2_Click(this, e);
            }
        }

        /// <summary>
        /// Raises the "MapOrAutopilot1_Click" event
        /// </summary>
        private void btnContactor1_Click(object sender, RoutedEventArgs e)
        {
            if (this.MapOrAutopilot1_Click != null)
            {
                this.MapOrAutopilot1_Click(this, e);
            }
        }

        /// <summary>
        /// Saves the settings and closes the window
        /// </summary>
        private void imQuit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Any mouse button pressed on the image saves and closes; there is no path that closes
            // without saving.
            Save();
            this.Close();
        }

        /// <summary>
        /// Change notification when a toggle button is checked
        /// </summary>
        private void toggleButton_Checked(object sender, RoutedEventArgs e)
        {
            ((ToggleButton)sender).Content = _res.GetString("Enabled");
        }
        #region Methods

        /// <summary>
        /// Change notification when a toggle button is unchecked
        /// </summary>
        private void toggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            ((ToggleButton)sender).Content = _res.GetString("Disabled");
        }
        #endregion

        /// <summary>
        /// Save the proximity sensors and automatic stop settings
        /// </summary>
        private void Save()
        {
            // The toggles are not three-state, so IsChecked holds true or false here; a null would
            // make Value throw.
            _config.IsProximitySensorsActivated = btnSensors.IsChecked.Value;
            // Each configuration is saved on its own. If this call throws, the automatic stop
            // setting is not written.
            _config.Save();

            _configSensors.AutoStop = btnAutoStop.IsChecked.Value;
            _configSensors.Save();
        }
    }
}
