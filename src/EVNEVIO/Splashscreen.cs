/*
 * Shows a borderless, centred picture window that waits for a delay, fades out, then closes. A
 * single WinForms timer drives both phases: its first Tick ends the delay, then the handler is
 * switched to a 15 ms fade tick that lowers Opacity until the fade time has passed. The
 * SplashScreen_Close event is raised just before the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVNEVIO
{
    public class Splashscreen : Form
    {
        #region Event Handler
        public event EventHandler<EventArgs> SplashScreen_Close;
        #endregion
        int m_iDelayInMs = 0;
        int m_iFadeOutInMs = 0;
        DateTime m_dFadeOutStartTime;
        private System.Windows.Forms.Timer theTimer = new System.Windows.Forms.Timer();
        private System.ComponentModel.IContainer components = null;

        public Splashscreen(Bitmap picture, int delayInMs, int fadeOutInMs)
        {
            InitializeComponent();

            //define her our background picture
            this.BackgroundImage = new Bitmap(picture);
            // The client area matches the picture, so the borderless window shows just the image.
            this.ClientSize = this.BackgroundImage.Size;

            m_iDelayInMs = delayInMs;
            m_iFadeOutInMs = fadeOutInMs;
            //is there a delay ?
            if (m_iDelayInMs > 0)
            {
                // With a delay of zero or less, the timer is not started here, so neither the fade
                // nor the close event begins on its own.
                theTimer.Interval = m_iDelayInMs;
                theTimer.Start();
            }
        }

        private void FadeOutAndClose()
        {
            if (m_iFadeOutInMs == 0)
            {
                closeSplashScreen();
                return;
            }

            // Opacity is computed from elapsed clock time rather than a tick count, so late ticks
            // do not lengthen the fade. The Tick handler is swapped so the delay handler no longer
            // runs.
            m_dFadeOutStartTime = DateTime.Now;
            this.theTimer.Tick -= new System.EventHandler(this.theTimer_Tick);
            this.theTimer.Tick += new System.EventHandler(this.theTimer_TickFadeOut);
            this.theTimer.Interval = 15;
            this.theTimer.Start();
        }

        private void theTimer_Tick(object sender, EventArgs e)
        {
            //stop the timer and check what we need to do next
            theTimer.Stop();
            FadeOutAndClose();
        }

        private void theTimer_TickFadeOut(object sender, EventArgs e)
        {
            DateTime dNow = DateTime.Now;
            int iPastTimeInMs = (int)(dNow - m_dFadeOutStartTime).TotalMilliseconds;
            if (iPastTimeInMs >= m_iFadeOutInMs)
            {
                theTimer.Stop();
                closeSplashScreen();
            }
            else
            {
                // For example, 250 ms into a 1000 ms fade gives an opacity of 0.75.
                this.Opacity = 1 - (double)(iPastTimeInMs) / m_iFadeOutInMs;
                this.Update();
            }
        }
        private void closeSplashScreen()
        {
            //send the close event
            EventHandler<EventArgs> handler = SplashScreen_Close;
            // Subscribers run before Close, while the form is still open.
            if (handler != null)
            {
                EventArgs e = new EventArgs();
                handler(this, e);
            }

            //close our form
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splashscreen));
            this.theTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // theTimer
            // 
            this.theTimer.Tick += new System.EventHandler(this.theTimer_Tick);
            // 
            // Splashscreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Splashscreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.ResumeLayout(false);

        }

    }
}
