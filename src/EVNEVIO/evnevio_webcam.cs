using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DirectX.Capture;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Resources;

namespace EVNEVIO
{
    /// <summary>
    /// Main window. It shows the camera picture with the control overlay, turns the cursor position
    /// into board orders once per order cycle, records and replays those orders, and stops the
    /// board when the cursor rests too long or the window loses focus.
    /// </summary>
    public class evnevio_webcam : Form
    {
        # region variables
        /// <summary>
        /// Static, so it is shared by every instance of this form; it counts order cycles, not
        /// timer ticks.
        /// </summary>
        private static int counter = 0; // compte le nombre d'ordre envoyé - utilisé pour la temporisation
        private const string moveFile = "EVNEVIO_Move.txt"; // fichier dans lequel sont enregistré les mouvements engistrés
        /// <summary>
        /// Static as well; it is reset to 0 each time playback starts.
        /// </summary>
        private static int compteurPlay = 0; // compte le nombre d'ordre lu - utilisé pour savoir où effectuer les ordres d'une séquence
        private readonly string pathFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EVNEVIO"); // Dossier dans lequel sont enregistrés les fichier de l'application
        private DirectX.Capture.Filter VideoInput = null; // caméra actuelle ou Webcam
        private DirectX.Capture.Capture CaptureInfo = null; // Information sur la capture d'image
        private System.Windows.Forms.Timer myTimer; // Timer de rafraichissement
        private Point mousePos = new Point(0, 0); // Position de la souris
        private Point offset; // Endroit ou se trouve les coordonné 0,0 de la pictureBox
        private Rectangle rectDirAvance, rectDirRecule, rectDirDroite, rectDirGauche, rectQuit, rectSpeed, rectContacteur, rectEllipseInt, rectEllipseExt, rectFautRoul; // Zone de l'écran correspondant au command quit, au speed, à la rotation, aux command avant arrière...
        /// <summary>
        /// Indexed by sensor number, like zone[], sharpActif and capteurState; both arrays are
        /// rebuilt by calculRect.
        /// </summary>
        private Rectangle[] rectSharp = new Rectangle[EVNEVIO_board.nbSharp]; // emplacement des carré rouge et jaune au milieu du fauteil
        private Rectangle[] rectSharp2 = new Rectangle[EVNEVIO_board.nbSharp]; // autour du fauteil
        private string receiveString; // String réceptionné depuis la carte
        private int power = 50; // vitesse du fauteil
        private string version; // version du programme
        /// <summary>
        /// Eight ring sectors, numbered like the values stored in zone[]; filled by initAngle.
        /// </summary>
        private readonly Arc[] arc = new Arc[8]; // ellipse coloré / 8 morceaux
        private EVNEVIO_board evnevioBoard; // objet de la carte
        private Image fleche, faut_trans; // flèche et carré rouge grisé
        /// <summary>
        /// A value of -1 means the sensor marks no sector.
        /// </summary>
        private int[] zone = new int[EVNEVIO_board.nbSharp]; // attribut une zone de l'ellipse aux 12 sharp
        /// <summary>
        /// Each direction lists exactly three sensor indices because drawPictureBox tests entries
        /// 0, 1 and 2.
        /// </summary>
        private int[] sharpAvance = new int[3]; // indice des sharps devant
        private int[] sharpRecule = new int[3]; // indice des sharps derrière
        private int[] sharpDroite = new int[3]; // indice des sharps de droite
        private int[] sharpGauche = new int[3]; // indice des sharps de gauche
        private bool cameraStart = false; // camera activé ?
        private Config config; // objet de la classe Config
        private SpeedConfig speedConfig; // objet de la classe SpeedConfig
        private ContacteurForm contForm; // objet de la classe ContacteurForm
        private StreamWriter swRecMove; // pour enregistrer les mouvements dans un fichier
        private EVNEVIO_board.Potentiometer[] recMovement; // tableau des mouvements relu depuis le fichier MoveFile
        private ResourceManager rm; // gestionnaire des textes traduits
        /// <summary>
        /// Toggled on every tick so the order logic runs on every second tick; static, so it is
        /// shared by every instance.
        /// </summary>
        private static bool timer2x = true;
        private static int dontRespondCompteur = 0; // compteur des timout comm carte
        private bool isLoaded = false; // form chargé ?
        private bool aLeFocus = true; // EVNEVIO est il au premier plan ?
        private int opacity; // opacité des zones bloquées
        private bool redrawOverlay = true; // sans caméra, l'overlay est à (re)dessiner
        private IContainer components = null; // objet contenant tous les composants graphics de la fenêtre
        # endregion

        # region init et closing app

        /// <summary>
        /// Handlers are attached here, but the board, settings, timer and camera are created only
        /// in the Load handlers. initAngle runs now so the sector table and zone[] are valid before
        /// any configuration is read.
        /// </summary>
        public evnevio_webcam()
        {
            try
            {
                rm = new ResourceManager(typeof(evnevio_webcam));
                InitializeComponent();
                this.FormClosed += new FormClosedEventHandler(evnevio_webcam_FormClosed);
                this.Load += new EventHandler(evnevio_webcam_Load);
                this.Resize += new EventHandler(evnevio_webcam_Resize);
                this.Activated += new EventHandler(evnevio_webcam_Activated);
                this.Deactivate += new EventHandler(evnevio_webcam_Deactivate);
                webcamPictureBox.MouseClick += new MouseEventHandler(webcamPictureBox_MouseClick);
                Control.CheckForIllegalCrossThreadCalls = false;
                fleche = global::EVNEVIO.Properties.Resources.fleche;

                initAngle();
                string[] temp = Application.ProductVersion.Split('.');
                version = temp[0] + "." + temp[1];

                // attributions aux variables du fenêtre de réglage unig
                opacity = 150;

            }
            catch (Exception e)
            {
                MessageBox.Show("Une exception a été levée : " + e.Message);
            }
        }

        #region gestion d'évènement

        private void webcamPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Subtracting offset from the screen position gives coordinates inside
            // webcamPictureBox, where the rectangles are built.
            int x = Control.MousePosition.X - this.offset.X;
            int y = Control.MousePosition.Y - this.offset.Y;

            // The quit and speed buttons share the same right-hand column, so the X test is done
            // once for both.
            if (x >= this.rectQuit.X && x <= this.rectQuit.X + this.rectQuit.Width)
            {
                if (this.config.fermetureAutorise)
                {
                    if (y >= this.rectQuit.Y && y <= this.rectQuit.Y + this.rectQuit.Height)
                    {
                        // Returns at once so a click on quit is not also read as a speed click.
                        this.Close();
                        return;
                    }
                }
                if (this.config.vitesseModifiable)
                {
                    if (y >= this.rectSpeed.Y && y <= this.rectSpeed.Y + this.rectSpeed.Height)
                    {
                        // Modal; the new power is read only after the dialog closes.
                        this.speedConfig.ShowDialog();
                        this.power = this.speedConfig.power;
                    }
                }
            }

            if (this.config.contacteursUtilisable && x >= this.rectContacteur.X && x <= this.rectContacteur.X + this.rectContacteur.Width)
            {
                if (y >= this.rectContacteur.Y && y <= this.rectContacteur.Y + this.rectContacteur.Height)
                {
                    contForm.ShowDialog();
                }
            }
        }

        private void evnevio_webcam_Activated(object sender, EventArgs e)
        {
            aLeFocus = true;      
        }

        private void evnevio_webcam_Deactivate(object sender, EventArgs e)
        {
            aLeFocus = false;
            // The board exists only after evnevio_webcam_Load2, so a focus change during startup
            // or the splash screen must not reach it.
            if (isLoaded)
            {
                // Losing focus stops the board, and aLeFocus keeps the timer from sending new
                // orders until the window is active again.
                evnevioBoard.stop();
            }
        }

