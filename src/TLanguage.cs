/*
 * Fills the user-interface text of the program with one language chosen by a number. The language
 * number is read from the static field TForm1.TAAL. Translate writes the matching wording into the
 * static string fields of TForm1 and does nothing else. Other code reads those fields afterwards,
 * so TAAL has to be set and Translate called before that text is used. Calling Translate again
 * after TAAL changes overwrites the fields with the new language.
 */
using System;

namespace AudioTest
{
    /// <summary>
    /// Holds no state of its own. Every value it produces is stored on TForm1, so the strings stay
    /// in effect until Translate runs again.
    /// </summary>
    class TLanguage
    {
        /// <summary>
        /// Chooses the language from TForm1.TAAL and assigns a full set of labels for it. Values 1
        /// to 5 each have a branch. There is no default branch, so any other value, such as 0 or 6,
        /// returns without touching a single field. The strings then keep whatever they held before
        /// the call.
        /// </summary>
        public static void Translate()
        {
            // Each case assigns the same fields in the same order. Switching from one handled
            // language to another therefore replaces every string, and no text from the previous
            // language is left behind. When a field is added to TForm1, it needs an assignment in
            // all five cases. Otherwise it keeps the old language's text after a switch, or stays
            // unset if Translate is the only place it gets a value.
            switch (TForm1.TAAL)
            {
                // TAAL value 1. The label comment is kept as written.
                case 1: // nb
                    // The message sends the user to the setup icon by its position, sixth from the
                    // left. If the toolbar order changes, this wording has to change in every case
                    // that gives the position.
                    TForm1.StrNewInstallation = "Nieuwe installatie. Open eerst de setup (te tellen vanaf links is dit icon nummer 6)";
                    TForm1.StrGridColor = "Rasterkleur";
                    TForm1.StrIconColor = "Kleur icoontjes";
                    TForm1.StrLaunchFile = "Bestand ook bekijken";
                    TForm1.StrThicknessSignalPlus = "Signaallijn dikker maken";
                    TForm1.StrThicknessSignalMin = "Signaallijn dunner maken";
                    TForm1.StrThicknessGridPlus = "Rasterdikte vermeerderen";
                    TForm1.StrThicknessGridMin = "Rasterdikte verminderen";
                    TForm1.StrEllipsePlus = "Cirkeltjes en kruisjes groter maken";
                    TForm1.StrEllipseMin = "Cirkeltjes en kruisjes kleiner maken";
                    TForm1.StrEllipseThicknessPlus = "Cirkeltjes en kruisjes dikker maken";
                    TForm1.StrEllipseThicknessMin = "Cirkeltjes en kruisjes dunner maken";
                    // Phrased as a question, so the text can serve as a confirmation prompt before
                    // settings are put back to their defaults.
                    TForm1.StrResetDefault = "Opnieuw standaard waarden ?";
                    TForm1.StrAudiometrieImage = "Audiometrie afbeelding";
                    TForm1.StrConfiguration = "Setup";
                    TForm1.StrDefault = "Standaard";
                    TForm1.StrFile = "Bestand";
                    TForm1.StrStart = "Start";
                    TForm1.StrImageFileName = "Bestandsnaam";
                    TForm1.StrType = "Type";
                    TForm1.StrLaunch = "Bestand bekijken";
                    TForm1.StrRefresh = "Vernieuwen";
                    // The trailing " - " is part of the value. Text joined after it, for example a
                    // number giving the result, keeps that separator without extra code at the
                    // call site.
                    TForm1.StrMeanDbRight = "Gemiddeld verlies rechts - ";
                    // Mirrors StrMeanDbRight and keeps the same trailing separator, so the left
                    // and right lines line up when both are built the same way.
                    TForm1.StrMeanDbLeft = "Gemiddeld verlies links - ";
                    TForm1.StrSetupRecording = "Setup opname";
                    TForm1.StrSetupAuto = "Setup automatische opname";
                    TForm1.StrPrint = "Afdruk";
                    TForm1.StrImage = "Afbeelding";
                    TForm1.StrCancel = "Afbreken";
                    TForm1.StrQuit = "Stop";
                    TForm1.StrSaveAndQuit = "Bewaren en stoppen";
                    TForm1.StrQuitWithoutSaving = "Stop zonder bewaren";
                    TForm1.StrEqualizer = "Equalizer";
                    TForm1.StrSettings = "Instellingen";
                    TForm1.StrReferenceColor = "Kleur van referentie";
                    TForm1.StrReactions = "Reacties";
                    // This is only a label string. Nothing in this method starts or interacts with
                    // another program.
                    TForm1.StrInterface = "Interface-AudioTest.exe starten vanuit een ander programma";
                    TForm1.StrMinimal = "Minimale intensiteit";
                    TForm1.StrMaximal = "Maximale intensiteit";
                    TForm1.StrArbitrary = "Willekeurige volgorde";
                    TForm1.StrFrequencyToExaminate = "Frequenties voor automatisch onderzoek";
                    TForm1.StrMeandB = "Gemiddeld verlies";
                    TForm1.StrEmitted = "Uitgezonden tonen";
                    TForm1.StrOk = "Correcte reacties";
                    TForm1.StrError = "Foute reacties";
                    TForm1.StrNoReaction = "Geen reaktie";
                    TForm1.StrTrialsTone = "Aantal testen per frekwentie";
                    // StrRe and StrLi are the short labels for right and left, one or two letters
                    // in most cases. Column or marker layouts that depend on their width should
                    // allow for the longest variant in any case.
                    TForm1.StrRe = "Re";
                    TForm1.StrLi = "Li";
                    TForm1.StrReactionTime = "Gemiddelde reaktietijd(sec)";
                    TForm1.StrRecordingTime = "Duurtijd opname";
                    TForm1.StrRecordingDate = "Opname datum en tijdstip";
                    // The \n escapes split the message into three lines at run time: the setting,
                    // the standard count, and the faster alternative. Any control that shows it
                    // must allow multi-line text, or the breaks will not show.
                    TForm1.StrAutoReactions = "Aantal correcte reacties die nodig zijn om naar een volgende frequentie te gaan.\nDrie is standaard bij het Hughson-Westlake protocol\nTwee is sneller.";
                    TForm1.StrSetupSoundTones = "Setup van de tonen";
                    TForm1.StrPulsedTone = "Pulserende tonen";
                    TForm1.StrTone = "tonen";
                    TForm1.StrContinu = "Continu toon";
                    TForm1.StrDuration = "duurtijd";
                    TForm1.StrPause = "pause";
                    TForm1.StrCorrectReaction = "Correcte reacties";
                    // Each case ends with break because C# does not let control fall through from
                    // one non-empty case into the next. Without it, the code would not compile.
                    break;

                // Language 2.
                case 2: // duits
                    // Like every case, this branch starts with the new-installation message.
                    // Reordering assignments has no effect, since they are independent writes to
                    // separate fields.
                    TForm1.StrNewInstallation = "Neue Installation. Bitte Konfiguration offnen";
                    TForm1.StrGridColor = "Grid Farbe";
                    TForm1.StrIconColor = "Icon Farbe";
                    TForm1.StrLaunchFile = "Launch";
                    TForm1.StrThicknessSignalPlus = "Increase signal thickness";
                    TForm1.StrThicknessSignalMin = "Decrease signal thickness";
                    TForm1.StrThicknessGridPlus = "Increase grid thickness";
                    TForm1.StrThicknessGridMin = "Decrease grid thickness";
                    TForm1.StrEllipsePlus = "Increase size cross-circle";
                    TForm1.StrEllipseMin = "Decrease size cross-circle";
                    TForm1.StrEllipseThicknessPlus = "Increase thickness cross-circle";
                    TForm1.StrEllipseThicknessMin = "Decrease thickness cross-circle";
                    TForm1.StrResetDefault = "Reset to default values ?";
                    TForm1.StrAudiometrieImage = "Audiometrie Bild";
                    TForm1.StrConfiguration = "Konfiguration";
                    TForm1.StrDefault = "Default";
                    TForm1.StrFile = "Bestand";
                    TForm1.StrStart = "Start";
                    TForm1.StrImageFileName = "Bestandsnahme";
                    TForm1.StrType = "Type";
                    TForm1.StrLaunch = "Start associated file viewer";
                    TForm1.StrRefresh = "Erfrischen";
                    // In this branch the right and left labels keep only the side name plus the "
                    // - " separator. Text appended after them reads the same way as in the other
                    // languages.
                    TForm1.StrMeanDbRight = "Rechts - ";
                    TForm1.StrMeanDbLeft = "Links - ";
                    TForm1.StrSetupRecording = "Konfiguration Aufnahme";
                    TForm1.StrSetupAuto = "Konfiguration automatische Aufnahme";
                    TForm1.StrPrint = "Drucken";
                    TForm1.StrImage = "Bild";
                    TForm1.StrCancel = "Afbrechen";
                    TForm1.StrQuit = "Stop";
                    TForm1.StrSaveAndQuit = "Speichern und stoppen";
                    TForm1.StrQuitWithoutSaving = "Stop ohne speichern";
                    TForm1.StrEqualizer = "Equalizer";
                    TForm1.StrSettings = "Settings";
                    TForm1.StrReferenceColor = "Reference Farbe";
                    TForm1.StrReactions = "Reaktionen";
                    // Assigned like any other label. The wording can change freely without
                    // affecting program behaviour, because only display code reads it.
                    TForm1.StrInterface = "Interface- AudioTest.exe starten in other program";
                    TForm1.StrMinimal = "Minimal dB";
                    TForm1.StrMaximal = "Maximal dB";
                    TForm1.StrArbitrary = "Arbitrary sequence";
                    TForm1.StrFrequencyToExaminate = "Frekwentie";
                    TForm1.StrMeandB = "Mean -dB";
                    TForm1.StrEmitted = "Emitted";
                    TForm1.StrOk = "Ok";
                    TForm1.StrError = "Fehler";
                    TForm1.StrNoReaction = "Kein reaktion";
                    TForm1.StrTrialsTone = "Trials / Tone";
                    TForm1.StrRe = "R";
                    TForm1.StrLi = "L";
                    TForm1.StrReactionTime = "Reaktion (sek)";
                    TForm1.StrRecordingTime = "Aufnahme Zeit";
                    TForm1.StrRecordingDate = "Aufnahme Datum";
                    TForm1.StrAutoReactions = "Aantal correcte reacties die nodig zijn om naar een volgende frequentie te gaan.\nDrie is standaard bij het Hughson-Westlake protocol\nTwee is sneller.";
                    TForm1.StrSetupSoundTones = "Konfiguration Tone:";
                    TForm1.StrPulsedTone = "gepulste Tonen";
                    TForm1.StrTone = "Tonen";
                    TForm1.StrContinu = "Tone kontinu";
                    TForm1.StrDuration = "Zeit";
                    TForm1.StrPause = "Pause";
                    TForm1.StrCorrectReaction = "korrekte Reaktionen";
                    break;

                // TAAL value 3. The label comment is kept as written.
                case 3: // engels
                    // Same guidance as the value-1 message: it points to the setup icon by
                    // counting from the left.
                    TForm1.StrNewInstallation = "New installation. Please open setup (icon 6 counted from left)";
                    TForm1.StrGridColor = "Grid color";
                    TForm1.StrIconColor = "Icon color";
                    TForm1.StrLaunchFile = "Launch";
                    TForm1.StrThicknessSignalPlus = "Increase signal thickness";
                    TForm1.StrThicknessSignalMin = "Decrease signal thickness";
                    TForm1.StrThicknessGridPlus = "Increase grid thickness";
                    TForm1.StrThicknessGridMin = "Decrease grid thickness";
                    TForm1.StrEllipsePlus = "Increase size cross-circle";
                    TForm1.StrEllipseMin = "Decrease size cross-circle";
                    TForm1.StrEllipseThicknessPlus = "Increase thickness cross-circle";
                    TForm1.StrEllipseThicknessMin = "Decrease thickness cross-circle";
                    TForm1.StrResetDefault = "Reset to default values ?";
                    TForm1.StrAudiometrieImage = "Audiometrie image";
                    TForm1.StrConfiguration = "Setup";
                    TForm1.StrDefault = "Default";
                    TForm1.StrFile = "File";
                    TForm1.StrStart = "Start";
                    TForm1.StrImageFileName = "Filename";
                    TForm1.StrType = "Type";
                    TForm1.StrLaunch = "Launch associated file viewer";
                    TForm1.StrRefresh = "Refresh";
                    // Example of how the prefix is used: "Mean decibels at right - " followed by a
                    // value gives a single line such as the prefix plus "35". The trailing space
                    // and dash stay part of the stored string.
                    TForm1.StrMeanDbRight = "Mean decibels at right - ";
                    TForm1.StrMeanDbLeft = "Mean decibels at left - ";
                    TForm1.StrSetupRecording = "Setup recording";
                    TForm1.StrSetupAuto = "Setup automatic recording";
                    TForm1.StrPrint = "Print";
                    TForm1.StrImage = "Image";
                    TForm1.StrCancel = "Cancel";
                    TForm1.StrQuit = "Quit";
                    TForm1.StrSaveAndQuit = "Save and quit";
                    TForm1.StrQuitWithoutSaving = "Quit without saving";
                    TForm1.StrEqualizer = "Equalizer";
                    TForm1.StrSettings = "Settings";
                    TForm1.StrReferenceColor = "Reference color";
                    TForm1.StrReactions = "Reactions";
                    TForm1.StrInterface = "Interface-launch AudioTest.exe from other program";
                    TForm1.StrMinimal = "Minimal intensity";
                    TForm1.StrMaximal = "Maximal intensity";
                    TForm1.StrArbitrary = "Arbitrary sequence";
                    TForm1.StrFrequencyToExaminate = "Frequencies for automatic examination";
                    TForm1.StrMeandB = "Mean -dB";
                    TForm1.StrEmitted = "Emitted";
                    TForm1.StrOk = "Reaction ok";
                    TForm1.StrError = "Error";
                    TForm1.StrNoReaction = "No reaction";
                    TForm1.StrTrialsTone = "Tests / Frequency";
                    // Single letters here; the value-4 and value-5 branches use other letters for
                    // the same sides.
                    TForm1.StrRe = "R";
                    TForm1.StrLi = "L";
                    TForm1.StrReactionTime = "Mean reaction (sec)";
                    TForm1.StrRecordingTime = "Recording time";
                    TForm1.StrRecordingDate = "Recording date";
                    // Three lines separated by \n, matching the structure of the value-1 text.
                    // Translations of this field should keep that line layout so the surrounding
                    // control shows them consistently.
                    TForm1.StrAutoReactions = "Number of correct reactions that are necessary to advance to another frequency.\nThree reactions are standard of Hughson-Westlake protocol\nTwo reactions advance quicker.";
                    TForm1.StrSetupSoundTones = "Setup tones:";
                    TForm1.StrPulsedTone = "Pulsed tones";
                    TForm1.StrTone = "tones";
                    TForm1.StrContinu = "Continuous tone";
                    TForm1.StrDuration = "time";
                    TForm1.StrPause = "pause";
                    TForm1.StrCorrectReaction = "Correct reactions";
                    break;

                // TAAL value 4. This branch assigns StrConfiguration at two points. The later
                // assignment is the value that remains once the branch finishes, and both hold the
                // same text.
                case 4: // frans
                    // This version gives the icon number but not the counting direction that some
                    // other branches include.
                    TForm1.StrNewInstallation = "Nouvelle installation. Ouvrez d'abord la configuration (icône numéro 6 )";
                    TForm1.StrGridColor = "Couleur de la grille";
                    TForm1.StrIconColor = "Couleur des icônes";
                    TForm1.StrLaunchFile = "Démarrer la vue du fichier";
                    TForm1.StrThicknessSignalPlus = "Epaisseur du signal +";
                    TForm1.StrThicknessSignalMin = "Epaisseur du signal -";
                    TForm1.StrThicknessGridPlus = "Epaisseur de la grille +";
                    TForm1.StrThicknessGridMin = "Epaisseur de la grille -";
                    TForm1.StrEllipsePlus = "Enlarger cercles et crochets";
                    TForm1.StrEllipseMin = "Diminuer cercles et crochets";
                    TForm1.StrEllipseThicknessPlus = "Epaisseur cercles et crochets +";
                    TForm1.StrEllipseThicknessMin = "Epaisseur cercles et crochets -";
                    TForm1.StrConfiguration = "Configuration";
                    TForm1.StrResetDefault = "Valeurs par défaut ?";
                    TForm1.StrAudiometrieImage = "Image d'audiomètrie";
                    TForm1.StrConfiguration = "Configuration";
                    TForm1.StrDefault = "Défaut";
                    TForm1.StrFile = "Fichier";
                    TForm1.StrStart = "Démarrer";
                    TForm1.StrImageFileName = "Nom du fichier";
                    TForm1.StrType = "Type";
                    TForm1.StrLaunch = "Démarrer la vue du fichier";
                    TForm1.StrRefresh = "Rafraîchir";
                    // Unlike the other branches, these two prefixes end with a plain space and no
                    // " - " separator. Text appended after them follows the space directly.
                    TForm1.StrMeanDbRight = "Pertes moyennes à droite ";
                    TForm1.StrMeanDbLeft = "Pertes moyennes à gauche ";
                    TForm1.StrSetupRecording = "Configuration";
                    TForm1.StrSetupAuto = "Configuration de l'enregistrement automatique";
                    TForm1.StrPrint = "Imprimer";
                    TForm1.StrImage = "Image";
                    TForm1.StrCancel = "Annuler";
                    TForm1.StrQuit = "Quitter";
                    TForm1.StrSaveAndQuit = "Enregistrer et quitter";
                    // This is one of the longer labels across the branches. Buttons or menu items
                    // that show StrQuitWithoutSaving need room for it.
                    TForm1.StrQuitWithoutSaving = "Quitter sans sauvegarder l'enregistrement";
                    TForm1.StrEqualizer = "Egalisateur";
                    TForm1.StrSettings = "Configuration";
                    TForm1.StrReferenceColor = "Couleur référence";
                    TForm1.StrReactions = "Réactions";
                    TForm1.StrInterface = "Interface - lancer AudioTest.exe dans un autre logiciel";
                    TForm1.StrMinimal = "Intensité minimale";
                    TForm1.StrMaximal = "Intensité maximale";
                    TForm1.StrArbitrary = "Séquence arbitraire";
                    TForm1.StrFrequencyToExaminate = "Les fréquences que seront examinées automatique";
                    TForm1.StrMeandB = "dB pertes moyennes";
                    TForm1.StrEmitted = "Généré";
                    TForm1.StrOk = "Réaction ok";
                    TForm1.StrError = "Erreur";
                    TForm1.StrNoReaction = "Pas de réaction";
                    TForm1.StrTrialsTone = "Tests / fréquence";
                    // The right and left labels here are D and G. Any code comparing StrRe or
                    // StrLi to fixed letters would only match in some languages, so the fields
                    // should be used as display text only.
                    TForm1.StrRe = "D";
                    TForm1.StrLi = "G";
                    TForm1.StrReactionTime = "Réaction moyenne(sec)";
                    TForm1.StrRecordingTime = "Durée de l'enregistrement";
                    TForm1.StrRecordingDate = "Date de l'enregistrement";
                    // Keeps the three-line \n layout used by the other branches for
                    // StrAutoReactions.
                    TForm1.StrAutoReactions = "Réactions correctes avant d'avancer vers une autre frequence.\nLe protocole Hughson-Westlake demande trois réactions.\nDeux réactions sont plus vite.";
                    TForm1.StrSetupSoundTones = "Configuration des sons:";
                    TForm1.StrPulsedTone = "Sons pulsatif";
                    TForm1.StrTone = "sons";
                    TForm1.StrContinu = "Son continu";
                    TForm1.StrDuration = "durée";
                    TForm1.StrPause = "pause";
                    TForm1.StrCorrectReaction = "Réactions correctes";
                    break;

                // TAAL value 5. This is the last handled value; anything above it falls outside
                // the switch and leaves the fields unchanged.
                case 5: // spaans
                    // Same new-installation text as the value-3 branch, including the count from
                    // the left.
                    TForm1.StrNewInstallation = "New installation. Please open setup (icon 6 counted from left)";
                    TForm1.StrGridColor = "Grid color";
                    TForm1.StrIconColor = "Icon color";
                    TForm1.StrLaunchFile = "Launch";
                    TForm1.StrThicknessSignalPlus = "Increase signal thickness";
                    TForm1.StrThicknessSignalMin = "Decrease signal thickness";
                    TForm1.StrThicknessGridPlus = "Increase grid thickness";
                    TForm1.StrThicknessGridMin = "Decrease grid thickness";
                    TForm1.StrEllipsePlus = "Increase size cross-circle";
                    TForm1.StrEllipseMin = "Decrease size cross-circle";
                    TForm1.StrEllipseThicknessPlus = "Increase thickness cross-circle";
                    TForm1.StrEllipseThicknessMin = "Decrease thickness cross-circle";
                    TForm1.StrResetDefault = "Reset to default values ?";
                    TForm1.StrAudiometrieImage = "Audiometrie image";
                    TForm1.StrConfiguration = "Setup";
                    TForm1.StrDefault = "Default";
                    TForm1.StrFile = "File";
                    TForm1.StrStart = "Start";
                    TForm1.StrImageFileName = "Filename";
                    TForm1.StrType = "Type";
                    TForm1.StrLaunch = "Launch associated file viewer";
                    TForm1.StrRefresh = "Refresh";
                    TForm1.StrMeanDbRight = "Mean at right - ";
                    TForm1.StrMeanDbLeft = "Mean at left - ";
                    TForm1.StrSetupRecording = "Setup recording";
                    TForm1.StrSetupAuto = "Automatic recording";
                    TForm1.StrPrint = "Print";
                    TForm1.StrImage = "Image";
                    TForm1.StrCancel = "Anular";
                    TForm1.StrQuit = "Salir";
                    // This value begins with a space, which carries through to any place that
                    // displays it or joins it with other text.
                    TForm1.StrSaveAndQuit = " Salvar y salir";
                    TForm1.StrQuitWithoutSaving = "Salir sin salvar";
                    TForm1.StrEqualizer = "Equalizer";
                    TForm1.StrSettings = "Settings";
                    TForm1.StrReferenceColor = "Reference color";
                    TForm1.StrReactions = "Reactions";
                    TForm1.StrInterface = "Interface - comenzar AudioTest.exe from other program";
                    TForm1.StrMinimal = "Minimal intensity";
                    TForm1.StrMaximal = "Maximal intensity";
                    TForm1.StrArbitrary = "Arbitrairy sequence";
                    TForm1.StrFrequencyToExaminate = "Frequencies";
                    TForm1.StrMeandB = "Mean -dB";
                    TForm1.StrEmitted = "Emitted";
                    TForm1.StrOk = "Reaction ok";
                    TForm1.StrError = "Error";
                    TForm1.StrNoReaction = "No reaction";
                    TForm1.StrTrialsTone = "Tests / frequency";
                    // The left label here is two letters, "Iz", while the right label is one.
                    // Fixed-width layouts that assume single letters would be affected by this
                    // branch.
                    TForm1.StrRe = "D";
                    TForm1.StrLi = "Iz";
                    TForm1.StrReactionTime = "Mean reaction (sec)";
                    TForm1.StrRecordingTime = "Recording time";
                    TForm1.StrRecordingDate = "Recording date";
                    TForm1.StrAutoReactions = "Number of correct reactions that are necessary to advance to another frequency.\nThree reactions are standard of Hughson-Westlake protocol\nTwo reactions advance quicker.";
                    TForm1.StrSetupSoundTones = "Setup tones:";
                    TForm1.StrPulsedTone = "Pulsed tones";
                    // StrTone and StrContinu both use "señal" in this branch. The strings are
                    // stored as ordinary UTF-16 .NET strings, so the ñ displays as long as the
                    // chosen font supports it.
                    TForm1.StrTone = "señal";
                    TForm1.StrContinu = "Continuous señal";
                    TForm1.StrDuration = "duración";
                    TForm1.StrPause = "pause";
                    // Last assignment of the last case. After it, Translate returns with every
                    // listed field holding the value-5 wording.
                    TForm1.StrCorrectReaction = "Correct reactions";
                    break;
            }
        }
    }
}
