/*
 * Provides a menu body, derived from uc_body, with two buttons: one opens the browser on the game
 * gateway and the other switches the main container to the reserved-transfer screen. The designer
 * code builds the layout, and SetControls fills it later with preloaded images, the localized play
 * text and the current balance. SetControls then enables both buttons. Button state and look are
 * changed through SetPropertyValue with property names given as strings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using AxAXVLC;
using System.Windows.Forms;



namespace LCD_Display.Controls
{
    /// <summary>
    /// Menu with a play button and a reserved-balance transfer button.
    /// </summary>
    public class uc_reserved_menu : uc_body
    {
        /// <summary>
        /// Holds both buttons. InitializeComponent adds it to the base class's pnl_container.
        /// </summary>
        private Panel pnl_buttons;
        internal uc_button uc_button_reserved_transfer;
        internal uc_button uc_button_play;

        /// <summary>
        /// Stays null until SetControls copies MainForm.SASParams into it.
        /// </summary>
        private SASParams m_sas_params;
        private SASParams SASParams
        {
            get { return m_sas_params; }
            set { m_sas_params = value; }
        }

        /// <summary>
        /// Builds only the designer layout. Images, localized text and the balance wait until
        /// SetControls runs.
        /// </summary>
        public uc_reserved_menu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both buttons always share one enabled state. Exceptions are logged and not rethrown.
        /// </summary>
        internal override void EnableButtonsGameGateway(bool Enable)
        {
            try
            {
            base.EnableButtonsGameGateway(Enable);
            
            // The property name strings must match uc_button's property names exactly for the
            // enable state to change.
            uc_button_play.SetPropertyValue("IsEnabled", Enable);
            uc_button_reserved_transfer.SetPropertyValue("IsEnabled", Enable); 
                         
            }catch(Exception ex){ Log.Add(ex);}
        }

        /// <summary>
        /// Adds nothing beyond the base binding, but logs any exception from the base class instead
        /// of passing it to the caller.
        /// </summary>
        internal override void Bind()
        {
            try
            {
                base.Bind();

            }
            catch (Exception ex) { Log.Add(ex); }
        }

        internal override void SetControls()
        {
            // Runs outside the try, so an exception from the base class reaches the caller and
            // skips the enable in the catch.
            base.SetControls();

            try
            {
                // These preloaded images replace the designer's placeholder icons.
                Image bg_reserved_transfer = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.CREDIT_TRANSFER_ICON];
                Image bg_play = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.WEB_GLOBE];

                // Taken from MainForm each time SetControls runs, so it reflects the parameters
                // current at that moment.
                SASParams = MainForm.SASParams;

                uc_button_reserved_transfer.SetPropertyValue("Background_Image", bg_reserved_transfer);
                uc_button_play.SetPropertyValue("Background_Image", bg_play);

                uc_button_play.SetPropertyValue("Text_Literal", Resource.GetString("BUTTON_RESERVED_MENU_PLAY"));

                // If refreshing the balance throws, the catch below still enables the buttons.
                RefreshBalanceGameGateway();
                EnableButtonsGameGateway(true);

            }
            catch (Exception ex)
            {
                // Enable both buttons on failure too, so an error while loading images or the
                // balance never leaves the menu stuck disabled.
                EnableButtonsGameGateway(true);
                Log.Add(ex);
            }

        }

        /// <summary>
        /// Refresh game balance
        /// </summary>
        internal void RefreshBalanceGameGateway()
        {
            // The balance is drawn onto the transfer button itself.
            MainForm.LCD.RefreshBalanceGameGateway(uc_button_reserved_transfer, null, false);
        }

        private void uc_button_play_Click_Button(object sender, EventArgs e)
        {
            // Set the target before starting the browser, so it opens the game site.
            MainForm.BrowserTarget = TARGET_BROWSER.GAMEGATEWAY;
            MainForm.StartBrowser();
        }

        private void uc_button_reserved_transfer_Click_Button(object sender, EventArgs e)
        {
            // Hands control to MainForm, which swaps the shown body for the reserved-transfer
            // screen.
            MainForm.BindContainer(TYPE_BODY.RESERVED_TRANSFER);
        }


        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips the components branch and goes
        /// straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base body and its child controls are disposed even when
            // components is null.
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.uc_button_reserved_transfer = new LCD_Display.Controls.uc_button();
            this.uc_button_play = new LCD_Display.Controls.uc_button();
            this.pnl_container.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_buttons);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.uc_button_reserved_transfer);
            this.pnl_buttons.Controls.Add(this.uc_button_play);
            this.pnl_buttons.Location = new System.Drawing.Point(46, 79);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(504, 153);
            this.pnl_buttons.TabIndex = 4;
            // 
            // uc_button_reserved_transfer
            // 
            this.uc_button_reserved_transfer.BackColor = System.Drawing.Color.Transparent;
            this.uc_button_reserved_transfer.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(155)))), ((int)(((byte)(237)))));
            this.uc_button_reserved_transfer.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.uc_button_reserved_transfer.Background_Image = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
            this.uc_button_reserved_transfer.Background_Image_Disabled = null;
            this.uc_button_reserved_transfer.Background_Image_MouseDown = null;
            this.uc_button_reserved_transfer.Border_Color = System.Drawing.Color.Empty;
            this.uc_button_reserved_transfer.Border_Width = 0;
            this.uc_button_reserved_transfer.Control_Position = new System.Drawing.Point(112, 79);
            this.uc_button_reserved_transfer.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Big;
            this.uc_button_reserved_transfer.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_button_reserved_transfer.Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.uc_button_reserved_transfer.ForeColor = System.Drawing.Color.White;
            this.uc_button_reserved_transfer.Icon = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
            this.uc_button_reserved_transfer.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.uc_button_reserved_transfer.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_button_reserved_transfer.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uc_button_reserved_transfer.Image_Width = 70;
            this.uc_button_reserved_transfer.InitialIconSize = new System.Drawing.Size(40, 45);
            this.uc_button_reserved_transfer.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(40, 45),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button_reserved_transfer.IsEnabled = true;
            this.uc_button_reserved_transfer.IsLabel = false;
            this.uc_button_reserved_transfer.IsSelectable = false;
            this.uc_button_reserved_transfer.Location = new System.Drawing.Point(112, 79);
            this.uc_button_reserved_transfer.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button_reserved_transfer.Name = "uc_button_reserved_transfer";
            this.uc_button_reserved_transfer.Size = new System.Drawing.Size(280, 60);
            this.uc_button_reserved_transfer.TabIndex = 1;
            this.uc_button_reserved_transfer.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.uc_button_reserved_transfer.Text_Color = System.Drawing.Color.White;
            this.uc_button_reserved_transfer.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.uc_button_reserved_transfer.Text_Literal = "xReserved";
            this.uc_button_reserved_transfer.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_button_reserved_transfer.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.uc_button_reserved_transfer.Text_Tag = null;
            this.uc_button_reserved_transfer.Text_Width = 210;
            this.uc_button_reserved_transfer.Total_Height = 60;
            this.uc_button_reserved_transfer.Total_Width = 280;
            this.uc_button_reserved_transfer.Click_Button += new System.EventHandler(this.uc_button_reserved_transfer_Click_Button);
            // 
            // uc_button_play
            // 
            this.uc_button_play.BackColor = System.Drawing.Color.Transparent;
            this.uc_button_play.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
            this.uc_button_play.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.uc_button_play.Background_Image = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
            this.uc_button_play.Background_Image_Disabled = null;
            this.uc_button_play.Background_Image_MouseDown = null;
            this.uc_button_play.Border_Color = System.Drawing.Color.Empty;
            this.uc_button_play.Border_Width = 0;
            this.uc_button_play.Control_Position = new System.Drawing.Point(112, 14);
            this.uc_button_play.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Big;
            this.uc_button_play.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_button_play.Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.uc_button_play.ForeColor = System.Drawing.Color.White;
            this.uc_button_play.Icon = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
            this.uc_button_play.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.uc_button_play.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_button_play.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uc_button_play.Image_Width = 70;
            this.uc_button_play.InitialIconSize = new System.Drawing.Size(40, 45);
            this.uc_button_play.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(40, 45),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button_play.IsEnabled = true;
            this.uc_button_play.IsLabel = false;
            this.uc_button_play.IsSelectable = false;
            this.uc_button_play.Location = new System.Drawing.Point(112, 14);
            this.uc_button_play.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button_play.Name = "uc_button_play";
            this.uc_button_play.Size = new System.Drawing.Size(280, 60);
            this.uc_button_play.TabIndex = 0;
            this.uc_button_play.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.uc_button_play.Text_Color = System.Drawing.Color.White;
            this.uc_button_play.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.uc_button_play.Text_Literal = "xPlay";
            this.uc_button_play.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_button_play.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.uc_button_play.Text_Tag = null;
            this.uc_button_play.Text_Width = 210;
            this.uc_button_play.Total_Height = 60;
            this.uc_button_play.Total_Width = 280;
            this.uc_button_play.Click_Button += new System.EventHandler(this.uc_button_play_Click_Button);
            // 
            // uc_reserved_menu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_reserved_menu";
            this.pnl_container.ResumeLayout(false);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
