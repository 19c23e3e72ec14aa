/*
 * Checks rules of EVNEVIO_board without the main window. The first two tests connect it to a
 * FakeBoard, make that board silent and watch which command lines still reach it. The others set
 * fields on an unconnected board and reach its private members through Ui.Call and Ui.Get to check
 * how sensor states are parsed, how active sensors are packed and when a turn is refused.
 */
using System;
using Xunit;

namespace EVNEVIO.Tests
{
    /// <summary>
    /// The rules of EVNEVIO_board that driving rests on.
    /// </summary>
    public class BoardRulesTests
    {
        [Fact]
        public void CommandsWaitInAFourSlotQueueAndAnOverflowRecovers()
        {
            using (FakeBoard fake = new FakeBoard())
            {
                EVNEVIO_board board = new EVNEVIO_board();
                int notResponding = 0;
                board.CWIdoesntRespond += (s, e) => notResponding++;
                // Reads the board's private receiveReturn flag; the test waits for it, together
                // with the three opening lines, before going silent.
                Func<bool> answered = () => Ui.Get<bool>(board, "receiveReturn");
                Assert.True(board.connect(fake.Port));
                board.setNotRespondingTimerInterval(100);
                Assert.True(Ui.Until(() => fake.Lines.Count == 3 && answered(), 3000));

                // From here FakeBoard still records lines but answers nothing, so only the test's
                // own Send calls release commands.
                fake.Silent = true;
                for (int n = 1; n <= 5; n++)
                    board.getAnalogSharp(n);
                // One command is already out, and each "ok" lets one more through, so five
                // commands reach the board.
                for (int n = 0; n < 4; n++)
                    fake.Send("ok");
                // 8 is the three opening lines plus "s 1" to "s 5".
                Assert.True(Ui.Until(() => fake.Lines.Count == 8, 3000));
                for (int n = 6; n <= 10; n++)
                    board.getAnalogSharp(n);
                // With "s 5" unanswered, calls 6 to 9 fill the four slots and call 10 overflows;
                // the test expects exactly one CWIdoesntRespond for that.
                Assert.Equal(1, notResponding);
                fake.Send("ok");
                // sending resumes about 750 ms later, after "r"
                Assert.True(Ui.Until(() => !Ui.Get<bool>(board, "blockMessage"), 3000));
                board.getAnalogSharp(11);
                Assert.True(Ui.Until(() => fake.Lines.Count == 9, 3000));
                // "s 6" to "s 10" never reach the board, and "r" arrives glued in front of the
                // next command.
                Assert.Equal(new[] { "i", "l g 1", "t 300", "s 1", "s 2", "s 3", "s 4", "s 5", "rs 11" }, fake.Lines.ToArray());
            }
        }

        [Fact]
        public void SensorSettingsToABoardThatStopsAnsweringDoNotHang()
        {
            using (FakeBoard fake = new FakeBoard())
            {
                EVNEVIO_board board = new EVNEVIO_board();
                int notResponding = 0;
                board.CWIdoesntRespond += (s, e) => notResponding++;
                Assert.True(board.connect(fake.Port));
                board.setNotRespondingTimerInterval(100);
                Assert.True(Ui.Until(() => fake.Lines.Count == 3 && Ui.Get<bool>(board, "receiveReturn"), 3000));

                fake.Silent = true;
                bool[] all = { true, true, true, true, true, true, true, true, true, true, true, true };
                int[] limits = new int[12];
                // Runs on a background thread so that a save waiting forever fails Join after 10 s
                // instead of hanging the test.
                System.Threading.Thread save = new System.Threading.Thread(() =>
                    board.loadConfigSensor(all, limits, limits, true, ConfigSensor.TypeMotorisation.Avant)) { IsBackground = true };
                save.Start();
                Assert.True(save.Join(10000), "loadConfigSensor still waiting for the board");
                Assert.Equal(1, notResponding);
                // All twelve sensors active gives 2^12 - 1 = 4095, the line right after the three
                // opening ones.
                Assert.Equal("A 4095", fake.Lines[3]);
            }
        }

        [Fact]
        public void SensorStatesAreParsedFromNumbersAndLetters()
        {
            EVNEVIO_board board = new EVNEVIO_board();
            board.capteurState[5] = 'o';
            // "3r12o" sets index 2 to r and index 11 to o; the o preset at index 5 must go back to
            // g.
            Ui.Call(board, "refreshSharpState", "3r12o");
            Assert.Equal("ggrggggggggo", new string(board.capteurState));
        }

        [Fact]
        public void ActiveSensorsArePackedOneBitEach()
        {
            EVNEVIO_board board = new EVNEVIO_board();
            // Element i sets bit i: {true, false, true} gives 1 + 4 = 5, and the first and twelfth
            // give 1 + 2048 = 2049.
            Assert.Equal(5, Ui.Call(board, "sharpActifCode", new[] { true, false, true }));
            Assert.Equal(2049, Ui.Call(board, "sharpActifCode", new[] { true, false, false, false, false, false, false, false, false, false, false, true }));
        }

        [Theory]
        [InlineData(ConfigSensor.TypeMotorisation.Avant, 4)]
        [InlineData(ConfigSensor.TypeMotorisation.Milieu, 1)]
        [InlineData(ConfigSensor.TypeMotorisation.Arriere, 11)]
        public void TurnSensorDependsOnTheMotorisation(ConfigSensor.TypeMotorisation motorisation, int sensor)
        {
            EVNEVIO_board board = new EVNEVIO_board();
            board.setMotorisationType(motorisation);
            board.sharpActif[sensor] = true;
            board.capteurState[sensor] = 'r';
            // A red sensor refuses 50 but not -50, and an orange one allows 50.
            Assert.False(board.tourne(50));
            Assert.True(board.tourne(-50));
            board.capteurState[sensor] = 'o';
            Assert.True(board.tourne(50));
        }
    }
}
