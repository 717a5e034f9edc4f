/*
 * Checks that a fixed set of fifteen files exists under a caller-supplied folder, and reports any
 * that are missing in a localized error dialog. Every path, dialog text and display name comes
 * from StringResources.LookupString, with the resulting key resolved through the given
 * ResourceManager and culture. TryTranslate runs all the checks in a fixed order and collects the
 * display name of each missing file. It returns true only when nothing is missing. On failure it
 * also hides the progress form it was given.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Holds no fields, so each call works only on its arguments and a list it creates itself.
/// </summary>
public sealed class PrerequisiteChecker : ILocalizedTextMatcher
{
       

        public PrerequisiteChecker()
        {
        }

        /// <summary>
        /// Returns false if any of the fifteen paths is missing and true otherwise; no check stops
        /// the others, so one failing call lists every missing file at once. A null culture makes
        /// ResourceManager.GetString use the current UI culture.
        /// </summary>
        public bool TryTranslate(string startingFilesPath, ResourceManager resourceManager, System.Globalization.CultureInfo culture, ProgressForm progressForm)
        {
                // Holds localized display names, not file paths, in the order the checks run; that
                // order becomes the order of lines in the error message.
                List<string> strMissingFiles = new List<string>();

                // This information dialog is shown before any file is checked, so it appears even
                // when every file is present.
                MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494070966), culture), resourceManager.GetString(StringResources.LookupString(494070933), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);

                // The path is formed by plain concatenation, so each looked-up file name starts
                // with its own directory separator.
                bool booCheckBlue = this.FileExists(startingFilesPath + StringResources.LookupString(494070914));
                if (!booCheckBlue)
                {
                    // Each check follows the same pattern: one key builds the path, and a second
                    // key gives the name to show the user if the file is missing.
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494071039), culture));
                }

                bool booCheckHighroll = this.FileExists(startingFilesPath + StringResources.LookupString(494070999));
                if (!booCheckHighroll)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070983), culture));
                }

                bool booCheckEnvelope = this.FileExists(startingFilesPath + StringResources.LookupString(494070844));
                if (!booCheckEnvelope)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070828), culture));
                }

                bool booCheckIcon = this.FileExists(startingFilesPath + StringResources.LookupString(494070789));
                if (!booCheckIcon)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070896), culture));
                }

                bool booCheckWave = this.FileExists(startingFilesPath + StringResources.LookupString(494070868));
                if (!booCheckWave)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070861), culture));
                }

                bool booCheckLogPNG = this.FileExists(startingFilesPath + StringResources.LookupString(494068666));
                if (!booCheckLogPNG)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068628), culture));
                }

                bool booCheckLogBMP = this.FileExists(startingFilesPath + StringResources.LookupString(494068623));
                if (!booCheckLogBMP)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068708), culture));
                }

                bool booCheckLogJPEG = this.FileExists(startingFilesPath + StringResources.LookupString(494068696));
                if (!booCheckLogJPEG)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068682), culture));
                }

                bool booCheckLogGIF = this.FileExists(startingFilesPath + StringResources.LookupString(494068525));
                if (!booCheckLogGIF)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068510), culture));
                }

                bool booCheckLogTIF = this.FileExists(startingFilesPath + StringResources.LookupString(494068593));
                if (!booCheckLogTIF)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068587), culture));
                }

                bool booCheckMapPNG = this.FileExists(startingFilesPath + StringResources.LookupString(494068555));
                if (!booCheckMapPNG)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068388), culture));
                }

                bool booCheckMapBMP = this.FileExists(startingFilesPath + StringResources.LookupString(494068382));
                if (!booCheckMapBMP)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068471), culture));
                }

                bool booCheckMapJPEG = this.FileExists(startingFilesPath + StringResources.LookupString(494068459));
                if (!booCheckMapJPEG)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068419), culture));
                }

                bool booCheckMapGIF = this.FileExists(startingFilesPath + StringResources.LookupString(494068262));
                if (!booCheckMapGIF)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068254), culture));
                }

                bool booCheckMapTIF = this.FileExists(startingFilesPath + StringResources.LookupString(494068349));
                if (!booCheckMapTIF)
                {
                    strMissingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068333), culture));
                }

                // For example, if only the Envelope and Wave checks fail, this gives their two
                // display names on two lines. If nothing is missing, it is an empty string.
                string strMissingFilesList = string.Join(Environment.NewLine, strMissingFiles);

                // The non-short-circuit | evaluates every flag, but the flags have no side
                // effects. The test is true exactly when at least one check failed, which is the
                // same as strMissingFiles being non-empty.
                if (!booCheckBlue | !booCheckHighroll | !booCheckEnvelope | !booCheckIcon | !booCheckWave | !booCheckLogPNG | !booCheckLogBMP | !booCheckLogJPEG | !booCheckLogGIF | !booCheckLogTIF | !booCheckMapBMP | !booCheckMapJPEG | !booCheckMapGIF | !booCheckMapPNG | !booCheckMapTIF)
                {
                    // The message is the localized heading, a line break, and then the list of
                    // missing files.
                    MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068314), culture) + Environment.NewLine + strMissingFilesList, resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
                    // The progress form is hidden only on this failure path; on success it stays
                    // as the caller left it.
                    progressForm.Hide();
                    return false;
                }
                return true;
        }

        /// <summary>
        /// Wraps File.Exists, which returns false rather than throwing for a null or empty path, an
        /// invalid path, a directory, or a file the caller cannot access.
        /// </summary>
        private bool FileExists(string path)
        {
            if (File.Exists(path))
            {
                return true;
            }
            return false;
        }
}
