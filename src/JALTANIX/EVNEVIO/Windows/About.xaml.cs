using System;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace JALTANIX.EVNEVIO.Windows
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        // ============
        // MEMBERS
        // ============
        #region Members

        private string _version;

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public About()
        {
            InitializeComponent();
            _version = GetVersion();
            // Appends to the label text set in XAML, so it must follow InitializeComponent;
            // version 2.3 shows 'EVNEVIO version 2.3'.
            lblEVNEVIOVersion.Content += " " + _version;
		}


        // ============
        // EVENTS
        // ============
        #region Events


        /// <summary>
        /// Click on the button 'Close' to close the window.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion


        /// <summary>
        /// Get version of the project in the form 'X.Y' (X being the major version and Y the minor version).
        /// </summary>
        private string GetVersion()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
           
            StringBuilder versionStrBuilder = new StringBuilder();
            versionStrBuilder.Append(version.Major.ToString());
            versionStrBuilder.Append(".");
            versionStrBuilder.Append(version.Minor.ToString());
            return versionStrBuilder.ToString();
        }
    }
}
