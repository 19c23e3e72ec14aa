/*
 * Holds the program's settings dialog. Each setting lives in a control, and the public accessors
 * read those controls directly, so the main window sees edits as soon as they are made.
 * readControls turns the controls into a fixed list of 28 strings, and writeControls puts such a
 * list back into the controls. savedValues keeps the last list saved or loaded. Save takes a fresh
 * list and writes it to EVNEVIO_Config.cfg between a header line and "end". Cancel writes
 * savedValues back into the controls. Control changes are passed on as events that the main window
 * handles.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DirectX.Capture;
using JALTANIX.EVNEVIO.IO;

namespace EVNEVIO
{
    /// <summary>
    /// Fenêtre de réglage : général, vidéo, module EVNEVIO et pilotage. Les contrôles tiennent les
    /// modifications en cours et les accesseurs les lisent ; savedValues garde le dernier état
    /// sauvé ou chargé, que Cancel remet dans les contrôles.
    /// </summary>
    public class Config : Form
    {
        #region VARIABLE
        /// <summary>
        /// The value names the action the camera button offers. It is sent to
        /// ButtonStartCameraClick handlers so they know whether to start or stop.
        /// </summary>
        public enum ButtonCameraState { Start, Stop };

        /// <summary>
        /// This is raised with the current cameraState. The dialog never changes that state itself;
        /// a handler must call stateButtonCamera.
        /// </summary>
        public event EventHandler<CameraButtonEventArgs> ButtonStartCameraClick;
        public event EventHandler<EventArgs> ButtonConnectPortClick;
        public event EventHandler<EventArgs> NumUpDownVitesseValueChange;
        public event EventHandler<EventArgs> NumUpDownRefreshOrderValueChange;
        public event EventHandler<EventArgs> SaveClick;
        public event EventHandler<EventArgs> EllipseDimensionChange;
        public event EventHandler<EventArgs> Cont1NameChanged;
        public event EventHandler<EventArgs> Cont2NameChanged;

        /// <summary>
        /// This is public so the main window can reach the sensor settings. Its LoadConfigSensor
        /// event is passed on as SaveClick.
        /// </summary>
        public ConfigSensor configSensor;

        private const string configFile = "EVNEVIO_Config.cfg";
        private const string header = "EVNEVIO Config";
        /// <summary>
        /// The settings folder sits under the user's Personal folder. saveConfigFile creates it if
        /// it is missing.
        /// </summary>
        private readonly string pathFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EVNEVIO");
        /// <summary>
        /// Each text array is indexed by langue, so it needs one entry per language in cbxLangue,
        /// in the same order.
        /// </summary>
        private readonly babelText txt = new babelText();
        /// <summary>
        /// This stays null until Config_Load runs, and GetVideoInputDevices reads it.
        /// </summary>
        private Filters filters;
        /// <summary>
        /// The state is kept so that setText can redraw the camera button text when the language
        /// changes.
        /// </summary>
        private ButtonCameraState cameraState = ButtonCameraState.Start;
        /// <summary>
        /// Une ligne par réglage, dans l'ordre du fichier, entre l'en-tête et "end".
        /// </summary>
        private string[] savedValues;
        #endregion

        #region METHODES
        public Config()
        {
            // The handlers are attached here, so setting cbxLangue.SelectedIndex on the next line
            // already calls setText through SelectedIndexChanged.
            InitializeComponent();
            cbxLangue.SelectedIndex = 0;
            // This makes the driving mode start as 0 in readControls.
            rbProportionnel.Checked = true;
            configSensor = new ConfigSensor();
            // la sauvegarde des capteurs est envoyée à la carte comme une sauvegarde des réglages
            configSensor.LoadConfigSensor += new EventHandler<EventArgs>(configSensor_LoadConfigSensor);
            // This takes a list of the designer defaults. Cancel then has something to restore,
            // and loadConfigFile uses its Length to check the file's line count.
            savedValues = readControls();
            setText();
        }

        /// <summary>
        /// Remplit les listes des ports COM et des sources vidéo.
        /// </summary>
        public void Config_Load(object sender, EventArgs e)
        {
            cbxPort.Items.Clear();
            // With no port found nothing is selected, and SelectedPortCom returns "".
            cbxPort.Items.AddRange(COMPorts.GetPortsCom());
            if (cbxPort.Items.Count > 0)
                cbxPort.SelectedIndex = 0;

            // Device names are added in the same order as filters.VideoInputDevices, so a combo
            // index is also an index into that list for GetVideoInputDevices.
            filters = new Filters();
            cbxVideoSource.Items.Clear();
            foreach (Filter f in filters.VideoInputDevices)
                cbxVideoSource.Items.Add(f.Name);
            if (cbxVideoSource.Items.Count > 0)
                cbxVideoSource.SelectedIndex = 0;
            // Both lists were rebuilt, so the new selections become the saved state and Cancel
            // will not undo them.
            savedValues = readControls();
        }

        /// <summary>
        /// Met à jour les textes des controles suivant la langue choisie
        /// </summary>
        private void setText()
        {
            // l is the index in cbxLangue (0 Français, 1 Deutsch, 2 English, 3 Italiano) and picks
            // the entry in every text array.
            int l = langue;
            this.Text = txt.configEVNEVIO[l];
            tabGeneral.Text = txt.general[l];
            tabVideo.Text = txt.video[l];
            tabModule.Text = txt.moduleEVNEVIO[l];
            tabPilotage.Text = txt.pilotage[l];
            labelLangue.Text = txt.langue[l];
            chkUpdateAuto.Text = txt.updateAuto[l];
            chkSplashScreen.Text = txt.splashscreen[l];
            chkFermeture.Text = txt.fermetureAuto[l];
            chkVitesseMod.Text = txt.vitesseMod[l];
            labelVideoSource.Text = txt.videoSource[l];
            // The camera button text depends on cameraState as well as the language, so
            // stateButtonCamera sets it.
            stateButtonCamera(cameraState);
            labelPort.Text = txt.portUtilise[l];
            buttonConnect.Text = txt.connect[l];
            labelRefresh.Text = txt.rafraichissementCommande[l];
            chkSensors.Text = txt.sensorActivated[l];
            buttonAvance.Text = txt.avance[l];
            groupMode.Text = txt.mode[l];
            rbProportionnel.Text = txt.proportionnel[l];
            rbDirection4.Text = txt.direction4[l];
            chkAvant.Text = txt.avant[l];
            chkArriere.Text = txt.arriere[l];
            labelDiam.Text = txt.diamEllipse[l];
            labelEpaisseur.Text = txt.epaisseurEllipse[l];
            labelVitesse.Text = txt.vitesseDefaut[l];
            labelStopImmo.Text = txt.stopSiImmo[l];
            buttonSave.Text = txt.save[l];
            buttonCancel.Text = txt.annuler[l];
        }

        private static string boolLine(bool b)
        {
            // writeControls reads only "1" as true, so any other text in the file gives false.
            return b ? "1" : "0";
        }

        /// <summary>
        /// Lit l'état des contrôles, une ligne par réglage.
        /// </summary>
        private string[] readControls()
        {
            // The position of each entry is the file format, and writeControls reads the same
            // indices. A new setting must go in at the same place in both methods. It also changes
            // the expected line count, so loadConfigFile then rejects older files. The mode uses 2
            // for bars, 1 for four directions and 0 otherwise, and bars is tested first.
            return new string[] {
                langue.ToString(), boolLine(updateAuto), boolLine(splashScreen), boolLine(chkCacherBarre.Checked),
                boolLine(chkCacherMenu.Checked), boolLine(fermetureAutorise), boolLine(vitesseModifiable),
                boolLine(contacteursUtilisable), cont1Name, cont2Name, cbxVideoSource.SelectedIndex.ToString(),
                nudFps.Value.ToString(), nudResX.Value.ToString(), nudResY.Value.ToString(), SelectedPortCom,
                nudRefresh.Value.ToString(), boolLine(sensorsIsActiv), (rbBarres.Checked ? 2 : rbDirection4.Checked ? 1 : 0).ToString(),
                boolLine(chkAvant.Checked), boolLine(chkArriere.Checked), boolLine(chkGauche.Checked), boolLine(chkDroite.Checked),
                nudDiam.Value.ToString(), nudEpaisseur.Value.ToString(), nudBarresTB.Value.ToString(), nudBarresLR.Value.ToString(),
                nudVitesse.Value.ToString(), nudTimeProtection.Value.ToString() };
        }

        /// <summary>
        /// Remet dans les contrôles des réglages lus par readControls ; un port absent de la liste
        /// y est ajouté.
        /// </summary>
        private void writeControls(string[] v)
        {
            // Text that is not a number makes Convert.ToInt32 throw. A number outside a
            // NumericUpDown's Minimum..Maximum makes the Value setter throw. loadConfigFile
            // catches neither.
            cbxLangue.SelectedIndex = Convert.ToInt32(v[0]);
            chkUpdateAuto.Checked = v[1] == "1";
            chkSplashScreen.Checked = v[2] == "1";
            chkCacherBarre.Checked = v[3] == "1";
            chkCacherMenu.Checked = v[4] == "1";
            chkFermeture.Checked = v[5] == "1";
            chkVitesseMod.Checked = v[6] == "1";
            chkContacteurs.Checked = v[7] == "1";
            tbxCont1.Text = v[8];
            tbxCont2.Text = v[9];
            // The index is capped at the last device. Example: a saved 2 with a single device
            // selects 0. With no device the cap is -1, which clears the selection.
            cbxVideoSource.SelectedIndex = Math.Min(Convert.ToInt32(v[10]), cbxVideoSource.Items.Count - 1);
            nudFps.Value = Convert.ToInt32(v[11]);
            nudResX.Value = Convert.ToInt32(v[12]);
            nudResY.Value = Convert.ToInt32(v[13]);
            // A saved port that is not currently detected is added to the list so it can still be
            // selected. An empty name is not added.
            if (v[14] != "" && !cbxPort.Items.Contains(v[14]))
                cbxPort.Items.Add(v[14]);
            cbxPort.SelectedItem = v[14];
            nudRefresh.Value = Convert.ToInt32(v[15]);
            chkSensors.Checked = v[16] == "1";
            // All three buttons are set from the same value. A value other than 0, 1 or 2 leaves
            // none checked, and readControls then writes 0.
            rbProportionnel.Checked = v[17] == "0";
            rbDirection4.Checked = v[17] == "1";
            rbBarres.Checked = v[17] == "2";
            chkAvant.Checked = v[18] == "1";
            chkArriere.Checked = v[19] == "1";
            chkGauche.Checked = v[20] == "1";
            chkDroite.Checked = v[21] == "1";
            // le maximum du diamètre suit la taille de la fenêtre principale
            nudDiam.Value = Math.Min(Convert.ToInt32(v[22]), nudDiam.Maximum);
            nudEpaisseur.Value = Convert.ToInt32(v[23]);
            nudBarresTB.Value = Convert.ToInt32(v[24]);
            nudBarresLR.Value = Convert.ToInt32(v[25]);
            nudVitesse.Value = Convert.ToInt32(v[26]);
            nudTimeProtection.Value = Convert.ToInt32(v[27]);
        }

        /// <summary>
        /// This writes savedValues, not the controls, so callers take a new list first. The file is
        /// replaced each time.
        /// </summary>
        private void saveConfigFile()
        {
            if (!Directory.Exists(pathFolder))
                Directory.CreateDirectory(pathFolder);
            StreamWriter strW = new StreamWriter(Path.Combine(pathFolder, configFile));
            strW.WriteLine(header);
            foreach (string line in savedValues)
                strW.WriteLine(line);
            strW.WriteLine("end");
            strW.Close();
        }

        /// <summary>
        /// Charge les réglages et ceux des capteurs. Retourne false sans fichier, avec un fichier
        /// incomplet ou sans port COM : la fenêtre principale cherche alors la carte sur tous les
        /// ports et affiche les réglages.
        /// </summary>
        public bool loadConfigFile()
        {
            // The sensor settings are loaded first, even when the main file is missing or
            // rejected.
            configSensor.loadConfigSensor();
            string path = Path.Combine(pathFolder, configFile);
            if (!File.Exists(path))
                return false;
            string[] lines = File.ReadAllLines(path);
            // A valid file has exactly 30 lines: the header, 28 values and "end".
            if (lines.Length != savedValues.Length + 2 || lines[0] != header || lines[lines.Length - 1] != "end")
                return false;
            string[] values = new string[savedValues.Length];
            Array.Copy(lines, 1, values, 0, values.Length);
            writeControls(values);
            // The new list is read back from the controls, not taken from the file. Values that
            // were capped, such as the diameter or video source, become the saved state.
            savedValues = readControls();
            // SelectedPortCom is the combo text, which is "" when no port is selected.
            return SelectedPortCom != "";
        }

        private void throwEvent(EventHandler<EventArgs> handler)
        {
            // handler is the delegate value passed in, so the null check and the call use the same
            // instance.
            if (handler != null)
                handler(this, new EventArgs());
        }
        #endregion

        #region EVENEMENT
        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.Close();
            // The list must be taken before saveConfigFile, which writes savedValues. SaveClick
            // comes last, so handlers run after the file is written.
            savedValues = readControls();
            saveConfigFile();
            throwEvent(SaveClick);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            // Putting the values back raises the ValueChanged, TextChanged and language events
            // again, so the main window gets the restored values through its usual handlers.
            writeControls(savedValues);
        }

        private void configSensor_LoadConfigSensor(object sender, EventArgs e)
        {
            // Saving the sensor settings is reported to the main window the same way as saving the
            // main settings.
            throwEvent(SaveClick);
        }

        private void buttonAvance_Click(object sender, EventArgs e)
        {
            // The sensor dialog is modal, so this waits until it is closed.
            configSensor.ShowDialog();
        }

        private void buttonCamera_Click(object sender, EventArgs e)
        {
            EventHandler<CameraButtonEventArgs> handler = ButtonStartCameraClick;
            if (handler != null)
                handler(this, new CameraButtonEventArgs(cameraState));
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The dialog only raises the event. The handler does the connecting and can call
            // DisablePortCom.
            throwEvent(ButtonConnectPortClick);
        }

        private void nudVitesse_ValueChanged(object sender, EventArgs e)
        {
            throwEvent(NumUpDownVitesseValueChange);
        }

        private void nudRefresh_ValueChanged(object sender, EventArgs e)
        {
            throwEvent(NumUpDownRefreshOrderValueChange);
        }

        private void nudEllipse_ValueChanged(object sender, EventArgs e)
        {
            // The diameter and thickness controls both use this handler, so the event does not say
            // which one changed.
            throwEvent(EllipseDimensionChange);
        }

        private void tbxCont1_TextChanged(object sender, EventArgs e)
        {
            throwEvent(Cont1NameChanged);
        }

        private void tbxCont2_TextChanged(object sender, EventArgs e)
        {
            throwEvent(Cont2NameChanged);
        }

        private void cbxLangue_SelectedIndexChanged(object sender, EventArgs e)
        {
            setText();
        }
        #endregion

        #region INTERFACE FENETRE PRINCIPALE
        /// <summary>
        /// Le bouton caméra propose l'action donnée : Start pour filmer, Stop pour arrêter.
        /// </summary>
        public void stateButtonCamera(ButtonCameraState state)
        {
            // The state is stored so that setText can show the right text again after a language
            // change.
            cameraState = state;
            if (state == ButtonCameraState.Start)
                buttonCamera.Text = txt.startCamera[langue];
            else
                buttonCamera.Text = txt.stopCamera[langue];
        }

        public Filter GetVideoInputDevices()
        {
            // This needs Config_Load to have filled filters and a source to be selected. Otherwise
            // filters is null or the index is -1.
            return filters.VideoInputDevices[cbxVideoSource.SelectedIndex];
        }

        /// <summary>
        /// Together with GetPortCom, this lets the main window try each listed port in turn.
        /// </summary>
        public int NbPortComDisponible
        {
            get { return cbxPort.Items.Count; }
        }

        public string GetPortCom(int index)
        {
            return (string)cbxPort.Items[index];
        }

        public void setPortCom(string portName)
        {
            cbxPort.SelectedItem = portName;
        }

        public string SelectedPortCom
        {
            // For a DropDownList combo this text is the selected item, or "" when none is
            // selected.
            get { return cbxPort.Text; }
        }

        /// <summary>
        /// La carte est connectée : le port ne peut plus être changé.
        /// </summary>
        public void DisablePortCom()
        {
            // Nothing in this class enables the port again.
            cbxPort.Enabled = false;
            buttonConnect.Enabled = false;
        }

        public void CacherBarreUnchecked()
        {
            chkCacherBarre.Checked = false;
        }

        public void CacherMenuUnchecked()
        {
            chkCacherMenu.Checked = false;
        }

        public bool IsWithoutTitleBar()
        {
            return chkCacherBarre.Checked;
        }

        public bool IsWithoutMenuBar()
        {
            return chkCacherMenu.Checked;
        }

        /// <summary>
        /// Full window mode needs both the title bar and the menu bar hidden.
        /// </summary>
        public bool IsFullWindow()
        {
            return IsWithoutTitleBar() && IsWithoutMenuBar();
        }

        public bool ActiveAvant()
        {
            return chkAvant.Checked;
        }

        public bool ActiveArriere()
        {
            return chkArriere.Checked;
        }

        public bool ActiveGauche()
        {
            return chkGauche.Checked;
        }

        public bool ActiveDroite()
        {
            return chkDroite.Checked;
        }
        #endregion

        #region ACCESSEUR
        public int langue
        {
            get { return cbxLangue.SelectedIndex; }
        }

        public bool updateAuto
        {
            get { return chkUpdateAuto.Checked; }
        }

        public bool splashScreen
        {
            get { return chkSplashScreen.Checked; }
        }

        public bool fermetureAutorise
        {
            get { return chkFermeture.Checked; }
        }

        public bool vitesseModifiable
        {
            get { return chkVitesseMod.Checked; }
        }

        public bool contacteursUtilisable
        {
            get { return chkContacteurs.Checked; }
        }

        public string cont1Name
        {
            get { return tbxCont1.Text; }
        }

        public string cont2Name
        {
            get { return tbxCont2.Text; }
        }

        public int fps
        {
            get { return (int)nudFps.Value; }
        }

        public int resolution_X
        {
            get { return (int)nudResX.Value; }
        }

        public int resolution_Y
        {
            get { return (int)nudResY.Value; }
        }

        public int RefreshOrder
        {
            get { return (int)nudRefresh.Value; }
        }

        public bool sensorsIsActiv
        {
            get { return chkSensors.Checked; }
        }

        public bool isProportionnel
        {
            get { return rbProportionnel.Checked; }
        }

        public bool isBarres
        {
            get { return rbBarres.Checked; }
        }

        public int diamEllipse
        {
            get { return (int)nudDiam.Value; }
        }

        /// <summary>
        /// This is write-only and set by the main window. If the new Maximum is below the current
        /// Value, NumericUpDown lowers Value to it, which raises EllipseDimensionChange.
        /// </summary>
        public int nudDiam_Max
        {
            set { nudDiam.Maximum = value; }
        }

        public int epaisseurEllipse
        {
            get { return (int)nudEpaisseur.Value; }
        }

        public int NubHeightTB
        {
            get { return (int)nudBarresTB.Value; }
        }

        public int NubHeightLR
        {
            get { return (int)nudBarresLR.Value; }
        }

        public int vitesse
        {
            get { return (int)nudVitesse.Value; }
        }

        public int timeProtection
        {
            get { return (int)nudTimeProtection.Value; }
        }
        #endregion

        #region DESIGNER
        private System.ComponentModel.IContainer components = null;

        private TabControl tabControl;
        private TabPage tabGeneral;
        private TabPage tabVideo;
        private TabPage tabModule;
        private TabPage tabPilotage;
        private Label labelLangue;
        private ComboBox cbxLangue;
        private CheckBox chkUpdateAuto;
        private CheckBox chkSplashScreen;
        private CheckBox chkCacherBarre;
        private CheckBox chkCacherMenu;
        private CheckBox chkFermeture;
        private CheckBox chkVitesseMod;
        private CheckBox chkContacteurs;
        private Label labelCont1;
        private TextBox tbxCont1;
        private Label labelCont2;
        private TextBox tbxCont2;
        private Label labelVideoSource;
        private ComboBox cbxVideoSource;
        private Button buttonCamera;
        private Label labelFps;
        private NumericUpDown nudFps;
        private Label labelResolution;
        private NumericUpDown nudResX;
        private NumericUpDown nudResY;
        private Label labelPort;
        private ComboBox cbxPort;
        private Button buttonConnect;
        private Label labelRefresh;
        private NumericUpDown nudRefresh;
        private CheckBox chkSensors;
        private Button buttonAvance;
        private GroupBox groupMode;
        private RadioButton rbProportionnel;
        private RadioButton rbDirection4;
        private RadioButton rbBarres;
        private CheckBox chkAvant;
        private CheckBox chkArriere;
        private CheckBox chkGauche;
        private CheckBox chkDroite;
        private Label labelDiam;
        private NumericUpDown nudDiam;
        private Label labelEpaisseur;
        private NumericUpDown nudEpaisseur;
        private Label labelBarresTB;
        private NumericUpDown nudBarresTB;
        private Label labelBarresLR;
        private NumericUpDown nudBarresLR;
        private Label labelVitesse;
        private NumericUpDown nudVitesse;
        private Label labelStopImmo;
        private NumericUpDown nudTimeProtection;
        private Button buttonSave;
        private Button buttonCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and Maximum are set before Value because the default Maximum is 100. Example:
        /// Value 640 for nudResX would throw before Maximum became 1920.
        /// </summary>
        private static NumericUpDown newNumericUpDown(int x, int y, int min, int max, int increment, int value)
        {
            NumericUpDown nud = new NumericUpDown();
            nud.Location = new Point(x, y);
            nud.Size = new Size(80, 20);
            nud.Minimum = min;
            nud.Maximum = max;
            nud.Increment = increment;
            nud.Value = value;
            return nud;
        }

        /// <summary>
        /// The control is returned with its own type so it can be created and placed in a single
        /// assignment.
        /// </summary>
        private static T place<T>(T control, int x, int y, int width, int height) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            return control;
        }

        /// <summary>
        /// Each NumericUpDown gets its initial value before its ValueChanged handler is attached,
        /// so building the dialog raises none of those events.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = place(new TabControl(), 12, 12, 470, 330);
            this.tabGeneral = new TabPage();
            this.tabVideo = new TabPage();
            this.tabModule = new TabPage();
            this.tabPilotage = new TabPage();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGeneral
            // 
            this.labelLangue = place(new Label(), 10, 14, 100, 20);
            this.cbxLangue = place(new ComboBox(), 115, 10, 150, 21);
            this.cbxLangue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxLangue.Items.AddRange(new object[] { "Français", "Deutsch", "English", "Italiano" });
            this.cbxLangue.SelectedIndexChanged += new EventHandler(this.cbxLangue_SelectedIndexChanged);
            this.chkUpdateAuto = place(new CheckBox(), 10, 40, 440, 24);
            this.chkSplashScreen = place(new CheckBox(), 10, 66, 440, 24);
            this.chkSplashScreen.Checked = true;
            this.chkCacherBarre = place(new CheckBox(), 10, 92, 440, 24);
            this.chkCacherBarre.Text = "Cacher la barre de titre";
            this.chkCacherMenu = place(new CheckBox(), 10, 118, 440, 24);
            this.chkCacherMenu.Text = "Cacher la barre de menu";
            this.chkFermeture = place(new CheckBox(), 10, 144, 440, 24);
            this.chkFermeture.Checked = true;
            this.chkVitesseMod = place(new CheckBox(), 10, 170, 440, 24);
            this.chkVitesseMod.Checked = true;
            this.chkContacteurs = place(new CheckBox(), 10, 196, 440, 24);
            this.chkContacteurs.Checked = true;
            this.chkContacteurs.Text = "Contacteurs utilisables";
            this.labelCont1 = place(new Label(), 10, 230, 100, 20);
            this.labelCont1.Text = "Contacteur 1 :";
            this.tbxCont1 = place(new TextBox(), 115, 227, 200, 20);
            this.tbxCont1.Text = "Contacteur 1";
            this.tbxCont1.TextChanged += new EventHandler(this.tbxCont1_TextChanged);
            this.labelCont2 = place(new Label(), 10, 258, 100, 20);
            this.labelCont2.Text = "Contacteur 2 :";
            this.tbxCont2 = place(new TextBox(), 115, 255, 200, 20);
            this.tbxCont2.Text = "Contacteur 2";
            this.tbxCont2.TextChanged += new EventHandler(this.tbxCont2_TextChanged);
            this.tabGeneral.Controls.AddRange(new Control[] { this.labelLangue, this.cbxLangue, this.chkUpdateAuto, this.chkSplashScreen,
                this.chkCacherBarre, this.chkCacherMenu, this.chkFermeture, this.chkVitesseMod, this.chkContacteurs,
                this.labelCont1, this.tbxCont1, this.labelCont2, this.tbxCont2 });
            // 
            // tabVideo
            // 
            this.labelVideoSource = place(new Label(), 10, 14, 100, 20);
            this.cbxVideoSource = place(new ComboBox(), 115, 10, 200, 21);
            this.cbxVideoSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.buttonCamera = place(new Button(), 325, 8, 110, 25);
            this.buttonCamera.Click += new EventHandler(this.buttonCamera_Click);
            this.labelFps = place(new Label(), 10, 48, 100, 20);
            this.labelFps.Text = "Images/s :";
            this.nudFps = newNumericUpDown(115, 45, 1, 60, 1, 25);
            this.labelResolution = place(new Label(), 10, 82, 100, 20);
            this.labelResolution.Text = "Résolution :";
            this.nudResX = newNumericUpDown(115, 79, 160, 1920, 160, 640);
            this.nudResY = newNumericUpDown(205, 79, 120, 1080, 120, 480);
            this.tabVideo.Controls.AddRange(new Control[] { this.labelVideoSource, this.cbxVideoSource, this.buttonCamera,
                this.labelFps, this.nudFps, this.labelResolution, this.nudResX, this.nudResY });
            // 
            // tabModule
            // 
            this.labelPort = place(new Label(), 10, 14, 100, 20);
            this.cbxPort = place(new ComboBox(), 115, 10, 200, 21);
            this.cbxPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.buttonConnect = place(new Button(), 325, 8, 110, 25);
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            this.labelRefresh = place(new Label(), 10, 48, 250, 20);
            this.nudRefresh = newNumericUpDown(265, 45, 20, 1000, 10, 100);
            this.nudRefresh.ValueChanged += new EventHandler(this.nudRefresh_ValueChanged);
            this.chkSensors = place(new CheckBox(), 10, 80, 300, 24);
            this.buttonAvance = place(new Button(), 325, 79, 110, 25);
            this.buttonAvance.Click += new EventHandler(this.buttonAvance_Click);
            this.tabModule.Controls.AddRange(new Control[] { this.labelPort, this.cbxPort, this.buttonConnect,
                this.labelRefresh, this.nudRefresh, this.chkSensors, this.buttonAvance });
            // 
            // tabPilotage
            // 
            this.groupMode = place(new GroupBox(), 10, 6, 200, 100);
            this.rbProportionnel = place(new RadioButton(), 10, 18, 180, 24);
            this.rbDirection4 = place(new RadioButton(), 10, 44, 180, 24);
            this.rbBarres = place(new RadioButton(), 10, 70, 180, 24);
            this.rbBarres.Text = "Barres";
            this.groupMode.Controls.AddRange(new Control[] { this.rbProportionnel, this.rbDirection4, this.rbBarres });
            this.chkAvant = place(new CheckBox(), 230, 14, 100, 24);
            this.chkArriere = place(new CheckBox(), 230, 40, 100, 24);
            this.chkGauche = place(new CheckBox(), 340, 14, 100, 24);
            this.chkGauche.Text = "Gauche";
            this.chkDroite = place(new CheckBox(), 340, 40, 100, 24);
            this.chkDroite.Text = "Droite";
            this.chkAvant.Checked = this.chkArriere.Checked = this.chkGauche.Checked = this.chkDroite.Checked = true;
            this.labelDiam = place(new Label(), 10, 118, 250, 20);
            this.nudDiam = newNumericUpDown(265, 115, 100, 2000, 10, 400);
            this.nudDiam.ValueChanged += new EventHandler(this.nudEllipse_ValueChanged);
            this.labelEpaisseur = place(new Label(), 10, 146, 250, 20);
            this.nudEpaisseur = newNumericUpDown(265, 143, 20, 300, 5, 80);
            this.nudEpaisseur.ValueChanged += new EventHandler(this.nudEllipse_ValueChanged);
            this.labelBarresTB = place(new Label(), 10, 174, 250, 20);
            this.labelBarresTB.Text = "Hauteur des barres haut et bas :";
            this.nudBarresTB = newNumericUpDown(265, 171, 20, 300, 5, 80);
            this.labelBarresLR = place(new Label(), 10, 202, 250, 20);
            this.labelBarresLR.Text = "Largeur des barres gauche et droite :";
            this.nudBarresLR = newNumericUpDown(265, 199, 20, 300, 5, 80);
            this.labelVitesse = place(new Label(), 10, 230, 250, 20);
            this.nudVitesse = newNumericUpDown(265, 227, 20, 100, 10, 50);
            this.nudVitesse.ValueChanged += new EventHandler(this.nudVitesse_ValueChanged);
            this.labelStopImmo = place(new Label(), 10, 258, 250, 20);
            this.nudTimeProtection = newNumericUpDown(265, 255, 100, 10000, 100, 2000);
            this.tabPilotage.Controls.AddRange(new Control[] { this.groupMode, this.chkAvant, this.chkArriere, this.chkGauche,
                this.chkDroite, this.labelDiam, this.nudDiam, this.labelEpaisseur, this.nudEpaisseur, this.labelBarresTB,
                this.nudBarresTB, this.labelBarresLR, this.nudBarresLR, this.labelVitesse, this.nudVitesse,
                this.labelStopImmo, this.nudTimeProtection });
            this.tabControl.Controls.AddRange(new Control[] { this.tabGeneral, this.tabVideo, this.tabModule, this.tabPilotage });
            // 
            // buttonSave, buttonCancel
            // 
            this.buttonSave = place(new Button(), 276, 350, 100, 28);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonCancel = place(new Button(), 382, 350, 100, 28);
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // Config
            // 
            this.ClientSize = new Size(494, 420);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Config";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
