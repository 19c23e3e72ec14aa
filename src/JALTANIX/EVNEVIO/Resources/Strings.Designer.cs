namespace JALTANIX.EVNEVIO.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JALTANIX.EVNEVIO.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à About.
        /// </summary>
        public static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à <h1><span>{0}</span><span>{1}</span></h1>
        ///<p>
        ///“The conditions of use of this program are not appropriate! <br />The operation of the program in an automated environment (machine, robot ...) may be subject to unforeseen consequences.“</p>.
        /// </summary>
        public static string AboutCaution {
            get {
                return ResourceManager.GetString("AboutCaution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à <h1><span>{0}</span><span>{1}</span></h1>
        ///<p>@ copyright {0} {1} 2005 – {2}.</p>.
        /// </summary>
        public static string AboutCopyright {
            get {
                return ResourceManager.GetString("AboutCopyright", resourceCulture);
            }
        }
        
        public static string AboutJALTANIX {
            get {
                return ResourceManager.GetString("AboutJALTANIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This project has been realized with the support of the State Secretariat for Education and Research.
        ///
        ///The program version {«numéro de version» }is subject to an open development. It is mainly to test the control device that can be used without securitor.
        ///
        ///
        /// </summary>
        public static string AboutProject {
            get {
                return ResourceManager.GetString("AboutProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ©Copyright {0} {1} 2005 – {2}.
        /// </summary>
        public static string AboutVersion {
            get {
                return ResourceManager.GetString("AboutVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à <h1><span>{0}</span><span>{1}</span></h1>
        ///<p>@ copyright {0} {1} 2005 – {2}.</p>.
        /// </summary>
        public static string AboutWarning {
            get {
                return ResourceManager.GetString("AboutWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Add.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Add new modes.
        /// </summary>
        public static string AddNewModes {
            get {
                return ResourceManager.GetString("AddNewModes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à advanced.
        /// </summary>
        public static string Advanced {
            get {
                return ResourceManager.GetString("Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All activated modes.
        /// </summary>
        public static string AllActiveModes {
            get {
                return ResourceManager.GetString("AllActiveModes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All available modes.
        /// </summary>
        public static string AllAvailableModes {
            get {
                return ResourceManager.GetString("AllAvailableModes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatic update.
        /// </summary>
        public static string AutomaticCheckUpdates {
            get {
                return ResourceManager.GetString("AutomaticCheckUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatic stop.
        /// </summary>
        public static string AutomaticStop {
            get {
                return ResourceManager.GetString("AutomaticStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Band.
        /// </summary>
        public static string Band {
            get {
                return ResourceManager.GetString("Band", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Block when stationary after.
        /// </summary>
        public static string BlockWhenStationaryAfter {
            get {
                return ResourceManager.GetString("BlockWhenStationaryAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bottom activated.
        /// </summary>
        public static string BottomActivated {
            get {
                return ResourceManager.GetString("BottomActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à No camera was found. Please plug in a camera.
        /// </summary>
        public static string Camera_NotFound_Body {
            get {
                return ResourceManager.GetString("Camera_NotFound_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Camera not found.
        /// </summary>
        public static string Camera_NotFound_Title {
            get {
                return ResourceManager.GetString("Camera_NotFound_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Close.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Closing is available for user.
        /// </summary>
        public static string ClosingAvailableForUser {
            get {
                return ResourceManager.GetString("ClosingAvailableForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ellipses.
        /// </summary>
        public static string ColoredEllipse {
            get {
                return ResourceManager.GetString("ColoredEllipse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration.
        /// </summary>
        public static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation.
        /// </summary>
        public static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connect.
        /// </summary>
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connected.
        /// </summary>
        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contactor 1.
        /// </summary>
        public static string Contactor1 {
            get {
                return ResourceManager.GetString("Contactor1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contactor 2.
        /// </summary>
        public static string Contactor2 {
            get {
                return ResourceManager.GetString("Contactor2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contactors.
        /// </summary>
        public static string Contactors {
            get {
                return ResourceManager.GetString("Contactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à No EVNEVIO-board was found. Please plug in a EVNEVIO-board.
        /// </summary>
        public static string EVNEVIOBoard_NotFound_Body {
            get {
                return ResourceManager.GetString("EVNEVIOBoard_NotFound_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EVNEVIO-board not found.
        /// </summary>
        public static string EVNEVIOBoard_NotFound_Title {
            get {
                return ResourceManager.GetString("EVNEVIOBoard_NotFound_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default speed.
        /// </summary>
        public static string DefaultSpeed {
            get {
                return ResourceManager.GetString("DefaultSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Angle of direction with learning.
        /// </summary>
        public static string DirectionAjustement {
            get {
                return ResourceManager.GetString("DirectionAjustement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Directions.
        /// </summary>
        public static string Directions {
            get {
                return ResourceManager.GetString("Directions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disabled.
        /// </summary>
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à driving.
        /// </summary>
        public static string Driving {
            get {
                return ResourceManager.GetString("Driving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ellipses diameter.
        /// </summary>
        public static string EllipseDiameter {
            get {
                return ResourceManager.GetString("EllipseDiameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ellipses width.
        /// </summary>
        public static string EllipseWidth {
            get {
                return ResourceManager.GetString("EllipseWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enabled.
        /// </summary>
        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à File.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 4 directions.
        /// </summary>
        public static string FourDirections {
            get {
                return ResourceManager.GetString("FourDirections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FPS.
        /// </summary>
        public static string FPS {
            get {
                return ResourceManager.GetString("FPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à General.
        /// </summary>
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hide the Menu.
        /// </summary>
        public static string HideMenuBand {
            get {
                return ResourceManager.GetString("HideMenuBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hide the Title.
        /// </summary>
        public static string HideTitleBand {
            get {
                return ResourceManager.GetString("HideTitleBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hydraulic cylinders.
        /// </summary>
        public static string HydraulicCylinder {
            get {
                return ResourceManager.GetString("HydraulicCylinder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Interrogation.
        /// </summary>
        public static string Interrogation {
            get {
                return ResourceManager.GetString("Interrogation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Language.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Launch.
        /// </summary>
        public static string Launch {
            get {
                return ResourceManager.GetString("Launch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reference start.
        /// </summary>
        public static string Learning {
            get {
                return ResourceManager.GetString("Learning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Left sensor activated.
        /// </summary>
        public static string LeftActivated {
            get {
                return ResourceManager.GetString("LeftActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Manage sittings.
        /// </summary>
        public static string ManageSittings {
            get {
                return ResourceManager.GetString("ManageSittings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à User’s Manual.
        /// </summary>
        public static string ManualPDF {
            get {
                return ResourceManager.GetString("ManualPDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EVNEVIO-module Administration Interface.
        /// </summary>
        public static string ModuleEVNEVIO {
            get {
                return ResourceManager.GetString("ModuleEVNEVIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode.
        /// </summary>
        public static string Modus {
            get {
                return ResourceManager.GetString("Modus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hover.
        /// </summary>
        public static string NewHover {
            get {
                return ResourceManager.GetString("NewHover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode.
        /// </summary>
        public static string NewMode {
            get {
                return ResourceManager.GetString("NewMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Authorization of transmission.
        /// </summary>
        public static string PermissionToChange {
            get {
                return ResourceManager.GetString("PermissionToChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Port Used.
        /// </summary>
        public static string PortUsed {
            get {
                return ResourceManager.GetString("PortUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distribution proportional to button pressing time.
        /// </summary>
        public static string Proportionnel {
            get {
                return ResourceManager.GetString("Proportionnel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Proximity sensors.
        /// </summary>
        public static string ProximitySensorsActivated {
            get {
                return ResourceManager.GetString("ProximitySensorsActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quit.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Images refreshing.
        /// </summary>
        public static string Refreshing {
            get {
                return ResourceManager.GetString("Refreshing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remove.
        /// </summary>
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Resolution.
        /// </summary>
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Right sensor activated.
        /// </summary>
        public static string RightActivated {
            get {
                return ResourceManager.GetString("RightActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sensors.
        /// </summary>
        public static string Sensors {
            get {
                return ResourceManager.GetString("Sensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Button size.
        /// </summary>
        public static string SizeButtons {
            get {
                return ResourceManager.GetString("SizeButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Size of the vertical band.
        /// </summary>
        public static string SizeHorizontalsBands {
            get {
                return ResourceManager.GetString("SizeHorizontalsBands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Size of the vertical band.
        /// </summary>
        public static string SizeVerticalsBands {
            get {
                return ResourceManager.GetString("SizeVerticalsBands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Speed.
        /// </summary>
        public static string Speed {
            get {
                return ResourceManager.GetString("Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Speed is editable by user.
        /// </summary>
        public static string SpeedEditableByUser {
            get {
                return ResourceManager.GetString("SpeedEditableByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Start.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Start Hyperterminal.
        /// </summary>
        public static string StartHyperterminal {
            get {
                return ResourceManager.GetString("StartHyperterminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Startup window.
        /// </summary>
        public static string StartupSplashscreen {
            get {
                return ResourceManager.GetString("StartupSplashscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stop.
        /// </summary>
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Support.
        /// </summary>
        public static string Support {
            get {
                return ResourceManager.GetString("Support", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EVNEVIO plugins do not supports your operating system .
        /// </summary>
        public static string Support_Error_Body {
            get {
                return ResourceManager.GetString("Support_Error_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Error support.
        /// </summary>
        public static string Support_Error_Title {
            get {
                return ResourceManager.GetString("Support_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Top sensor activated.
        /// </summary>
        public static string TopActivated {
            get {
                return ResourceManager.GetString("TopActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à User have last version.
        /// </summary>
        public static string UpdateActualVersion {
            get {
                return ResourceManager.GetString("UpdateActualVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to download the update.
        ///
        ///Please check your connection.
        /// </summary>
        public static string UpdateCannotDownload {
            get {
                return ResourceManager.GetString("UpdateCannotDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Do you wish to download and install it?.
        /// </summary>
        public static string UpdateDownload {
            get {
                return ResourceManager.GetString("UpdateDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A new update is available:.
        /// </summary>
        public static string UpdateNewUpdateAvailable {
            get {
                return ResourceManager.GetString("UpdateNewUpdateAvailable", resourceCulture);
            }
        }
        
        public static string UpdateNewUpdateAvailable2 {
            get {
                return ResourceManager.GetString("UpdateNewUpdateAvailable2", resourceCulture);
            }
        }
        
        public static string UpdateNotConnected {
            get {
                return ResourceManager.GetString("UpdateNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update.
        /// </summary>
        public static string UpdateTitle {
            get {
                return ResourceManager.GetString("UpdateTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This program is up to date!.
        /// </summary>
        public static string UpdateUpToDate {
            get {
                return ResourceManager.GetString("UpdateUpToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Usage Manual.
        /// </summary>
        public static string UsageManual {
            get {
                return ResourceManager.GetString("UsageManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Video.
        /// </summary>
        public static string Video {
            get {
                return ResourceManager.GetString("Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Video source.
        /// </summary>
        public static string VideoSource {
            get {
                return ResourceManager.GetString("VideoSource", resourceCulture);
            }
        }
    }
}
