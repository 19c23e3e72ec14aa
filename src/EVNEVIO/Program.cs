/*
 * Starts the program with a one-instance check: if another process with this process's name runs
 * on the machine, a message in the user's language is shown instead of opening the webcam form.
 * Otherwise the form opens as a modal dialog, and any exception is shown in a French message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace EVNEVIO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();

                // The returned list includes this process itself, so a count above one means
                // another instance already exists.
                if (System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName, currentProcess.MachineName).Length > 1)
                    showMessageAlreadyRunning();
                else
                {
                    Application.EnableVisualStyles();
                    // This must run before any window is created, or it throws.
                    Application.SetCompatibleTextRenderingDefault(false);
                    // ShowDialog blocks until the form closes, after which Main returns and the
                    // process ends.
                    new evnevio_webcam().ShowDialog();
                }
            }
            catch (Exception myEx)
            {
                MessageBox.Show("Une exception a été levée : " + myEx.Message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        static void showMessageAlreadyRunning()
        {
            string msg;
            string twoLetterLanguage = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            // Only the two-letter language code is matched, so fr-FR and fr-CA both get French;
            // any other language falls back to English.
            switch (twoLetterLanguage)
            {
                case "fr":
                    msg = "EVNEVIO est déjà en cours d'exécution.";
                    break;
                case "de":
                    msg = "EVNEVIO läuft bereits";
                    break;
                case "it":
                    msg = "EVNEVIO già sta funzionando.";
                    break;
                default:
                    msg = "EVNEVIO is already running.";
                    break;
            }
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
