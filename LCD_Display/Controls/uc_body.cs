#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;

using LCD;
using LCD.Types;

using LCD_Display.Common;
using LCD_Display.Controls;

#endregion
namespace LCD_Display.Controls
{
    /// <summary>
    /// UserControl body base.
    /// </summary>
    public class uc_body : uc_base
    {
        #region Global Fields

        private TYPE_BODY m_type;

        #endregion
        #region Properties

        /// <summary>
        /// Type of body.
        /// </summary>
        public TYPE_BODY Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

        #endregion
        #region Private methods
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructor.
        /// </summary>
        public uc_body()
        {
            // This call is required by the Windows.Forms Component Designer.
            this.InitializeComponent();
        }
        /// <summary>
        /// Clear all the information present in the body. You must overwrite this method in the child classes.
        /// </summary>
        internal virtual void UnBind()
        {
            // The call is marshalled to the UI thread with BeginInvoke and returns at once. A
            // caller on another thread does not wait for the unbind to finish.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate() { UnBind(); }));
            }
            else
            {
                try
                {

                    if (MainForm != null)
                    {
                        // Child classes override UnBindMethod. The log entry is written only when
                        // a main form was found.
                        UnBindMethod();

                        Log.Add(TYPE_LCD_MESSAGE.I_SCREENS, "UnBindMethod ( " + Type.ToString() + " )");
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(ex);
                }
            }
        }
        /// <summary>
        /// Display all the information present in the Body. This method must be override in the corresponding child classes.
        /// </summary>
        internal virtual void Bind()
        {
            // Queued on the UI thread like UnBind. The caller does not wait for it.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate() { Bind(); }));
            }
            else
            {
                try
                {
                    if (MainForm != null)
                    {

                        // Each bind sets the auto-logout time to 300000 ms (5 minutes) and resets
                        // the activity time, so the timeout counts from this bind.
                        MainForm.AutoLogoutTime = Constants.DEFAULT_LOGOUT_TIME;
                        MainForm.UpdateLastActivity();
                        SetControls();
                        MainForm.ShowHideMainControls();
                        MainForm.ShowHideMachineName();
                        MainForm.InitializeBasePanels();
                        MainForm.SetWidthBasePanels();
                        MainForm.BindRequired = false;
                        // The body stays hidden until the main form reports that preloading has
                        // finished.
                        this.Visible = MainForm.PreloadBodyFinished;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(ex);
                }
                // This is logged even when binding failed or no main form was found.
                Log.Add(TYPE_LCD_MESSAGE.I_SCREENS, "Bind ( " + Type.ToString() + " )");
            }
        }
        /// <summary>
        /// Clear all the information present in the body, this method must be override in the corresponding child classes.
        /// </summary>
        internal virtual void UnBindMethod()
        {
            this.Visible = false;
        }
        /// <summary>
        /// Set the controls of the body and subscribe to balance and points changes when the body shows them.
        /// </summary>
        internal virtual void SetControls()
        {

            // Change of balance and points
            if (MainForm != null && ChangeInfo())
            {
                // Removing before adding leaves exactly one handler per event however often the
                // body is bound. Removing a handler that is not subscribed has no effect.
                MainForm.Account.ChangedBalance -= new ChangedBalanceEventHandler(Account_ChangedBalance);
                MainForm.Account.ChangedPoints -= new ChangedPointsEventHandler(Account_ChangedPoints);
                MainForm.Account.ChangedBalance += new ChangedBalanceEventHandler(Account_ChangedBalance);
                MainForm.Account.ChangedPoints += new ChangedPointsEventHandler(Account_ChangedPoints);
            }
            MainForm.SetBaseButtons();
        }

        /// <summary>
        /// Change point player.
        /// </summary>

        internal virtual void Account_ChangedPoints(object sender, EventArgs e)
        { }

        /// <summary>
        /// Change balance player.
        /// </summary>

        internal virtual void Account_ChangedBalance(object sender, EventArgs e)
        { }


        /// <summary>
        /// Enable or disable buttons according mode manual / gateway / mobibank.
        /// </summary>
        internal virtual void EnableButtonsGameGateway(bool Enable)
        {
        }

        /// <summary>
        /// Check if body need balance panels.
        /// </summary>
        private bool ChangeInfo()
        {
            // Only these body types follow balance and points changes.
            bool ChangeInfo = false;

            switch (Type)
            {
                case TYPE_BODY.ACCOUNT_INFO:
                case TYPE_BODY.PROMOTIONS_LIST:
                case TYPE_BODY.PROMOTION_DETAIL:
                case TYPE_BODY.GIFTS_LIST:
                case TYPE_BODY.GIFT_DETAIL:
                    ChangeInfo = true;
                    break;
                default:
                    ChangeInfo = false;
                    break;
            }

            return ChangeInfo;
        }
        /// <summary>
        /// Resize of form.
        /// </summary>
        private void uc_body_Load(object sender, EventArgs e)
        {
            if (MainForm!=null)
            {
                // This body and its children are scaled once on Load by the main form's ratios.
                MainForm.ScaleForm.Scale(this, WidthRatio, HeightRatio);
            }

        }
        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Size = new System.Drawing.Size(597, 258);
            // 
            // uc_body
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_body";
            this.Size = new System.Drawing.Size(597, 258);
            this.Load += new System.EventHandler(this.uc_body_Load);
            this.ResumeLayout(false);
        }
    }
}
#endregion
