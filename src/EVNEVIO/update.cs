/*
 * Checks a web server for a newer release and offers to fetch its setup. The constructor joins one
 * base URL with a version file name and a setup file name. control then downloads the version
 * text, compares it as a decimal number with the running version and, if the user says yes, passes
 * the setup URL to getUpdate. Messages come from four-entry arrays indexed by langue, and
 * updateType decides whether a failed check and the up-to-date result are reported.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

namespace EVNEVIO
{
    class update
    {
        string urlText;
        string urlSetup;
        string appName;

        /// <summary>
        /// Each array holds one entry per langue value in the order francais, allemand, anglais,
        /// italien, and every lookup uses (int)lan, so array and enum order must stay in step.
        /// </summary>
        readonly string[] txtNotConnected = { " n'arrive pas à contrôler s'il y a de nouvelles mises à jour.\nVeuillez vérifier votre connexion internet."
                                                , " kann nicht prüfen, ob neue Updates zu Verfügung stehen.\nÜberprüfen Sie bitte Ihren Internetanschluss."
                                                    , " does not manage to control if there are new updates.\nPlease check your Internet connection."
                                                        , " non riesce a controllare se ci sono nuovi aggiornamenti disponibili.\nVerifichi prego la vostra connessione ad Internet." };
        readonly string[] txtNewUpdateDispo =    { "Une nouvelle mise à jour est disponible.\n"
                                                      , "Ein neues Update ist vorhanden.\n"
                                                        , "A new update is available.\n"
                                                            , "Un nouvo aggiornamento è disponibile.\n" };
        readonly string[] txtNewUpdateDispo2 = { "Nouvelle version disponible : "
                                                     , "Neu verfügbare Version : "
                                                       , "New version available : "
                                                           , "Nuova versione disponibile : " };
        readonly string[] txtActualVersion = { "Version actuelle : "
                                                 , "Aktuelle Version : "
                                                   , "Current version : "
                                                       , "Versione attuale : " };
        readonly string[] txtDownload =      { "Voulez-vous la télécharger?"
                                                 , "Möchten Sie es herunterladen?"
                                                   , "Do you want to download it?"
                                                       , "Desidera scaricarla ?" };
        readonly string[] txtAJour =         { "Il n'y a pas de nouvelles mises à jour disponibles."
                                                 , "Es gibt keine verfügbaren Updates. Die Software ist auf dem aktuellen Stand."
                                                   , "There are no new updates available."
                                                       , "Non ci sono nuovi aggiornamenti disponibili." };
        readonly string[] txtUpdate =        { "Mise à jour"
                                                 , "Update"
                                                   , "Update"
                                                       , "Aggiornamento" };
        readonly string[] txtCannotDownload = { " n'arrive pas à télécharger l'exécutable."
                                                  , " kann die ausfuhrbare Datei nicht herunterzuladen."
                                                    , " does not manage to download the executable."
                                                        , " non arriva a scaricare l'eseguibile." };

        public enum langue { francais, allemand, anglais, italien };

        public enum updateType { manual, auto };

        public update(string url, string fileName, string setupName, string applicationName)
        {
            // url must not be empty, because its last character is read directly. A slash is added
            // only when missing, so both file names join as path segments.
            if (url[url.Length - 1] != '/')
            {
                urlText = url + "/";
                urlSetup = urlText;
            }
            else
            {
                urlText = url;
                urlSetup = url;
            }
            urlText += fileName;
            urlSetup += setupName;
            appName = applicationName;

        }

        public bool control(string actualVersion, updateType type, langue lan)
        {
            // Stays "0.0" when the download fails in auto mode, because that failure is swallowed
            // and the comparison still runs.
            string newVersion = "0.0";
            //lecture sur le serveur d'une nouvelle version
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(urlText);
                request.Method = "GET";
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream_receive = response.GetResponseStream();
                // The text is decoded with code page 850 and trimmed, so the file should hold only
                // the version number.
                StreamReader stream_read = new StreamReader(stream_receive, Encoding.GetEncoding(850));
                newVersion = stream_read.ReadToEnd().Trim(); // sans fin de ligne ni espaces autour
                stream_read.Close();
                stream_receive.Close();
                response.Close();
            }
            catch
            {
                if (type == updateType.manual)
                {
                    MessageBox.Show(appName + txtNotConnected[(int)(lan)],  //le programme n'arrive pas à ...
                                    txtUpdate[(int)(lan)], 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            System.IFormatProvider iFormatProvider;
            // Both strings are parsed with one fixed culture, so the result does not depend on the
            // user's regional settings. AllowDecimalPoint permits only digits and one decimal
            // separator, so a three-part version makes Parse throw.
            iFormatProvider = System.Globalization.CultureInfo.GetCultureInfo("fr-ch");
            // Versions compare as plain decimals, so digits after the separator are a fraction: a
            // 10 after it reads as .10 and ranks below a 2.
            if (double.Parse(newVersion, System.Globalization.NumberStyles.AllowDecimalPoint, iFormatProvider) > double.Parse(actualVersion, System.Globalization.NumberStyles.AllowDecimalPoint, iFormatProvider))
            {
                string text = txtNewUpdateDispo[(int)(lan)];
                text += txtNewUpdateDispo2[(int)(lan)] + appName + " " + newVersion + "\n";
                text += txtActualVersion[(int)(lan)] + appName + " " + actualVersion + "\n";
                text += txtDownload[(int)(lan)];
                // Yes is the default button. The method returns true only when the user accepts
                // and getUpdate starts the download.
                DialogResult result = MessageBox.Show(text, txtUpdate[(int)(lan)], MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                    return getUpdate(urlSetup, lan);
                else
                    return false;
            }
            else
            {
                // The up-to-date notice appears only for manual checks; auto checks return false
                // silently.
                if (type == updateType.manual) MessageBox.Show(txtAJour[(int)(lan)], txtUpdate[(int)(lan)], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        //téléchargement du nouveau update
        bool getUpdate(string url, langue lan)
        {
            try
            {
                // Any exception from Process.Start is reported in a message box and yields false.
                Process.Start(new ProcessStartInfo(url));
            }
            catch
            {
                MessageBox.Show(appName + txtCannotDownload[(int)(lan)], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
       
    }
}
