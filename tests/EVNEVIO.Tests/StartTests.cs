/*
 * Checks the settings dialog and the main window with no board attached. Settings are saved
 * through Ui.SaveSettings to a port path where no device exists, then read back by a new Config or
 * by a started main window. Dialogs are driven through Ui.Modal, and private state is read with
 * Ui.Get. The tests cover settings read back from file, Cancel, the camera button, the speed
 * dialog and the Escape key.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EVNEVIO.Tests
{
    public class StartTests
    {
        /// <summary>
        /// No device exists at this path, so the program starts without a board.
        /// </summary>
        private const string NoBoard = "/dev/ttyEVNEVIO-none";

        [Fact]
        public void SettingsSavedAreReadBackAndNoFileGivesDefaults()
        {
            Ui.NewHome();
            Config first = new Config();
            first.Config_Load(null, EventArgs.Empty);
            // A new home has no settings file, so loading fails and the defaults stay: speed 50,
            // proportional mode.
            Assert.False(first.loadConfigFile());
            Assert.Equal(50, first.vitesse);
            Assert.True(first.isProportionnel);

            Ui.SaveSettings(NoBoard, c =>
            {
                Ui.Get<NumericUpDown>(c, "nudVitesse").Value = 80;
                Ui.Get<RadioButton>(c, "rbBarres").Checked = true;
                Ui.Get<CheckBox>(c, "chkGauche").Checked = false;
                Ui.Get<TextBox>(c, "tbxCont1").Text = "Porte";
                Ui.Get<ComboBox>(c, "cbxLangue").SelectedIndex = 2;
            });

            Config second = new Config();
            second.Config_Load(null, EventArgs.Empty);
            // A second Config must read back each value changed in the first one.
            Assert.True(second.loadConfigFile());
            Assert.Equal(80, second.vitesse);
            Assert.True(second.isBarres);
            Assert.False(second.ActiveGauche());
            Assert.Equal("Porte", second.cont1Name);
            Assert.Equal(NoBoard, second.SelectedPortCom);
            Assert.Equal(2, second.langue);
            // Once a file has been loaded, the button reads Save and the splash screen is off.
            Assert.Equal("Save", Ui.Get<Button>(second, "buttonSave").Text);
            Assert.False(second.splashScreen);
        }

        [Fact]
        public void CancelPutsBackTheSavedValues()
        {
            Ui.NewHome();
            Ui.SaveSettings(NoBoard, c => Ui.Get<NumericUpDown>(c, "nudVitesse").Value = 70);
            Config config = new Config();
            config.Config_Load(null, EventArgs.Empty);
            config.loadConfigFile();
            Ui.Modal(() => config.ShowDialog(), () =>
            {
                Ui.Get<NumericUpDown>(config, "nudVitesse").Value = 30;
                Ui.Get<Button>(config, "buttonCancel").PerformClick();
            });
            // Cancel drops the 30 typed in and puts back the 70 saved.
            Assert.Equal(70, config.vitesse);

            // the sensor settings cancelled before they were ever saved keep the options checked
            ConfigSensor sensors = config.configSensor;
            Ui.Modal(() => sensors.ShowDialog(), () => Ui.Get<Button>(sensors, "buttonCancel").PerformClick());
            // Cancelling before any sensor settings were saved keeps four options on and leaves
            // isShowObst2 off.
            Assert.True(sensors.isStopAuto && sensors.isColEllipse && sensors.isShowObst && sensors.isShowYellow);
            Assert.False(sensors.isShowObst2);
        }

        [Fact]
        public void CameraButtonStopsAndStartsTheCapture()
        {
            Ui.NewHome();
            Ui.SaveSettings(NoBoard, c => { });
            evnevio_webcam main = Ui.StartMain();
            Assert.True(Ui.Get<bool>(main, "cameraStart"));
            Assert.NotNull(Ui.Get<PictureBox>(main, "pictureBox1").Image);
            // each frame drawn releases the one it replaces
            PictureBox view = Ui.Get<PictureBox>(main, "webcamPictureBox");
            Image frame = view.Image;
            Assert.True(Ui.Until(() => view.Image != frame, 3000));
            // A disposed GDI+ image throws ArgumentException when its properties are read, which
            // shows that the replaced frame was released.
            Assert.Throws<ArgumentException>(() => frame.Width);

            Config config = Ui.Get<Config>(main, "config");
            Button camera = Ui.Get<Button>(config, "buttonCamera");
            // These locals hold what the first click did, because the dialog's action runs before
            // the assertions.
            bool afterFirstClick = true;
            string textAfterFirstClick = null;
            Ui.Modal(() => config.ShowDialog(), () =>
            {
                Ui.Get<TabControl>(config, "tabControl").SelectedTab = Ui.Get<TabPage>(config, "tabVideo");
                camera.PerformClick();
                afterFirstClick = Ui.Get<bool>(main, "cameraStart");
                textAfterFirstClick = camera.Text;
                camera.PerformClick();
                Ui.Get<Button>(config, "buttonCancel").PerformClick();
            });
            // The first click stops the capture and shows Filmer, and the second starts it again
            // and shows Stop.
            Assert.False(afterFirstClick);
            Assert.Equal("Filmer", textAfterFirstClick);
            Assert.True(Ui.Get<bool>(main, "cameraStart"));
            Assert.Equal("Stop", camera.Text);
            Ui.Quit(main);
        }

        [Fact]
        public void SpeedChosenInTheDialogBecomesTheDrivingPower()
        {
            Ui.NewHome();
            Ui.SaveSettings(NoBoard, c => { });
            evnevio_webcam main = Ui.StartMain();
            SpeedConfig speed = Ui.Get<SpeedConfig>(main, "speedConfig");
            Ui.Modal(() => Ui.Get<ToolStripMenuItem>(main, "speedToolStripMenuItem").PerformClick(), () =>
            {
                Ui.Click(Ui.Get<PictureBox>(speed, "pictureBoxSpeed80"));
                Ui.Click(Ui.Get<PictureBox>(speed, "pictureBoxQuit"));
            });
            // Clicking the 80 picture sets the driving power to 80, and the main window is enabled
            // again after the dialog closes.
            Assert.Equal(80, Ui.Get<int>(main, "power"));
            Assert.True(main.Enabled);
            Ui.Quit(main);
        }

        [Fact]
        public void EscapeShowsHiddenBarsAgain()
        {
            Ui.NewHome();
            Ui.SaveSettings(NoBoard, c =>
            {
                Ui.Get<CheckBox>(c, "chkCacherBarre").Checked = true;
                Ui.Get<CheckBox>(c, "chkCacherMenu").Checked = true;
            });
            evnevio_webcam main = Ui.StartMain();
            MenuStrip menu = Ui.Get<MenuStrip>(main, "barreMenu");
            Assert.False(menu.Visible);
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);

            // The key goes to the focused control; the form previews it.
            Button focused = Ui.Get<Button>(main, "buttonRecord");
            // 0x100 is WM_KEYDOWN. ProcessKeyMessage on the focused button lets the form preview
            // Escape as it would for a real key press.
            object[] message = { Message.Create(focused.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero) };
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, message);

            Assert.True(menu.Visible);
            Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
            // The settings must also record that the menu bar is shown again.
            Assert.False(Ui.Get<Config>(main, "config").IsWithoutMenuBar());
            Ui.Quit(main);
        }
    }
}
