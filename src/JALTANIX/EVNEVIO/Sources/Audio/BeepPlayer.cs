/*
 * Plays a WAV sample, read from a fixed path, as a beep through DirectSound, using one shared
 * instance created on first request. Play starts output and arms a one-shot 2000 ms timer whose
 * callback stops playback, rewinds the stream and disposes the timer. Calls made while a beep is
 * flagged as playing are ignored.
 */
using NAudio.Wave;

namespace JALTANIX.EVNEVIO.Sources.Audio
{
    /// <summary>
    /// BeepPlayer object that represents a Beep sound 
    /// </summary>
    public class BeepPlayer
    {
        #region attributes

        private DirectSoundOut _audioOutput;
        private WaveChannel32 _wc;
        private System.Threading.TimerCallback _timerCallBack;
        private System.Threading.Timer _timer;
        private bool _isSoundPlaying;
        private static BeepPlayer _beepPlayer;
        private WaveFileReader _wfr = new WaveFileReader(JALTANIX.EVNEVIO.Values.Constants.DIRECTORY_PATH
            + JALTANIX.EVNEVIO.Values.Constants.SAMPLE_PATH);

        #endregion

        public static BeepPlayer getBeepPlayer(float soundForce = 1f)
        {

            if (_beepPlayer == null)
            {
                _beepPlayer = new BeepPlayer();
            }
            // Volume is reapplied on every call, so the default of 1 resets any earlier volume.
            _beepPlayer.SetVolume(soundForce);
            return _beepPlayer;
        }

        private BeepPlayer()
        {
            Init(1f);
        }

        private void Init(float volume)
        {
            _wc = new WaveChannel32(_wfr)
            {
                PadWithZeroes = false,
            };

            _wc.Position = 0;
            _wc.Volume = volume;

            _audioOutput = new DirectSoundOut();
            _audioOutput.Init(_wc);
        }

        public void SetVolume(float volume)
        {
            _wc.Volume = volume;
        }
        /// <summary>
        /// play beep sound
        /// </summary>
        public void Play()
        {
            if (!_isSoundPlaying)
            {
                _timerCallBack = new System.Threading.TimerCallback(StopSound);
                if (_timer == null)
                    _timer = new System.Threading.Timer(_timerCallBack, null, 2000, System.Threading.Timeout.Infinite);

                _audioOutput.Play();
                _isSoundPlaying = true;
            }
        }
        private void StopSound(object sender)
        {
            _audioOutput.Stop();
            // Rewinds so the next Play starts at the sample's beginning.
            _wc.Position = 0;
            _timer.Dispose();
            _timer = null;
            // cleared last: a Play that sees it false must also see no timer, and start one
            _isSoundPlaying = false;
        }
    }
}
