/*
 * Lets the user pick one of five power levels, 20 to 100 in steps of 20, by clicking picture boxes
 * that each show a bar whose height matches its level. Each click stores the level in power and
 * redraws all five bars, painting the chosen one lime and the others dark red. Load and Resize
 * also redraw, and Resize first recomputes the column layout from the form size. The quit picture
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace EVNEVIO
{
    public class SpeedConfig : Form
    {
        
        /// <summary>
        /// Chosen level. The click handlers store only 20 to 100 in steps of 20, and
        /// drawSpeedBarres maps any other value a caller assigns to the nearest bar.
        /// </summary>
        public int power;
        private System.Windows.Forms.PictureBox pictureBoxQuit;
        private System.Windows.Forms.PictureBox pictureBoxSpeed20;
        private System.Windows.Forms.PictureBox pictureBoxSpeed40;
        private System.Windows.Forms.PictureBox pictureBoxSpeed60;
        private System.Windows.Forms.PictureBox pictureBoxSpeed80;
        private System.Windows.Forms.PictureBox pictureBoxSpeed100;

        private System.ComponentModel.IContainer components = null;

        public SpeedConfig()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Resize += new System.EventHandler(this.Speed_Resize);
            // rm must exist before setText reads the form title from it.
            rm = new ResourceManager(typeof(SpeedConfig));
            setText();
        }

        private void Speed_Resize(object sender, EventArgs e)
        {
            // Bars share what is left after 81 pixels of margins, split five ways, with 12-pixel
            // gaps. For example, a form 1081 wide gives bars 200 wide, with the 40, 60, 80 and 100
            // bars at x 224, 436, 648 and 860; the 20 bar keeps its designer location.
            int height = this.Height - 202;
            int width = (this.Width - 81) / 5;
            pictureBoxSpeed20.Size = new System.Drawing.Size(width, height);
            pictureBoxSpeed40.Location = new System.Drawing.Point(width + 24, 12);
            pictureBoxSpeed40.Size = new System.Drawing.Size(width, height);
            pictureBoxSpeed60.Location = new System.Drawing.Point(2 * width + 36, 12);
            pictureBoxSpeed60.Size = new System.Drawing.Size(width, height);
            pictureBoxSpeed80.Location = new System.Drawing.Point(3 * width + 48, 12);
            pictureBoxSpeed80.Size = new System.Drawing.Size(width, height);
            pictureBoxSpeed100.Location = new System.Drawing.Point(4 * width + 60, 12);
            pictureBoxSpeed100.Size = new System.Drawing.Size(width, height);

            pictureBoxQuit.Location = new System.Drawing.Point(this.Width - 146, this.Height - 171);
            drawSpeedBarres();
        }
        // Dessin des barres affichant le pourcentage
        private void Speed_Load(object sender, EventArgs e)
        {
            drawSpeedBarres();
        }
        //dessine les barres
        private void drawSpeedBarres()
        {
            drawSpeedBarre(20, pictureBoxSpeed20, Color.DarkRed);
            drawSpeedBarre(40, pictureBoxSpeed40, Color.DarkRed);
            drawSpeedBarre(60, pictureBoxSpeed60, Color.DarkRed);
            drawSpeedBarre(80, pictureBoxSpeed80, Color.DarkRed);
            drawSpeedBarre(100, pictureBoxSpeed100, Color.DarkRed);
            // Rounds power to the nearest step of 20. Power 50 gives 60/20 = 3 and lights the 60
            // bar, while 49 gives 59/20 = 2 and lights the 40 bar.
            int gauge=(power+10)/20;
            switch (gauge)
            {
                case 1:
                    drawSpeedBarre(20, pictureBoxSpeed20, Color.Lime);
                    break;
                case 2:
                    drawSpeedBarre(40, pictureBoxSpeed40, Color.Lime);
                    break;
                case 3:
                    drawSpeedBarre(60, pictureBoxSpeed60, Color.Lime);
                    break;
                case 4:
                    drawSpeedBarre(80, pictureBoxSpeed80, Color.Lime);
                    break;
                case 5:
                    drawSpeedBarre(100, pictureBoxSpeed100, Color.Lime);
                    break;
                default:
                    // A gauge below 1 (power under 10, negatives included) lights the 20 bar, and
                    // one above 5 (power 110 or more) lights the 100 bar, so exactly one bar is
                    // lime.
                    if (gauge < 1)
                        drawSpeedBarre(20, pictureBoxSpeed20, Color.Lime);
                    else
                        drawSpeedBarre(100, pictureBoxSpeed100, Color.Lime);
                    break;
            }
        }
        // Méthode de dessin
        private void drawSpeedBarre(int pourcentage, PictureBox pbx, Color color)
        {
            // A Bitmap cannot be created with a zero or negative size, which the Resize arithmetic
            // can produce on a small form.
            if ((pbx.Width <= 0) || (pbx.Height <= 0)) { return; }
            Bitmap MyBitmap = new Bitmap(pbx.Width, pbx.Height);
            
            Graphics Graph = Graphics.FromImage(MyBitmap);
            // The bar is an outline drawn with a pen about half the inner width; since the pen
            // straddles the edge, the stroke fills the rectangle. For a 200x400 box at 60 percent,
            // lineWidth is 90 and the rectangle is 88x136 at (56,208), so the painted block spans
            // y 163 to 389, which is 226 pixels, or 60 percent of 378 rounded down.
            int lineWidth = ((pbx.Width - 22) / 2) + 1;
            Rectangle carre = new System.Drawing.Rectangle(new Point(10,10), new System.Drawing.Size(pbx.Width-20, pbx.Height-20));
            Size barre = new System.Drawing.Size(pbx.Width - 22 - lineWidth, ((pbx.Height-22)*pourcentage/100) - lineWidth);
            // When the pen would be thicker than the bar is tall, the pen shrinks to about half
            // the bar height, so the filled block still matches the percentage.
            if (barre.Height < 0)
            {
                lineWidth = ((pbx.Height - 22) * pourcentage / 100) / 2 + 1;
                barre = new System.Drawing.Size(pbx.Width - 22 - lineWidth, ((pbx.Height - 22) * pourcentage / 100) - lineWidth);
            }
            Point point = new System.Drawing.Point(11 + lineWidth/2, pbx.Height-11 - lineWidth/2 - barre.Height);
            Rectangle barreVerte = new System.Drawing.Rectangle(point,barre);
            Pen pen = new Pen(color, lineWidth);
            Pen pen2 = new Pen(Color.Black,3);
            Graph.DrawRectangle(pen, barreVerte);
            Graph.DrawRectangle(pen2, carre);
            pen.Dispose(); pen2.Dispose(); Graph.Dispose();
            // The old image is disposed only after the new one is assigned, so the box never holds
            // a disposed bitmap.
            Image old = pbx.Image;
            pbx.Image = MyBitmap;
            if (old != null) old.Dispose(); // la barre précédente n'est plus affichée
        }

        private void pictureBoxQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxSpeed40_Click(object sender, EventArgs e)
        {
            power = 40;
            drawSpeedBarres();
        }

        private void pictureBoxSpeed20_Click(object sender, EventArgs e)
        {
            power = 20;
            drawSpeedBarres();
        }

        private void pictureBoxSpeed60_Click(object sender, EventArgs e)
        {
            power = 60;
            drawSpeedBarres();
        }

        private void pictureBoxSpeed80_Click(object sender, EventArgs e)
        {
            power = 80;
            drawSpeedBarres();
        }

        private void pictureBoxSpeed100_Click(object sender, EventArgs e)
        {
            power = 100;
            drawSpeedBarres();
        }
        ResourceManager rm;
        public void setText()
        {
            Text = rm.GetString("$this.Text");
        }
        protected override void Dispose (bool disposing)
        {
            if(disposing && (components!=null))
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedConfig));
            this.pictureBoxQuit = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpeed20 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpeed40 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpeed60 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpeed80 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpeed100 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed100)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxQuit
            // 
            this.pictureBoxQuit.Image = global::EVNEVIO.Properties.Resources.quit;
            resources.ApplyResources(this.pictureBoxQuit, "pictureBoxQuit");
            this.pictureBoxQuit.Name = "pictureBoxQuit";
            this.pictureBoxQuit.TabStop = false;
            this.pictureBoxQuit.Click += new System.EventHandler(this.pictureBoxQuit_Click);
            // 
            // pictureBoxSpeed20
            // 
            resources.ApplyResources(this.pictureBoxSpeed20, "pictureBoxSpeed20");
            this.pictureBoxSpeed20.Name = "pictureBoxSpeed20";
            this.pictureBoxSpeed20.TabStop = false;
            this.pictureBoxSpeed20.Click += new System.EventHandler(this.pictureBoxSpeed20_Click);
            // 
            // pictureBoxSpeed40
            // 
            resources.ApplyResources(this.pictureBoxSpeed40, "pictureBoxSpeed40");
            this.pictureBoxSpeed40.Name = "pictureBoxSpeed40";
            this.pictureBoxSpeed40.TabStop = false;
            this.pictureBoxSpeed40.Click += new System.EventHandler(this.pictureBoxSpeed40_Click);
            // 
            // pictureBoxSpeed60
            // 
            resources.ApplyResources(this.pictureBoxSpeed60, "pictureBoxSpeed60");
            this.pictureBoxSpeed60.Name = "pictureBoxSpeed60";
            this.pictureBoxSpeed60.TabStop = false;
            this.pictureBoxSpeed60.Click += new System.EventHandler(this.pictureBoxSpeed60_Click);
            // 
            // pictureBoxSpeed80
            // 
            resources.ApplyResources(this.pictureBoxSpeed80, "pictureBoxSpeed80");
            this.pictureBoxSpeed80.Name = "pictureBoxSpeed80";
            this.pictureBoxSpeed80.TabStop = false;
            this.pictureBoxSpeed80.Click += new System.EventHandler(this.pictureBoxSpeed80_Click);
            // 
            // pictureBoxSpeed100
            // 
            resources.ApplyResources(this.pictureBoxSpeed100, "pictureBoxSpeed100");
            this.pictureBoxSpeed100.Name = "pictureBoxSpeed100";
            this.pictureBoxSpeed100.TabStop = false;
            this.pictureBoxSpeed100.Click += new System.EventHandler(this.pictureBoxSpeed100_Click);
            // 
            // SpeedConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxSpeed100);
            this.Controls.Add(this.pictureBoxSpeed80);
            this.Controls.Add(this.pictureBoxSpeed60);
            this.Controls.Add(this.pictureBoxSpeed40);
            this.Controls.Add(this.pictureBoxSpeed20);
            this.Controls.Add(this.pictureBoxQuit);
            this.Name = "SpeedConfig";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Speed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeed100)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
