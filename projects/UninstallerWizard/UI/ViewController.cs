/*
 * Switches one main form between four panels by setting their Visible flags, so that one panel
 * shows at a time. SetView reads the shared static MainForm on every call, so MainForm must be
 * assigned first or the property accesses throw.
 */
namespace UninstallerWizard.UI
{
    public static class ViewController
    {
        #region Vars

        #region MainForm

        /// <summary>
        /// Static, so every caller of SetView acts on this one form.
        /// </summary>
        public static FormMain MainForm
        {
            get;
            set;
        }

        #endregion

        #endregion

        #region Methods

        #region SetView

        public static void SetView( eMainViews viewChoice )
        {
            // Each case sets all four flags, so the result never depends on which panel showed
            // before; a value outside the four members matches no case and changes nothing.
            switch( viewChoice )
            {
                case ViewController.eMainViews.Main:
                    MainForm.ViewMain.Visible = true;
                    MainForm.ViewConfirmDisableAlvavik.Visible = false;
                    MainForm.ViewRepairUtility.Visible = false;
                    MainForm.ViewRepairUtilityComplete.Visible = false;
                    break;
                case ViewController.eMainViews.ConfirmDisableAlvavik:
                    MainForm.ViewMain.Visible = false;
                    MainForm.ViewConfirmDisableAlvavik.Visible = true;
                    MainForm.ViewRepairUtility.Visible = false;
                    MainForm.ViewRepairUtilityComplete.Visible = false;
                    break;
                case ViewController.eMainViews.RepairUtility:
                    MainForm.ViewMain.Visible = false;
                    MainForm.ViewConfirmDisableAlvavik.Visible = false;
                    MainForm.ViewRepairUtility.Visible = true;
                    MainForm.ViewRepairUtilityComplete.Visible = false;
                    break;
                case ViewController.eMainViews.RepairUtilityComplete:
                    MainForm.ViewMain.Visible = false;
                    MainForm.ViewConfirmDisableAlvavik.Visible = false;
                    MainForm.ViewRepairUtility.Visible = false;
                    MainForm.ViewRepairUtilityComplete.Visible = true;
                    break;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Adding a member needs its own case in SetView and a new flag line in every existing
        /// case.
        /// </summary>
        public enum eMainViews
        {
            Main,
            ConfirmDisableAlvavik,
            RepairUtility,
            RepairUtilityComplete,
        }
    }
}
