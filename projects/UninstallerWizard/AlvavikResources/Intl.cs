/*
 * Holds the uninstall wizard's texts as constants, so they are fixed when compiled, whatever
 * Culture is set to. Texts with numbered braces are format strings whose placeholders are filled
 * by string.Format, and a placeholder inside href quotes carries a link id. In button texts an
 * ampersand before a letter marks that letter as the access key in Windows Forms.
 */
using System.Globalization;

namespace AlvavikResources
{
    /// <summary>
    /// The wizard's text (English only). Links in the text are written &lt;a href="id"&gt;text&lt;/a&gt;;
    /// RicherTextBox shows them as links that report the id.
    /// </summary>
    public static class Intl
    {
        /// <summary>
        /// An auto-property; no constant below can depend on it, as const values are fixed when
        /// compiled.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public const string UninstallWizard_FormMain_Text = "Alvavik Repair and Uninstall Options";

        /// <summary>
        /// {0} is the link id and sits inside the href quotes; each escaped quote becomes a plain
        /// double quote in the string.
        /// </summary>
        public const string UninstallWizard_Main_AlvavikLiteText = "Prefer a lighter add-in? <a href=\"{0}\">Download Alvavik Lite</a>";
        public const string UninstallWizard_Main_DisableBtn = "&Disable...";
        public const string UninstallWizard_Main_DisableDescription = "Temporarily disable Alvavik to help diagnose issues with Outlook";
        public const string UninstallWizard_Main_DisableError = "There was a problem disabling Alvavik.";
        public const string UninstallWizard_Main_DisableHeader = "Turn Alvavik off temporarily";
        public const string UninstallWizard_Main_LinkLabelRemove = "Click \"Remove\" to remove Alvavik and all its components.";
        public const string UninstallWizard_Main_NetworkError = "Please check your network connection and try again later.";
        public const string UninstallWizard_Main_RemoveBtn = "&Remove...";
        public const string UninstallWizard_Main_RemoveError = "There was a problem starting the Alvavik uninstaller.";
        public const string UninstallWizard_Main_RepairBtn = "&Repair...";
        public const string UninstallWizard_Main_RepairDescription = "Try running our utility that checks for potential issues and repairs Outlook's mail database";
        public const string UninstallWizard_Main_RepairError = "There was a problem opening the repair utility.";
        public const string UninstallWizard_Main_RepairHeader = "Having problems with Alvavik?";
        public const string UninstallWizard_Main_UninstallHeader = "Uninstall Alvavik";
        public const string UninstallWizard_Main_UpdateAvailable = "An update is available";
        public const string UninstallWizard_Main_UpdateBtn = "&Update...";
        public const string UninstallWizard_Main_UpdateCheckError = "Unable to check for updates";
        public const string UninstallWizard_Main_UpdateError = "There was a problem opening the update page.";
        public const string UninstallWizard_Main_YouAreUpdated = "Alvavik is up to date";