        private void evnevio_webcam_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.buttonRecord.Text == "Stop") // enregistrement en cours : le termine comme le bouton Stop
                this.buttonRecord_Click(this, e);
            // Null when the form closes before evnevio_webcam_Load2 has run, e.g. after the
            // automatic update check.
            if (evnevioBoard != null)
                evnevioBoard.stop();
        }

        /// <summary>
        /// recalcul les position des picture box et envoi les donné pour le resize (dans la fonction suivante)
        /// </summary>
        private void evnevio_webcam_Resize(object sender, EventArgs e)
        {
            int retX, retY, temp;
            // Before Load the settings do not exist yet, so the windowed layout with menu and
            // title bar is assumed.
            if (config != null)
            {
                if (config.IsFullWindow())
                {
                    webcamPictureBox.Location = new Point(0, 0);
                    retX = this.Size.Width;
                    retY = this.Size.Height;
                }
                else
                {
                    if (config.IsWithoutMenuBar())
                    {
                        webcamPictureBox.Location = new Point(0, 0);
                        retX = this.Size.Width;
                        retY = this.Size.Height;
                    }
                    else
                    {
                        if (config.IsWithoutTitleBar())
                        {
                            // Leaves 24 px for the menu bar above the picture.
                            webcamPictureBox.Location = new Point(0, 24);
                            retX = this.Size.Width;
                            retY = this.Size.Height;
                        }
                        else
                        {
                            webcamPictureBox.Location = new Point(0, 24);
                            // With a title bar, the frame and bars are taken off the form size so
                            // the picture fits the client area.
                            retX = this.Size.Width - 8;
                            retY = this.Size.Height - 58;
                        }//end else : withTitleBar
                    }//end else : WithBarMenu
                }//end else : fullScreen
            }
            else
            {
                webcamPictureBox.Location = new Point(0, 24);
                retX = this.Size.Width - 8;
                retY = this.Size.Height - 58;
            }//end if : config!=null
            webcamPictureBox.Size = new Size(retX, retY); // met la taille du PictureBox a l'image qui va s'y dessiné

            temp = (this.Size.Width - OrderTextBox.Size.Width) / 2;
            if (temp < 333) temp = 333;
            OrderTextBox.Location = new Point(temp, 2);
            tbxError.Location = new Point(temp + OrderTextBox.Size.Width + 5, 2);
            // Limits the diameter offered by the settings to the smaller picture side less 60, so
            // the ring stays inside the picture.
            if (config != null)
                config.nudDiam_Max = Math.Min(webcamPictureBox.Width, webcamPictureBox.Height) - 60;

            // The rectangles depend on the picture size just set, so they are rebuilt after it.
            this.calculRect();
            this.WindowState = FormWindowState.Maximized; // La fenêtre passe toujours à maximisé
        }

        /// <summary>
        /// calcul les zones cliquable de l'écran, et créé les rectangle. L'utilisation de rectangle permet d'appuyer sur n'imporete quel endroit du rectangle et d'envoyer une commande
        /// </summary>
        private void calculRect()
        {
            // Hit rectangles are in picture coordinates; mouseOnButton adds offset.Y to their Y.
            // This must be rerun after any size or configuration change, and drawPictureBox does
            // so on every frame.
            int menuHeight = 29; // Hauteur du menu
            int borderWidth = 9; // Largeur d'un côté de la carte
            Size sizeShape;
            Size sizeShapeHor;
            int WcenterX;
            int WcenterY;
            int newDiamEllipse;

            if (config == null) return;
            // Also protects the division by the picture height below.
            if (webcamPictureBox.Height <= 0) return;

            // mettre à jour le offset du click
            if (config.IsFullWindow())
            {
                // offset is the screen position of the picture's top-left corner, because click
                // and cursor positions are read in screen coordinates.
                this.offset.X = this.DesktopLocation.X + webcamPictureBox.Location.X;
                this.offset.Y = this.DesktopLocation.Y + webcamPictureBox.Location.Y;
            }
            else
            {
                // The fixed corrections cover the frame and bars above and left of the picture
                // when the window is not full screen.
                this.offset.X = this.DesktopLocation.X + webcamPictureBox.Location.X + 3;
                this.offset.Y = this.DesktopLocation.Y + webcamPictureBox.Location.Y + menuHeight;
            }

            sizeShape = new Size(config.epaisseurEllipse, config.epaisseurEllipse);
            sizeShapeHor = new Size(config.epaisseurEllipse, config.epaisseurEllipse);
            // Centres a square of side epaisseurEllipse horizontally; WcenterY does the same
            // vertically.
            WcenterX = (webcamPictureBox.Width - sizeShape.Width) / 2;
            WcenterY = (webcamPictureBox.Height - sizeShapeHor.Height) / 2;

            // Stretches the ellipse width by the picture's aspect ratio: diamEllipse 400 on a
            // 1280×720 picture gives 400*1280/720 = 711 px, with integer division truncating.
            newDiamEllipse = config.diamEllipse * webcamPictureBox.Width / webcamPictureBox.Height;

            // création des rectangles de commande avant, arrière ... avec une correction pour la barre de titre qui n'est pas prise en compte dans les coordonné de mouseEvent
            if (config.isBarres) // si l'ellipse est transformé en barres
            {
                if (config.IsWithoutTitleBar() && !config.IsWithoutMenuBar()) // si seule la barre de menu est affichée
                {
                    // Bars sit at 5% margins: the top bar starts at 5% of the height and is 90%
                    // wide, the bottom bar ends 10% above the bottom, and the side bars cover 20%
                    // to 75% of the height. For a 1280×720 form the top bar is 1152 wide and
                    // starts at x 64, y 36 before the border and menu corrections.
                    rectDirAvance = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth), Convert.ToInt32(this.Size.Height * 0.05 - menuHeight),
                        Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                    rectDirRecule = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth),
                        Convert.ToInt32(this.Size.Height - this.Size.Height * 0.1 - config.NubHeightTB - menuHeight), Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                    rectDirGauche = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth), Convert.ToInt32(this.Size.Height * 0.2 - menuHeight),
                        config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                    rectDirDroite = new Rectangle(Convert.ToInt32(this.Size.Width - this.Size.Width * 0.05 - config.NubHeightLR - borderWidth), 
                        Convert.ToInt32(this.Size.Height * 0.2 - menuHeight), config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                }
                else
                {
                    if (config.IsFullWindow()) // si plein écran ou fenêtre sans bordure
                    {
                        rectDirAvance = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth), Convert.ToInt32(this.Size.Height * 0.05),
                            Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                        rectDirRecule = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth),
                            Convert.ToInt32(this.Size.Height - this.Size.Height * 0.1 - config.NubHeightTB), Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                        rectDirGauche = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05 - borderWidth), Convert.ToInt32(this.Size.Height * 0.2),
                            config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                        rectDirDroite = new Rectangle(Convert.ToInt32(this.Size.Width - this.Size.Width * 0.05 - config.NubHeightLR), 
                            Convert.ToInt32(this.Size.Height * 0.2), config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                    }
                    else
                    {
                        rectDirAvance = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05), Convert.ToInt32(this.Size.Height * 0.05),
                            Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                        rectDirRecule = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05),
                            Convert.ToInt32(this.Size.Height - this.Size.Height * 0.1 - config.NubHeightTB), Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB);
                        rectDirGauche = new Rectangle(Convert.ToInt32(this.Size.Width * 0.05), Convert.ToInt32(this.Size.Height * 0.2),
                            config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                        rectDirDroite = new Rectangle(Convert.ToInt32(this.Size.Width - this.Size.Width * 0.05 - config.NubHeightLR),
                            Convert.ToInt32(this.Size.Height * 0.2), config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55));
                    }
                }
            }
            else // si on ne veux pas de barres
            {
                // Without bars, each direction square lies on the ring: top and bottom within the
                // outer ellipse height, left and right within the stretched width.
                rectDirAvance = new Rectangle(new Point(WcenterX, (webcamPictureBox.Height - config.diamEllipse) / 2), sizeShape);
                rectDirRecule = new Rectangle(new Point(WcenterX, (webcamPictureBox.Height + config.diamEllipse) / 2 - sizeShape.Height), sizeShape);
                rectDirGauche = new Rectangle(new Point((webcamPictureBox.Width - newDiamEllipse) / 2, WcenterY), sizeShape);
                rectDirDroite = new Rectangle(new Point((webcamPictureBox.Width + newDiamEllipse) / 2 - sizeShapeHor.Width, WcenterY), sizeShape);
            }//end if : config.isBarres

            // si proportionnel verfier si ellipse deja donné
            if (IsApprentissage())
            {
                    // Without proportional mode, a direction switched off in the configuration
                    // loses its hit area: its rectangle is moved off the picture or reduced to
                    // zero size, and drawPictureBox does not draw it.
                    if (IsApprentissageAvant())
                    {
                        rectDirAvance = new Rectangle(-50, -50, 1, 1);
                    }
                    if (IsApprentissageArriere())
                    {
                        rectDirRecule = new Rectangle(0, 0, 0, 0);
                    }
                    if (IsApprentissageGauche())
                    {
                        rectDirGauche = new Rectangle(0, 0, 0, 0);
                    }
                    if (IsApprentissageDroite())
                    {
                        rectDirDroite = new Rectangle(0, 0, 0, 0);
                    }
            }

            // Rectangle de l'image transparente de détection de fauteil
            rectFautRoul = new Rectangle(new Point((webcamPictureBox.Width / 2) - 57, (webcamPictureBox.Height / 2) - 75), new Size(114, 150));

            // rectangles des cercles de couleurs autour du fautueil
            sizeShape = new Size(30, 30);
            // The dot for sensor i is drawn at rectSharp[i]; these offsets place the 30 px dots
            // around the 114×150 chair image centred above.
            rectSharp[0] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 57, (webcamPictureBox.Height / 2) + 78), sizeShape);
            rectSharp[1] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 85, (webcamPictureBox.Height / 2) + 40), sizeShape);
            rectSharp[2] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 90, (webcamPictureBox.Height / 2) - 65), sizeShape);
            rectSharp[3] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 55, (webcamPictureBox.Height / 2) - 108), sizeShape);
            rectSharp[4] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 85, (webcamPictureBox.Height / 2) - 15), sizeShape);
            rectSharp[5] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 15, (webcamPictureBox.Height / 2) - 108), sizeShape);
            rectSharp[6] = new Rectangle(new Point((webcamPictureBox.Width / 2) + 27, (webcamPictureBox.Height / 2) + 78), sizeShape);
            rectSharp[7] = new Rectangle(new Point((webcamPictureBox.Width / 2) + 55, (webcamPictureBox.Height / 2) + 40), sizeShape);
            rectSharp[8] = new Rectangle(new Point((webcamPictureBox.Width / 2) + 60, (webcamPictureBox.Height / 2) - 65), sizeShape);
            rectSharp[9] = new Rectangle(new Point((webcamPictureBox.Width / 2) + 25, (webcamPictureBox.Height / 2) - 108), sizeShape);
            rectSharp[10] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 15, (webcamPictureBox.Height / 2) + 78), sizeShape);
            rectSharp[11] = new Rectangle(new Point((webcamPictureBox.Width / 2) + 55, (webcamPictureBox.Height / 2) - 15), sizeShape);

            // rectangle des cercles de couleurs de l'autre part
            {
                // Semi-axes of the outer ring of markers: half the picture size less 15, so a 28
                // px marker centred on the curve stays inside the picture.
                int tempX = (webcamPictureBox.Width / 2) - 15;
                int tempY = (webcamPictureBox.Height / 2) - 15;
                double temp = Math.Tan(20 * Math.PI / 180);
                // X1 is the vertical and Y1 the horizontal distance from the centre to the point
                // of this ellipse lying 20° off the vertical axis; X2 and Y2 do the same at 70°.
                // For an 800×600 picture (semi-axes 385 and 285) the 20° point gives X1 about 275
                // and Y1 about 101.
                int X1 = (int)(tempX * tempY / Math.Sqrt(tempY * tempY * temp * temp + tempX * tempX));
                int Y1 = (int)(tempX * Math.Sqrt(1 - ((double)X1 * X1 / (tempY * tempY))));
                double temp2 = Math.Tan(70 * Math.PI / 180);
                int X2 = (int)(tempX * tempY / Math.Sqrt(tempY * tempY * temp2 * temp2 + tempX * tempX));
                int Y2 = (int)(tempX * Math.Sqrt(1 - ((double)X2 * X2 / (tempY * tempY))));

                sizeShape = new Size(28, 28);
                // Each marker is offset by half its size, 14, so the computed point is its centre.
                // Sensors 4, 5, 10 and 11 sit at the left, top, bottom and right ends, 1 px from
                // the edge.
                rectSharp2[0] = new Rectangle(new Point((webcamPictureBox.Width / 2) - Y1 - 14, (webcamPictureBox.Height / 2) + X1 - 14), sizeShape);
                rectSharp2[1] = new Rectangle(new Point((webcamPictureBox.Width / 2) - Y2 - 14, (webcamPictureBox.Height / 2) + X2 - 14), sizeShape);
                rectSharp2[2] = new Rectangle(new Point((webcamPictureBox.Width / 2) - Y2 - 14, (webcamPictureBox.Height / 2) - X2 - 14), sizeShape);
                rectSharp2[3] = new Rectangle(new Point((webcamPictureBox.Width / 2) - Y1 - 14, (webcamPictureBox.Height / 2) - X1 - 14), sizeShape);
                rectSharp2[4] = new Rectangle(new Point(1, (webcamPictureBox.Height / 2) - 14), sizeShape);
                rectSharp2[5] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 14, 1), sizeShape);
                rectSharp2[6] = new Rectangle(new Point((webcamPictureBox.Width / 2) + Y1 - 14, (webcamPictureBox.Height / 2) + X1 - 14), sizeShape);
                rectSharp2[7] = new Rectangle(new Point((webcamPictureBox.Width / 2) + Y2 - 14, (webcamPictureBox.Height / 2) + X2 - 14), sizeShape);
                rectSharp2[8] = new Rectangle(new Point((webcamPictureBox.Width / 2) + Y2 - 14, (webcamPictureBox.Height / 2) - X2 - 14), sizeShape);
                rectSharp2[9] = new Rectangle(new Point((webcamPictureBox.Width / 2) + Y1 - 14, (webcamPictureBox.Height / 2) - X1 - 14), sizeShape);
                rectSharp2[10] = new Rectangle(new Point((webcamPictureBox.Width / 2) - 14, webcamPictureBox.Height - 29), sizeShape);
                rectSharp2[11] = new Rectangle(new Point(webcamPictureBox.Width - 29, (webcamPictureBox.Height / 2) - 14), sizeShape);
            }

            // taille des boutons selon l'image de la flèche
            sizeShape.Width = fleche.Height;
            // Square buttons sized on the arrow image height, placed 30 px from the picture
            // corners.
            sizeShape.Height = fleche.Height;

            // définition du rectangle du quit en bas à droite
            rectQuit = new Rectangle(new Point(webcamPictureBox.Width - sizeShape.Width - 30, webcamPictureBox.Height - sizeShape.Height - 30), sizeShape);

            // définition du rectangle du speed en haut à droite
            rectSpeed = new Rectangle(new Point(webcamPictureBox.Width - sizeShape.Width - 30, 30), sizeShape);

            // définition du rectangle pour les contacteurs en bas à gauche
            rectContacteur = new Rectangle(new Point(30, webcamPictureBox.Height - sizeShape.Height - 30), sizeShape);

            // définition du rectangle extérieur de l'ellipse
            sizeShape.Height = config.diamEllipse;
            sizeShape.Width = newDiamEllipse;
            // Outer ring bounds: diamEllipse high and newDiamEllipse wide, centred in the picture.
            rectEllipseExt = new Rectangle(new Point((webcamPictureBox.Width - sizeShape.Width) / 2, (webcamPictureBox.Height - sizeShape.Height) / 2), sizeShape);

            // définition du rectangle intérieur de l'ellipse
            sizeShape.Height = config.diamEllipse - 2 * config.epaisseurEllipse;
            // The inner ellipse is smaller by the ring thickness on each side, so the ring is
            // epaisseurEllipse thick.
            sizeShape.Width = newDiamEllipse - 2 * config.epaisseurEllipse;
            rectEllipseInt = new Rectangle(new Point((webcamPictureBox.Width - sizeShape.Width) / 2, (webcamPictureBox.Height - sizeShape.Height) / 2), sizeShape);
        }

        /// <summary>
        /// change la langue du menu
        /// </summary>
        private void setText()
        {
            // Each resource key is the control name followed by ".Text".
            this.àProposDeEVNEVIOToolStripMenuItem.Text = rm.GetString("àProposDeEVNEVIOToolStripMenuItem.Text");
            this.configurationToolStripMenuItem.Text = rm.GetString("configurationToolStripMenuItem.Text");
            this.fichierToolStripMenuItem.Text = rm.GetString("fichierToolStripMenuItem.Text");
            this.manuelDutilisationToolStripMenuItem.Text = rm.GetString("manuelDutilisationToolStripMenuItem.Text");
            this.quitterToolStripMenuItem.Text = rm.GetString("quitterToolStripMenuItem.Text");
            this.speedToolStripMenuItem.Text = rm.GetString("speedToolStripMenuItem.Text");
            this.updateToolStripMenuItem.Text = rm.GetString("updateToolStripMenuItem.Text");
        }

        #endregion

        /// <summary>
        /// initialise le tout
        /// </summary>
        private void evnevio_webcam_Load(object sender, System.EventArgs e)
        {
            #region création et association des classes

            try
            {
            
            config = new Config(); // définit l'objet de la configuration
            // attribue une méthode à l'objet event qui permet de commander l'activation et la désactivation de la webcam depuis l'objet de Config
            config.ButtonStartCameraClick += new EventHandler<CameraButtonEventArgs>(this.StartButton_Click);
            // attribue une méthode à l'objet event qui permet de commander la connexion au port com depuis l'objet de Config
            config.ButtonConnectPortClick += new EventHandler<EventArgs>(this.buttonConnect_Click);
            // attribue une méthode à l'objet event qui permet de commander le changement de vitesse depuis l'objet de Config
            config.NumUpDownVitesseValueChange += new EventHandler<EventArgs>(this.NumUpDownVitesseValueChange);
            // attribue une méthode à l'objet event qui permet de commander le temps de rafraichissement
            config.NumUpDownRefreshOrderValueChange += new EventHandler<EventArgs>(config_NumUpDownRefreshOrderValueChange);
            // attribue une méthode à l'objet event qui permet de commander la sauvegarde
            config.SaveClick += new EventHandler<EventArgs>(config_SaveClick);
            // attribue une méthode à l'objet event qui permet de commander le changement des dimentions de l'ellipse    
            config.EllipseDimensionChange += new EventHandler<EventArgs>(config_EllipseDimensionChange);
            // attribue une méthode à l'objet event qui permet de commander le changement du nom du contacteur 1
            config.Cont1NameChanged += new EventHandler<EventArgs>(config_Cont1NameChanged);
            // attribue une méthode à l'objet event qui permet de commander le changement du nom du contacteur 2
            config.Cont2NameChanged += new EventHandler<EventArgs>(config_Cont2NameChanged);

            // Set before Config_Load so the settings start with a limit based on the current
            // picture size.
            config.nudDiam_Max = Math.Min(webcamPictureBox.Width, webcamPictureBox.Height) - 60;
            config.Config_Load(this, new EventArgs());
            // The result is ignored here; evnevio_webcam_Load2 loads the file again and uses the
            // result to decide how to find the port.
            config.loadConfigFile();

            update upd;
            Splashscreen frmSS;

            // check setting for border, bar and full screen with values in config
            if (config.IsWithoutTitleBar())
                this.FormBorderStyle = FormBorderStyle.None;

            if (config.IsWithoutMenuBar())
            {
                barreMenu.Visible = false;
                this.OrderTextBox.Visible = false;
                this.tbxError.Visible = false;
            }

            // change language of main words
            setText();

            // mettre à jour la page si nécessaire
            calculRect();
            // When control returns true the form is closed and the rest of the startup, board
            // included, is skipped.
            if (config.updateAuto)
            {
                upd = new update(
                    "http://updates.example/soft/evnevio",
                    "version.txt",
                    "setup.exe",
                    "EVNEVIO");
                if (upd.control(version, update.updateType.auto, (update.langue)config.langue))
                {
                    this.Close();
                    return;
                }
            }

            if (config.splashScreen)
            {
                frmSS = new Splashscreen(
                    global::EVNEVIO.Properties.Resources.splashscreenEVNEVIO,
                    2000, 1000);
                // la suite de l'initialisation se fait à la fermeture du splashscreen
                frmSS.SplashScreen_Close += new EventHandler<EventArgs>(evnevio_webcam_Load2);
                // Modal; the rest of the startup runs from the splash screen's close event, or
                // directly below when there is no splash screen, so evnevio_webcam_Load2 runs once
                // either way.
                frmSS.ShowDialog();
            }
            else
                evnevio_webcam_Load2(this, e);
            #endregion end optionnel

            }
            catch (Exception ex)
            {
                MessageBox.Show("Une exception a été levée : " + ex.Message);
            }
        }

        private void config_Cont2NameChanged(object sender, EventArgs e)
        {
            // contForm exists only after evnevio_webcam_Load2, which applies the current names
            // from the settings itself.
            if (contForm != null)
                contForm.changeContName(2, config.cont2Name);
        }

        private void config_Cont1NameChanged(object sender, EventArgs e)
        {
            if (contForm != null)
                contForm.changeContName(1, config.cont1Name);
        }

        private void config_EllipseDimensionChange(object sender, EventArgs e)
        {
            // The ring size changed, so the hit rectangles are rebuilt to match what is drawn
            // next.
            calculRect();
        }

        /// <summary>
        /// suite de l'initialisation : carte, fenêtres secondaires, caméra et timer
        /// </summary>
        private void evnevio_webcam_Load2(object sender, EventArgs e)
        {
            bool bResult;

            // The board and its not-responding interval come first, then the port, the sensor
            // configuration, the secondary windows and the camera, and the timer comes last
            // because it is the first thing to use all of them.
            evnevioBoard = new EVNEVIO_board();
            evnevioBoard.CWIdoesntRespond += new EventHandler<EventArgs>(evnevioBoard_CWIdoesntRespond);
            dontRespondCompteur = 0;
            // The board's not-responding timer runs at the order period.
            evnevioBoard.setNotRespondingTimerInterval(config.RefreshOrder);

            // import the saved config file to search the port com
            bResult = config.loadConfigFile();
            // Without a saved file every available port is tried, and the settings are opened so
            // the port can be checked.
            if (!bResult)
            {
                // cherche si il a le bon port selon l'id du device et connecte
                bResult = findRightPortCOM();
                if (!bResult)
                {
                    MessageBox.Show(rm.GetString("evnevioBoardNotdetected"), rm.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                config.ShowDialog(); // désactivation du bouton / activation du bouton / activation du stop / désactivation du stop
            }
            else
            {
                // A saved file gives a port to try first; the scan is the fallback.
                bResult = this.tryToConnectEvnevioBoard();
                if (!bResult)
                {
                    // cherche si il a le bon port selon l'id du device et connecte
                    bResult = findRightPortCOM();
                    if (!bResult)
                        MessageBox.Show(rm.GetString("evnevioBoardNotdetected"), rm.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The sensor configuration is sent only once a board has answered on a port.
            if (evnevioBoard.IsConnected)
                this.config_SaveClick(this, e);

            speedConfig = new SpeedConfig();
            // The speed dialog starts from the current power.
            speedConfig.power = power;

            contForm = new ContacteurForm();
            contForm.Cont1Click += new EventHandler<EventArgs>(contForm_Cont1Click);
            contForm.Cont2Click += new EventHandler<EventArgs>(contForm_Cont2Click);
            contForm.changeContName(1, config.cont1Name);
            contForm.changeContName(2, config.cont2Name);

            calculRect();
            // The camera may already be running if it was started from the settings dialog shown
            // above.
            if (!cameraStart)
                this.startCamera();
            // crée le timer de rafraichissement
            this.myTimer = new System.Windows.Forms.Timer();
            this.myTimer.Tick += new EventHandler(this.myTimer_Tick);
            // For example RefreshOrder 100 gives a 50 ms tick: a frame every 50 ms and an order
            // every 100 ms. A timer interval must be positive, so RefreshOrder must be at least 2.
            this.myTimer.Interval = config.RefreshOrder / 2; // deux cycles par ordre (timer2x)
            this.myTimer.Start();

            // Handlers that check isLoaded use the board and the timer, which exist only from here
            // on.
            this.isLoaded = true; // l'initialisation est finie
        }

        private void evnevioBoard_CWIdoesntRespond(object sender, EventArgs e)
        {
            // Counts every missed answer since startup; only evnevio_webcam_Load2 resets it.
            dontRespondCompteur++;
            tbxError.Text = "Doesn't respond " + dontRespondCompteur;
        }

        private void contForm_Cont2Click(object sender, EventArgs e)
        {
            this.evnevioBoard.contacteur(EVNEVIO_board.contAction.click, 2);
        }

        private void contForm_Cont1Click(object sender, EventArgs e)
        {
            this.evnevioBoard.contacteur(EVNEVIO_board.contAction.click, 1);
        }
        /// <summary>
        /// initialise les angles des secteurs de l'ellipse
        /// </summary>
        private void initAngle()
        {
            // Angles in degrees as GraphicsPath.AddArc takes them: clockwise from 3 o'clock, so 90
            // is the bottom and 270 the top. Sectors 0, 2, 4 and 6 are 16° wide around right,
            // bottom, left and top; 1, 3, 5 and 7 are the 74° sectors between them.
            arc[0].startAngle = -8; arc[1].startAngle = 8; arc[2].startAngle = 82;
            arc[3].startAngle = 98; arc[4].startAngle = 172; arc[5].startAngle = 188;
            arc[6].startAngle = 262; arc[7].startAngle = 278;

            arc[0].sweepAngle = arc[1].startAngle - arc[0].startAngle; arc[1].sweepAngle = arc[2].startAngle - arc[1].startAngle;
            arc[2].sweepAngle = arc[3].startAngle - arc[2].startAngle; arc[3].sweepAngle = arc[4].startAngle - arc[3].startAngle;
            arc[4].sweepAngle = arc[5].startAngle - arc[4].startAngle; arc[5].sweepAngle = arc[6].startAngle - arc[5].startAngle;
            // The last sector wraps past 360: (-8 + 360) - 278 = 74, so the eight sweeps add up to
            // 360.
            arc[6].sweepAngle = arc[7].startAngle - arc[6].startAngle; arc[7].sweepAngle = (arc[0].startAngle + 360) - arc[7].startAngle;

            // Default layout until a saved sensor configuration calls initZone with its own motor
            // type.
            initZone(ConfigSensor.TypeMotorisation.Avant);
        }

        /// <summary>
        /// initialise la zone pour chaque sharp
        /// </summary>
        private void initZone(ConfigSensor.TypeMotorisation motType)
        {
            // Forward sensors map to sector 6 (top), backward ones to 2 (bottom), right ones to 0
            // and left ones to 4, matching the arrow each list colours.
            sharpAvance[0] = 3; sharpAvance[1] = 5; sharpAvance[2] = 9;
            sharpRecule[0] = 0; sharpRecule[1] = 6; sharpRecule[2] = 10;
            sharpDroite[0] = 1; sharpDroite[1] = 8;
            sharpGauche[0] = 2; sharpGauche[1] = 7;

            zone[0] = 2; zone[1] = 0; zone[2] = 4; zone[3] = 6;
            // zone[4] and zone[11] depend on the motor type and are set in the switch below.
            zone[5] = 6; zone[6] = 2; zone[7] = 4; zone[8] = 0;
            zone[9] = 6; zone[10] = 2;

            switch (motType)
            {
                case ConfigSensor.TypeMotorisation.Avant:
                    zone[4] = 0; zone[11] = 4;
                    sharpDroite[2] = 4;
                    sharpGauche[2] = 11;
                    faut_trans = global::EVNEVIO.Properties.Resources.faut_roul_trans;
                    break;
                case ConfigSensor.TypeMotorisation.Arriere:
                    zone[4] = 4; zone[11] = 0;
                    sharpDroite[2] = 11;
                    sharpGauche[2] = 4;
                    faut_trans = global::EVNEVIO.Properties.Resources.faut_roul_trans_arr;
                    break;
                case ConfigSensor.TypeMotorisation.Milieu:
                    // In this mode sensors 4 and 11 mark no ring sector, and the third side entry
                    // repeats the first so the three-way tests still find three indices.
                    zone[4] = -1; zone[11] = -1;
                    sharpDroite[2] = 1;
                    sharpGauche[2] = 2;
                    faut_trans = global::EVNEVIO.Properties.Resources.faut_roul_trans_mil;
                    break;
            }
        }
        #endregion

        #region gestion des ordres

        private void config_NumUpDownRefreshOrderValueChange(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                // Keeps the tick at half the order period, as set in evnevio_webcam_Load2.
                this.myTimer.Interval = config.RefreshOrder / 2;
                this.evnevioBoard.setNotRespondingTimerInterval(config.RefreshOrder);
            }
        }

        private void config_SaveClick(object sender, EventArgs e)
        {
            // Also reached from the settings' save event; initZone follows so the ring colouring
            // matches the motor type just sent to the board.
            if (config.sensorsIsActiv)
            {
                this.evnevioBoard.loadConfigSensor(config.configSensor.sensorsState.isActif, config.configSensor.sensorsState.limitOrange,
                    config.configSensor.sensorsState.limitRed, config.configSensor.isStopAuto, config.configSensor.typeMot);
                initZone(config.configSensor.typeMot);
            }
            else
                this.evnevioBoard.noSensors();
        }

        /// <summary>
        /// Tries the ports in order and keeps the first one the board connects on; that port is
        /// stored in the settings and port selection is disabled.
        /// </summary>
        private bool findRightPortCOM()
        {
            // cherche sur le port com si il y a un evnevioBoard
            for (int i = 0; i < config.NbPortComDisponible; i++)
            {
                bool bResult = this.evnevioBoard.connect(config.GetPortCom(i));

                if (bResult)
                {
                    this.evnevioBoard.NewDataReceived += new EventHandler<EVNEVIO_boardEventArgs>(this.evnevioBoard_NewDataReceived);                    
                    this.config.setPortCom(config.GetPortCom(i));
                    this.config.DisablePortCom();
                    return true;
                }
            }
            return false;
        }
        private void evnevioBoard_NewDataReceived(object sender, EVNEVIO_boardEventArgs e)
        {
            this.receiveString = e.DataReceived;
            // receiveString only stores the text; drawing reads the sensor state from the board
            // itself.
            redrawOverlay = true; // sans caméra, l'overlay est redessiné avec l'état des capteurs
        }

        #endregion

        #region Timer envoi order et checkmouse
        /// <summary>
        /// déclémché à chaque cycle du timer (toutes les RefreshOrder / 2 ms)
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            // With the camera running the overlay is redrawn for every captured frame; without it,
            // only after new board data, so an identical overlay is not redrawn on every tick.
            if (cameraStart)
            {
                try
                {
                    this.CaptureInfo.CaptureFrame(); // envoi des données graphiques de la webcam au pictureBox
                }
                catch (Exception eError)
                {
                    // MessageBox runs its own message loop in which this timer keeps ticking;
                    // stopping it keeps one dialog per tick from piling up.
                    myTimer.Stop(); // pas d'autre capture tant que le message est affiché
                    MessageBox.Show(eError.Message); // s'affiche si la capture d'image echoue
                    myTimer.Start();
                }
            }
            else
            {
                if (redrawOverlay)
                {
                    this.drawPictureBox(null); // envoi null pour afficher l'ellipse en noir sans image dessous
                    // Cleared so the next redraw waits for new board data.
                    redrawOverlay = false;
                }
            }

            // Together with the interval of RefreshOrder / 2 this makes one order cycle every
            // RefreshOrder ms, while a frame is still captured on every tick.
            if (timer2x) // le timer s'appel toujours deux fois donc la proc à l'intérieur de if est appelée deux fois moins souvent
            {
                timer2x = false;

                // Point compares by value, so any change of the cursor position resets the
                // inactivity count.
                if (this.mousePos != Control.MousePosition) // si le curseur a bougé depuis la dernière fois
                {
                    counter = 0; // le compteur est mis à azéro
                    mousePos = Control.MousePosition; // la position du curseur de la souris est mis en var
                }
                else counter++; // sinon compteur++

                // The threshold is in order cycles: timeProtection 2000 and RefreshOrder 100 give
                // 20 cycles, i.e. two seconds without cursor movement. Since playMove is called
                // only in the else branch, a resting cursor also pauses playback. RefreshOrder is
                // a divisor here, so it must not be zero.
                if (counter >= config.timeProtection / config.RefreshOrder && OrderTextBox.Text != "Quit" && OrderTextBox.Text != "Speed") // si le curseur n'a pas bouge de timeProtection ms et que la textbox n'indique pas un ordre d'arrêt
                {
                    // Held one below the threshold: the next unmoved cycle brings it back to the
                    // threshold, so the stop condition stays true without the count growing.
                    counter = config.timeProtection / config.RefreshOrder - 1; // mise à jour du compteur pour éviter que le programme continue à compter et provoque des problèmes
                    if (OrderTextBox.Text != "") // s'il y a un ordre qui est donne
                    {
                        evnevioBoard.stop(); // envoi de l'ordre d'arrêt
                        OrderTextBox.Text = ""; // on enlève l'ordre de la textbox
                    }
                }
                else // sinon (souris abougé depuis timeProtection ms)
                {
                    if (aLeFocus) // si le pc a le focus
                    {
                        if (this.buttonPlay.Text == "Stop") playMove(); // si le btn play est sur stop, on fait jouer les ordres
                        else checkButton(); // sinon check la position de la souris

                        // Runs after the order on every active cycle, whether or not the cursor is
                        // over a button.
                        evnevioBoard.detectObstacle();
                    }
                }
            }
            else
                timer2x = true;
        }

        /// <summary>
        /// gesion du play si btn appuyé
        /// </summary>
        private void playMove()
        {
            // affiche l'ordre sur lequel on est
            this.nudPlay.Value = recMovement.Length - compteurPlay;

            // Reached one cycle after the last order was accepted; the board is then stopped and
            // recording is allowed again.
            if (compteurPlay >= recMovement.Length) // si on arrive à la fin du mouvement
            {
                evnevioBoard.stop(); // stop
                this.buttonPlay.Text = "Play";
                this.buttonRecord.Enabled = true;
            }
            else // sinon continue jouer les ordres
            {				// interprétation de la lecture du fichier des ordres. 4 cas différents:
                // A line with a turn of 0, including "0 0", is sent as a straight move.
                if (recMovement[compteurPlay].Tourne == 0) // si on ne tourne pas
                {
                    // The index moves on only when the board accepted the order, so a refused
                    // order is sent again on the next cycle.
                    if (evnevioBoard.avance(recMovement[compteurPlay].Avance)) // on avance
                        compteurPlay++; // on passe à l'ordre suivant si l'ordre a pu être envoyé
                }
                else
                    if (recMovement[compteurPlay].Avance == 0) // sinon si on n'avance pas
                    {
                        if (evnevioBoard.tourne(recMovement[compteurPlay].Tourne)) // on tourne
                            compteurPlay++; // on passe à l'ordre suivant si l'ordre a pu être envoyé
                    }
                    else // sinon si on avance et on tourne
                    {
                        if (evnevioBoard.courbe(recMovement[compteurPlay])) // on avance et on tourne
                            compteurPlay++; // on passe à l'ordre suivant si l'ordre a pu être envoyé
                    }
            }
        }

        /// <summary>
        /// permet de gérer la position de la souris 
        /// </summary>
        private void checkButton()
        {
            // While the cursor stays over a button, one order is sent on every cycle, and while
            // recording each one is written as one line. Playback at the same RefreshOrder
            // therefore lasts as long as the original move.
            mousePos = Control.MousePosition;					// mise à jour position souris

            switch (mouseOnButton(mousePos))		// switch selon le bouton de commande de la souris
            {
                case Boutons.Avance:							// si on avance
                    evnevioBoard.avance(power);						// on envoie un ordre d'avancé
                    this.OrderTextBox.Text = "Avance";
                    if (this.buttonRecord.Text == "Stop")		// si on enregistre un mouvement 
                    {
                        nudPlay.Value++;							// actualise la "tableau" des ordres
                        // Line format "avance tourne"; buttonPlay_Click reads the first value as
                        // Avance and the second as Tourne.
                        swRecMove.WriteLine(power + " 0");// met l'ordre avancé dans le tableau
                    }
                    break;

                case Boutons.Recule:							// si on recule
                    evnevioBoard.avance(-power);					// on envoie un ordre de reculé
                    this.OrderTextBox.Text = "Recule";
                    if (this.buttonRecord.Text == "Stop")		// si on enregistre un mouvement 
                    {
                        nudPlay.Value++;							// actualise la "tableau" des ordres
                        swRecMove.WriteLine(-power + " 0");// met l'ordre de reculé dans le tableau
                    }
                    break;

                case Boutons.Gauche:							// si on tourne à gauche
                    // Left is a negative turn and right a positive one; backward is a negative
                    // advance.
                    evnevioBoard.tourne(-power);					// envoi ordre de rotation à gauche
                    this.OrderTextBox.Text = "Gauche";
                    if (this.buttonRecord.Text == "Stop")		// si on enregistre un mouvement 
                    {
                        nudPlay.Value++;							// actualise la "tableau" des ordres
                        swRecMove.WriteLine("0 " + (-power));// met ordre de rotation gauche dans tableau
                    }
                    break;

                case Boutons.Droite:							// si on tourne à droite
                    evnevioBoard.tourne(power);						// envoi ordre de rotation à droite
                    this.OrderTextBox.Text = "Droite";
                    if (this.buttonRecord.Text == "Stop")		// si on enregistre un mouvement 
                    {
                        nudPlay.Value++;							// actualise la "tableau" des ordres
                        swRecMove.WriteLine("0 " + power);// met ordre de rotation droit dans tableau
                    }
                    break;

                case Boutons.Stop:								// si on ne détecte pas de mouvement
                    // The stop is sent only once: clearing the text keeps the following cycles
                    // from sending it again.
                    if (OrderTextBox.Text != "")				// Si le texte box n'est pas vide => ordre arrete
                    {
                        evnevioBoard.stop();						// envoi de l'ordre stop
                        this.OrderTextBox.Text = "";
                    }
                    break;

                case Boutons.Ellipse:						// si on est dans l'ellipse (car il n'y a pas d'autre cas restant)
                    // Recorded lines hold the exact values returned by getPotValue, so an ellipse
                    // move replays as it was driven.
                    EVNEVIO_board.Potentiometer pot = this.getPotValue(mousePos);
                    evnevioBoard.courbe(pot);				// on envoi l'ordre de tourner en avançant selon la position du curseur dans l'ellipse
                    this.OrderTextBox.Text = pot.Avance + " " + pot.Tourne;
                    if (this.buttonRecord.Text == "Stop")		// si on enregistre un mouvement 
                    {
                        nudPlay.Value++;						// actualise la "tableau" des ordres
                        swRecMove.WriteLine(pot.Avance + " " + pot.Tourne);// ajoute ordre de courbe dans le tableau
                    }
                    break;

            }
        }

        /// <summary>
        /// retourne les valeurs des potentiomètres (X et Y) correspondant à la position du curseur
        /// </summary>
        private EVNEVIO_board.Potentiometer getPotValue(Point position)
        {
            EVNEVIO_board.Potentiometer Pot;

            // Offsets from the picture centre, each scaled by half of the other dimension. Example
            // with power 50 on an 800×600 picture, cursor 100 px right of and 100 px above the
            // centre: vitTourne = 100*300 = 30000, vitAvance = -100*400 = -40000, length 50000,
            // ratio 1000, giving Avance 40 and Tourne 30.
            long vitTourne = (position.X - offset.X - webcamPictureBox.Width / 2) * webcamPictureBox.Height / 2;       // position x 
            long vitAvance = (position.Y - offset.Y - webcamPictureBox.Height / 2) * webcamPictureBox.Width / 2;       // position y
            // ratio is the vector length divided by power, so the resulting (Tourne, Avance) pair
            // has a length of about power wherever the cursor sits in the ring; only the direction
            // comes from the cursor.
            int ratio = (int)(Math.Sqrt(vitTourne * vitTourne + vitAvance * vitAvance) / power);                       // ratio entre les position x et y, permettant de s'assurer que l'on reste dans les limites de l'ellipse

            // Negated because screen Y grows downward, so a cursor above the centre moves forward.
            // "/ 2 * 2" truncates toward zero to an even value, e.g. 37 gives 36 and -37 gives
            // -36.
            Pot.Avance = (int)(-vitAvance / ratio) / 2 * 2;     // envoie la valeur correpondant ayant le bon ratio,
            Pot.Tourne = (int)(vitTourne / ratio) / 2 * 2;      // ratio entre x et y, mais valeur correcte

            return Pot;											// fin de fonction
        }

        /// <summary>
        /// retourne le bouton sur lequel la souris est située
        /// </summary>
        private Boutons mouseOnButton(Point position)
        {
            // Tested in order and the first match wins, so the four direction rectangles take
            // precedence over the ring. Their Y bounds are shifted by offset.Y.
            if (position.X >= rectDirAvance.X && position.X <= rectDirAvance.X + rectDirAvance.Width
                && position.Y >= rectDirAvance.Y + offset.Y && position.Y <= rectDirAvance.Y + rectDirAvance.Height + offset.Y)
                return Boutons.Avance;

            else if (position.X >= rectDirRecule.X && position.X <= rectDirRecule.X + rectDirRecule.Width
                && position.Y >= rectDirRecule.Y + offset.Y && position.Y <= rectDirRecule.Y + rectDirRecule.Height + offset.Y)
                return Boutons.Recule;

            else if (position.X >= rectDirGauche.X && position.X <= rectDirGauche.X + rectDirGauche.Width
                && position.Y >= rectDirGauche.Y + offset.Y && position.Y <= rectDirGauche.Y + rectDirGauche.Height + offset.Y)
                return Boutons.Gauche;

            else if (position.X >= rectDirDroite.X && position.X <= rectDirDroite.X + rectDirDroite.Width
                && position.Y >= rectDirDroite.Y + offset.Y && position.Y <= rectDirDroite.Y + rectDirDroite.Height + offset.Y)
                return Boutons.Droite;

            else
            {
                if (config.isProportionnel)
                {
                    // test si sur le côté extérieur de l'ellipse bin donc au format elliboîde
                    long X = (position.X - offset.X - webcamPictureBox.Width / 2) * (position.X - offset.X - webcamPictureBox.Width / 2); // partie x de l'équation
                    long Y = (position.Y - offset.Y - webcamPictureBox.Height / 2) * (position.Y - offset.Y - webcamPictureBox.Height / 2); // partie y de l'équation

                    // Squared semi-axes of the outer ellipse: a 400×300 bounding rectangle gives
                    // 40000 and 22500.
                    long xOutside = rectEllipseExt.Width * rectEllipseExt.Width / 4;		// petite moitié du rayon de l'ellipse extérieure selon x au carré
                    long yOutside = rectEllipseExt.Height * rectEllipseExt.Height / 4;	// petite moitié du rayon de l'ellipse extérieure selon y au carré

                    long xInside = rectEllipseInt.Width * rectEllipseInt.Width / 4;		// petite moitié du rayon de l'ellipse intérieure selon x au carré
                    long yInside = rectEllipseInt.Height * rectEllipseInt.Height / 4;		// petite moitié du rayon de l'ellipse intérieure selon y au carré

                    // This is x²/a² + y²/b² ≤ 1 multiplied through by a²b² so it stays in
                    // integers. The point must be inside or on the outer ellipse and on or outside
                    // the inner one. Example: a 400×300 outer ellipse and a point 200 px right of
                    // the centre give 40000*22500 ≤ 40000*22500, so the edge counts as inside.
                    if (X * yOutside + Y * xOutside <= xOutside * yOutside			// si la partie extérieure de l'équation est PLUS PETIT que le calcul de la valeur du carré des petit rayon selon x et y	
                        && X * yInside + Y * xInside >= xInside * yInside)				// et si la partie intérieure de l'équation est PLUS GRANDE que le calcul de la valeur du carré des petit rayon selon x et y					
                        return Boutons.Ellipse;										// alors on est sur l'ellipse
                }
                // Returned for every position when proportional mode is off, which makes
                // checkButton send a single stop.
                return Boutons.Stop;											// sinon aucun des boutons de l'ellipse n'a été pressé => ordre stop
            }
        }
        #endregion

        #region openCV
        private void StartButton_Click(object sender, CameraButtonEventArgs e)
        {
            switch (e.State)
            {
                case Config.ButtonCameraState.Start:
                    this.startCamera();
                    break;
                case Config.ButtonCameraState.Stop:
                    this.stopCamera();
                    break;
            }
        }

        /// <summary>
        /// arrete la capture d'image envoi a la webcam
        /// </summary>
        private void stopCamera()
        {
            // Capture resources are released before the camera flag is cleared; the next
            // startCamera builds a new Capture object.
            this.CaptureInfo.DisposeCapture();
            this.CaptureInfo.Close();
            this.CaptureInfo.Dispose();

            // si webcam deja on off, passe au on si off
            config.stateButtonCamera(Config.ButtonCameraState.Start);
            this.cameraStart = false;
        }

        /// <summary>
        /// start caputre d'image envoi à la webcam
        /// </summary>
        private void startCamera()
        {
            try
            {
                // On obtiens la webcam ou camera selectionnée par l'utilisateur
                VideoInput = config.GetVideoInputDevices();

                // On crée le média converter et on lui passe la webcam en paramètre
                CaptureInfo = new DirectX.Capture.Capture(VideoInput, null);

                CaptureInfo.FrameRate = config.fps; // On fixe le FPS selon la configuration
                CaptureInfo.FrameSize = new Size(config.resolution_X, config.resolution_Y); // La taille de l'image selon la configuration
                // pictureBox1 only receives the preview; frames reach the display through
                // FrameCaptureComplete and drawPictureBox.
                CaptureInfo.PreviewWindow = pictureBox1; // pictureBox1 affiche ce que voit la webcam

                // A chaque capture de l'image de la webcam, le picturebox1 source sera recopié dans le
                // pictureBox ou image sera affichée et une fonction transformera l'image source comme on le
                // veut: on pourras manipuler chaque pixel en temps réel, etc.
                CaptureInfo.FrameCaptureComplete += new DirectX.Capture.Capture.FrameCapHandler(CaptureInfo_FrameCaptureComplete);

                // si webcam deja off, passe au on si on
                config.stateButtonCamera(Config.ButtonCameraState.Stop);
                // Set only after the whole setup succeeded; on an exception it stays false and the
                // timer keeps drawing the overlay without a picture.
                this.cameraStart = true;
            }
            catch (Exception eError)
            {
                MessageBox.Show(eError.Message, "Webcam Test", MessageBoxButtons.OK, MessageBoxIcon.Error); // s'affiche si la capture d'image echoue
            }
        }

        private void quitterButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// fonction se déclenchant à chaque image captée permet de créer une image à partir de l'image captée
        /// </summary>
        private void CaptureInfo_FrameCaptureComplete(System.Windows.Forms.PictureBox Frame)
        {
            this.drawPictureBox(Frame.Image); // envoi la capture d'écran au PictureBox
        }
        # endregion

        #region image creation, ellipse, picture, sharps ...

        /// <summary>
        /// True when orders are not proportional; in that case each direction can be switched off
        /// on its own, as checked by the methods below.
        /// </summary>
        public bool IsApprentissage()
        {
            // si les ordre ne sont pas proportionnels 
            if (!config.isProportionnel)
            {
                // retourner vrai
                return true;
            }
            return false;
        }

        public bool IsApprentissageAvant()
        {
            // si la direction avant n'est pas active
            if (IsApprentissage() && !config.ActiveAvant())
            {
                return true;
            }
            return false;
        }

        public bool IsApprentissageArriere()
        {
            // si la direction arrière n'est pas active
            if (IsApprentissage() && !config.ActiveArriere())
            {
                return true;
            }
            return false;
        }

        public bool IsApprentissageGauche()
        {
            // si la direction gauche n'est pas active
            if (IsApprentissage() && !config.ActiveGauche())
            {
                return true;
            }
            return false;
        }

        public bool IsApprentissageDroite()
        {
            // si la direction droite n'est pas active
            if (IsApprentissage() && !config.ActiveDroite())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// remake l'image, met image si elle est null, l'ellipse, les carrés ...
        /// </summary>
        private void drawPictureBox(System.Drawing.Image webcamImage)
        {
            // Rebuilt on every draw so the overlay follows the current size and settings.
            calculRect();

            Bitmap myNewBitmap;

            // s'il n'y a pas d'image, l'ellipse est en noir, sinon l'image fait partie de l'ellipse comme du fond
            if (webcamImage != null)
            {
                // Scales the frame to the picture size; without a frame the bitmap starts blank.
                myNewBitmap = new Bitmap(webcamImage, webcamPictureBox.Width, webcamPictureBox.Height);
            }
            else
            {
                myNewBitmap = new Bitmap(webcamPictureBox.Width, webcamPictureBox.Height);
            }

            Graphics myGraphics = Graphics.FromImage(myNewBitmap); // déclaration nouvelle image

            // On crée un nouveau bitmap et on lui passe la picturebox pour que le bitmap fasse la même taille que la picturebox
            Image oldImage = webcamPictureBox.Image;
            // The new bitmap is shown before the old one is disposed, so the control never holds a
            // disposed image.
            webcamPictureBox.Image = myNewBitmap;
            if (oldImage != null) oldImage.Dispose(); // l'image précédente n'est plus affichée

            // On colore le picture box en vert, on y dessine les flèches noires et on affiche les secteurs deds ellipses
            Image imgFleche = global::EVNEVIO.Properties.Resources.fleche;
            // These arrows are rotated in place below and disposed at the end of the method. They
            // are drawn unrotated for Avance and turned 90° clockwise before Droite, Recule and
            // Gauche, so those four blocks must stay in this order.
            Image imgFlecheR = global::EVNEVIO.Properties.Resources.flecheRed;
            Image imgFlecheY = global::EVNEVIO.Properties.Resources.flecheYellow;            

            if (config.isProportionnel)
            {
                // Two ellipses in one path: with the default alternate fill mode only the ring
                // between them is filled.
                GraphicsPath myEllipsePath = new GraphicsPath();
                myEllipsePath.AddEllipse(rectEllipseExt);
                myEllipsePath.AddEllipse(rectEllipseInt);
                Pen myPen = new Pen(Color.Black, 3);
                myGraphics.DrawPath(myPen, myEllipsePath);

                // With sensors active the ring is left to the per-sector colouring further down.
                if (!config.sensorsIsActiv)
                {
                    Color coulFill = Color.FromArgb(50, Color.LimeGreen);
                    SolidBrush myBrush = new SolidBrush(coulFill);
                    myGraphics.FillPath(myBrush, myEllipsePath);
                    myBrush.Dispose();
                }
                myPen.Dispose(); myEllipsePath.Dispose();
            }

            #region image avance

            // selection de l'image selon si les cases sont actif s'il y'a des sharps qui détectent
            if (config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpAvance[0]] && evnevioBoard.capteurState[sharpAvance[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpAvance[1]] && evnevioBoard.capteurState[sharpAvance[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpAvance[2]] && evnevioBoard.capteurState[sharpAvance[2]] == 'r'))))
            {
                // Red takes precedence over orange, and orange is shown only with isShowYellow. A
                // direction switched off in the configuration gets no arrow in any colour.
                if (!IsApprentissageAvant())
                {
                    myGraphics.DrawImage(imgFlecheR, rectDirAvance);
                }
                // sinon try yellow
            } else if (config.configSensor.isShowYellow  && config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpAvance[0]] && evnevioBoard.capteurState[sharpAvance[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpAvance[1]] && evnevioBoard.capteurState[sharpAvance[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpAvance[2]] && evnevioBoard.capteurState[sharpAvance[2]] == 'o'))))
            {
                if (!IsApprentissageAvant())
                {
                    myGraphics.DrawImage(imgFlecheY, rectDirAvance);
                }
                // sinon green
            } else
            {
                // In bar mode no arrows are drawn; the bars further down take their place.
                if (!config.isBarres)
                {
                    if (!IsApprentissageAvant())
                    {
                        myGraphics.DrawImage(imgFleche, rectDirAvance);
                    }
                }
            }
            #endregion

            #region droite
            //Droite
            imgFleche.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheY.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheR.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // selection de l'image selon si les cases sont actif s'il y'a des sharps qui détectent
            if (config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpDroite[0]] && evnevioBoard.capteurState[sharpDroite[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpDroite[1]] && evnevioBoard.capteurState[sharpDroite[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpDroite[2]] && evnevioBoard.capteurState[sharpDroite[2]] == 'r'))))
            {
                if (!IsApprentissageDroite())
                {
                    myGraphics.DrawImage(imgFlecheR, rectDirDroite);
                }
                // si yellow
            }
            else if (config.configSensor.isShowYellow && config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpDroite[0]] && evnevioBoard.capteurState[sharpDroite[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpDroite[1]] && evnevioBoard.capteurState[sharpDroite[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpDroite[2]] && evnevioBoard.capteurState[sharpDroite[2]] == 'o'))))
            {
                if (!IsApprentissageDroite())
                {
                    myGraphics.DrawImage(imgFlecheY, rectDirDroite);
                }
                // sinon 
            }
            else
            {
                if (!config.isBarres)
                {
                    if (!IsApprentissageDroite())
                    {
                        myGraphics.DrawImage(imgFleche, rectDirDroite);
                    }
                }
            }
            #endregion

            #region recule
            //Recule
            imgFleche.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheY.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheR.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // selection de l'image selon si les cases sont actif s'il y'a des sharps qui détectent
            if (config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpRecule[0]] && evnevioBoard.capteurState[sharpRecule[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpRecule[1]] && evnevioBoard.capteurState[sharpRecule[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpRecule[2]] && evnevioBoard.capteurState[sharpRecule[2]] == 'r'))))
            {
                if (!IsApprentissageArriere())
                {
                    myGraphics.DrawImage(imgFlecheR, rectDirRecule);
                }
                // si yellow
            }
            else if (config.configSensor.isShowYellow && config.configSensor.isColEllipse && !config.isBarres && (
                ((evnevioBoard.sharpActif[sharpRecule[0]] && evnevioBoard.capteurState[sharpRecule[0]] == 'o')
                || (evnevioBoard.sharpActif[sharpRecule[1]] && evnevioBoard.capteurState[sharpRecule[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpRecule[2]] && evnevioBoard.capteurState[sharpRecule[2]] == 'o'))))
            {
                if (!IsApprentissageArriere())
                {
                    myGraphics.DrawImage(imgFlecheY, rectDirRecule);
                }
                // sinon 
            }
            else
            {
                if (!config.isBarres)
                {
                    if (!IsApprentissageArriere())
                    {
                        myGraphics.DrawImage(imgFleche, rectDirRecule);
                    }
                }
            }
            #endregion

            #region gauche
            //Gauche
            imgFleche.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheY.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgFlecheR.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // selection de l'image selon si les cases sont actif s'il y'a des sharps qui détectent
            if (config.configSensor.isColEllipse && !config.isBarres && (
                ((evnevioBoard.sharpActif[sharpGauche[0]] && evnevioBoard.capteurState[sharpGauche[0]] == 'r')
                || (evnevioBoard.sharpActif[sharpGauche[1]] && evnevioBoard.capteurState[sharpGauche[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpGauche[2]] && evnevioBoard.capteurState[sharpGauche[2]] == 'r'))))
            {
                if (!IsApprentissageGauche())
                {
                    myGraphics.DrawImage(imgFlecheR, rectDirGauche);
                }
                // si yellow
            }
            else if (config.configSensor.isShowYellow && config.configSensor.isColEllipse && !config.isBarres && (
                (evnevioBoard.sharpActif[sharpGauche[0]] && evnevioBoard.capteurState[sharpGauche[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpGauche[1]] && evnevioBoard.capteurState[sharpGauche[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpGauche[2]] && evnevioBoard.capteurState[sharpGauche[2]] == 'o'))))
            {
                if (!IsApprentissageGauche())
                {
                    myGraphics.DrawImage(imgFlecheY, rectDirGauche);
                }
                // sinon 
            }
            else
            {
                if (!config.isBarres)
                {
                    if (!IsApprentissageGauche())
                    {
                        myGraphics.DrawImage(imgFleche, rectDirGauche);
                    }
                }
            }
            #endregion

            // More image color settings
            Color myColor;
            #region barre avance
            GraphicsPath barreAvancePath = new GraphicsPath();
            barreAvancePath.AddRectangle(new Rectangle(Convert.ToInt32(this.Size.Width * 0.05), Convert.ToInt32(this.Size.Height * 0.05),
                Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB));
            // Bars follow the same precedence as the arrows, red over orange over green, but the
            // orange bar does not depend on isShowYellow.
            if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpAvance[0]] && evnevioBoard.capteurState[sharpAvance[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpAvance[1]] && evnevioBoard.capteurState[sharpAvance[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpAvance[2]] && evnevioBoard.capteurState[sharpAvance[2]] == 'r'))))
            {
                if (!IsApprentissageAvant())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreAvancePath);
                    // opacity is set to 150 in the constructor.
                    myColor = Color.FromArgb(opacity, Color.Red);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreAvancePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpAvance[0]] && evnevioBoard.capteurState[sharpAvance[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpAvance[1]] && evnevioBoard.capteurState[sharpAvance[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpAvance[2]] && evnevioBoard.capteurState[sharpAvance[2]] == 'o'))))
            {
                if (!IsApprentissageAvant())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreAvancePath);
                    myColor = Color.FromArgb(opacity, Color.LightYellow);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreAvancePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else
            {
                if (config.isBarres)
                {
                    if (!IsApprentissageAvant())
                    {
                        Pen myPen = new Pen(Color.Black, 3);
                        myGraphics.DrawPath(myPen, barreAvancePath);

                        myColor = Color.FromArgb(opacity, Color.LimeGreen);
                        SolidBrush myBrush = new SolidBrush(myColor);
                        myGraphics.FillPath(myBrush, barreAvancePath);
                        myPen.Dispose(); myBrush.Dispose();
                    }
                }
            }
            barreAvancePath.Dispose();
            #endregion

            #region barre gauche
            GraphicsPath barreGauchePath = new GraphicsPath();
            barreGauchePath.AddRectangle(new Rectangle(Convert.ToInt32(this.Size.Width * 0.05), Convert.ToInt32(this.Size.Height * 0.2),
                config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55)));
            if (config.isBarres && (
                ((evnevioBoard.sharpActif[sharpGauche[0]] && evnevioBoard.capteurState[sharpGauche[0]] == 'r')
                || (evnevioBoard.sharpActif[sharpGauche[1]] && evnevioBoard.capteurState[sharpGauche[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpGauche[2]] && evnevioBoard.capteurState[sharpGauche[2]] == 'r'))))
            {
                if (!IsApprentissageGauche())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreGauchePath);
                    myColor = Color.FromArgb(opacity, Color.Red);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreGauchePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpGauche[0]] && evnevioBoard.capteurState[sharpGauche[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpGauche[1]] && evnevioBoard.capteurState[sharpGauche[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpGauche[2]] && evnevioBoard.capteurState[sharpGauche[2]] == 'o'))))
            {
                if (!IsApprentissageGauche())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreGauchePath);
                    myColor = Color.FromArgb(opacity, Color.LightYellow);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreGauchePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else
            {
                if (config.isBarres)
                {
                    if (!IsApprentissageGauche())
                    {
                        Pen myPen = new Pen(Color.Black, 3);
                        myGraphics.DrawPath(myPen, barreGauchePath);

                        myColor = Color.FromArgb(opacity, Color.LimeGreen);
                        SolidBrush myBrush = new SolidBrush(myColor);
                        myGraphics.FillPath(myBrush, barreGauchePath);
                        myPen.Dispose(); myBrush.Dispose();
                    }
                }
            }
            barreGauchePath.Dispose();
            #endregion

            #region barre recule
            GraphicsPath barreReculePath = new GraphicsPath();
            barreReculePath.AddRectangle(new Rectangle(Convert.ToInt32(this.Size.Width * 0.05), Convert.ToInt32(this.Size.Height - this.Size.Height * 0.1 - config.NubHeightTB),
                Convert.ToInt32(this.Size.Width * 0.9), config.NubHeightTB));
            if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpRecule[0]] && evnevioBoard.capteurState[sharpRecule[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpRecule[1]] && evnevioBoard.capteurState[sharpRecule[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpRecule[2]] && evnevioBoard.capteurState[sharpRecule[2]] == 'r'))))
            {
                if (!IsApprentissageArriere())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreReculePath);
                    myColor = Color.FromArgb(opacity, Color.Red);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreReculePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpRecule[0]] && evnevioBoard.capteurState[sharpRecule[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpRecule[1]] && evnevioBoard.capteurState[sharpRecule[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpRecule[2]] && evnevioBoard.capteurState[sharpRecule[2]] == 'o'))))
            {
                if (!IsApprentissageArriere())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreReculePath);
                    myColor = Color.FromArgb(opacity, Color.LightYellow);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreReculePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else
            {
                if (config.isBarres)
                {
                    if (!IsApprentissageArriere())
                    {
                        Pen myPen = new Pen(Color.Black, 3);
                        myGraphics.DrawPath(myPen, barreReculePath);

                        myColor = Color.FromArgb(opacity, Color.LimeGreen);
                        SolidBrush myBrush = new SolidBrush(myColor);
                        myGraphics.FillPath(myBrush, barreReculePath);
                        myPen.Dispose(); myBrush.Dispose();
                    }
                }
            }
            barreReculePath.Dispose();
            #endregion

            #region barre droite
            GraphicsPath barreDroitePath = new GraphicsPath();
            barreDroitePath.AddRectangle(new Rectangle(Convert.ToInt32(this.Size.Width - this.Size.Width * 0.05 - config.NubHeightLR), Convert.ToInt32(this.Size.Height * 0.2),
                config.NubHeightLR, Convert.ToInt32(this.Size.Height * 0.55)));
            if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpDroite[0]] && evnevioBoard.capteurState[sharpDroite[0]] == 'r'
                || (evnevioBoard.sharpActif[sharpDroite[1]] && evnevioBoard.capteurState[sharpDroite[1]] == 'r')
                || (evnevioBoard.sharpActif[sharpDroite[2]] && evnevioBoard.capteurState[sharpDroite[2]] == 'r'))))
            {
                if (!IsApprentissageDroite())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreDroitePath);
                    myColor = Color.FromArgb(opacity, Color.Red);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreDroitePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else if (config.isBarres && (
                (evnevioBoard.sharpActif[sharpDroite[0]] && evnevioBoard.capteurState[sharpDroite[0]] == 'o'
                || (evnevioBoard.sharpActif[sharpDroite[1]] && evnevioBoard.capteurState[sharpDroite[1]] == 'o')
                || (evnevioBoard.sharpActif[sharpDroite[2]] && evnevioBoard.capteurState[sharpDroite[2]] == 'o'))))
            {
                if (!this.IsApprentissageDroite())
                {
                    Pen myPen = new Pen(Color.Black, 3);
                    myGraphics.DrawPath(myPen, barreDroitePath);
                    myColor = Color.FromArgb(opacity, Color.LightYellow);
                    SolidBrush myBrush = new SolidBrush(myColor);
                    myGraphics.FillPath(myBrush, barreDroitePath);
                    myPen.Dispose(); myBrush.Dispose();
                }
            }
            else
            {
                if (config.isBarres)
                {
                    if (!IsApprentissageDroite())
                    {
                        Pen myPen = new Pen(Color.Black, 3);
                        myGraphics.DrawPath(myPen, barreDroitePath);

                        myColor = Color.FromArgb(opacity, Color.LimeGreen);
                        SolidBrush myBrush = new SolidBrush(myColor);
                        myGraphics.FillPath(myBrush, barreDroitePath);
                        myPen.Dispose(); myBrush.Dispose();
                    }
                }
            }
            barreDroitePath.Dispose();
            #endregion

            #region sharps
            // The chair image is drawn at most once, before the first dot, so every dot lands on
            // top of it.
            bool fautRoulNeeded = false;
            char[] ellipsSec = new char[8];
            for (int i = 0; i < ellipsSec.Length; i++)
                ellipsSec[i] = 'g';

            // parcourir desk les sharps
            for (int i = 0; i < EVNEVIO_board.nbSharp; i++)
            {
                // Inactive sensors neither draw a dot nor mark a sector.
                if (evnevioBoard.sharpActif[i])
                {
                    switch (evnevioBoard.capteurState[i])
                    {
                        case 'o':
                            // Orange dots are drawn only with isShowYellow, but the sector marking
                            // below happens regardless; the ring pass then leaves those sectors in
                            // the default green.
                            if (config.configSensor.isShowYellow)
                            {
                                // jaune
                                Color coulFill = Color.FromArgb(150, Color.Yellow);
                                SolidBrush myBrush = new SolidBrush(coulFill);

                                if (config.configSensor.isShowObst)
                                {
                                    // transparance rouge
                                    if (!fautRoulNeeded)
                                    {
                                        myGraphics.DrawImage(faut_trans, rectFautRoul);
                                        fautRoulNeeded = true;
                                    }
                                    myGraphics.FillEllipse(myBrush, rectSharp[i]);
                                }

                                if (config.configSensor.isShowObst2)
                                {
                                    myGraphics.FillEllipse(myBrush, rectSharp2[i]);
                                }
                                myBrush.Dispose();
                            }

                            if (zone[i] >= 0)
                            {
                                // A sensor marks its own sector and both neighbours. Orange only
                                // replaces green, so it never hides a red already set.
                                if (ellipsSec[zone[i]] == 'g')
                                    ellipsSec[zone[i]] = 'o';
                                int temp = zone[i] - 1;
                                // The ring wraps: the neighbour below sector 0 is 7, and the one
                                // above 7 is 0.
                                if (temp < 0) temp = 7;
                                if (ellipsSec[temp] == 'g') ellipsSec[temp] = 'o';
                                temp = zone[i] + 1;
                                if (temp > 7) temp = 0;
                                if (ellipsSec[temp] == 'g') ellipsSec[temp] = 'o';
                            }
                            break;

                        case 'r':
                            // rouge
                            Color coulFill2 = Color.FromArgb(150, Color.Red);
                            SolidBrush myBrush2 = new SolidBrush(coulFill2);

                            if (config.configSensor.isShowObst)
                            {
                                // transparance rouge
                                if (!fautRoulNeeded)
                                {
                                    myGraphics.DrawImage(faut_trans, rectFautRoul);
                                    fautRoulNeeded = true;
                                }
                                myGraphics.FillEllipse(myBrush2, rectSharp[i]);
                            }

                            if (config.configSensor.isShowObst2)
                            {
                                myGraphics.FillEllipse(myBrush2, rectSharp2[i]);
                            }
                            myBrush2.Dispose();

                            if (zone[i] >= 0)
                            {
                                // Red overwrites any state, so red wins whatever order the sensors
                                // are read in.
                                ellipsSec[zone[i]] = 'r';
                                int temp = zone[i] - 1;
                                if (temp < 0) temp = 7;
                                ellipsSec[temp] = 'r';
                                temp = zone[i] + 1;
                                if (temp > 7) temp = 0;
                                ellipsSec[temp] = 'r';
                            }
                            break;
                    }
                }
                webcamPictureBox.Image = myNewBitmap;
            }
            #endregion

            #region color ellipse
            // Only in proportional mode, where the ring is drawn.
            if (config.isProportionnel && config.configSensor.isColEllipse)
            {
                for (int i = 0; i < ellipsSec.Length; i++)
                {
                    GraphicsPath myEllipsePath = new GraphicsPath();
                    Color coulFill = Color.FromArgb(100, Color.LimeGreen);
                    switch (ellipsSec[i])
                    {
                        case 'o':
                            if (config.configSensor.isShowYellow)
                            {
                                coulFill = Color.FromArgb(150, Color.Yellow);
                            }
                            break;
                        case 'r':
                            coulFill = Color.FromArgb(150, Color.Red);
                            break;
                    }
                    myEllipsePath.AddArc(rectEllipseExt, arc[i].startAngle, arc[i].sweepAngle);
                    // The inner arc runs backward from the end angle, so the two arcs close into a
                    // single ring segment.
                    myEllipsePath.AddArc(rectEllipseInt, arc[i].startAngle + arc[i].sweepAngle, -arc[i].sweepAngle);
                    SolidBrush myBrush = new SolidBrush(coulFill);
                    myGraphics.FillPath(myBrush, myEllipsePath);
                    myBrush.Dispose(); myEllipsePath.Dispose();
                }
            }
            #endregion


            #region bouton

            // Dessine les boutons
            if (config.fermetureAutorise)
                using (Image img = global::EVNEVIO.Properties.Resources.quit)
                    myGraphics.DrawImage(img, rectQuit);

            if (config.vitesseModifiable)
                using (Image img = global::EVNEVIO.Properties.Resources.speedometer)
                    myGraphics.DrawImage(img, rectSpeed);

            if (config.contacteursUtilisable)
                using (Image img = global::EVNEVIO.Properties.Resources.contacteur)
                    myGraphics.DrawImage(img, rectContacteur);

            #endregion
            // Every drawing object made in this method is disposed here; the bitmap stays, held by
            // webcamPictureBox until the next swap.
            myGraphics.Dispose();
            imgFleche.Dispose(); imgFlecheR.Dispose(); imgFlecheY.Dispose();
        }
        #endregion

        #region button click
        /// <summary>
        /// connect le port com à la carte evnevio
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            this.tryToConnectEvnevioBoard();
        }

        /// <summary>
        /// On success, the data handler is attached and port selection is disabled; on failure
        /// nothing changes and false is returned.
        /// </summary>
        private bool tryToConnectEvnevioBoard()
        {
            if (this.evnevioBoard.connect(this.config.SelectedPortCom))
            {
                // Quand la carte envoi des données pour informer du 
                this.evnevioBoard.NewDataReceived += new EventHandler<EVNEVIO_boardEventArgs>(this.evnevioBoard_NewDataReceived);
                this.config.DisablePortCom();
                return true;
            }
            return false;
        }

        /// <summary>
        /// met à jour la vitesse et renvoie l'ordre en cours à la carte evnevio
        /// </summary>
        private void NumUpDownVitesseValueChange(object sender, EventArgs e)
        {
            // Resends a running straight or turning order at the new power; ellipse orders pick up
            // the new power on the next cycle through getPotValue.
            power = config.vitesse;
            if (OrderTextBox.Text == "Avance") evnevioBoard.avance(power);
            if (OrderTextBox.Text == "Recule") evnevioBoard.avance(-power);
            if (OrderTextBox.Text == "Droite") evnevioBoard.tourne(power);
            if (OrderTextBox.Text == "Gauche") evnevioBoard.tourne(-power);
        }
        #endregion

        #region gestion du menu
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // gère la position des picture box en fonction du mode d'affichage de la fenêtre
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal; the bars and border are reapplied from the settings afterwards.
            this.config.ShowDialog();

            if (config.IsWithoutMenuBar())
            {
                barreMenu.Visible = false;
                this.OrderTextBox.Visible = false;
                this.tbxError.Visible = false;
            }
            else
            {
                barreMenu.Visible = true;
                this.OrderTextBox.Visible = true;
                this.tbxError.Visible = true;
            }
            // affiche ou cache la barre de titre
            if (config.IsWithoutTitleBar()) // prend la valeur de la config pour savoir si on veut cacher la barre de titre
                this.FormBorderStyle = FormBorderStyle.None;
            else
                this.FormBorderStyle = FormBorderStyle.Sizable;
            calculRect();
        }

        private void speedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.speedConfig.ShowDialog();
            power = speedConfig.power;
        }

        /// <summary>
        /// active bouton play en enregistrant les mouvements effectué depuis un fichier
        /// </summary>
        private void buttonRecord_Click(object sender, EventArgs e)
        {
            // File format: "Move 1", then one "avance tourne" line per order cycle, then "end"
            // when recording stops. Play is disabled while recording.
            if (this.buttonRecord.Text == "Record")
            {
                this.buttonPlay.Enabled = false;
                this.buttonRecord.Text = "Stop";
                // Any earlier recording in this file is replaced.
                swRecMove = new StreamWriter(Path.Combine(pathFolder, moveFile));
                // écriture au début du fichier de "Move 1"
                this.swRecMove.WriteLine("Move 1");     // utiliser pour compter le nombre de mouvement dans un fichier inscrit à la suite
                nudPlay.Value = 0;      // met la nudPlay sur 0
            }
            else
            {
                this.buttonPlay.Enabled = true;
                this.buttonRecord.Text = "Record";
                // buttonPlay_Click reads up to this marker.
                this.swRecMove.WriteLine("end");
                this.swRecMove.Close();
            }
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (buttonPlay.Text == "Play")
            {
                StreamReader srRecMove;

                // Without a recording the click does nothing.
                if (!File.Exists(Path.Combine(pathFolder, moveFile))) return;
                buttonRecord.Enabled = false;
                srRecMove = new StreamReader(Path.Combine(pathFolder, moveFile));
                srRecMove.ReadLine();       // dès le départ, ne lis pas le fichier, car dépend du nombre de mouvement dans un seul fichier pour compatibilité avec vers future (normalement ne sert plus)

                int i = 0;
                string temp;
                for (i = 0; (temp = srRecMove.ReadLine()) != "end" && temp != null; i++) ;      // compte les ordres jusqu'au mot "end" (un mouvement doit être enregistré dans un fichier indépendent, la compatibilité avec plusieurs mouvement est impossible actuellement)
                // resize la variable recMovement
                srRecMove.Close();
                // The first pass only counts lines so the array can be sized; without "end", every
                // line up to the end of the file is counted. The second pass reopens the file and
                // skips the header again, so both passes read the same lines.
                recMovement = new EVNEVIO_board.Potentiometer[i];

                // rempli le tableau des mouvements avec le fichier
                srRecMove = new StreamReader(Path.Combine(pathFolder, moveFile));
                srRecMove.ReadLine();
                for (i = 0; i < recMovement.Length; i++)
                {
                    temp = srRecMove.ReadLine();
                    // Split on the single space written by checkButton.
                    string[] mvtTemp = temp.Split(' ');
                    recMovement[i].Avance = Convert.ToInt32(mvtTemp[0]);
                    recMovement[i].Tourne = Convert.ToInt32(mvtTemp[1]);
                }
                srRecMove.Close();

                compteurPlay = 0; // la lecture se fait à partir du début

                nudPlay.Value = recMovement.Length;		// pour que le counter affiche le nombre de commande à envoyer
                this.buttonPlay.Text = "Stop"; // modifie le texte du bouton pour le toggle stop et start
            }
            else
            {
                // compteurPlay stays where it stopped; the next Play resets it to 0.
                evnevioBoard.stop();
                this.buttonRecord.Enabled = true;
                this.buttonPlay.Text = "Play"; // modifie le texte du bouton pour le toggle stop et start
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            update upd = new update(
                "http://updates.example/soft/evnevio",
                "version.txt",
                "setup.exe",
                "EVNEVIO");

            // A true result closes the application, as in the automatic check at startup.
            if (upd.control(version, update.updateType.manual, (update.langue)config.langue))
            {
                Close();
            }
        }

        private void àProposDeEVNEVIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aide aide = new Aide();
            aide.Show();
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(new ProcessStartInfo("http://updates.example/soft/TeamViewerQS.exe"));
            }
            catch
            {
                MessageBox.Show("EVNEVIO " + rm.GetString("cannotDownload") + "\n" + rm.GetString("controlConnection"), rm.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void manuelDutilisationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Use the shell to launch the document for us based on the registry.
            System.Diagnostics.Process.Start("EVNEVIO.pdf");
        }
        #endregion

        #region gestion du mode d'affichage

        /// <summary>
        /// affiche la barre et le menu si la touche esc est pressé
        /// </summary>
        private void evnevio_webcam_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form receives the key even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.displayAllBars();
            }
        }

        /// <summary>
        /// afficher la barre et le menu avec un double click
        /// </summary>
        private void webcamPictureBox_DoubleClick(object sender, EventArgs e)
        {
            this.displayAllBars();
        }

        private void displayAllBars()
        {
            // The settings' hide options are unchecked as well, so the settings match the bars now
            // shown.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.config.CacherBarreUnchecked();
            barreMenu.Visible = true;
            this.OrderTextBox.Visible = true;
            this.tbxError.Visible = true;
            this.config.CacherMenuUnchecked();
        }

        /// <summary>
        /// force la fenêtre à être en plein écran
        /// </summary>
        private void evnevio_webcam_ResizeEnd(object sender, EventArgs e)
        {
            // Any manual resize ends maximized again, as at the end of evnevio_webcam_Resize.
            this.WindowState = FormWindowState.Maximized;
        }

        # endregion

        #region generated windows form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(evnevio_webcam));
            this.OrderTextBox = new System.Windows.Forms.TextBox();
            this.tbxSerialPort = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.webcamPictureBox = new System.Windows.Forms.PictureBox();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.nudPlay = new System.Windows.Forms.NumericUpDown();
            this.tbxError = new System.Windows.Forms.TextBox();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manuelDutilisationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.àProposDeEVNEVIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barreMenu = new System.Windows.Forms.MenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webcamPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlay)).BeginInit();
            this.barreMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrderTextBox
            // 
            this.OrderTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.OrderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OrderTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.OrderTextBox, "OrderTextBox");
            this.OrderTextBox.Name = "OrderTextBox";
            this.OrderTextBox.ReadOnly = true;
            // 
            // tbxSerialPort
            // 
            resources.ApplyResources(this.tbxSerialPort, "tbxSerialPort");
            this.tbxSerialPort.Name = "tbxSerialPort";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // webcamPictureBox
            // 
            resources.ApplyResources(this.webcamPictureBox, "webcamPictureBox");
            this.webcamPictureBox.Name = "webcamPictureBox";
            this.webcamPictureBox.TabStop = false;
            this.webcamPictureBox.DoubleClick += new System.EventHandler(this.webcamPictureBox_DoubleClick);
            // 
            // buttonRecord
            // 
            resources.ApplyResources(this.buttonRecord, "buttonRecord");
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.UseVisualStyleBackColor = true;
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // buttonPlay
            // 
            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // nudPlay
            // 
            resources.ApplyResources(this.nudPlay, "nudPlay");
            this.nudPlay.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudPlay.Name = "nudPlay";
            this.nudPlay.ReadOnly = true;
            // 
            // tbxError
            // 
            this.tbxError.BackColor = System.Drawing.SystemColors.Control;
            this.tbxError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxError.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.tbxError, "tbxError");
            this.tbxError.Name = "tbxError";
            this.tbxError.ReadOnly = true;
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.speedToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            resources.ApplyResources(this.fichierToolStripMenuItem, "fichierToolStripMenuItem");
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            resources.ApplyResources(this.configurationToolStripMenuItem, "configurationToolStripMenuItem");
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // speedToolStripMenuItem
            // 
            this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
            resources.ApplyResources(this.speedToolStripMenuItem, "speedToolStripMenuItem");
            this.speedToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            resources.ApplyResources(this.updateToolStripMenuItem, "updateToolStripMenuItem");
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            resources.ApplyResources(this.quitterToolStripMenuItem, "quitterToolStripMenuItem");
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supportToolStripMenuItem,
            this.manuelDutilisationToolStripMenuItem,
            this.toolStripMenuItem3,
            this.àProposDeEVNEVIOToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            resources.ApplyResources(this.supportToolStripMenuItem, "supportToolStripMenuItem");
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // manuelDutilisationToolStripMenuItem
            // 
            this.manuelDutilisationToolStripMenuItem.Name = "manuelDutilisationToolStripMenuItem";
            resources.ApplyResources(this.manuelDutilisationToolStripMenuItem, "manuelDutilisationToolStripMenuItem");
            this.manuelDutilisationToolStripMenuItem.Click += new System.EventHandler(this.manuelDutilisationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // àProposDeEVNEVIOToolStripMenuItem
            // 
            this.àProposDeEVNEVIOToolStripMenuItem.Name = "àProposDeEVNEVIOToolStripMenuItem";
            resources.ApplyResources(this.àProposDeEVNEVIOToolStripMenuItem, "àProposDeEVNEVIOToolStripMenuItem");
            this.àProposDeEVNEVIOToolStripMenuItem.Click += new System.EventHandler(this.àProposDeEVNEVIOToolStripMenuItem_Click);
            // 
            // barreMenu
            // 
            this.barreMenu.BackColor = System.Drawing.SystemColors.Control;
            this.barreMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.toolStripMenuItem2});
            resources.ApplyResources(this.barreMenu, "barreMenu");
            this.barreMenu.Name = "barreMenu";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbxError);
            this.Controls.Add(this.nudPlay);
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.buttonRecord);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tbxSerialPort);
            this.Controls.Add(this.OrderTextBox);
            this.Controls.Add(this.webcamPictureBox);
            this.Controls.Add(this.barreMenu);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MainMenuStrip = this.barreMenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "evnevio_webcam";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResizeEnd += new System.EventHandler(this.evnevio_webcam_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.evnevio_webcam_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webcamPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlay)).EndInit();
            this.barreMenu.ResumeLayout(false);
            this.barreMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox webcamPictureBox;
        private System.Windows.Forms.TextBox OrderTextBox;
        private System.Windows.Forms.TextBox tbxSerialPort;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonRecord;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.NumericUpDown nudPlay;
        private System.Windows.Forms.TextBox tbxError;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manuelDutilisationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem àProposDeEVNEVIOToolStripMenuItem;
        private System.Windows.Forms.MenuStrip barreMenu;
        #endregion

        #region Enum et Structure
        /// <summary>
        /// Angles in degrees, following the GraphicsPath.AddArc convention.
        /// </summary>
        struct Arc
        {
            public float startAngle; public float sweepAngle;
        }

        /// <summary>
        /// Result of mouseOnButton; Stop means there is no hit area under the cursor.
        /// </summary>
        private enum Boutons
        {
            Avance,				// haut
            Recule,				// bas
            Gauche,				// gauche
            Droite,				// droite
            Speed,				// les 5 au dessus affectent PowerOrder
            Quit,				// quit l'application
            Ellipse,			// quand souris dans ellipse
            Stop				// quand souris hors ellipse
        }
        #endregion
    }
}
