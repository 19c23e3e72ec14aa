/*
 * Runs the whole program against a FakeBoard on a pseudo-terminal and checks the lines the board
 * receives. Most tests call Start, which saves settings that point at the fake port, then move the
 * real pointer over the view's rectangles while pumping messages. Hold, Received and Wiggle poll
 * with time limits, and the pointer is moved a pixel about every 100 ms so it never stays still
 * for the 500 ms protection time. Some tests open dialogs with Ui.Modal or Ui.When and act on
 * them, and FakeBoard.Sensors or Silent decides what the board answers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EVNEVIO.Tests
{
    /// <summary>
    /// What goes through the board: the test plays the board on a pseudo-terminal.
    /// </summary>
    public class BoardTests : IDisposable
    {
        /// <summary>
        /// Each test gets a new instance under xUnit, so each test gets its own pseudo-terminal,
        /// which Dispose stops.
        /// </summary>
        private readonly FakeBoard board = new FakeBoard();
        private evnevio_webcam main;

        public BoardTests()
        {
            Ui.NewHome();
            Cursor.Position = new Point(0, 0); // on no button of the view
        }

        public void Dispose()
        {
            // The window is quit before the board stops answering.
            if (main != null)
                Ui.Quit(main);
            board.Dispose();
        }

        private void Start(Action<Config> settings)
        {
            // The 500 ms protection time set here is the still-pointer delay that the driving
            // tests count on.
            Ui.SaveSettings(board.Port, c =>
            {
                Ui.Get<NumericUpDown>(c, "nudTimeProtection").Value = 500;
                settings(c);
            });
            main = Ui.StartMain();
        }

        /// <summary>
        /// Puts the pointer where the main window's hit test sees the middle of r, a rectangle of
        /// the view (the hit test adds the view's offset to Y only).
        /// </summary>
        private void PointAt(string rect, int dx = 0)
        {
            Rectangle r = Ui.Get<Rectangle>(main, rect);
            Point offset = Ui.Get<Point>(main, "offset");
            // Only Y gets the view's offset. For example, r at (100, 50) sized 40 by 20 with
            // offset.Y 30 gives the point (120, 90); dx shifts it by the pixel that keeps it
            // moving.
            Cursor.Position = new Point(r.X + r.Width / 2 + dx, r.Y + offset.Y + r.Height / 2);
        }

        /// <summary>
        /// Keeps the pointer moving on a rectangle of the view for about ms, or until the board
        /// has received the line given.
        /// </summary>
        private void Hold(string rect, int ms, string line = null)
        {
            // Stops early once the line has arrived. Each 100 ms step alternates dx between 0 and
            // 1, well inside the 500 ms protection time.
            for (int i = 0; i < ms / 100 && (line == null || !board.Lines.Contains(line)); i++)
            {
                PointAt(rect, i % 2);
                Ui.Pump(100);
            }
            if (line != null)
                Assert.True(board.Lines.Contains(line), line + " not in " + string.Join("|", board.Lines));
        }

        private void Received(string line)
        {
            // Polls for up to 3 s and lists all received lines if the line never comes.
            Assert.True(Ui.Until(() => board.Lines.Contains(line), 3000), line + " not in " + string.Join("|", board.Lines));
        }

        /// <summary>
        /// Moves the pointer by a pixel now and then for about ms: a pointer left still for the
        /// protection time stops the chair and the sensor refresh.
        /// </summary>
        private void Wiggle(int ms)
        {
            for (int i = 0; i < ms / 100; i++)
            {
                Point p = Cursor.Position;
                // Alternating +1 and -1 brings the pointer back where it started every two steps.
                Cursor.Position = new Point(p.X + (i % 2 == 0 ? 1 : -1), p.Y);
                Ui.Pump(100);
            }
        }

        private static void EnableSensors(Config c, params string[] sensors)
        {
            Ui.Get<CheckBox>(c, "chkSensors").Checked = true;
            // Ui.Modal opens the sensor dialog with the first action and runs the second on it,
            // ending with Save so the checked boxes take effect.
            Ui.Modal(() => c.configSensor.ShowDialog(), () =>
            {
                foreach (string s in sensors)
                    Ui.Get<CheckBox>(c.configSensor, s).Checked = true;
                Ui.Get<Button>(c.configSensor, "buttonSave").PerformClick();
            });
        }

        [Fact]
        public void FirstStartFindsTheBoardOnEveryPortAndSavesIt()
        {
            // No settings are saved here, so the program takes the first-start path with the
            // splash screen and the settings dialog.
            main = new evnevio_webcam();
            // the pseudo-terminal is not among the system's ports: it is added to the dialog's
            // list while the splash screen shows, before the ports are tried; a longer answer
            // time keeps a loaded machine from missing the board
            Ui.When<Splashscreen>(s =>
            {
                Config config = Ui.Get<Config>(main, "config");
                Ui.Get<ComboBox>(config, "cbxPort").Items.Add(board.Port);
                Ui.Get<NumericUpDown>(config, "nudRefresh").Value = 1000;
            });
            Ui.When<Config>(c => Ui.Get<Button>(c, "buttonSave").PerformClick());
            main.Show();

            Assert.True(Ui.Until(() => board.Lines.Count >= 2, 3000));
            // "i" and "l g 1" are the first two lines sent to the found board.
            Assert.Equal(new[] { "i", "l g 1" }, board.Lines.GetRange(0, 2));
            Assert.Empty(Ui.Messages);
            string saved = File.ReadAllText(Path.Combine(Ui.Folder, "EVNEVIO_Config.cfg"));
            // The port must be on a line of its own in the saved file; removing \r makes the check
            // work for both line endings.
            Assert.Contains("\n" + board.Port + "\n", saved.Replace("\r", ""));
        }

        [Fact]
        public void NextStartConnectsOnTheSavedPort()
        {
            Start(c => { });
            Assert.True(Ui.Until(() => board.Lines.Count > 3, 3000));
            // With no sensor enabled, the third line sends an active mask of 0, and sensor
            // refreshes ("S") follow.
            Assert.True(board.Lines[2] == "A 0", string.Join("|", board.Lines));
            Received("S");
        }

        [Fact]
        public void NoBoardShowsBoardNotDetected()
        {
            // No device exists at this path, so the start must report the board as missing.
            Ui.SaveSettings("/dev/ttyEVNEVIO-none", c => { });
            main = Ui.StartMain();
            Assert.Contains("La EVNEVIO board n'est pas détectée !", Ui.Messages);
        }

        [Fact]
        public void PointingDrivesAndStillPointerStops()
        {
            Start(c => { });
            // The forward arrow should send "p 1 50", and the left arrow below "p 0 -50".
            Hold("rectDirAvance", 3000, "p 1 50");
            // still for the protection time (500 ms)
            Received("p 1 0");

            board.Clear();
            Hold("rectDirGauche", 3000, "p 0 -50");

            // inside the ellipse, up and to the right: a curve forward and right
            board.Clear();
            Rectangle outer = Ui.Get<Rectangle>(main, "rectEllipseExt");
            Rectangle inner = Ui.Get<Rectangle>(main, "rectEllipseInt");
            // rx and ry are the average of the outer and inner half-axes, the middle of the ring.
            // For example, outer width 200 and inner 100 give rx = 75.
            int rx = (outer.Width + inner.Width) / 4, ry = (outer.Height + inner.Height) / 4;
            // A curve needs both a positive "p 1" and a positive "p 0" among the commands, with
            // refreshes left out.
            Func<bool> curve = () => board.Commands.Exists(l => l.StartsWith("p 1 ") && int.Parse(l.Substring(4)) > 0)
                && board.Commands.Exists(l => l.StartsWith("p 0 ") && int.Parse(l.Substring(4)) > 0);
            for (int i = 0; i < 30 && !curve(); i++)
            {
                Point offset = Ui.Get<Point>(main, "offset");
                // The pointer goes 0.7 rx right of and 0.7 ry above the ring's centre. Unlike
                // PointAt, this adds offset.X as well.
                Cursor.Position = new Point(offset.X + outer.X + outer.Width / 2 + rx * 7 / 10 + i % 2, offset.Y + outer.Y + outer.Height / 2 - ry * 7 / 10);
                Ui.Pump(100);
            }
            Assert.True(curve(), string.Join("|", board.Lines));

            // elsewhere: stop
            board.Clear();
            // The inner ellipse is neither an arrow nor the ring, so holding there should send "p
            // 0 0".
            Hold("rectEllipseInt", 3000, "p 0 0");
        }

        [Fact]
        public void DirectionSwitchedOffIn4DirectionsModeIsNotDriven()
        {
            Start(c =>
            {
                Ui.Get<RadioButton>(c, "rbDirection4").Checked = true;
                Ui.Get<CheckBox>(c, "chkAvant").Checked = false;
            });
            // Holding the switched-off forward arrow for 600 ms must send nothing; the backward
            // arrow is still driven.
            Hold("rectDirAvance", 600);
            Hold("rectDirRecule", 3000, "p 1 -50");
            Assert.DoesNotContain("p 1 50", board.Lines);
        }

        [Fact]
        public void RedSensorColoursTheArrowAndRefusesTheMove()
        {
            Start(c => EnableSensors(c, "cbxS4"));
            // FakeBoard now answers each "S" with sensor 4 red.
            board.Sensors = "4r";
            EVNEVIO_board link = Ui.Get<EVNEVIO_board>(main, "evnevioBoard");
            // capteurState is indexed from zero, so index 3 is sensor 4. Wiggling keeps the
            // refresh running until the red state arrives.
            for (int i = 0; i < 30 && link.capteurState[3] != 'r'; i++)
                Wiggle(100);
            Hold("rectDirAvance", 800);
            Assert.DoesNotContain("p 1 50", board.Lines);
            Rectangle arrow = Ui.Get<Rectangle>(main, "rectDirAvance");
            // The pixel at the arrow's centre in the view's image must be strongly red.
            Color colour = ((Bitmap)Ui.Get<PictureBox>(main, "webcamPictureBox").Image).GetPixel(arrow.X + arrow.Width / 2, arrow.Y + arrow.Height / 2);
            Assert.True(colour.R > 200 && colour.G < 80, colour.ToString());

            // with the camera stopped, the overlay still follows the sensors
            Config config = Ui.Get<Config>(main, "config");
            // In the video tab the camera button stops the capture, and Cancel closes the dialog.
            Ui.Modal(() => config.ShowDialog(), () =>
            {
                Ui.Get<TabControl>(config, "tabControl").SelectedTab = Ui.Get<TabPage>(config, "tabVideo");
                Ui.Get<Button>(config, "buttonCamera").PerformClick();
                Ui.Get<Button>(config, "buttonCancel").PerformClick();
            });
            Wiggle(300);
            // Once sensor 4 is green, forward must be driven again and the arrow must no longer be
            // red.
            board.Sensors = "4g";
            Hold("rectDirAvance", 3000, "p 1 50");
            colour = ((Bitmap)Ui.Get<PictureBox>(main, "webcamPictureBox").Image).GetPixel(arrow.X + arrow.Width / 2, arrow.Y + arrow.Height / 2);
            Assert.True(colour.R < 80, colour.ToString());
        }

        [Fact]
        public void RecordedMoveIsWrittenAndPlayedBack()
        {
            Start(c => { });
            Button record = Ui.Get<Button>(main, "buttonRecord");
            Button play = Ui.Get<Button>(main, "buttonPlay");
            // nothing recorded yet: Play does nothing and recording stays possible
            play.PerformClick();
            Assert.Equal("Play", play.Text);
            Assert.True(record.Enabled);
            // Starts from a stop so that the recording opens on the forward order.
            Hold("rectEllipseInt", 300);
            record.PerformClick();
            Hold("rectDirAvance", 3000, "p 1 50");
            // The extra 200 ms gives the recording more than one order before it ends.
            Hold("rectDirAvance", 200);
            record.PerformClick();
            Received("p 1 0");

            string[] move = File.ReadAllLines(Path.Combine(Ui.Folder, "EVNEVIO_Move.txt"));
            Assert.Equal("Move 1", move[0]);
            // A recorded order is written as "50 0", where the forward arrow sent "p 1 50".
            Assert.Equal("50 0", move[1]);
            Assert.Equal("end", move[move.Length - 1]);

            Hold("rectEllipseInt", 300);
            board.Clear();
            play.PerformClick();
            Assert.Equal("Stop", play.Text);
            // Playback ends by itself, and the button's text goes back to Play; the wait is up to
            // about 5 s.
            for (int i = 0; i < 50 && play.Text == "Stop"; i++)
                Wiggle(100);
            Assert.Equal("Play", play.Text);
            List<string> played = board.Commands;
            // Playback must send the forward order and then a later stop.
            Assert.True(played.IndexOf("p 1 50") >= 0 && played.LastIndexOf("p 1 0") > played.IndexOf("p 1 50"), string.Join("|", played));
        }

        [Fact]
        public void MoveOfMoreThanTenThousandOrdersIsPlayedBack()
        {
            Start(c => { });
            List<string> move = new List<string> { "Move 1" };
            // i runs from 0 to 10000 inclusive, so 10001 orders are written.
            for (int i = 0; i <= 10000; i++)
                move.Add("0 0");
            move.Add("end");
            File.WriteAllLines(Path.Combine(Ui.Folder, "EVNEVIO_Move.txt"), move);
            Button play = Ui.Get<Button>(main, "buttonPlay");
            play.PerformClick();
            Assert.Equal("Stop", play.Text);
            // All 10001 orders are loaded; the second click stops the playback.
            Assert.Equal(10001, Ui.Get<NumericUpDown>(main, "nudPlay").Value);
            play.PerformClick();
        }

        [Fact]
        public void ContactButtonsClickTheContacts()
        {
            Start(c => Ui.Get<TextBox>(c, "tbxCont2").Text = "Lumière");
            ContacteurForm contacts = Ui.Get<ContacteurForm>(main, "contForm");
            Point offset = Ui.Get<Point>(main, "offset");
            Rectangle r = Ui.Get<Rectangle>(main, "rectContacteur");
            Cursor.Position = new Point(offset.X + r.X + r.Width / 2, offset.Y + r.Y + r.Height / 2);
            // The pointer is placed on rectContacteur, and the click handler is then called
            // directly with null sender and arguments. It opens the contacts dialog, which the
            // second action works with.
            Ui.Modal(() => Ui.Call(main, "webcamPictureBox_MouseClick", null, null), () =>
            {
                Ui.Get<Button>(contacts, "buttonCont1").PerformClick();
                Ui.Get<Button>(contacts, "buttonCont2").PerformClick();
                Ui.Click(Ui.Get<PictureBox>(contacts, "pbxQuit"));
            });
            // Each contact button sends "c c" with the contact's number.
            Received("c c 1");
            Received("c c 2");
            Assert.Equal("Lumière", Ui.Get<Label>(contacts, "labelCont2").Text);
        }

        [Fact]
        public void SensorSettingsSavedAreSentToTheBoard()
        {
            Start(c => Ui.Get<CheckBox>(c, "chkSensors").Checked = true);
            Config config = Ui.Get<Config>(main, "config");
            board.Clear();
            // The hooks act on the dialogs once the menu opens them. In the module tab,
            // buttonAvance brings up the sensor settings, which are saved there, and then the
            // settings dialog itself is cancelled.
            Ui.When<Config>(c =>
            {
                Ui.Get<TabControl>(c, "tabControl").SelectedTab = Ui.Get<TabPage>(c, "tabModule");
                Ui.When<ConfigSensor>(s =>
                {
                    Ui.Get<CheckBox>(s, "cbxS1").Checked = true;
                    Ui.Get<CheckBox>(s, "cbxS12").Checked = true;
                    Ui.Get<NumericUpDown>(s, "nudSR12").Value = 2000;
                    // Motorisation index 2 should come out as "m 2".
                    Ui.Get<ComboBox>(s, "combxMotorisation").SelectedIndex = 2;
                    Ui.Get<Button>(s, "buttonSave").PerformClick();
                });
                Ui.Get<Button>(c, "buttonAvance").PerformClick();
                Ui.Get<Button>(c, "buttonCancel").PerformClick();
            });
            Ui.Get<ToolStripMenuItem>(main, "configurationToolStripMenuItem").PerformClick();
            Received("L 12 700 2000");
            // Even with the outer dialog cancelled, the saved sensor settings are sent. 2049
            // stands for sensors 1 and 12, sensor 1 keeps the limits 700 and 1500, and sensor 12
            // gets its red limit of 2000.
            Assert.Equal(new[] { "A 2049", "d 1", "m 2", "L 1 700 1500", "L 12 700 2000" }, board.Commands.ToArray());
        }

        [Fact]
        public void BoardNotAnsweringIsShownAndTheLinkRecovers()
        {
            Start(c => { });
            TextBox error = Ui.Get<TextBox>(main, "tbxError");
            // the board answers again once the program has seen it not answer
            Ui.Get<EVNEVIO_board>(main, "evnevioBoard").CWIdoesntRespond += (s, e) => board.Silent = false;
            board.Silent = true;
            // the recovery sends "r", which comes in front of the next command
            for (int i = 0; i < 50 && !board.Lines.Contains("rS"); i++)
                Wiggle(100);
            Assert.Contains("rS", board.Lines);
            board.Clear();
            Wiggle(1000);
            // More than three lines within about 1 s after recovery shows that the refresh is
            // running again.
            Assert.True(board.Lines.Count > 3, string.Join("|", board.Lines));
            Assert.Equal("Doesn't respond 1", error.Text);
        }
    }
}