        public const string UninstallWizard_RepairUtility_CancelBtn = "&Cancel";
        /// <summary>
        /// With {0} as "info" the text ends in a More info link with href "info", which
        /// RicherTextBox shows as a link reporting info.
        /// </summary>
        public const string UninstallWizard_RepairUtility_ClearDataFilesLabel = "Alvavik rebuilds its data files the next time Outlook starts. <a href=\"{0}\">More info</a>";
        public const string UninstallWizard_RepairUtility_ClearDataFilesLabelHeader = "Clear Alvavik Data Files";
        public const string UninstallWizard_RepairUtility_ContactSupportBtn = "Contact";
        public const string UninstallWizard_RepairUtility_ContactSupportFailed = "There was a problem opening the support page.";
        public const string UninstallWizard_RepairUtility_ContactSupportLabel = "Still having problems?  Try contacting our support team.";
        public const string UninstallWizard_RepairUtility_ContactSupportLabelHeader = "Contact Technical Support.";
        public const string UninstallWizard_RepairUtility_ContinueBtn = "&Continue";
        /// <summary>
        /// Contact, Download and Run Now have no ampersand, so these captions give no access key.
        /// </summary>
        public const string UninstallWizard_RepairUtility_DownloadAlvavikLiteBtn = "Download";
        public const string UninstallWizard_RepairUtility_DownloadAlvavikLiteHeader = "Download Alvavik Lite";
        public const string UninstallWizard_RepairUtility_Header = "Repair Utility";
        /// <summary>
        /// The placeholders appear in the order 0, 2, 1, 3, and string.Format fills them by index,
        /// not by position: with (2, "ScanPST.exe", ".pst", "id") it reads "2 .pst files were
        /// found: run ScanPST.exe on each of them." followed by the More info link to id.
        /// </summary>
        public const string UninstallWizard_RepairUtility_ManyFilesDetected = "{0} {2} files were found: run {1} on each of them. <a href=\"{3}\">More info</a>";
        /// <summary>
        /// With ("ScanPST.exe", ".pst", "id") it reads "Run ScanPST.exe on your .pst file."
        /// followed by a More info link to id.
        /// </summary>
        public const string UninstallWizard_RepairUtility_OneFileDetected = "Run {0} on your {1} file. <a href=\"{2}\">More info</a>";
        public const string UninstallWizard_RepairUtility_OutlookRunning = "Outlook is running. Please close Outlook, then click OK.";
        public const string UninstallWizard_RepairUtility_OutlookRunningHeader = "Outlook is running";
        public const string UninstallWizard_RepairUtility_RemoveConfirm = "Delete Alvavik's data files? Alvavik rebuilds them the next time Outlook starts.";
        public const string UninstallWizard_RepairUtility_RemoveConfirmHeader = "Clear Alvavik Data Files";
        public const string UninstallWizard_RepairUtility_RemoveConfirmation = "Alvavik's data files were deleted.";
        public const string UninstallWizard_RepairUtility_RemoveFailed = "Alvavik's data files could not be deleted.";
        public const string UninstallWizard_RepairUtility_ScanBtn = "Run Now";
        public const string UninstallWizard_RepairUtility_ScanBtnRunAgain = "Run Again";
        /// <summary>
        /// Both scan labels end with a space that is part of the constant.
        /// </summary>
        public const string UninstallWizard_RepairUtility_ScanOstLabel = "The repair tool checks Outlook's offline folders (.ost) for errors and mends them. ";
        public const string UninstallWizard_RepairUtility_ScanOstLabelHeader = "Run ScanOST.exe.";
        public const string UninstallWizard_RepairUtility_ScanPstLabel = "The Inbox Repair Tool checks Outlook's personal folders (.pst) for errors and mends them. ";
        public const string UninstallWizard_RepairUtility_ScanPstLabelHeader = "Run ScanPST.exe.";

        public const string UninstallWizard_RepairUtilityComplete_Description = "Alvavik has finished identifying ways to improve performance in Outlook.";
        public const string UninstallWizard_RepairUtilityComplete_DoneBtn = "&Done";

        public const string UninstallWizard_ConfirmDisableAlvavik_Header = "Alvavik is turned off";
        /// <summary>
        /// Names the Done and Undo buttons by their captions without the ampersands: &amp;Done
        /// above and &amp;Undo below.
        /// </summary>
        public const string UninstallWizard_ConfirmDisableAlvavik_Description = "Alvavik will not load the next time Outlook starts. Click Done to start Outlook without Alvavik, or Undo to turn Alvavik back on.";
        public const string UninstallWizard_ConfirmDisableAlvavik_UndoBtn = "&Undo";

        /// <summary>
        /// {0} takes the build text: with "X" it reads "You have Alvavik X."
        /// </summary>
        public const string UninstallWizard_Utilities_CurrentBuild = "You have Alvavik {0}.";
    }
}
