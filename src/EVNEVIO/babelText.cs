/*
 * Holds the program's user-interface text in four languages, as one public read-only string array
 * per message. Judging by the text, index 0 holds French, 1 German, 2 English and 3 Italian, so
 * the same index gives the same language in every array. Each array has exactly four entries, and
 * an index outside 0 to 3 throws IndexOutOfRangeException. Adding a language therefore means
 * adding an entry at the same position in every array. There are no methods and no state beyond
 * the arrays, which each instance builds afresh when it is constructed.
 */
namespace EVNEVIO
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can reach
    /// it. The keyword readonly stops the array references from being reassigned, but the elements
    /// can still be written, and such a write changes the text for every later reader of that
    /// instance.
    /// </summary>
    class babelText
    {
            //MENU GENERAL
        public readonly string[] fichier =              { "Fichier" , "Datei" , "File" , "Archivio"};
        public readonly string[] aboutEVNEVIO =             { "À propos de EVNEVIO" , "Über EVNEVIO" , "About EVNEVIO" , "Di EVNEVIO"};
        /// <summary>
        /// The trailing "..." is part of each entry, so every language shows it without any code
        /// adding it.
        /// </summary>
        public readonly string[] configuration =        { "Configuration..." , "Einstellungen..." , "Setup..." , "Configurazione..." };
        public readonly string[] quit =                 { "Quitter" , "Verlassen" , "Quit" , "Lasciare" };
        public readonly string[] update =               { "Mise à jour..." , "Software-Update..." , "Update..." , "Aggiornamento..." };
        /// <summary>
        /// The German word is much longer than the others, so any control that shows this label
        /// needs enough width for index 1.
        /// </summary>
        public readonly string[] speed =                { "Vitesse" , "Geschwindigkeit" , "Speed" , "Velocità"};
        /// <summary>
        /// The French and English entries are spelled the same, so indexes 0 and 2 show identical
        /// text.
        /// </summary>
        public readonly string[] support =              { "Support" , "Unterstützung" , "Support" , "Supporto" };
        /// <summary>
        /// Every entry starts with a space. The sentence reads as a fragment with no subject, so it
        /// is meant to be appended to other text; keep the leading space when editing so the
        /// joined message stays spaced.
        /// </summary>
        public readonly string[] cannotDownload =       { " n'arrive pas à télécharger l'exécutable." , " kann die ausfuhrbare Datei nicht herunterzuladen." , " does not manage to download the executable." , " non arriva a scaricare l'eseguibile." };
        /// <summary>
        /// This is a full sentence with no leading space, unlike cannotDownload above. It can stand
        /// alone or follow that fragment as a separate sentence.
        /// </summary>
        public readonly string[] controlConnection =    { "Veuillez vérifier votre connexion internet." , "Überprüfen Sie bitte Ihren Internetanschluss." , "Please check your Internet connection.", "Verifichi prego la vostar connessione ad Internet." };
         public readonly string[] configEVNEVIO =           { "Configuration de EVNEVIO" , "CWIeinstellungen" , "EVNEVIO setup" , "Configurazione di EVNEVIO" };
            //MENU CONFIGURATION
        public readonly string[] general =              { "Général" , "General" , "Général" , "Général"};
        public readonly string[] video =                { "Vidéo" , "Video" , "Video" , "Video"};
        public readonly string[] moduleEVNEVIO =            { "Module EVNEVIO" , "EVNEVIO Module" , "EVNEVIO Module" , "Modulo EVNEVIO"};
        /// <summary>
        /// All four entries are the same word, so this label does not change when the language
        /// index changes.
        /// </summary>
        public readonly string[] pilotage =             { "Pilotage" , "Pilotage" , "Pilotage" , "Pilotage"};
        public readonly string[] videoSource =          { "Source vidéo" , "Videoquelle" , "Video source" , "Video fonte"};
        /// <summary>
        /// This pairs with stopCamera on the next line. Both are labels for the start and stop of
        /// video capture.
        /// </summary>
        public readonly string[] startCamera =          { "Filmer" , "Filmen" , "Start camera" , "Filmare"};
        public readonly string[] stopCamera =           { "Stop" , "Anschlag" , "Stop" , "Arresto"};
        /// <summary>
        /// Only index 2 holds English text here. Indexes 0, 1 and 3 all hold the French phrase, and
        /// the same pattern applies to connect below.
        /// </summary>
        public readonly string[] portUtilise =          { "Port utilisé" , "Port utilisé", "Used port" , "Port utilisé" };
        public readonly string[] connect =              { "Connexion" , "Connexion", "Connect" , "Connexion" };
        public readonly string[] mode =                 { "Mode"  , "Mode", "Mode" , "Mode"  };
        /// <summary>
        /// This array and direction4 hold identical text in every slot, so they read the same for
        /// any language index.
        /// </summary>
        public readonly string[] proportionnel =        { "Proportionnel" , "Proportionnel" , "Proportionnel" , "Proportionnel"};
        public readonly string[] direction4 =            { "4 directions" , "4 directions" , "4 directions" , "4 directions"};
        /// <summary>
        /// Only the French entry carries the "(%)" suffix. Every other index shows the label with
        /// no unit.
        /// </summary>
        public readonly string[] vitesseDefaut =         { "Vitesse par défaut(%)" , "Vitesse par défaut" , "Vitesse par défaut" , "Vitesse par défaut"};
        /// <summary>
        /// The "(ms)" in the label marks this setting as a value in milliseconds. It holds the same
        /// French text in all four slots.
        /// </summary>
        public readonly string[] rafraichissementCommande ={ "Rafraichissement des commandes (ms)" , "Rafraichissement des commandes (ms)" , "Rafraichissement des commandes (ms)" , "Rafraichissement des commandes (ms)"};
        /// <summary>
        /// This is also labelled in milliseconds, with the same text at every index.
        /// </summary>
        public readonly string[] stopSiImmo =           { "Bloquer si immobile apès (ms)" , "Bloquer si immobile apès (ms)" , "Bloquer si immobile apès (ms)" , "Bloquer si immobile apès (ms)"};
        public readonly string[] sensorActivated =       { "Capteurs de proximité activés" , "Capteurs de proximité activés" , "Capteurs de proximité activés" , "Capteurs de proximité activés"};
        public readonly string[] vitesseMod =            { "Vitesse modifiable par l'utilisateur" , "Vitesse modifiable par l'utilisateur" , "Vitesse modifiable par l'utilisateur" , "Vitesse modifiable par l'utilisateur"};
        public readonly string[] fermetureAuto =         { "Fermeture autorisée pour l'utilisateur" , "Fermeture autorisée pour l'utilisateur" , "Fermeture autorisée pour l'utilisateur" , "Fermeture autorisée pour l'utilisateur"};
        /// <summary>
        /// Each entry ends with a space and a colon, in French typographic style, which keeps the
        /// colon apart from whatever control is placed after it.
        /// </summary>
        public readonly string[] langue =               {"Langue :" , "Sprache :" , "Language :" , "Lingua :"};
        public readonly string[] updateAuto =           {"Contrôle des mises à jour automatique" , "Automatisches Software-Update" , "Update Software automatically" , "Aggiornamento automatico del software"};
        /// <summary>
        /// The German entry names something other than a splash screen, so its wording differs from
        /// the other three.
        /// </summary>
        public readonly string[] splashscreen =         {"Splashscreen au démarrage de l'application" , "Willkommensbildschirm B-Key beim Austarten" , "Splashscreen at program start" , "Splashscreen all'avviamento dell'applicazione" };
        /// <summary>
        /// This and diamEllipse label ellipse settings. Each ends with " :" and holds the same
        /// French text at every index.
        /// </summary>
        public readonly string[] epaisseurEllipse =     {"Épaisseur de l'ellipse :" , "Épaisseur de l'ellipse :" , "Épaisseur de l'ellipse :" , "Épaisseur de l'ellipse :" };
        public readonly string[] diamEllipse =          {"Diamètre de l'éllipse :" , "Diamètre de l'éllipse :" , "Diamètre de l'éllipse :" , "Diamètre de l'éllipse :" };
        
        /// <summary>
        /// This is the first of the dialog button labels: cancel, save and an advanced option. All
        /// are translated at all four indexes.
        /// </summary>
        public readonly string[] annuler =              { "Annuler", "Abbrechen" , "Cancel" , "Cancellare" };
        public readonly string[] save =                 { "Sauver" , "Speichern" , "Save" , "Salvare" };
        public readonly string[] avance =               { "Avancée..." , "Fortgeschrittene..." , "Advanced..." , "Avanzata..." };

        /// <summary>
        /// Only index 2 differs here, holding the English phrase, while the other three slots
        /// repeat the French.
        /// </summary>
        public readonly string[] stopAuto =             {"Arrêt automatique",   "Arrêt automatique", "Stop automatically", "Arrêt automatique"};
        public readonly string[] colorEllipse =         {"Ellipse colorée",   "Ellipse colorée", "Colored ellipse", "Ellipse colorée"};
        /// <summary>
        /// This array and the three after it hold the same French phrase in every slot, including
        /// index 2.
        /// </summary>
        public readonly string[] virtualChair =         {"Obstacles chaises virtuelle",   "Obstacles chaises virtuelle", "Obstacles chaises virtuelle", "Obstacles chaises virtuelle"};
        public readonly string[] externalPoints  =      {"Obstacles points extérieurs",   "Obstacles points extérieurs", "Obstacles points extérieurs", "Obstacles points extérieurs"};
        public readonly string[] yellowZone  =          {"Affichage de la zone jaune",   "Affichage de la zone jaune", "Affichage de la zone jaune", "Affichage de la zone jaune"};
        /// <summary>
        /// The labels from here to milieu are single words, each the same at every index.
        /// </summary>
        public readonly string[] motorisation =         { "Motorisation", "Motorisation", "Motorisation", "Motorisation" };
        public readonly string[] avant =                { "Avant", "Avant", "Avant", "Avant" };
        public readonly string[] arriere =              { "Arrière", "Arrière", "Arrière", "Arrière" };
        public readonly string[] milieu =               { "Milieu", "Milieu", "Milieu", "Milieu" };

        /// <summary>
        /// Each entry contains "\n", so a control that honours line breaks shows it as two lines: a
        /// heading line and a rights line.
        /// </summary>
        public readonly string[] aideEnTete =           {"© 2008-2010 Institut Exemplia\nTous droits réservés","© 2008-2010 Institut Exemplia\nAlle Rechte vorbehalten", "© 2008-2010 Exemplia Institute\nAll rights reserved","© 2008-2010 Istituto Exemplia\nTutti i diritti riservati"};
        /// <summary>
        /// Each entry starts with a word for caution and a colon. The French entry has a space
        /// before the colon, while the other languages do not.
        /// </summary>
        public readonly string[] aideAttention =        {"Attention : l'EXA décline toute responsabilité en cas de problème : physique, informatique ou quel qu'il soit, induit par l'utilisation ou l'installation de ce logiciel.", "Achtung! : Das EXA lehnt jede Haftung ab, welche bei Problemem im Hard- und Softwarebereich während der Benutzung oder der Installation des B-Key entstehen können.","Caution: the EXA declines any responsibility in the event of problem: physics, data processing or whatever, induced by the use or the installation of this software.","Attenzione: l'EXA declina ogni responsabilità in caso di problema: fisico, informatico o qualunque sia, causato dall'utilizzo o dall'impianto di questo software."};
        /// <summary>
        /// Each of the four long entries is written as one literal, so the four languages stay at
        /// indexes 0 to 3 like the short arrays.
        /// </summary>
        public readonly string[] aideAvertissement =    {"Avertissement : ce logiciel est protégé par la loi relative au droit d'auteur et par les conventions internationales. Toute reproduction ou distribution partielle ou totale de ce logiciel, par quelque moyen que ce soit, est strictement interdite. Toute personne ne respectant pas ces dispositions se rendra coupable de délit de contrefaçon et sera passible de sanctions pénales prévues par la loi.",
                                                         "Warnung: diese Software ist durch internationalePatentrechte geschützt. Jegliche Vervielfältigung, Abänderung oder teilweise sowie komplette Weitergabe ist strikte untersagt. Zuwiederhandelnde Personen, welche diese Bestimmungen missachten, werden strafrechtlich verfolgt.",
                                                         "Warning: this software is protected by the relative law with the royalty and by international conventions. Any reproduction or distribution partial or total of this software, by some means that it is, is strictly prohibited. Any person not respecting these provisions will make herself guilty of forgery offence and will be liable to penal sanctions envisaged by the law.",
                                                         "Avvertimento: questo software è protetto dal diritto d'autore e dalle convenzioni internazionali in vigore. Qualsiasi copia o distribuzione parziale o totale di questo software, in qualunque modo, è rigorosamente proibita. Chiunque non rispetta queste disposizioni si rende colpevole della violazione  del copyright e andrà in contro alle sanzioni penali prevedute dalla legge."};
        /// <summary>
        /// Each entry joins three literals with "\n" at the end of the first two, so it displays as
        /// three lines. All four slots hold the same French text.
        /// </summary>
        public readonly string[] aideCorps =            {"Projet réalisé sur une idée originale de la commission technique, par l'Institut Exemplia (EXA), en collaboration avec Atelier Démo S.A. et Foyer Démo.\n"+
                                                         "Chef de projet : Jean Exemple, informaticien de gestion HES et psychologue, conseiller en accès ergonomique à l'ordinateur.\n"+
                                                         "Développement : Marc Modèle, civiliste affectation développement, ingénieur EPF en microtechnique.",
                                                         "Projet réalisé sur une idée originale de la commission technique, par l'Institut Exemplia (EXA), en collaboration avec Atelier Démo S.A. et Foyer Démo.\n" +
                                                         "Chef de projet : Jean Exemple, informaticien de gestion HES et psychologue, conseiller en accès ergonomique à l'ordinateur.\n" +
                                                         "Développement : Marc Modèle, civiliste affectation développement, ingénieur EPF en microtechnique.",
                                                         "Projet réalisé sur une idée originale de la commission technique, par l'Institut Exemplia (EXA), en collaboration avec Atelier Démo S.A. et Foyer Démo.\n" +
                                                         "Chef de projet : Jean Exemple, informaticien de gestion HES et psychologue, conseiller en accès ergonomique à l'ordinateur.\n" +
                                                         "Développement : Marc Modèle, civiliste affectation développement, ingénieur EPF en microtechnique.",
                                                         "Projet réalisé sur une idée originale de la commission technique, par l'Institut Exemplia (EXA), en collaboration avec Atelier Démo S.A. et Foyer Démo.\n" +
                                                         "Chef de projet : Jean Exemple, informaticien de gestion HES et psychologue, conseiller en accès ergonomique à l'ordinateur.\n" +
                                                         "Développement : Marc Modèle, civiliste affectation développement, ingénieur EPF en microtechnique."};

        /// <summary>
        /// The error messages from here to evnevioBoardNotRespond hold the same French sentence at
        /// every index. They end with " !", with a space before the mark in French style.
        /// </summary>
        public readonly string[] evnevioBoardNotdetected =  {"La EVNEVIO board n'est pas détectée !", "La EVNEVIO board n'est pas détectée !", "La EVNEVIO board n'est pas détectée !", "La EVNEVIO board n'est pas détectée !"};
        public readonly string[] portComNotdetected =   {"Aucun port Com n'a été détecté !", "Aucun port Com n'a été détecté !", "Aucun port Com n'a été détecté !", "Aucun port Com n'a été détecté !"};
        public readonly string[] cameraNotdetected =    {"Aucune caméra n'a été détectée !", "Aucune caméra n'a été détectée !", "Aucune caméra n'a été détectée !", "Aucune caméra n'a été détectée !"};
        public readonly string[] evnevioBoardNotRespond =   { "La EVNEVIO board ne répond pas !", "La EVNEVIO board ne répond pas !", "La EVNEVIO board ne répond pas !", "La EVNEVIO board ne répond pas !" };
        /// <summary>
        /// This is a short one-word label, translated at all four indexes, unlike the error
        /// messages just above it.
        /// </summary>
        public readonly string[] error =                {"Erreur", "Fehler", "Error", "Errore"};
    }
}
