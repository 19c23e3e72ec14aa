/*
 * Checks the update prompt and the support download against a local server. Each test starts from
 * a fresh home, writes a version file into its own temporary folder, and routes all web requests
 * to the server through a proxy. The installed version is always 3.0. Message box texts end up in
 * Ui.Messages, and the button pressed comes from Ui.Answer.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace EVNEVIO.Tests
{
    /// <summary>
    /// The update check and the help menu, against an update server on 127.0.0.1 used as the
    /// HTTP proxy, as the start script does.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private const string UpToDate = "Il n'y a pas de nouvelles mises à jour disponibles.";
        /// <summary>
        /// Each test instance gets its own folder, so version files never pass from one test to
        /// another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "evnevio-update-" + Guid.NewGuid().ToString("N"));
        private readonly UpdateServer server;

        public UpdateTests()
        {
            // This resets Answer to None, so any message box a test has not planned for is closed
            // instead of answered.
            Ui.NewHome();
            Directory.CreateDirectory(folder);
            // By default the server offers 3.1, one step above the installed 3.0, so a check finds
            // an update unless a test serves another version.
            Served("3.1");
            server = new UpdateServer(folder, 0);
            server.Start();
            // Requests for the example address in Check are sent to this local server instead, on
            // whatever port it reports.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", server.Port);
        }

        public void Dispose()
        {
            server.Stop();
        }

        private void Served(string version)
        {
            // This overwrites the file, so a test can change the served version between two checks
            // while the same server keeps running.
            File.WriteAllText(Path.Combine(folder, "version.txt"), version);
        }

        private static bool Check(update.updateType type, update.langue langue)
        {
            update upd = new update("http://updates.example/soft/evnevio", "version.txt", "setup.exe", "EVNEVIO");
            // The installed version is compared with the served one. The tests assert that the
            // result is false in every case.
            return upd.control("3.0", type, langue);
        }

        [Fact]
        public void HigherVersionIsOfferedAndYesAsksForTheDownload()
        {
            Ui.Answer = DialogResult.Yes;
            bool close = Check(update.updateType.manual, update.langue.francais);
            Assert.Equal("Une nouvelle mise à jour est disponible.\nNouvelle version disponible : EVNEVIO 3.1\n"
                + "Version actuelle : EVNEVIO 3.0\nVoulez-vous la télécharger?", Ui.Messages[0]);
            // Mono's shell execute never reaches the system opener, so the download fails here.
            Assert.Equal(new[] { "EVNEVIO n'arrive pas à télécharger l'exécutable." }, Ui.Messages.GetRange(1, Ui.Messages.Count - 1));
            Assert.False(close);
        }

        [Fact]
        public void SameVersionIsUpToDate()
        {
            Served("3.0");
            Assert.False(Check(update.updateType.manual, update.langue.francais));
            Assert.Equal(new[] { UpToDate }, Ui.Messages);

            // a version file saved with an end of line
            Served("3.0\r\n");
            Assert.False(Check(update.updateType.manual, update.langue.francais));
            Assert.Equal(new[] { UpToDate, UpToDate }, Ui.Messages);
        }

        [Fact]
        public void ServerStoppedCannotCheck()
        {
            // With the server stopped, the proxy address has nothing listening, so the version
            // request fails.
            server.Stop();
            Assert.False(Check(update.updateType.manual, update.langue.francais));
            Assert.Equal(new[] { "EVNEVIO n'arrive pas à contrôler s'il y a de nouvelles mises à jour.\nVeuillez vérifier votre connexion internet." }, Ui.Messages);
        }

        [Fact]
        public void AutomaticCheckSpeaksOnlyOfAHigherVersion()
        {
            // Answering No declines the download, so the offer box is the only message.
            Ui.Answer = DialogResult.No;
            Assert.False(Check(update.updateType.auto, update.langue.francais));
            Assert.Single(Ui.Messages);
            Assert.StartsWith("Une nouvelle mise à jour est disponible.", Ui.Messages[0]);

            Ui.Messages.Clear();
            Served("3.0");
            Assert.False(Check(update.updateType.auto, update.langue.francais));
            // In automatic mode, neither the up-to-date case nor a failed connection shows a
            // message box.
            server.Stop();
            Assert.False(Check(update.updateType.auto, update.langue.francais));
            Assert.Empty(Ui.Messages);
        }

        [Theory]
        [InlineData((int)update.langue.francais, UpToDate)]
        [InlineData((int)update.langue.allemand, "Es gibt keine verfügbaren Updates. Die Software ist auf dem aktuellen Stand.")]
        [InlineData((int)update.langue.anglais, "There are no new updates available.")]
        [InlineData((int)update.langue.italien, "Non ci sono nuovi aggiornamenti disponibili.")]
        public void EachLanguageGetsItsOwnText(int langue, string expected)
        {
            Served("3.0");
            // InlineData carries the language as an int, so it is cast back to the enum here.
            Check(update.updateType.manual, (update.langue)langue);
            Assert.Equal(new[] { expected }, Ui.Messages);
        }

        [Fact]
        public void SupportDownloadFailureShowsCannotDownload()
        {
            Ui.SaveSettings("/dev/ttyEVNEVIO-none", c => { });
            evnevio_webcam main = Ui.StartMain();
            // This drops any messages from start-up, so only the support click's messages are
            // compared.
            Ui.Messages.Clear();
            Ui.Get<ToolStripMenuItem>(main, "supportToolStripMenuItem").PerformClick();
            Ui.Quit(main);
            Assert.Equal(new[] { "EVNEVIO n'arrive pas à télécharger l'exécutable.\nVeuillez vérifier votre connexion internet." }, Ui.Messages);
        }
    }
}
