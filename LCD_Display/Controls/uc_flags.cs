/*
 * Shows a strip with a balance bar on the left and two flag buttons on the right for switching
 * between Spanish and English. A flag click calls ChangeLanguage, which moves itself onto the UI
 * thread. It then switches the main form's LCD language, refreshes messages and balance bars,
 * reports the change through the protocol handler and rebinds the enclosing body. SetFlagImages
 * marks the active flag and refreshes the balance bar through SetBalanceText.
 */
using System;
using System.Windows.Forms;
using LCD.Types;
using LCD_Display.Properties;
using System.Drawing;
using System.ComponentModel;

namespace LCD_Display.Controls
{
    public class uc_flags : uc_base
    {

        #region [.Variables.]
        /// <summary>
        /// Backs OnlyFlags, whose setter keeps the balance container's visibility as its inverse.
        /// </summary>
        private bool m_only_flags = false;

        #endregion
        #region [.Cotr.]

        public uc_flags()
        {
            InitializeComponent();
        }
        #endregion

        #region [.Events.]

        #endregion

        #region [.Methods.]

        /// <summary>
        /// Hides the bar only when a main form exists and the inserted card is not validated.
        /// Otherwise the bar decides its own visibility and is filled only if it ended up visible.
        /// With no MainForm the else branch runs, and exceptions are logged rather than rethrown.
        /// </summary>
        internal void SetBalanceText()
        {
            try
            {
                if (MainForm != null && MainForm.IsInsertedCardValidated == false)
                {
                    uc_balance_bar.Visible = false;
                }
                else
                {
                    uc_balance_bar.ShowHideBalanceBar();
                    if (uc_balance_bar.Visible)
                        uc_balance_bar.SetInfo();
                }
            }
            catch (Exception ex) 
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// A flag gets its _Sel image only when Language equals its constant, so any other value
        /// leaves both flags unselected.
        /// </summary>
        internal void SetFlagImages(string Language)
        {
            try
            {
                SetBalanceText();
                btn_language_es.SetPropertyValue("Background_Image", Language == Constants.TYPE_LANGUAGE_SPANISH ? Resources.SpanishFlag_Sel : Resources.SpanishFlag);
                btn_language_en.SetPropertyValue("Background_Image", Language == Constants.TYPE_LANGUAGE_ENGLISH ? Resources.USAFlag_Sel : Resources.USAFlag);
            }
            catch(Exception ex) { Log.Add(ex); }
        }

        /// <summary>
        /// Off the UI thread, this re-queues itself with BeginInvoke and returns at once. On the UI
        /// thread, the account menu is flagged as changing language before the LCD language is set,
        /// and the enum's integer value is sent as text. MainForm is not null-checked here; any
        /// exception is logged.
        /// </summary>
        public void ChangeLanguage(LanguageIdentifier Language)
        {
            MethodInvoker delegado = null;
            try
            {
                if (this.InvokeRequired)
                {
                    if (delegado == null)
                        delegado = delegate { ChangeLanguage(Language); };

                    this.BeginInvoke(delegado);
                }
                else
                {
                    MainForm.Body.AccountMenu.IsChangeLanguage = true;
                    MainForm.LCD.SetLanguage(Language);
                    MainForm.MessagePanel.UpdateLanguage();
                    MainForm.UpdateAllBalanceBar();
                    MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.CHANGE_LANGUAGE, ((int)Language).ToString());
                    Functions.GetParentBody(btn_language_en).Bind();
                }
            }
            catch (Exception ex) { Log.Add(ex); }
        }

        private void btn_language_es_Click(object sender, EventArgs e)
        {
            ChangeLanguage(LanguageIdentifier.SPANISH_MEXICO);
        }

        private void btn_language_en_Click(object sender, EventArgs e)
        {
            ChangeLanguage(LanguageIdentifier.ENGLISH_USA);
        }

