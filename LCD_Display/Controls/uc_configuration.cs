/*
 * Edits the display's configuration (window resolution, window location and a few flags) against
 * the shared configuration object reached through MainForm.LCD.Config. Bind loads that object and
 * fills the form; the +/- buttons change the configuration fields in memory and mirror them into
 * the text boxes; Save parses the text boxes back into the configuration and persists it. Location
 * changes move the main form at once, while resolution changes only take effect through the stored
 * configuration. Status text goes through Config.UserMessage, and ShowUserMessage shows it in
 * lbl_message, which a one-shot Windows Forms timer clears again after four seconds.
 */
using LCD;
using LCD_Display.Common;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    public partial class uc_configuration : uc_body
    {
        #region Enumerations

        /// <summary>
        /// Selects what SetFormValues copies. ALL fills both text box pairs and the check boxes.
        /// RESOLUTION and LOCATION each refresh only their own pair of text boxes.
        /// </summary>
        public enum TYPE_SET_FORM
        {
            ALL = 0,
            RESOLUTION,
            LOCATION
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Holds a fresh timer for each shown message. It is disposed when it fires or when the
        /// next message replaces it, but the field keeps the disposed instance.
        /// </summary>
        private Timer m_message_timer;

        #endregion

        #region Public Properties

        /// <summary>
        /// Every read and write goes to MainForm.LCD.Config, so edits made here are seen by the
        /// rest of the program before any save.
        /// </summary>
        private LCDConfiguration Config
        {
            get { return MainForm.LCD.Config; }
            set { MainForm.LCD.Config = value; }
        }

        public Timer MessageTimer
        {
            get { return m_message_timer; }
            set { m_message_timer = value; }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Falls back to KeyboardForm only when MainForm is null.
        /// </summary>
        private Form CurrentForm
        {
            get
            {
                if (MainForm != null)
                    return MainForm;

                return KeyboardForm;
            }
        }

        #endregion

        #region Constructor

        public uc_configuration() { InitializeComponent(); }

        #endregion

        #region Public Methods

        public bool SetFormValues() { return SetFormValues(TYPE_SET_FORM.ALL); }
        /// <summary>
        /// Copies configuration values into the controls and returns true, or logs the exception,
        /// sets an error message and returns false.
        /// </summary>
        public bool SetFormValues(TYPE_SET_FORM Type)
        {
            // Clears any pending message first, so a successful fill leaves Config.UserMessage
            // null. Bind works around this to keep the load message.
            Config.UserMessage = null;
            try
            {
                if ((Type == TYPE_SET_FORM.ALL) || (Type == TYPE_SET_FORM.RESOLUTION))
                {
                    txt_height.Text = Config.Resolution.Height.ToString();
                    txt_width.Text  = Config.Resolution.Width.ToString();
                }

                if ((Type == TYPE_SET_FORM.ALL) || (Type == TYPE_SET_FORM.LOCATION))
                {
                    txt_x.Text = Config.Location.X.ToString();
                    txt_y.Text = Config.Location.Y.ToString();
                }

                if (Type == TYPE_SET_FORM.ALL)
                {
                    chk_mouse.Value       = Config.MouseVisibility;
                    chk_development.Value = Config.Development.Enabled;
                    chk_memory.Value      = Config.MemoryLog;
                    chk_border.Value      = Config.ShowBorders;
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            // Reached only through the catch block, because the try block always returns true.
            Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_SET_FORM"));
            return false;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// The order matters: initialize the configuration, fill the form, then show whatever
        /// message loading or filling produced.
        /// </summary>
        internal override void Bind()
        {
            try
            {
                base.Bind();

                Config.Initialize();
                // SetFormValues drops a stale message; the one this load set is kept.
                LCDConfiguration.Message _load_message = Config.UserMessage;
                SetFormValues();
                Config.UserMessage = Config.UserMessage ?? _load_message;
                ShowUserMessage();
                BringToFront();
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Sets the localized captions. lbl_message starts empty until ShowUserMessage writes to
        /// it.
        /// </summary>
        internal override void SetControls()
        {
            base.SetControls();

            try
            {
                MainForm.HideMarquee();

                lbl_message.SetPropertyValue("Text", "");
                btn_save_config.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_SAVE"));
                btn_exit.SetPropertyValue("Text_Literal", Resource.GetString("MAIN_BACK"));
                lbl_location.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_LOCATION"));
                lbl_resolution.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_RESOLUTION"));
                chk_mouse.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_MOUSE"));
                chk_memory.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_MEMORY"));
                // The memory, development and border options are shown only while a debugger is
                // attached. GetFormValues applies the same test, so these flags save as false
                // otherwise.
                chk_memory.SetPropertyValue("Visible", Debugger.IsAttached);
                chk_development.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_DEVELOPMENT"));
                chk_development.SetPropertyValue("Visible", Debugger.IsAttached);
                chk_border.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_BORDER"));
                chk_border.SetPropertyValue("Visible", Debugger.IsAttached);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Does nothing when there is no message. Otherwise it colours the label red for an error
        /// or green for information, sets the text and restarts the clearing timer.
        /// </summary>
        internal void ShowUserMessage()
        {
            try
            {
                if (Config.UserMessage != null)
                {
                    // Error messages are also written to the log with their text.
                    if (Config.UserMessage.IsError)
                        Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.INFORMATIONAL, Config.UserMessage.Text);

                    lbl_message.ForeColor = Config.UserMessage.IsError ? Color.Red : Color.LawnGreen;
                    lbl_message.Text = Config.UserMessage.Text;
                    StartMessageTimer();
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Moves the main form to the configured coordinates straight away. The resolution is not
        /// applied here.
        /// </summary>
        internal void UpdateLocation()
        {
            try
            {
                MainForm.Location = new Point(Config.Location.X, Config.Location.Y);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }
        /// <summary>
        /// Persists only when every text box parses. The window is repositioned and the message
        /// shown whether or not the save happened.
        /// </summary>
        internal void SaveData()
        {
            try
            {
                if (GetFormValues())
                {
                    if (!Config.Save())
                    {
                        Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_SAVE_FORM"));
                    }
                    else
                    {
                        Config.SetInfoMessage(Resource.GetString("KEYBOARD_SUCCESS_SAVE_FORM"));
                    }
                }

                // Runs even after a parse failure, so it uses whatever GetFormValues already wrote
                // into the location fields.
                UpdateLocation();
                ShowUserMessage();
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Builds the batch file path from the process's current working directory, not the
        /// executable's folder. A missing file or launch error ends up in the catch block and is
        /// logged.
        /// </summary>
        internal void ButtonCalibrationClick()
        {
            try
            {
                String Path = Directory.GetCurrentDirectory() + @"\VALTEFEN_TouchCalib.bat";
                Functions.CreateProcess(Path);
            }
            catch(Exception e)
            {
                Log.Add(e);
            }
        }
        /// <summary>
        /// Starts an external executable from a fixed absolute path. If it is absent, Process.Start
        /// throws and the exception is only logged.
        /// </summary>
        internal void ButtonConfigTouchClick()
        {
            try
            {
                String Path = @"C:\Program Files\UPDD\DCU.EXE";
                Process.Start(Path);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parses height, width, X and Y in that order and stops at the first failure with a
        /// field-specific error message. An exception is logged and returns false without setting a
        /// message.
        /// </summary>
        private bool GetFormValues()
        {
            Config.UserMessage = null;
            try
            {
                #region Resolution

                // TryParse writes directly into the configuration field and stores 0 there when
                // parsing fails. Fields parsed before the failure keep their new values. For
                // example, width text "abc" leaves Height updated and Width set to 0.
                if (!Int32.TryParse(txt_height.Text, out Config.Resolution.Height))
                {
                    Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_INVALID_SIZE_HEIGHT"));
                    return false;
                }

                if (!Int32.TryParse(txt_width.Text, out Config.Resolution.Width))
                {
                    Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_INVALID_SIZE_WIDTH"));
                    return false;
                }

                #endregion

                #region Location

                if (!Int32.TryParse(txt_x.Text, out Config.Location.X))
                {
                    Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_INVALID_COORD_X"));
                    return false;
                }

                if (!Int32.TryParse(txt_y.Text, out Config.Location.Y))
                {
                    Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_INVALID_COORD_Y"));
                    return false;
                }

                #endregion

                #region Others

                Config.MouseVisibility = chk_mouse.Value;
                // These three flags are stored as true only when a debugger is attached, matching
                // their visibility in SetControls.
                Config.Development.Enabled = Debugger.IsAttached && chk_development.Value;                
                Config.MemoryLog = Debugger.IsAttached && chk_memory.Value;
                Config.ShowBorders = Debugger.IsAttached && chk_border.Value;

                #endregion

                return true;
            }
            catch(Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Disposes any running timer before creating a new one, so two messages in a row never
        /// leave two timers clearing the label.
        /// </summary>
        private void InitializeTimer()
        {
            UnbindMessageTimer();
            MessageTimer = new Timer();
        }
        /// <summary>
        /// Stops and disposes the timer but leaves the reference in place. Callers always replace
        /// it before reuse.
        /// </summary>
        private void UnbindMessageTimer()
        {
            try
            {
                if (MessageTimer != null)
                {
                    MessageTimer.Stop();
                    MessageTimer.Dispose();
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// The Tick handler is attached once per new timer, and a 4000 ms interval makes the label
        /// clear four seconds after the last message.
        /// </summary>
        private void SetMessageTimer()
        {
            MessageTimer.Stop();
            MessageTimer.Tick += new EventHandler(MessageTimer_Tick);
            MessageTimer.Interval = 4000;
            MessageTimer.Start();
        }
        private void StartMessageTimer()
        {
            try
            {
                // Windows Forms timers tick on the thread that created them, so creation is posted
                // to the control's UI thread when called from elsewhere.
                if (InvokeRequired)
                {
                    MethodInvoker del = delegate { StartMessageTimer(); };
                    this.BeginInvoke(del);
                }
                else
                {
                    InitializeTimer();
                    SetMessageTimer();
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        #endregion

        #region Actions

        private void btn_config_touch_Click_Button(object sender, EventArgs e) { ButtonConfigTouchClick(); }
        private void btn_calibration_Click_Button(object sender, EventArgs e) { ButtonCalibrationClick();  }

        /// <summary>
        /// The X and Y buttons move the window live after each step.
        /// </summary>
        private void btn_incr_x_Click(object sender, EventArgs e) { Increase(sender, ref Config.Location.X); UpdateLocation(); }
        private void btn_decr_x_Click(object sender, EventArgs e) { Decrease(sender, ref Config.Location.X); UpdateLocation(); }

        private void btn_incr_y_Click(object sender, EventArgs e) { Increase(sender, ref Config.Location.Y); UpdateLocation(); }
        private void btn_decr_y_Click(object sender, EventArgs e) { Decrease(sender, ref Config.Location.Y); UpdateLocation(); }

        /// <summary>
        /// Resolution steps change only the configuration and the text box. The window size is not
        /// touched here.
        /// </summary>
        private void btn_incr_height_Click(object sender, EventArgs e) { Increase(sender, ref Config.Resolution.Height); }
        private void btn_decr_height_Click(object sender, EventArgs e) { Decrease(sender, ref Config.Resolution.Height); }

        private void btn_incr_width_Click(object sender, EventArgs e) { Increase(sender, ref Config.Resolution.Width); }
        private void btn_decr_width_Click(object sender, EventArgs e) { Decrease(sender, ref Config.Resolution.Width); }

        /// <summary>
        /// Steps the configuration field itself, not the text box. With Location.X at 10 and "50"
        /// typed into txt_x, pressing + makes X 11 and txt_x shows 11. Decrease works the same way
        /// with a step of -1 and has no lower bound.
        /// </summary>
        internal void Increase(object sender, ref Int32 Property)
        {
            try
            {
                Property = Property + 1;
                UpdateForm(sender, Property);
            }
            catch(Exception e)
            {
                Log.Add(e);
            }
        }
        internal void Decrease(object sender, ref Int32 Property)
        {
            try
            {
                Property = Property - 1;
                UpdateForm(sender, Property);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Picks the text box to refresh from the clicked button's Name. A name not in the switch
        /// changes nothing and returns normally.
        /// </summary>
        internal void UpdateForm(Object sender, Int32 Property)
        {
            try
            {
                // The Click_Button sender is the inner uc_button_label. Its parent's parent is the
                // uc_button whose Name the switch uses. Any other sender type throws
                // InvalidCastException and falls through to the catch block.
                uc_button Sender = (uc_button)(((uc_button_label)sender).Parent).Parent;
                switch (Sender.Name)
                {
                    case "btn_incr_x":
                    case "btn_decr_x":
                        {
                            txt_x.Text = Property.ToString();
                            break;
                        }

                    case "btn_incr_y":
                    case "btn_decr_y":
                        {
                            txt_y.Text = Property.ToString();
                            break;
                        }

                    case "btn_incr_width":
                    case "btn_decr_width":
                        {
                            txt_width.Text = Property.ToString();
                            break;
                        }

                    case "btn_incr_height":
                    case "btn_decr_height":
                        {
                            txt_height.Text = Property.ToString();
                            break;
                        }
                }
                return;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            // Sets an error message but does not show it. It appears on the next ShowUserMessage
            // call.
            Config.SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_SET_FORM"));
        }



        private void btn_save_config_Click_Button(object sender, EventArgs e)
        {
            try
            {
                SaveData();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Leaves the screen without saving, although changes made with the +/- and reset buttons
        /// remain in the in-memory configuration.
        /// </summary>
        private void btn_exit_config_Click_Button(object sender, EventArgs e)
        {
            try
            {
                MainForm.ChangeOnKeyboard = global::LCD.Types.KB_TYPE.ANYONE;
                MainForm.BindBackContainer();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Sets the location to 0,0, moves the window there and refreshes only the X and Y boxes.
        /// SetFormValues also clears any pending message.
        /// </summary>
        private void btn_reset_location_Click_Button(object sender, EventArgs e)
        {
            try
            {
                Config.Location.X = 0;
                Config.Location.Y = 0;
                UpdateLocation();
                SetFormValues(TYPE_SET_FORM.LOCATION);
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Restores the default resolution in the configuration and refreshes only the width and
        /// height boxes. Nothing is saved until Save is pressed.
        /// </summary>
        private void btn_reset_resolution_Click_Button(object sender, EventArgs e)
        {
            try
            {
                Config.SetDefaultResolution();
                SetFormValues(TYPE_SET_FORM.RESOLUTION);
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Clears the text after four seconds and disposes the timer, so each message timer fires
        /// once.
        /// </summary>
        private void MessageTimer_Tick(object sender, EventArgs e)
        {
            lbl_message.Text = "";
            UnbindMessageTimer();
        }

        #endregion
    }
}
