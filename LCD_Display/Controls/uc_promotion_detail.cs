/*
 * Shows the promotion held in MainForm.SelectedItem as a detail screen with its name, description,
 * reward text, item view and balance bar, and offers a request button only for applicable
 * promotions. SetControls chooses the title and button state from MainForm.TypePromotion, then
 * calls LoadPromotionInformation to fill the labels and build the payload string kept in
 * RedeemPromotionXml. A button click runs RedeemPromotion, which sends that string as a cashier
 * promotion request and queues a wait message. ResponsePromotionRequest later returns the screen
 * to the promotions list and queues a success or error message. SetControls must run before a
 * click for the payload to match the promotion on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;
namespace LCD_Display.Controls
{
    /// <summary>
    /// Builds its panel inside pnl_container, which comes from uc_body, and overrides Bind,
    /// UnBindMethod and SetControls, each of which calls its base version.
    /// </summary>
    public class uc_promotion_detail : uc_body
    {
        #region Class Attributes

        /// <summary>
        /// Holds the request payload that RedeemPromotion sends.
        /// </summary>
        private string m_redeem_promotion_xml;

        /// <summary>
        /// Reads and writes the field without checks. LoadPromotionInformation clears and rebuilds
        /// it, and RedeemPromotion reads it, so its value lasts until the next detail load.
        /// </summary>
        private string RedeemPromotionXml
        {
            get { return m_redeem_promotion_xml; }
            set { m_redeem_promotion_xml = value; }
        }

        #endregion Class Attributes
 #region Controls

        /// <summary>
        /// InitializeComponent creates no container, so this stays null here; Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnl_promotion_available;
        private uc_button btn_request;
        private uc_label uc_title;
        private Label lbl_promotion_name;
        private Label lbl_promotion_description;
        private uc_item promotion_item;
        private Label lbl_current_reward;
        private Label lbl_promotion_process_description;
        private Panel pnl_points_bar;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach it; SetControls
        /// refreshes it on each showing.
        /// </summary>
        internal uc_balance_bar uc_balance_bar;

        #endregion Controls
        #region Constructor
        public uc_promotion_detail()
        {
            // Only builds the child controls; no promotion data is read until SetControls runs.
            InitializeComponent();
        }
        #endregion Constructor

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer; the
            // base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Destructor

        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended on every container during setup and resumed at the end, so positions
        /// are computed once. SetControls and LoadPromotionInformation overwrite each x-prefixed
        /// text at run time. The button's Click_Button event is wired to btn_redeem_Click_Button
        /// here. lbl_current_reward receives its text later but starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_request = new uc_button();
            this.pnl_promotion_available = new Panel();
            this.pnl_points_bar = new Panel();
            this.uc_balance_bar = new uc_balance_bar();
            this.lbl_promotion_process_description = new Label();
            this.lbl_current_reward = new Label();
            this.promotion_item = new uc_item();
            this.lbl_promotion_description = new Label();
            this.lbl_promotion_name = new Label();
            this.uc_title = new uc_label();
            this.pnl_container.SuspendLayout();
            this.pnl_promotion_available.SuspendLayout();
            this.pnl_points_bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_promotion_available);
            // 
            // btn_request
            // 
            this.btn_request.BackColor = Color.FromArgb(102, 45, 145);
            this.btn_request.Background_Color = Color.FromArgb(102, 45, 145);
            this.btn_request.Background_Color_MouseDown = Color.FromArgb(222, 195, 233);
            this.btn_request.Background_Image = null;
            this.btn_request.Background_Image_Disabled = null;
            this.btn_request.Background_Image_MouseDown = null;
            this.btn_request.Border_Color = Color.Empty;
            this.btn_request.Border_Width = 0;
            this.btn_request.Control_Position = new Point(17, 179);
            this.btn_request.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
            this.btn_request.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_request.Font = new Font("MyriadProRegular", 22F);
            this.btn_request.ForeColor = Color.Black;
            this.btn_request.Icon = null;
            this.btn_request.Image_Align = DockStyle.Left;
            this.btn_request.Image_Location = DockStyle.Left;
            this.btn_request.Image_SizeMode = PictureBoxSizeMode.CenterImage;
            this.btn_request.Image_Width = 0;
            this.btn_request.IsEnabled = true;
            this.btn_request.IsLabel = false;
            this.btn_request.IsSelectable = false;
            this.btn_request.Location = new Point(17, 179);
            this.btn_request.Margin = new Padding(8);
            this.btn_request.Name = "btn_request";
            this.btn_request.Size = new Size(200, 50);
            this.btn_request.TabIndex = 10;
            this.btn_request.Text_Align = ContentAlignment.MiddleCenter;
            this.btn_request.Text_Color = Color.White;
            this.btn_request.Text_Font = new Font("MyriadProRegular", 22F);
            this.btn_request.Text_Literal = "xRequest";
            this.btn_request.Text_Location = DockStyle.Right;
            this.btn_request.Text_Padding = new Padding(5, 0, 5, 0);
            this.btn_request.Text_Width = 200;
            this.btn_request.Total_Height = 50;
            this.btn_request.Total_Width = 200;
            this.btn_request.Click_Button += new EventHandler(this.btn_redeem_Click_Button);
            // 
            // pnl_promotion_available
            // 
            this.pnl_promotion_available.BackColor = Color.FromArgb(192, 98, 228);
            this.pnl_promotion_available.Controls.Add(this.pnl_points_bar);
            this.pnl_promotion_available.Controls.Add(this.lbl_promotion_process_description);
            this.pnl_promotion_available.Controls.Add(this.lbl_current_reward);
            this.pnl_promotion_available.Controls.Add(this.promotion_item);
            this.pnl_promotion_available.Controls.Add(this.lbl_promotion_description);
            this.pnl_promotion_available.Controls.Add(this.lbl_promotion_name);
            this.pnl_promotion_available.Controls.Add(this.uc_title);
            this.pnl_promotion_available.Controls.Add(this.btn_request);
            this.pnl_promotion_available.Location = new Point(9, 9);
            this.pnl_promotion_available.Name = "pnl_promotion_available";
            this.pnl_promotion_available.Size = new Size(577, 238);
            this.pnl_promotion_available.TabIndex = 3;
            // 
            // pnl_points_bar
            // 
            this.pnl_points_bar.AutoSize = true;
            this.pnl_points_bar.Controls.Add(this.uc_balance_bar);
            this.pnl_points_bar.Location = new Point(380, 0);
            this.pnl_points_bar.Name = "pnl_points_bar";
            this.pnl_points_bar.Size = new Size(189, 46);
            this.pnl_points_bar.TabIndex = 12;
            // 
            // uc_balance_bar
            // 
            this.uc_balance_bar.AutoSize = true;
            this.uc_balance_bar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.uc_balance_bar.BackColor = Color.Transparent;
            this.uc_balance_bar.Control_BackgroundImage = null;
            this.uc_balance_bar.Control_BorderImage = null;
            this.uc_balance_bar.Control_BorderStyle = TYPE_BORDER_BALANCE_BAR.NONE;
            this.uc_balance_bar.Control_Style = TYPE_BALANCE_BAR.POINTS;
            this.uc_balance_bar.Current_Style = TYPE_BALANCE_BAR.POINTS;
            this.uc_balance_bar.Dock = DockStyle.Bottom;
            this.uc_balance_bar.FontColor = Color.White;
            this.uc_balance_bar.Location = new Point(0, 12);
            this.uc_balance_bar.Name = "uc_balance_bar";
            this.uc_balance_bar.Size = new Size(189, 34);
            this.uc_balance_bar.TabIndex = 39;
            // 
            // lbl_promotion_process_description
            // 
            this.lbl_promotion_process_description.AutoSize = true;
            this.lbl_promotion_process_description.Font = new Font("MyriadProRegular", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_promotion_process_description.ForeColor = Color.Indigo;
            this.lbl_promotion_process_description.Location = new Point(14, 152);
            this.lbl_promotion_process_description.MaximumSize = new Size(350, 163);
            this.lbl_promotion_process_description.Name = "lbl_promotion_process_description";
            this.lbl_promotion_process_description.Size = new Size(78, 16);
            this.lbl_promotion_process_description.TabIndex = 11;
            this.lbl_promotion_process_description.Text = "xDescription";
            // 
            // lbl_current_reward
            // 
            this.lbl_current_reward.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_current_reward.Font = new Font("MyriadProRegular", 12F, FontStyle.Bold);
            this.lbl_current_reward.ForeColor = Color.Indigo;
            this.lbl_current_reward.Location = new Point(369, 212);
            this.lbl_current_reward.MaximumSize = new Size(335, 163);
            this.lbl_current_reward.Name = "lbl_current_reward";
            this.lbl_current_reward.Size = new Size(200, 17);
            this.lbl_current_reward.TabIndex = 8;
            this.lbl_current_reward.Text = "xCurrentReward";
            this.lbl_current_reward.TextAlign = ContentAlignment.MiddleRight;
            this.lbl_current_reward.Visible = false;
            // 
            // promotion_item
            // 
            this.promotion_item.BackColor = Color.Transparent;
            this.promotion_item.Font = new Font("MyriadProRegular", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.promotion_item.ItemStyle = TYPE_ITEM_STYLE.Simple;
            this.promotion_item.Location = new Point(364, 52);
            this.promotion_item.Name = "promotion_item";
            this.promotion_item.Size = new Size(210, 152);
            this.promotion_item.TabIndex = 5;
            // 
            // lbl_promotion_description
            // 
            this.lbl_promotion_description.AutoSize = true;
            this.lbl_promotion_description.Font = new Font("MyriadProRegular", 12F);
            this.lbl_promotion_description.ForeColor = Color.Indigo;
            this.lbl_promotion_description.Location = new Point(14, 83);
            this.lbl_promotion_description.MaximumSize = new Size(350, 163);
            this.lbl_promotion_description.Name = "lbl_promotion_description";
            this.lbl_promotion_description.Size = new Size(92, 19);
            this.lbl_promotion_description.TabIndex = 10;
            this.lbl_promotion_description.Text = "xDescription";
            // 
            // lbl_promotion_name
            // 
            this.lbl_promotion_name.AutoSize = true;
            this.lbl_promotion_name.Font = new Font("MyriadProRegular", 14F, FontStyle.Bold);
            this.lbl_promotion_name.ForeColor = Color.Indigo;
            this.lbl_promotion_name.Location = new Point(13, 59);
            this.lbl_promotion_name.MaximumSize = new Size(335, 0);
            this.lbl_promotion_name.Name = "lbl_promotion_name";
            this.lbl_promotion_name.Size = new Size(72, 22);
            this.lbl_promotion_name.TabIndex = 6;
            this.lbl_promotion_name.Text = "xName";
            // 
            // uc_title
            // 
            this.uc_title.Background_Color = Color.Transparent;
            this.uc_title.Background_Color_MouseDown = Color.Empty;
            this.uc_title.Background_Image = LCD_Display.Properties.Resources.PromotionsIcon;
            this.uc_title.Background_Image_Disabled = null;
            this.uc_title.Background_Image_MouseDown = null;
            this.uc_title.Border_Color = Color.Empty;
            this.uc_title.Border_Width = 0;
            this.uc_title.Control_Position = new Point(6, 2);
            this.uc_title.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.uc_title.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_title.Icon = LCD_Display.Properties.Resources.PromotionsIcon;
            this.uc_title.Image_Align = DockStyle.Fill;
            this.uc_title.Image_Location = DockStyle.Left;
            this.uc_title.Image_SizeMode = PictureBoxSizeMode.CenterImage;
            this.uc_title.Image_Width = 70;
            this.uc_title.IsEnabled = true;
            this.uc_title.IsLabel = true;
            this.uc_title.IsSelectable = false;
            this.uc_title.Location = new Point(6, 2);
            this.uc_title.Margin = new Padding(8);
            this.uc_title.Name = "uc_title";
            this.uc_title.Size = new Size(363, 48);
            this.uc_title.TabIndex = 9;
            this.uc_title.Text_Align = ContentAlignment.MiddleLeft;
            this.uc_title.Text_Color = Color.White;
            this.uc_title.Text_Font = new Font("MyriadProRegular", 18F);
            this.uc_title.Text_Literal = "xPromotionDetails";
            this.uc_title.Text_Location = DockStyle.Right;
            this.uc_title.Text_Padding = new Padding(0, 5, 5, 0);
            this.uc_title.Text_Width = 293;
            this.uc_title.Total_Height = 48;
            this.uc_title.Total_Width = 363;
            // 
            // uc_promotion_detail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "uc_promotion_detail";
            this.pnl_container.ResumeLayout(false);
            this.pnl_promotion_available.ResumeLayout(false);
            this.pnl_promotion_available.PerformLayout();
            this.pnl_points_bar.ResumeLayout(false);
            this.pnl_points_bar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #region Public Methods

        /// <summary>
        /// Response of Promotion Request
        /// </summary>
        /// <param name="Response"></param>
        public Boolean ResponsePromotionRequest(TYPE_PROTOCOL_RESPONSE Response)
        {
            try
            {
                // The screen returns to the promotions list before any result message is queued,
                // whatever the response is.
                MainForm.CurrentBody = TYPE_BODY.PROMOTIONS_LIST;

                // For example, PROMOTION_NOT_CURRENTLY_APPLICABLE shows an error with a fixed
                // literal, while an unlisted failure value shows an error named after itself.
                switch (Response)
                {
                    case TYPE_PROTOCOL_RESPONSE.OK:
                    // A promotion from another session is reported to the customer as a success.
                    case TYPE_PROTOCOL_RESPONSE.OTHER_SESSION_PROMOTION:
                        MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.INFO_WITH_LITERAL, "PROMOTION_OK");
                        break;
                    case TYPE_PROTOCOL_RESPONSE.PROMOTION_NOT_CURRENTLY_APPLICABLE:
                        MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.SHOW_ERROR, "PROMOTION_NOT_CURRENTLY_APPLICABLE");
                        break;
                    
                    default:
                        // Any other response uses its enum name as the message literal, with
                        // "MESSAGE_NOT_COMPLETED" also passed along.
                        String message_literal = Response.ToString();
                        MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.SHOW_ERROR, message_literal, "MESSAGE_NOT_COMPLETED");
                        break;
                }

                // Every branch queues exactly one message before reaching this return.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, and control falls through to the false return.
                Log.Add(ex);
            }

            // Returns false only when the switch threw and the exception was logged.
            return false;
        }
        #endregion Public Methods

        #region Private Events

        internal override void Bind()
        {
            // Only forwards to the base binding; this class adds nothing of its own.
            base.Bind();
        }

        /// <summary>
        /// Block events.
        /// </summary>
        internal override void UnBindMethod()
        {
            // Calls from another thread are re-posted to the UI thread. BeginInvoke returns before
            // the unbinding has actually run.
            if (this.InvokeRequired)
            {
                // The lambda calls this same method again; on the UI thread InvokeRequired is
                // false, so the else branch runs.
                this.BeginInvoke((MethodInvoker)(() => UnBindMethod()));
            }
            else
            {
                base.UnBindMethod();
            }
        }

        #endregion Private Events

        #region Private Methods

        /// <summary>
        /// Sets the title, the request button and the promotion information
        /// </summary>
        internal override void SetControls()
        {
            // The button stays hidden and disabled unless the promotion type is APPLICABLES. An
            // unlisted type also leaves the title empty.
            Boolean enabled = false;
            Boolean visible = false;
            String title = "";

            base.SetControls();

            // The balance bar is refreshed every time the controls are set.
            this.uc_balance_bar.SetInfo();

            // The auto logout time is reset every time this detail is shown.
            MainForm.AutoLogoutTime = Constants.DETAIL_LOGOUT_TIME;

            // With CURRENTS, for example, the title becomes PROMOTION_DETAIL_TITLE_CURRENT, and
            // the button stays hidden and disabled.
            switch (MainForm.TypePromotion)
            {
                case TYPE_PROMOTION_TYPE.APPLICABLES:
                    title = Resource.GetString("PROMOTION_AVAILABLES"); 
                    enabled = true;
                    visible = true;
                    break;

                case TYPE_PROMOTION_TYPE.CURRENTS:
                    title = Resource.GetString("PROMOTION_DETAIL_TITLE_CURRENT");        
                    break;

                case TYPE_PROMOTION_TYPE.FUTURES:
                    title = Resource.GetString("PROMOTION_DETAIL_TITLE_FUTURE");
                    break;

                case TYPE_PROMOTION_TYPE.NEXTS:
                    title = Resource.GetString("PROMOTION_DETAIL_TITLE_NEXT");
                    break;
            }

            // Properties are set by name through SetPropertyValue, not assigned directly.
            uc_title.SetPropertyValue("Text_Literal", title);
            btn_request.SetPropertyValue("Text_Literal", Resource.GetString("REQUEST_PROMOTION"));
            btn_request.SetPropertyValue("IsEnabled", enabled);
            btn_request.SetPropertyValue("Visible", visible);

            // Runs last, so the labels and payload reflect MainForm.SelectedItem as it is when the
            // screen is set.
            LoadPromotionInformation();
        }

        /// <summary>
        /// Returns the credit type like a string describing it
        /// </summary>
        /// <param name="TypeCredit"></param>
        /// <param name="Amount"></param>
        /// <returns></returns>
        private String GetTypeCreditString(TYPE_CREDIT TypeCredit, UInt64 Amount)
        {
            // Returns either an empty string or a unit word with a leading space. Amounts above 1
            // pick the plural resource, and 0 or 1 picks the singular. For example, POINT with
            // Amount 3 gives " " plus PROMOTION_POINTS. UNR1, UNR2 and unlisted types add no word.
            String result = "";
            
            switch (TypeCredit)
            {
                case TYPE_CREDIT.PROMO_CREDIT_TYPE_NR1:
                case TYPE_CREDIT.PROMO_CREDIT_TYPE_NR2:
                case TYPE_CREDIT.PROMO_CREDIT_TYPE_NR3:
                    result += " " + (Amount > 1 ? Resource.GetString("PROMOTION_NOT_REDEEMABLE_CREDITS") : Resource.GetString("PROMOTION_NOT_REDEEMABLE_CREDIT"));
                    break;

                case TYPE_CREDIT.PROMO_CREDIT_TYPE_POINT:
                    result += " " + (Amount > 1 ? Resource.GetString("PROMOTION_POINTS") : Resource.GetString("PROMOTION_POINT"));
                    break;

                case TYPE_CREDIT.PROMO_CREDIT_TYPE_REDEEMABLE:
                    result += " " + (Amount > 1 ? Resource.GetString("PROMOTION_REDEEMABLE_CREDITS") : Resource.GetString("PROMOTION_REDEEMABLE_CREDIT"));
                    break;

                case TYPE_CREDIT.PROMO_CREDIT_TYPE_UNR1:
                case TYPE_CREDIT.PROMO_CREDIT_TYPE_UNR2:
                    // Do not add anything to the amount value.
                    result += "";
                    break;

                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Loads the selected promotion information
        /// </summary>
        private void LoadPromotionInformation()
        {
            try
            {
                UInt64 reward = 0;
                String reward_literal = "";
                String process_literal = "";
                // Reset first because the lines below append, so a previously loaded promotion
                // cannot leak into this payload, even when a line before it throws.
                RedeemPromotionXml = "";

                // The reward is scaled by 100 and truncated to whole units, so a reward of 12.5
                // becomes 1250. This scaled value is used for the formatted text and the request
                // payload; the plural choice takes it in whole units, rounded up.
                reward = (UInt64)(MainForm.SelectedItem.current_reward * 100);
                // The formatter receives the value in hundredths, not the raw reward.
                reward_literal = MainForm.LCD.NumberToFormattedString(reward, true, true, true);
                // Worked numbers: 1250 gives (1250+99)/100 = 13, so the plural; 0.5 becomes 50,
                // and (50+99)/100 = 1, so the singular; a zero reward gives 0, also singular.
                reward_literal = reward_literal + " " + GetTypeCreditString(MainForm.SelectedItem.promo_credit_type, (reward + 99) / 100);

                process_literal = Resource.GetString("PROMOTION_PROCESS_DESCRIPTION");
  
                // Name and Description are shown as given. These auto-sized labels wrap at the
                // MaximumSize width set in InitializeComponent.
                lbl_promotion_name.Text = MainForm.SelectedItem.Name;
                lbl_promotion_description.Text = MainForm.SelectedItem.Description;
                // The resource text marks the spot for the reward with "%". Every occurrence is
                // replaced.
                lbl_promotion_process_description.Text = process_literal.Replace("%", reward_literal);
                lbl_current_reward.Text = reward_literal;
                // The item view is given the same selected object to render.
                promotion_item.Item = MainForm.SelectedItem;
                // Each tag is closed with "</>". This string is sent unchanged by RedeemPromotion.
                RedeemPromotionXml += @"<Id>" + MainForm.SelectedItem.Id + "</>";
                RedeemPromotionXml += @"<Reward>" + reward + "</>";
                // The credit type is sent as its integer enum value, and the reward in hundredths,
                // for example <Reward>1250</>.
                RedeemPromotionXml += @"<CreditType>" + (Int32)MainForm.SelectedItem.promo_credit_type + "</>";
            }
            catch (Exception ex)
            {
                // Only logs the failure. Labels already set keep their new text, and nothing is
                // rethrown to SetControls.
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Redeem the promotion
        /// </summary>
        private void RedeemPromotion()
        {
            try
            {
                // If MainForm or its LCD is null, a click does nothing and no wait message is
                // shown.
                if (MainForm != null && MainForm.LCD != null)
                {
                    // This sends whatever LoadPromotionInformation last built. If that method
                    // threw midway, the payload is empty or partial.
                    MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.CASHIER_PROMOTION_REQUEST, RedeemPromotionXml);
                    // The wait message is queued after the request is sent. The response later
                    // arrives through ResponsePromotionRequest.
                    MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.SHOW_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
                }
            }
            catch (Exception ex)
            {
                // A failed send is logged and swallowed, so no wait message is queued.
                Log.Add(ex);
            }
        }

        #endregion

        #region Buttons Events Methods

        private void btn_redeem_Click_Button(object sender, EventArgs e)
        {
            // The button state is not checked here; SetControls hides and disables the button for
            // every type except APPLICABLES.
            RedeemPromotion();
        }

        #endregion Buttons Events Methods
    }
}
