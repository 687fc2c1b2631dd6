/*
 * Shows MobiBank recharge messages in a panel with Yes, No and OK buttons, and drives the
 * recharge-request button on the main body. SetInfo moves itself onto the UI thread, calls
 * InitParams to reset the buttons and build a fresh timer, then sets the label's text, position
 * and font from the status and transfer type, starting the timer for requests and recharge
 * notifications. Each timer tick checks whether 3 seconds have passed since InitParams recorded
 * m_time_start; once they have, it disposes the timer and rebinds the previous body, as the No and
 * OK buttons also do. StatusRequest is set through ChangeStatus and read by
 * RefreshButtonRequestRecharge, which sets the main body's button text, image and colour.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
    public partial class uc_mobibank : uc_body
    {
        /// <summary>
        /// Replaced on every InitParams call; the previous instance is stopped and disposed first
        /// by UnbindMobiBankTimer. The public setter swaps the reference without stopping the old
        /// timer.
        /// </summary>
        private Timer m_mobibank_timer;
        public Timer MobiBankTimer
        {
            get { return m_mobibank_timer; }
            set { m_mobibank_timer = value; }
        }
        /// <summary>
        /// Status de MobiBank para mostar en botón recarga
        /// </summary>
        private MOBIBANK_STATUS m_status_request;
        /// <summary>
        /// Written by ChangeStatus only while MobiBank is enabled; read by the constructor's
        /// InitParams and by the parameterless RefreshButtonRequestRecharge.
        /// </summary>
        public MOBIBANK_STATUS StatusRequest
        {
            get { return m_status_request; }
            set { m_status_request = value; }
        }
        /// <summary>
        /// Set in InitParams; the tick handler closes the panel only once 3 seconds have passed
        /// since this moment.
        /// </summary>
        private DateTime? m_time_start;
        private System.Drawing.Color m_color_fade = System.Drawing.Color.FromArgb(149, 219, 251);
        /// <summary>
        /// InitializeComponent must run first because InitParams sets properties on the buttons it
        /// creates.
        /// </summary>
        public uc_mobibank()
        {
            InitializeComponent();
            InitParams();
        }
        /// <summary>
        /// Recibir notificaciones del casino
        /// </summary>
        /// <param name="Status"></param>
        public void SetInfo(MOBIBANK_STATUS Status)
        {
            // A default struct lets this overload reuse the two-argument one; only the
            // RECHARGE_NOTIFICATION branch reads its fields.
            LCD_MOBIBANK_RECHARGE_NOTIFICATION DummyRechargeNotificationData = default(LCD_MOBIBANK_RECHARGE_NOTIFICATION);
            // Off the UI thread the call is queued with BeginInvoke and returns at once, so the
            // caller does not wait for the display to change.
            if (this.InvokeRequired)
            {
                MethodInvoker UI =
                    delegate
                    {
                        SetInfo(Status, DummyRechargeNotificationData);
                    };
                this.BeginInvoke(UI);
            }
            else
            {
                SetInfo(Status, DummyRechargeNotificationData);
            }
        }
        /// <summary>
        /// Recibir notificaciones del casino
        /// </summary>
        /// <param name="Status"></param>
        public void SetInfo(MOBIBANK_STATUS Status, LCD_MOBIBANK_RECHARGE_NOTIFICATION RechargeNotificationData)
        {
            try
            {

                // The queued delegate calls this same method again, which then takes the else
                // branch on the UI thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker UI =
                        delegate
                        {
                            SetInfo(Status, RechargeNotificationData);
                        };
                    this.BeginInvoke(UI);
                }
                else
                {
                    // Runs before the switch: it hides and re-enables all three buttons, restores
                    // their texts, records the start time and builds a new stopped timer with the
                    // interval for Status. Each case then shows only the buttons it needs and may
                    // start that new timer. A status with no case, such as REQUEST, leaves every
                    // button hidden, keeps the previous label text and starts no timer.
                    InitParams(Status);
                    //Parda mobibank, mostrar OK recarga
                    switch (Status)
                    {
                        // No buttons are shown; the started timer returns to the previous body
                        // after about 3 seconds.
                        case MOBIBANK_STATUS.REQUESTING:
                            uc_label_mobibank.Location = new Point(uc_label_mobibank.Location.X, 50);
                            uc_label_mobibank.Text_Literal = Resource.GetString("MOBIBANK_RECHARGE_SUCCES");
                            uc_label_mobibank.Text_Font = new Font(uc_label_mobibank.Font.Name, 20, FontStyle.Regular);
                            MobiBankTimer.Start();
                            break;
                        // Yes and No become visible and no timer is started, so the panel stays
                        // until a button is pressed.
                        case MOBIBANK_STATUS.CANCEL:
                            uc_button_mobibank_yes.Visible = true;
                            uc_button_mobibank_no.Visible = true;
                            uc_label_mobibank.Location = new Point(uc_label_mobibank.Location.X, 36);
                            uc_label_mobibank.Text_Font = new Font(uc_label_mobibank.Font.Name, 20, FontStyle.Regular);
                            uc_label_mobibank.Text_Literal = Resource.GetString("MOBIBANK_RECHARGE_CANCEL");
                            break;
                        case MOBIBANK_STATUS.RECHARGE_NOTIFICATION:

                            //Parda mobibank, mostrar OK recarga
                            uc_button_mobibank_ok.Visible = true;
                            // The amount is formatted once and placed into the {0} slot of
                            // whichever localized template the transfer type selects.
                            String Ammount = MainForm.LCD.NumberToFormattedString(RechargeNotificationData.TransferAmount, true, true, true);

                            // Each transfer type sets its own label layout: EGM uses y = 36 with a
                            // 22-point font, account uses y = 18 with a 17-point font.
                            switch (RechargeNotificationData.TransferType)
                            {
                                case MOBIBANK_RECHARGE_TYPE.RECHARGE_IN_EGM:
                                    uc_label_mobibank.Location = new Point(uc_label_mobibank.Location.X, 36);
                                    uc_label_mobibank.Text_Font = new Font(uc_label_mobibank.Font.Name, 22, FontStyle.Regular);
                                    uc_label_mobibank.Text_Literal = String.Format(Resource.GetString("MOBIBANK_RECHARGE_NOTIFICATION_EGM"), Ammount);
                                    MobiBankTimer.Start();
                                    break;
                                case MOBIBANK_RECHARGE_TYPE.RECHARGE_IN_ACCOUNT:
                                    uc_label_mobibank.Location = new Point(uc_label_mobibank.Location.X, 18);
                                    uc_label_mobibank.Text_Font = new Font(uc_label_mobibank.Font.Name, 17, FontStyle.Regular);
                                    uc_label_mobibank.Text_Literal = String.Format(Resource.GetString("MOBIBANK_RECHARGE_NOTIFICATION_ACCOUNT"), Ammount);
                                    MobiBankTimer.Start();
                                    break;
                                // An unknown transfer type is logged and no timer is started, so
                                // the panel stays up with only the OK button visible.
                                default:
                                    Log.Add(TYPE_LCD_MESSAGE.LOG_ERROR, "MOBIBANK_RECHARGE_TRANSFER_TYPE not implemented");

                                    break;
                            }
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown; the queued delegate re-enters this try, so
                // UI-thread failures are logged the same way.
                Log.Add(ex);
            }
        }
        /// <summary>
        /// Only records the status; the main body's button changes only when
        /// RefreshButtonRequestRecharge is called afterwards.
        /// </summary>
        public void ChangeStatus(MOBIBANK_STATUS Status)
        {
            try
            {
                if (MainForm.LCD.IsMobiBankEnabled)
                {
                    m_status_request = Status;
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        public void RefreshButtonRequestRecharge()
        {
            RefreshButtonRequestRecharge(StatusRequest);
        }
        /// <summary>
        /// Refrescar el botón del body main
        /// </summary>
        public void RefreshButtonRequestRecharge(MOBIBANK_STATUS Status)
        {
            try
            {
                // With MobiBank disabled the button is left exactly as it is.
                if (!MainForm.LCD.IsMobiBankEnabled)
                {
                    return;
                }
                String TextLiteral;
                Bitmap Image;
                System.Drawing.Color TextColor;

                // The settings come from the body's Mobibank instance rather than this one; the
                // private method is reachable because both are the same class.
                MainForm.Body.Mobibank.GetSettingsMobiBankButtonRequest(Status, out TextLiteral, out Image, out TextColor);

                SafeInvokeExt.SetPropertyValue(MainForm.Body.Main.btn_movibank_request_recharge, "Text_Literal", TextLiteral);
                SafeInvokeExt.SetPropertyValue(MainForm.Body.Main.btn_movibank_request_recharge, "Background_Image", Image);
                SafeInvokeExt.SetPropertyValue(MainForm.Body.Main.btn_movibank_request_recharge, "Text_Color", TextColor);

            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        private Boolean GetSettingsMobiBankButtonRequest(MOBIBANK_STATUS Status, out String TextLiteral, out Bitmap BitmapImage, out System.Drawing.Color TextColor)
        {
            // Out parameters must be assigned on every path, including the exception path, so the
            // REQUEST appearance is set first and stays as the fallback for unlisted statuses.
            TextLiteral = Resource.GetString("MOBIBANK_RECHARGE");
            BitmapImage = global::LCD_Display.Properties.Resources.RecargaMovibank;
            TextColor = System.Drawing.Color.White;


            try
            {
                switch (Status)
                {
                    case MOBIBANK_STATUS.REQUEST:
                    case MOBIBANK_STATUS.REQUESTING:
                        TextLiteral = Resource.GetString("MOBIBANK_RECHARGE");
                        BitmapImage = global::LCD_Display.Properties.Resources.RecargaMovibank;
                        TextColor = System.Drawing.Color.White;
                        break;
                    case MOBIBANK_STATUS.CANCEL:
                        TextLiteral = Resource.GetString("MOBIBANK_RECHARGE_CANCEL");
                        BitmapImage = global::LCD_Display.Properties.Resources.RecargaMovibank;
                        TextColor = TextColor = System.Drawing.Color.White;
                        break;
                    default:
                        Log.Add(TYPE_LCD_MESSAGE.LOG_ERROR, String.Format("GetLiteralMobiBankButtonRequest Status not defined: {0} ", Status));

                        break;
                }
                // Returns true even for an unlisted status; false only after an exception.
                // RefreshButtonRequestRecharge does not check the result.
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
            return false;

        }
        /// <summary>
        /// Recuperar el tiempo por estado
        /// </summary>
        /// <param name="Status"></param>
        /// <returns></returns>
        private int GetIntervalTimer(MOBIBANK_STATUS Status)
        {
            // The interval only sets how often the tick runs its 3-second check. For example, with
            // 1000 ms the checks fall near 1, 2 and 3 seconds, and the panel closes on the third.
            switch (Status)
            {
                case MOBIBANK_STATUS.RECHARGE_NOTIFICATION:
                    return Constants.MOVIBANK_RECHARGE_NOTIFICATION;
                case MOBIBANK_STATUS.REQUEST:
                case MOBIBANK_STATUS.REQUESTING:
                case MOBIBANK_STATUS.CANCEL:
                default:
                    return Constants.MOVIBANK_RECHARGE_REQUEST;
            }
        }
        /// <summary>
        /// Método que se usa solo para este body
        /// </summary>
        private void InitTimer(MOBIBANK_STATUS Status)
        {
            try
            {
                // Disposing the old timer before replacing the reference stops it ticking and
                // rebinding the body after this panel has been reset.
                UnbindMobiBankTimer();
                MobiBankTimer = new Timer();
                MobiBankTimer.Interval = GetIntervalTimer(Status);
                // A brand-new timer has no handlers, so the removal finds nothing and the handler
                // ends up attached exactly once.
                MobiBankTimer.Tick -= MobiBankRechargeTimer_Tick;
                MobiBankTimer.Tick += MobiBankRechargeTimer_Tick;

            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        private void UnbindMobiBankTimer()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker UI =
                        delegate
                        {
                            UnbindMobiBankTimer();
                        };
                    this.BeginInvoke(UI);
                }
                else
                {
                    // The null check covers the first call from the constructor, before any timer
                    // exists.
                    if (MobiBankTimer != null)
                    {
                        MobiBankTimer.Stop();
                        MobiBankTimer.Dispose();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }

        }
        private void InitParams()
        {
            
            InitParams(StatusRequest);
        }
        private void InitParams(MOBIBANK_STATUS Status)
        {
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_yes, "IsEnabled", true);
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_no, "IsEnabled", true);
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_ok, "IsEnabled", true);

            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_yes, "Visible", false);
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_no, "Visible", false);
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_ok, "Visible", false);
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_yes, "Text_Literal", Resource.GetString("BONOPLAY_MESSAGE_WEBPAGE_CONTINUE_YES"));
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_no, "Text_Literal", Resource.GetString("BONOPLAY_MESSAGE_WEBPAGE_CONTINUE_NO"));
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_ok, "Text_Literal", Resource.GetString("MOBIBANK_RECHARGE_NOTIFICATION_BUTTON_OK"));

            m_time_start = new DateTime?();
            // The 3-second countdown starts here, at reset time, not when the timer is started.
            m_time_start = DateTime.Now;

            InitTimer(Status);


        }
        /// <summary>
        /// While a card is inserted but not validated, the button is hidden. Otherwise it is shown
        /// when MobiBank is enabled, and its visibility is left unchanged when MobiBank is
        /// disabled.
        /// </summary>
        internal void SetMobiBankVisibility()
        {
            try
            {

                if (MainForm != null && !MainForm.IsInsertedCardValidated)
                {

                    SafeInvokeExt.SetPropertyValue(MainForm.Body.Main.btn_movibank_request_recharge, "Visible", false);
                    return;
                }

                if (MainForm.LCD.IsMobiBankEnabled)
                {

                    SafeInvokeExt.SetPropertyValue(MainForm.Body.Main.btn_movibank_request_recharge, "Visible", true);
                }

            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }


        }
        /// <summary>
        /// When invoking is required, the call is queued on this control and runs again on the UI
        /// thread.
        /// </summary>
        internal override void Bind()
        {
            if (MainForm.InvokeRequired)
            {
                MethodInvoker UI =
                      delegate
                      {
                          Bind();
                      };
                this.BeginInvoke(UI);

            }
            else
            {
                try
                {
                    base.Bind();

                    // Both branches hide the menu buttons; only when the panel was not opened from
                    // the MAIN body is the exit button left showing.
                    if (MainForm.PreviousBody == TYPE_BODY.MAIN)
                    {
                        MainForm.HideMenuButtons();
                    }
                    else
                    {
                        MainForm.HideMenuButtons();
                        MainForm.SetExitButtonOnly();
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(ex);
                }
            }
        }
        internal override void UnBind()
        {
            // Stopping the timer on unbind keeps a pending tick from rebinding the previous body
            // after another body has taken over.
            base.UnBind();
            UnbindMobiBankTimer();
        }
        private void MobiBankRechargeTimer_Tick(object sender, EventArgs e)
        {
            // Until 3 seconds have passed each tick does nothing. After that the timer is disposed
            // before navigating, so no later tick calls BindContainer again.
            if (m_time_start.HasValue && m_time_start.Value.AddSeconds(3) <= DateTime.Now)
            {
                UnbindMobiBankTimer();
                MainForm.BindContainer(MainForm.PreviousBody);
            }
        }
        private void uc_button_mobibank_yes_Click_Button(object sender, EventArgs e)
        {

            // The button disables itself so repeated presses send nothing more; the cancel request
            // carries an empty payload, and the panel stays bound.
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_yes, "IsEnabled", false);
            MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MOBIBANK_CANCEL_RECHARGE, string.Empty);

        }

        private void uc_button_mobibank_no_Click_Button(object sender, EventArgs e)
        {
            // Returns to the previous body without sending any request to the casino.
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_no, "IsEnabled", false);
            MainForm.BindContainer(MainForm.PreviousBody);
        }

        private void uc_button_mobibank_ok_Click_Button(object sender, EventArgs e)
        {
            // Resets the stored status to REQUEST (only if MobiBank is enabled) before leaving;
            // the main body's button is not refreshed here.
            SafeInvokeExt.SetPropertyValue(uc_button_mobibank_ok, "IsEnabled", false);
            ChangeStatus(MOBIBANK_STATUS.REQUEST);
            MainForm.BindContainer(MainForm.PreviousBody);
        }
    }
}
