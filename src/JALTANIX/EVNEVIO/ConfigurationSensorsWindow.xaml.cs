/*
 * Lets the user edit the sensor configuration: twelve sensors, each with an on/off toggle and
 * orange and red integer limits, plus display, stop, sound and motorisation options. Load copies
 * the values from ConfigSensors.GetConfig() into the controls, and Save copies them back and calls
 * c.Save(). Load runs from the visibility handler, so the fields are refreshed from stored values
 * each time visibility changes. Save and Cancel hide the window instead of closing it. The toggle
 * handlers find each sensor's limit controls by building their names from the toggle's name, so
 * the XAML names must keep that pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.EVNEVIO.Sources.Enumerations;
using JALTANIX.EVNEVIO.Values;
using System.Resources;

namespace JALTANIX.EVNEVIO
{
    /// <summary>
    /// Configuration des capteurs
    /// </summary>
    public partial class ConfigurationSensorsWindow : Window
    {
        /// <summary>
        /// Gestinnaire de resource
        /// </summary>
        private ResourceManager _resourceManager;

        /// <summary>
        /// Constructeur
        /// </summary>
        public ConfigurationSensorsWindow()
        {
            InitializeComponent();
            // The toggle handlers use this manager to get the localized "Enabled" and "Disabled"
            // button labels.
            _resourceManager = Constants.GetResourceManager();
        }

        /// <summary>
        /// Evènement de click du bouton Save
        /// </summary> 
        /// <param name="sender">Bouton Save</param> 
        /// <param name="e">Arguments</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save runs before Hide, so the visibility change that follows makes Load re-read the
            // values that were just stored.
            Save();

            //Fermeture de la fenetre
            Hide();
        }

        /// <summary>
        /// Charge la configuration des capteurs
        /// </summary>
        private void Load()
        {
            // Each control receives the stored value. A change of IsChecked raises Checked or
            // Unchecked, and the toggle handlers below use that event to enable and colour the
            // matching limit fields.
            ConfigSensors c = ConfigSensors.GetConfig();
            btnSensor1Enabled.IsChecked = c.IsSensor1Enabled;
            btnSensor2Enabled.IsChecked = c.IsSensor2Enabled;
            btnSensor3Enabled.IsChecked = c.IsSensor3Enabled;
            btnSensor4Enabled.IsChecked = c.IsSensor4Enabled;
            btnSensor5Enabled.IsChecked = c.IsSensor5Enabled;
            btnSensor6Enabled.IsChecked = c.IsSensor6Enabled;
            btnSensor7Enabled.IsChecked = c.IsSensor7Enabled;
            btnSensor8Enabled.IsChecked = c.IsSensor8Enabled;
            btnSensor9Enabled.IsChecked = c.IsSensor9Enabled;
            btnSensor10Enabled.IsChecked = c.IsSensor10Enabled;
            btnSensor11Enabled.IsChecked = c.IsSensor11Enabled;
            btnSensor12Enabled.IsChecked = c.IsSensor12Enabled;

            // Capteurs Orange
            iupSensor1OrangeLimit.Value = c.Sensor1OrangeLimit;
            // The orange limits go into IntegerUpDown controls, whose Value is an int?.
            iupSensor2OrangeLimit.Value = c.Sensor2OrangeLimit;
            iupSensor3OrangeLimit.Value = c.Sensor3OrangeLimit;
            iupSensor4OrangeLimit.Value = c.Sensor4OrangeLimit;
            iupSensor5OrangeLimit.Value = c.Sensor5OrangeLimit;
            iupSensor6OrangeLimit.Value = c.Sensor6OrangeLimit;
            iupSensor7OrangeLimit.Value = c.Sensor7OrangeLimit;
            iupSensor8OrangeLimit.Value = c.Sensor8OrangeLimit;
            iupSensor9OrangeLimit.Value = c.Sensor9OrangeLimit;
            iupSensor10OrangeLimit.Value = c.Sensor10OrangeLimit;
            iupSensor11OrangeLimit.Value = c.Sensor11OrangeLimit;
            iupSensor12OrangeLimit.Value = c.Sensor12OrangeLimit;

            // Capteurs Rouge
            iupSensor1RedLimit.Value = c.Sensor1RedLimit;
            // The red limits fill the second group of up-down controls in the same sensor order.
            iupSensor2RedLimit.Value = c.Sensor2RedLimit;
            iupSensor3RedLimit.Value = c.Sensor3RedLimit;
            iupSensor4RedLimit.Value = c.Sensor4RedLimit;
            iupSensor5RedLimit.Value = c.Sensor5RedLimit;
            iupSensor6RedLimit.Value = c.Sensor6RedLimit;
            iupSensor7RedLimit.Value = c.Sensor7RedLimit;
            iupSensor8RedLimit.Value = c.Sensor8RedLimit;
            iupSensor9RedLimit.Value = c.Sensor9RedLimit;
            iupSensor10RedLimit.Value = c.Sensor10RedLimit;
            iupSensor11RedLimit.Value = c.Sensor11RedLimit;
            iupSensor12RedLimit.Value = c.Sensor12RedLimit;

            // CheckBoxes
            cbxAutomaticStop.IsChecked = c.AutoStop;
            cbxColoredEllipse.IsChecked = c.ColoredEllipse;
            cbxDisplayOrangeZones.IsChecked = c.DisplayOrangeZones;
            // Sélecteurs
            lbxTypeMotorisation.SelectedItem = c.TypeMotorisation;
            // Obstacles & son
            cbxDisplayObstacles.IsChecked = c.DisplayObstacles;
            // SoundForce goes into a nullable up-down control, so Save can fall back to the stored
            // value when the field is empty.
            cbxSoundWhenObstacle.IsChecked = c.SoundWhenObstacle;
            dupSoundForce.Value = c.SoundForce;

        }

        /// <summary>
        /// Sauvegarde
        /// </summary>
        private void Save()
        {
            // IsChecked, IntegerUpDown.Value and DoubleUpDown.Value are all nullable. A limit or
            // sound field left empty keeps its stored value; IsChecked.Value throws when a button
            // is indeterminate, and then c.Save() is never reached.
            ConfigSensors c = ConfigSensors.GetConfig();

            // The twelve enable flags are written first. The limits below are written whether or
            // not their sensor is enabled, so a disabled sensor keeps the limits shown in its
            // greyed fields.
            c.IsSensor1Enabled = btnSensor1Enabled.IsChecked.Value;
            c.IsSensor2Enabled = btnSensor2Enabled.IsChecked.Value;
            c.IsSensor3Enabled = btnSensor3Enabled.IsChecked.Value;
            c.IsSensor4Enabled = btnSensor4Enabled.IsChecked.Value;
            c.IsSensor5Enabled = btnSensor5Enabled.IsChecked.Value;
            c.IsSensor6Enabled = btnSensor6Enabled.IsChecked.Value;
            c.IsSensor7Enabled = btnSensor7Enabled.IsChecked.Value;
            c.IsSensor8Enabled = btnSensor8Enabled.IsChecked.Value;
            c.IsSensor9Enabled = btnSensor9Enabled.IsChecked.Value;
            c.IsSensor10Enabled = btnSensor10Enabled.IsChecked.Value;
            c.IsSensor11Enabled = btnSensor11Enabled.IsChecked.Value;
            c.IsSensor12Enabled = btnSensor12Enabled.IsChecked.Value;

            // Capteurs Orange
            c.Sensor1OrangeLimit = iupSensor1OrangeLimit.Value ?? c.Sensor1OrangeLimit;
            // Each limit uses "?? stored value", so an emptied field leaves that sensor's limit
            // unchanged.
            c.Sensor2OrangeLimit = iupSensor2OrangeLimit.Value ?? c.Sensor2OrangeLimit;
            c.Sensor3OrangeLimit = iupSensor3OrangeLimit.Value ?? c.Sensor3OrangeLimit;
            c.Sensor4OrangeLimit = iupSensor4OrangeLimit.Value ?? c.Sensor4OrangeLimit;
            c.Sensor5OrangeLimit = iupSensor5OrangeLimit.Value ?? c.Sensor5OrangeLimit;
            c.Sensor6OrangeLimit = iupSensor6OrangeLimit.Value ?? c.Sensor6OrangeLimit;
            c.Sensor7OrangeLimit = iupSensor7OrangeLimit.Value ?? c.Sensor7OrangeLimit;
            c.Sensor8OrangeLimit = iupSensor8OrangeLimit.Value ?? c.Sensor8OrangeLimit;
            c.Sensor9OrangeLimit = iupSensor9OrangeLimit.Value ?? c.Sensor9OrangeLimit;
            c.Sensor10OrangeLimit = iupSensor10OrangeLimit.Value ?? c.Sensor10OrangeLimit;
            c.Sensor11OrangeLimit = iupSensor11OrangeLimit.Value ?? c.Sensor11OrangeLimit;
            c.Sensor12OrangeLimit = iupSensor12OrangeLimit.Value ?? c.Sensor12OrangeLimit;

            // Capteurs Rouge
            c.Sensor1RedLimit = iupSensor1RedLimit.Value ?? c.Sensor1RedLimit;
            // Red limits follow the same fallback as the orange ones, sensor by sensor.
            c.Sensor2RedLimit = iupSensor2RedLimit.Value ?? c.Sensor2RedLimit;
            c.Sensor3RedLimit = iupSensor3RedLimit.Value ?? c.Sensor3RedLimit;
            c.Sensor4RedLimit = iupSensor4RedLimit.Value ?? c.Sensor4RedLimit;
            c.Sensor5RedLimit = iupSensor5RedLimit.Value ?? c.Sensor5RedLimit;
            c.Sensor6RedLimit = iupSensor6RedLimit.Value ?? c.Sensor6RedLimit;
            c.Sensor7RedLimit = iupSensor7RedLimit.Value ?? c.Sensor7RedLimit;
            c.Sensor8RedLimit = iupSensor8RedLimit.Value ?? c.Sensor8RedLimit;
            c.Sensor9RedLimit = iupSensor9RedLimit.Value ?? c.Sensor9RedLimit;
            c.Sensor10RedLimit = iupSensor10RedLimit.Value ?? c.Sensor10RedLimit;
            c.Sensor11RedLimit = iupSensor11RedLimit.Value ?? c.Sensor11RedLimit;
            c.Sensor12RedLimit = iupSensor12RedLimit.Value ?? c.Sensor12RedLimit;

            // The same IsChecked.Value rule applies to these three options.
            c.AutoStop = cbxAutomaticStop.IsChecked.Value;
            c.ColoredEllipse = cbxColoredEllipse.IsChecked.Value;
            c.DisplayOrangeZones = cbxDisplayOrangeZones.IsChecked.Value;
            // SelectedItem is an object, and this cast unboxes it. With no selection it is null,
            // the unboxing throws, and nothing is saved.
            c.TypeMotorisation =  (TypeMotorisation) lbxTypeMotorisation.SelectedItem;
            c.DisplayObstacles = cbxDisplayObstacles.IsChecked.Value;
            c.SoundWhenObstacle = cbxSoundWhenObstacle.IsChecked.Value;
            // SoundForce falls back to its stored value when the field is empty.
            c.SoundForce = dupSoundForce.Value ?? c.SoundForce;

            // The configuration is saved only after every assignment above has succeeded.
            c.Save();
        }

        /// <summary>
        /// Sauvegarde la configuration et la recharge
        /// </summary>
        public void SaveAndReload()
        {
            // Load after Save pushes the stored values back into the controls. For example, if the
            // sensor 3 orange field was emptied and the stored value is 40, Save keeps 40 and Load
            // shows 40 again.
            Save();
            Load();
        }

        /// <summary>
        /// Evènement de click du bouton Cancel
        /// </summary> 
        /// <param name="sender">Bouton Cancel</param> 
        /// <param name="e">Arguments</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            //Fermeture de la fenetre
            Hide();
        }

        /// <summary>
        /// Evènement sur le changement de visibilité de la fenêtre
        /// </summary>
        /// <param name="sender">Fenêtre</param>
        /// <param name="e">Arguments</param>
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Recharge la configuration
            Load();
        }

        /// <summary>
        /// Evènement sur le chargement de la fenêtre
        /// </summary>
        /// <param name="sender">Fenêtre</param>
        /// <param name="e">Arguments</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Config c = Config.GetConfig();
            // Enum.GetValues returns every member sorted by underlying value. These boxed values
            // become the list items, so Load's SelectedItem assignment matches them by enum
            // equality.
            IList<TypeMotorisation> l = Enum.GetValues(typeof(TypeMotorisation)).Cast<TypeMotorisation>().ToList();
            lbxTypeMotorisation.ItemsSource = l;    
        }

        /// <summary>
        /// Greys out the two limit fields of the sensor whose toggle was turned off, and sets the
        /// toggle's label to the localized "Disabled" text.
        /// </summary>
        private void ToggleButton_UnChecked(object sender, RoutedEventArgs e)
        {
            // The sender is expected to be a ToggleButton. The "as" cast yields null for any other
            // sender, and the next line would then throw.
            var toggleButton = sender as System.Windows.Controls.Primitives.ToggleButton;
            toggleButton.Content = _resourceManager.GetString("Disabled");

            // Replace removes every occurrence of the text. For example, "btnSensor10Enabled"
            // becomes "btnSensor10", then "10", which gives "iupSensor10OrangeLimit" and
            // "iupSensor10RedLimit".
            string sensorNumber = toggleButton.Name.Replace("Enabled", "");
            sensorNumber = sensorNumber.Replace("btnSensor", "");
            string orangeLimitName = "iupSensor" + sensorNumber + "OrangeLimit";
            string redLimitName = "iupSensor" + sensorNumber + "RedLimit";

            // FindName searches this window's name scope. If no control has that name, it returns
            // null and the property assignments below throw.
            var orangeLimit = (Xceed.Wpf.Toolkit.IntegerUpDown)this.FindName(orangeLimitName);
            var redLimit = (Xceed.Wpf.Toolkit.IntegerUpDown)this.FindName(redLimitName);

            orangeLimit.IsEnabled = false;
            redLimit.IsEnabled = false;

            // A null Background drops the orange or red brush that ToggleButton_Checked set.
            orangeLimit.Background = null;
            redLimit.Background = null;
        }

        /// <summary>
        /// Mirror of ToggleButton_UnChecked: it labels the toggle "Enabled" and re-enables and
        /// colours the same two limit fields, found by the same name derivation.
        /// </summary>
        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as System.Windows.Controls.Primitives.ToggleButton;
            toggleButton.Content = _resourceManager.GetString("Enabled");

            // The sensor number is taken from the toggle's name exactly as in
            // ToggleButton_UnChecked.
            string sensorNumber = toggleButton.Name.Replace("Enabled", "");
            sensorNumber = sensorNumber.Replace("btnSensor", "");
            string orangeLimitName = "iupSensor" + sensorNumber + "OrangeLimit";
            string redLimitName = "iupSensor" + sensorNumber + "RedLimit";

            var orangeLimit = (Xceed.Wpf.Toolkit.IntegerUpDown)this.FindName(orangeLimitName);
            var redLimit = (Xceed.Wpf.Toolkit.IntegerUpDown)this.FindName(redLimitName);

            // A new brush is created on every check: orange for the first limit field, red for the
            // second.
            orangeLimit.Background = new SolidColorBrush(Colors.Orange);
            orangeLimit.IsEnabled = true;

            redLimit.Background = new SolidColorBrush(Colors.Red);
            redLimit.IsEnabled = true;
        }

        /// <summary>
        /// Shows the chair image that matches the chosen motorisation type.
        /// </summary>
        private void lbxTypeMotorisation_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The sender is cast to ComboBox even though the control's prefix is lbx. SelectedItem
            // is then unboxed, so a null selection throws here.
            switch ((TypeMotorisation)((System.Windows.Controls.ComboBox)sender).SelectedItem)
            {
                case TypeMotorisation.Avant:
                    // The pack URI loads the GIF from the EVNEVIO assembly's Images folder.
                    imChair.Source = new BitmapImage(new Uri("pack://application:,,,/EVNEVIO;component/Images/faut_roul.gif"));
                    break;
                case TypeMotorisation.Milieu:
                    imChair.Source = new BitmapImage(new Uri("pack://application:,,,/EVNEVIO;component/Images/faut_roul_mil.gif"));
                    break;
                case TypeMotorisation.Arriere:
                    imChair.Source = new BitmapImage(new Uri("pack://application:,,,/EVNEVIO;component/Images/faut_roul_arr.gif"));
                    break;
                default:
                    // Any value other than the three named cases shows the same image as Avant.
                    imChair.Source = new BitmapImage(new Uri("pack://application:,,,/EVNEVIO;component/Images/faut_roul.gif"));
                    break;
            }
        }
    }
}