        /// <summary>
        /// REQUEST moves to REQUESTING before sending, so a second click returns at the first
        /// check. CANCEL shows the Mobibank body with cancel info, and other states do nothing.
        /// </summary>
        private void btn_mobibank_recharge_Click_Button(object sender, EventArgs e)
        {
            if (MainForm != null)
            {
                if (MainForm.Body.Mobibank.StatusRequest == MOBIBANK_STATUS.REQUESTING || MainForm.CurrentBody == TYPE_BODY.MOBI_BANK)
                    return;
                switch (MainForm.Body.Mobibank.StatusRequest)
                {
                    case MOBIBANK_STATUS.REQUEST:
                        MainForm.Body.Mobibank.ChangeStatus(MOBIBANK_STATUS.REQUESTING);
                        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MOBIBANK, string.Empty);
                        break;

                    case MOBIBANK_STATUS.CANCEL:
                        MainForm.Body.Mobibank.SetInfo(MOBIBANK_STATUS.CANCEL);
                        MainForm.BindContainer(TYPE_BODY.MOBI_BANK);
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion

        #region [.Controls]
        #region uc_uc_flags
        
        private IContainer components = null;
        private Panel pnl_balance_info_container;
        private Panel pnl_flags;
        internal uc_button btn_language_es;
        internal uc_button btn_language_en;
        private Panel pnl_uc_balance_container;
        internal uc_balance_bar uc_balance_bar;
        private Panel panel1;

        [Category(".Balance Bar Style Properties")]
        [Description("Predefined style of balance bar")]
        public TYPE_BALANCE_BAR BalanceBar_Style { get { return uc_balance_bar.Control_Style; } set { uc_balance_bar.Control_Style = value; } }

        [Category(".Balance Bar Style Properties")]
        [Description("Predefined style of balance bar border")]
        public TYPE_BORDER_BALANCE_BAR BalanceBar_BorderStyle { get { return uc_balance_bar.Control_BorderStyle; } set { uc_balance_bar.Control_BorderStyle = value; } }

        /// <summary>
        /// Setting true hides only the balance container; the flag panel stays as it is.
        /// </summary>
        [Category(".Balance Bar Style Properties")]
        [Description("Only Flags")]
        public bool OnlyFlags { get { return m_only_flags; } set { pnl_uc_balance_container.Visible = !value; m_only_flags = value; } }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the 595-wide container left to right: the 406-wide balance panel, a 56-wide
        /// spacer, then the 133-wide flag panel at x 462, which holds both right-docked buttons.
        /// The balance bar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_flags));
            this.pnl_balance_info_container = new System.Windows.Forms.Panel();
            this.pnl_uc_balance_container = new System.Windows.Forms.Panel();
            this.uc_balance_bar = new LCD_Display.Controls.uc_balance_bar();
            this.pnl_flags = new System.Windows.Forms.Panel();
            this.btn_language_en = new LCD_Display.Controls.uc_button();
            this.btn_language_es = new LCD_Display.Controls.uc_button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_container.SuspendLayout();
            this.pnl_balance_info_container.SuspendLayout();
            this.pnl_uc_balance_container.SuspendLayout();
            this.pnl_flags.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.panel1);
            this.pnl_container.Controls.Add(this.pnl_flags);
            this.pnl_container.Controls.Add(this.pnl_balance_info_container);
            this.pnl_container.Size = new System.Drawing.Size(595, 45);
            // 
            // pnl_balance_info_container
            // 
            this.pnl_balance_info_container.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_balance_info_container.Controls.Add(this.pnl_uc_balance_container);
            this.pnl_balance_info_container.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_balance_info_container.Location = new System.Drawing.Point(0, 0);
            this.pnl_balance_info_container.Name = "pnl_balance_info_container";
            this.pnl_balance_info_container.Size = new System.Drawing.Size(406, 45);
            this.pnl_balance_info_container.TabIndex = 19;
            // 
            // pnl_uc_balance_container
            // 
            this.pnl_uc_balance_container.Controls.Add(this.uc_balance_bar);
            this.pnl_uc_balance_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_uc_balance_container.Location = new System.Drawing.Point(0, 0);
            this.pnl_uc_balance_container.Name = "pnl_uc_balance_container";
            this.pnl_uc_balance_container.Size = new System.Drawing.Size(406, 45);
            this.pnl_uc_balance_container.TabIndex = 0;
            // 
            // uc_balance_bar
            // 
            this.uc_balance_bar.AutoSize = true;
            this.uc_balance_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_balance_bar.BackColor = System.Drawing.Color.Transparent;
            this.uc_balance_bar.Control_BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("uc_balance_bar.Control_BackgroundImage")));
            this.uc_balance_bar.Control_BorderImage = global::LCD_Display.Properties.Resources.balance_bar_border_left_default;
            this.uc_balance_bar.Control_BorderStyle = LCD_Display.Controls.TYPE_BORDER_BALANCE_BAR.RIGHT;
            this.uc_balance_bar.Control_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.ALL;
            this.uc_balance_bar.Current_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.ALL;
            this.uc_balance_bar.Dock = System.Windows.Forms.DockStyle.Left;
            this.uc_balance_bar.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(22)))), ((int)(((byte)(4)))));
            this.uc_balance_bar.Location = new System.Drawing.Point(0, 0);
            this.uc_balance_bar.Name = "uc_balance_bar";
            this.uc_balance_bar.Size = new System.Drawing.Size(349, 45);
            this.uc_balance_bar.TabIndex = 4;
            this.uc_balance_bar.TabStop = false;
            this.uc_balance_bar.Visible = false;
            // 
            // pnl_flags
            // 
            this.pnl_flags.Controls.Add(this.btn_language_en);
            this.pnl_flags.Controls.Add(this.btn_language_es);
            this.pnl_flags.Location = new System.Drawing.Point(462, 0);
            this.pnl_flags.Name = "pnl_flags";
            this.pnl_flags.Size = new System.Drawing.Size(133, 45);
            this.pnl_flags.TabIndex = 18;
            // 
            // btn_language_en
            // 
            this.btn_language_en.BackColor = System.Drawing.Color.Transparent;
            this.btn_language_en.Background_Color = System.Drawing.Color.Transparent;
            this.btn_language_en.Background_Color_MouseDown = System.Drawing.Color.Transparent;
            this.btn_language_en.Background_Image = global::LCD_Display.Properties.Resources.USAFlag;
            this.btn_language_en.Background_Image_Disabled = global::LCD_Display.Properties.Resources.USAFlag_Sel;
            this.btn_language_en.Background_Image_MouseDown = global::LCD_Display.Properties.Resources.USAFlag_clicked;
            this.btn_language_en.Border_Color = System.Drawing.Color.Empty;
            this.btn_language_en.Border_Width = 0;
            this.btn_language_en.Control_Position = new System.Drawing.Point(13, 0);
            this.btn_language_en.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_language_en.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_language_en.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_language_en.Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.btn_language_en.ForeColor = System.Drawing.Color.White;
            this.btn_language_en.Icon = global::LCD_Display.Properties.Resources.USAFlag;
            this.btn_language_en.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_language_en.Image_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_language_en.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_language_en.Image_Width = 59;
            this.btn_language_en.InitialIconSize = new System.Drawing.Size(67, 48);
            this.btn_language_en.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(67, 48),
        new System.Drawing.Size(67, 48),
        new System.Drawing.Size(67, 48)};
            this.btn_language_en.IsEnabled = true;
            this.btn_language_en.IsLabel = false;
            this.btn_language_en.IsSelectable = false;
            this.btn_language_en.Location = new System.Drawing.Point(13, 0);
            this.btn_language_en.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.btn_language_en.Name = "btn_language_en";
            this.btn_language_en.Size = new System.Drawing.Size(59, 45);
            this.btn_language_en.TabIndex = 17;
            this.btn_language_en.Text_Align = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_language_en.Text_Color = System.Drawing.Color.White;
            this.btn_language_en.Text_Font = new System.Drawing.Font("MyriadProRegular", 12.5F);
            this.btn_language_en.Text_Literal = "";
            this.btn_language_en.Text_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_language_en.Text_Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btn_language_en.Text_Tag = null;
            this.btn_language_en.Text_Width = 0;
            this.btn_language_en.Total_Height = 45;
            this.btn_language_en.Total_Width = 59;
            this.btn_language_en.Click_Button += new System.EventHandler(this.btn_language_en_Click);
            // 
            // btn_language_es
            // 
            this.btn_language_es.BackColor = System.Drawing.Color.Transparent;
            this.btn_language_es.Background_Color = System.Drawing.Color.Transparent;
            this.btn_language_es.Background_Color_MouseDown = System.Drawing.Color.Transparent;
            this.btn_language_es.Background_Image = global::LCD_Display.Properties.Resources.SpanishFlag;
            this.btn_language_es.Background_Image_Disabled = global::LCD_Display.Properties.Resources.SpanishFlag_Sel;
            this.btn_language_es.Background_Image_MouseDown = global::LCD_Display.Properties.Resources.SpanishFlag_clicked;
            this.btn_language_es.Border_Color = System.Drawing.Color.Transparent;
            this.btn_language_es.Border_Width = 0;
            this.btn_language_es.Control_Position = new System.Drawing.Point(72, 0);
            this.btn_language_es.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_language_es.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_language_es.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_language_es.Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.btn_language_es.ForeColor = System.Drawing.Color.White;
            this.btn_language_es.Icon = global::LCD_Display.Properties.Resources.SpanishFlag;
            this.btn_language_es.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_language_es.Image_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_language_es.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_language_es.Image_Width = 61;
            this.btn_language_es.InitialIconSize = new System.Drawing.Size(67, 48);
            this.btn_language_es.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(67, 48),
        new System.Drawing.Size(67, 48),
        new System.Drawing.Size(67, 48)};
            this.btn_language_es.IsEnabled = true;
            this.btn_language_es.IsLabel = false;
            this.btn_language_es.IsSelectable = false;
            this.btn_language_es.Location = new System.Drawing.Point(72, 0);
            this.btn_language_es.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.btn_language_es.Name = "btn_language_es";
            this.btn_language_es.Size = new System.Drawing.Size(61, 45);
            this.btn_language_es.TabIndex = 16;
            this.btn_language_es.Text_Align = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_language_es.Text_Color = System.Drawing.Color.White;
            this.btn_language_es.Text_Font = new System.Drawing.Font("MyriadProRegular", 12.5F);
            this.btn_language_es.Text_Literal = "";
            this.btn_language_es.Text_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_language_es.Text_Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.btn_language_es.Text_Tag = null;
            this.btn_language_es.Text_Width = 0;
            this.btn_language_es.Total_Height = 45;
            this.btn_language_es.Total_Width = 61;
            this.btn_language_es.Click_Button += new System.EventHandler(this.btn_language_es_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(406, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(56, 45);
            this.panel1.TabIndex = 20;
            // 
            // uc_flags
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_flags";
            this.Size = new System.Drawing.Size(595, 45);
            this.pnl_container.ResumeLayout(false);
            this.pnl_balance_info_container.ResumeLayout(false);
            this.pnl_uc_balance_container.ResumeLayout(false);
            this.pnl_uc_balance_container.PerformLayout();
            this.pnl_flags.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
