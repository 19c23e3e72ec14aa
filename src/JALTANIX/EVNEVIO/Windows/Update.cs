/*
 * Checks a web server for a newer release of the program and, if the user agrees, opens the setup
 * download. The constructor joins a base URL with a version-file name and a setup name, and
 * records the running assembly's major.minor version. Control then fetches the remote number,
 * compares the two and reports through message boxes. Manual checks show connection failures and
 * the up-to-date notice, while Auto checks stay silent in those cases. Control returns true only
 * when GetUpdate manages to start the setup address.
 */
using JALTANIX.EVNEVIO.Model;
using JALTANIX.EVNEVIO.Values;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows;

namespace JALTANIX.EVNEVIO.Windows
{
    public class Update
    {
        public enum UpdateType { Manual = 1, Auto = 2 };

        /// <summary>
        /// Major.minor of the running assembly, set once in the constructor; the fetched remote
        /// number must exceed it for an update to be offered.
        /// </summary>
        private double actualVersion;

        /// <summary>
        /// Full address of the text file holding the latest version number; _urlSetup is the
        /// installer address built from the same base.
        /// </summary>
        private string _urlText;
        private string _urlSetup;
        private string _appName;

        private UpdateType _updateType;
        private ResourceManager _res = Constants.GetResourceManager();

        public Update(string url, string fileName, string setupName, string applicationName)
        {
            if (url[url.Length - 1] != '/')
            {
                _urlText = url + "/";
                _urlSetup = _urlText;
            }
            else
            {
                _urlText = url;
                _urlSetup = url;
            }

            _urlText += fileName;
            _urlSetup += setupName;

            _appName = applicationName;

            this.actualVersion = this.GetVersion();            
        }

        private double GetVersion()
        {
            double actualVersion = 0.0;
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string[] words = version.ToString().Split('.');
            StringBuilder actualVersionsb = new StringBuilder();
            actualVersionsb.Append(words[0]).Append(".").Append(words[1]);
            // Invariant culture makes the dot the decimal separator whatever the machine's
            // regional settings.
            actualVersion = double.Parse(actualVersionsb.ToString(), CultureInfo.InvariantCulture);

            return actualVersion;
        }

        public bool Control(UpdateType type)
        {
            double version = 0.0;            
            _updateType = type;

            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(_urlText);
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Stream receiveStream = response.GetResponseStream();
                    StreamReader readStream = new StreamReader(receiveStream, Encoding.GetEncoding(850));
                    // The whole body must be one number such as 2.4, with surrounding whitespace
                    // allowed; anything else throws and lands in the catch below.
                    version = Double.Parse(readStream.ReadToEnd(), CultureInfo.InvariantCulture);
                    readStream.Close();
                    receiveStream.Close();
                }
            }
            catch
            {
                // In Auto mode the failure is swallowed and version stays 0.0, so the comparison
                // below takes the up-to-date branch and returns false with no message.
                if (_updateType == UpdateType.Manual)
                {
                    StringBuilder message = new StringBuilder();
                    message.Append(_appName).Append(_res.GetString("UpdateNotConnected"));
                    string messageChain = message.ToString();
                    string title = _res.GetString("UpdateTitle");
                    MessageBox.Show(messageChain, title, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }

            if(version > this.actualVersion)
            {
                string actualVersionS = string.Format("{0:0.0}", this.actualVersion);
                string versionS = string.Format("{0:0.0}", version);

                StringBuilder messageSb = new StringBuilder();
                messageSb.Append(_res.GetString("UpdateNewUpdateAvailable")).Append("\n");
                messageSb.Append(_res.GetString("UpdateNewUpdateAvailable2")).Append(" ").Append(_appName).Append(" ").Append(versionS).Append("\n");
                messageSb.Append(_res.GetString("UpdateActualVersion")).Append(" ").Append(_appName).Append(" ").Append(actualVersionS).Append("\n");
                messageSb.Append(_res.GetString("UpdateDownload")).Append("\n");

                string title = _res.GetString("UpdateTitle");
                string message = messageSb.ToString();

                MessageBoxResult result = MessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question);

                if(result == MessageBoxResult.Yes)
                {
                    return GetUpdate();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                string title = _res.GetString("UpdateTitle");
                string message = _res.GetString("UpdateUpToDate");

                if(type == UpdateType.Manual)
                {
                    MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                
                return false;
            }
        }

        private bool GetUpdate()
        {
            try
            {
                // Hands the setup address to Process.Start; any exception becomes the
                // cannot-download message and a false result.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(_urlSetup));
            }
            catch
            {
                StringBuilder messageSb = new StringBuilder();
                messageSb.Append(_appName).Append(_res.GetString("UpdateCannotDownload"));
                string messageChain = messageSb.ToString();
                string title = _res.GetString("Error");
                MessageBox.Show(messageChain, title, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            return true;
        }
    }
}
