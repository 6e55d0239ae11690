/*
 * Holds the application-wide security mode and the prompts that move it from ReadOnly to Modify.
 * Initialize runs at startup: when no PasswordToModify value is stored it grants Modify directly,
 * otherwise it raises AuthenticateUser for a subscriber to log the user in.
 * CheckAuthorizationToModify is what the Save overrides call. When the mode is not Modify it asks
 * the user, raises AuthenticateUser again, and then reports whatever Mode the handler left behind.
 * The Mode setter raises ModeChanged only on real changes.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    #region AuthenticateUserEventArgs class

    public class AuthenticateUserEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// Backing field for AutoLoginEnabled, which is true when raised from Initialize and false
        /// when raised from the interactive prompt.
        /// </summary>
        private bool autoLoginAllowed;

        #endregion Fields

        #region Constructors

        public AuthenticateUserEventArgs(bool autoLoginEnabled)
        {
            AutoLoginEnabled = autoLoginEnabled;
        }

        #endregion Constructors

        #region Properties

        public bool AutoLoginEnabled
        {
            set
            {
                autoLoginAllowed = value;
            }

            get
            {
                return autoLoginAllowed;
            }
        }

        #endregion Properties
    }

    #endregion AuthenticateUserEventArgs class

    public static class DatabaseSecurity
    {
        #region Fields

        /// <summary>
        /// Starts as ReadOnly, so any save attempted before Initialize grants access leads to the
        /// password prompt.
        /// </summary>
        private static SecurityMode mode = SecurityMode.ReadOnly;

        #endregion Fields

        #region Event handling

        public delegate void AuthenticateUserHandler(object sender, AuthenticateUserEventArgs e);

        public static event AuthenticateUserHandler AuthenticateUser;

        #endregion Event handling

        #region Methods

        public static void Initialize()
        {
            // Call this when the application starts.
            // If we are on a database without security defined, we give permission.
            if (!passwordRequired())
            {
                Mode = SecurityMode.Modify;

                return;
            }


            // We didn't find a blank password, so we need to ask the user to log in.
            if (AuthenticateUser != null)
            {
                AuthenticateUser(null, new AuthenticateUserEventArgs(true));
            }
        }

        public static bool CheckAuthorizationToModify()
        {
            string msg;
            string caption;
            DialogResult d;

            if (Mode == SecurityMode.Modify)
            {
                return true;
            }

            msg = "You are currently accessing " + Application.ProductName + " in Read-Only mode." + Environment.NewLine +
                  "You must enter a password to perform this operation." + Environment.NewLine + Environment.NewLine +
                  "Do you want to enter the password now?";

            caption = "Read-Only Mode";

            d = MessageBoxYesNoQuestion.Show(msg, caption);

            if (d == DialogResult.Yes)
            {
                if (AuthenticateUser != null)
                {
                    AuthenticateUser(null, new AuthenticateUserEventArgs(false));
                }
            }

            // The handler must set Mode before it returns. With no subscriber, or a No answer, the
            // mode stays ReadOnly and false comes back.
            return Mode == SecurityMode.Modify;
        }

        #endregion Methods

        #region Properties

        public static SecurityMode Mode
        {
            get
            {
                return mode;
            }

            set
            {
                // Assigning the current value again raises nothing; the event passes null for both
                // sender and args.
                bool changed = (mode != value);

                mode = value;

                if (changed && (ModeChanged != null))
                {
                    ModeChanged(null, null);
                }
            }
        }

        public static event EventHandler ModeChanged;

        private static bool passwordRequired()
        {
            var sp = new SystemParams();
            sp.Where.ParameterKey.Value = "PasswordToModify";
            sp.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            sp.Query.Load();

            // No PasswordToModify row, or a row whose ParameterValue is null, means no password is
            // required and Initialize grants Modify.
            if (sp.RowCount == 0)
            {
                return false;
            }

            return !sp.IsColumnNull("ParameterValue");
        }

        #endregion Properties

        public static bool PasswordChanged(string newPasswordHash)
        {
            var sp = new SystemParams();
            sp.Where.ParameterKey.Value = "PasswordToModify";
            sp.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            sp.Query.Load();

            // If no password has been set, and the newPasswordHash is not blank, return true
            if (sp.RowCount == 0)
            {
                // With no stored row, any hash whose length is above zero counts as a change; a
                // null argument throws on Length.
                return (newPasswordHash.Length > 0);
            }

            return (sp.ParameterValue != newPasswordHash);
        }
    }
}
