using LCD.Types;
using LCD_Display.Controls;

namespace LCD_Display
{
  partial class frm_base
  {
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.pnl_top = new System.Windows.Forms.Panel();
      this.pnl_bot = new System.Windows.Forms.Panel();
      this.pnl_loading = new System.Windows.Forms.Panel();
      this.pb_loading = new System.Windows.Forms.PictureBox();
      this.pnl_jackpot = new System.Windows.Forms.Panel();
      this.btn_close_jackpot = new LCD_Display.Controls.uc_button();
      this.lbl_jackpot_title = new System.Windows.Forms.Label();
      this.lbl_prize_jackpot = new System.Windows.Forms.Label();
      this.pb_jackpot = new System.Windows.Forms.PictureBox();
      this.pnl_content = new System.Windows.Forms.Panel();
      this.lbl_egm_name = new System.Windows.Forms.Label();
      this.uc_flags = new LCD_Display.Controls.uc_flags();
      this.pnl_base = new System.Windows.Forms.Panel();
      this.pnl_menu = new System.Windows.Forms.Panel();
      this.pnl_logo_top = new System.Windows.Forms.Panel();
      this.pnl_menu_mid = new System.Windows.Forms.Panel();
      this.btn_back = new LCD_Display.Controls.uc_button();
      this.btn_menu = new LCD_Display.Controls.uc_button();
      this.pnl_logo_bot = new System.Windows.Forms.Panel();
      this.pnl_logo_bralavia = new System.Windows.Forms.Panel();
      this.pnl_msg = new LCD_Display.Controls.uc_message();
      this.pb_loading_browser = new System.Windows.Forms.PictureBox();
      this.pnl_loading.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).BeginInit();
      this.pnl_jackpot.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb_jackpot)).BeginInit();
      this.pnl_content.SuspendLayout();
      this.pnl_menu.SuspendLayout();
      this.pnl_menu_mid.SuspendLayout();
      this.pnl_logo_bot.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb_loading_browser)).BeginInit();
      this.SuspendLayout();
      // 
      // pnl_top
      // 
      this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnl_top.Location = new System.Drawing.Point(0, 0);
      this.pnl_top.Name = "pnl_top";
      this.pnl_top.Size = new System.Drawing.Size(800, 20);
      this.pnl_top.TabIndex = 0;
      // 
      // pnl_bot
      // 
      this.pnl_bot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_bot.Location = new System.Drawing.Point(0, 276);
      this.pnl_bot.Name = "pnl_bot";
      this.pnl_bot.Size = new System.Drawing.Size(800, 20);
      this.pnl_bot.TabIndex = 0;
      // 
      // pnl_loading
      // 
      this.pnl_loading.BackColor = System.Drawing.Color.Black;
      this.pnl_loading.Controls.Add(this.pb_loading);
      this.pnl_loading.Location = new System.Drawing.Point(0, 20);
      this.pnl_loading.Name = "pnl_loading";
      this.pnl_loading.Size = new System.Drawing.Size(800, 256);
      this.pnl_loading.TabIndex = 3;
      // 
      // pb_loading
      // 
      this.pb_loading.Image = global::LCD_Display.Properties.Resources.loading;
      this.pb_loading.Location = new System.Drawing.Point(160, -38);
      this.pb_loading.Name = "pb_loading";
      this.pb_loading.Size = new System.Drawing.Size(480, 350);
      this.pb_loading.TabIndex = 0;
      this.pb_loading.TabStop = false;
      // 
      // pnl_jackpot
      // 
      this.pnl_jackpot.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.pnl_jackpot.Controls.Add(this.btn_close_jackpot);
      this.pnl_jackpot.Controls.Add(this.lbl_jackpot_title);
      this.pnl_jackpot.Controls.Add(this.lbl_prize_jackpot);
      this.pnl_jackpot.Controls.Add(this.pb_jackpot);
      this.pnl_jackpot.Location = new System.Drawing.Point(0, 20);
      this.pnl_jackpot.Name = "pnl_jackpot";
      this.pnl_jackpot.Size = new System.Drawing.Size(800, 256);
      this.pnl_jackpot.TabIndex = 0;
      this.pnl_jackpot.Visible = false;
      // 
      // btn_close_jackpot
      // 
      this.btn_close_jackpot.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      this.btn_close_jackpot.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
      this.btn_close_jackpot.Background_Image = null;
      this.btn_close_jackpot.Background_Image_Disabled = null;
      this.btn_close_jackpot.Background_Image_MouseDown = null;
      this.btn_close_jackpot.Border_Color = System.Drawing.Color.Empty;
      this.btn_close_jackpot.Border_Width = 0;
      this.btn_close_jackpot.Control_Position = new System.Drawing.Point(330, 199);
      this.btn_close_jackpot.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_close_jackpot.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.btn_close_jackpot.Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_close_jackpot.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.btn_close_jackpot.Icon = null;
      this.btn_close_jackpot.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_close_jackpot.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_close_jackpot.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_close_jackpot.Image_Width = 55;
      this.btn_close_jackpot.InitialIconSize = new System.Drawing.Size(0, 0);
      this.btn_close_jackpot.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_close_jackpot.IsEnabled = true;
      this.btn_close_jackpot.IsLabel = false;
      this.btn_close_jackpot.IsSelectable = false;
      this.btn_close_jackpot.Location = new System.Drawing.Point(330, 199);
      this.btn_close_jackpot.Margin = new System.Windows.Forms.Padding(8);
      this.btn_close_jackpot.Name = "btn_close_jackpot";
      this.btn_close_jackpot.Size = new System.Drawing.Size(140, 46);
      this.btn_close_jackpot.TabIndex = 2;
      this.btn_close_jackpot.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_close_jackpot.Text_Color = System.Drawing.Color.White;
      this.btn_close_jackpot.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_close_jackpot.Text_Literal = "OK";
      this.btn_close_jackpot.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_close_jackpot.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_close_jackpot.Text_Tag = null;
      this.btn_close_jackpot.Text_Width = 140;
      this.btn_close_jackpot.Total_Height = 46;
      this.btn_close_jackpot.Total_Width = 140;
      this.btn_close_jackpot.Click += new System.EventHandler(this.btn_close_jackpot_Click);
      this.btn_close_jackpot.Click_Button += new System.EventHandler(this.btn_close_jackpot_Click);
      // 
      // lbl_jackpot_title
      // 
      this.lbl_jackpot_title.BackColor = System.Drawing.Color.Black;
      this.lbl_jackpot_title.Font = new System.Drawing.Font("MyriadProRegular", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_jackpot_title.ForeColor = System.Drawing.Color.White;
      this.lbl_jackpot_title.Location = new System.Drawing.Point(128, 73);
      this.lbl_jackpot_title.Name = "lbl_jackpot_title";
      this.lbl_jackpot_title.Size = new System.Drawing.Size(545, 38);
      this.lbl_jackpot_title.TabIndex = 0;
      this.lbl_jackpot_title.Text = "JACKPOT";
      this.lbl_jackpot_title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lbl_prize_jackpot
      // 
      this.lbl_prize_jackpot.BackColor = System.Drawing.Color.Black;
      this.lbl_prize_jackpot.Font = new System.Drawing.Font("MyriadProRegular", 60.75F);
      this.lbl_prize_jackpot.ForeColor = System.Drawing.Color.FromArgb(241, 186, 21);
      this.lbl_prize_jackpot.Location = new System.Drawing.Point(128, 100);
      this.lbl_prize_jackpot.Name = "lbl_prize_jackpot";
      this.lbl_prize_jackpot.Size = new System.Drawing.Size(545, 81);
      this.lbl_prize_jackpot.TabIndex = 0;
      this.lbl_prize_jackpot.Text = "34,678";
      this.lbl_prize_jackpot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pb_jackpot
      // 
      this.pb_jackpot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pb_jackpot.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pb_jackpot.Image = global::LCD_Display.Properties.Resources.jackpot;
      this.pb_jackpot.Location = new System.Drawing.Point(0, 0);
      this.pb_jackpot.Name = "pb_jackpot";
      this.pb_jackpot.Size = new System.Drawing.Size(800, 256);
      this.pb_jackpot.TabIndex = 1;
      this.pb_jackpot.TabStop = false;
      // 
      // pnl_content
      // 
      this.pnl_content.BackgroundImage = global::LCD_Display.Properties.Resources.Background;
      this.pnl_content.Controls.Add(this.lbl_egm_name);
      this.pnl_content.Controls.Add(this.uc_flags);
      this.pnl_content.Controls.Add(this.pnl_base);
      this.pnl_content.Controls.Add(this.pnl_menu);
      this.pnl_content.Controls.Add(this.pnl_msg);
      this.pnl_content.Controls.Add(this.pb_loading_browser);
      this.pnl_content.Location = new System.Drawing.Point(0, 20);
      this.pnl_content.Name = "pnl_content";
      this.pnl_content.Size = new System.Drawing.Size(800, 256);
      this.pnl_content.TabIndex = 0;
      // 
      // lbl_egm_name
      // 
      this.lbl_egm_name.AutoSize = true;
      this.lbl_egm_name.BackColor = System.Drawing.Color.Transparent;
      this.lbl_egm_name.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_egm_name.ForeColor = System.Drawing.Color.White;
      this.lbl_egm_name.Location = new System.Drawing.Point(5, 230);
      this.lbl_egm_name.Name = "lbl_egm_name";
      this.lbl_egm_name.Size = new System.Drawing.Size(38, 22);
      this.lbl_egm_name.TabIndex = 1;
      this.lbl_egm_name.Text = "----";
      this.lbl_egm_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbl_egm_name.UseMnemonic = false;
      // 
      // uc_flags
      // 
      this.uc_flags.BackColor = System.Drawing.Color.Transparent;
      this.uc_flags.BalanceBar_BorderStyle = TYPE_BORDER_BALANCE_BAR.RIGHT;
      this.uc_flags.BalanceBar_Style = TYPE_BALANCE_BAR.ALL;
      this.uc_flags.Dock = System.Windows.Forms.DockStyle.Top;
      this.uc_flags.Location = new System.Drawing.Point(0, 0);
      this.uc_flags.Name = "uc_flags";
      this.uc_flags.OnlyFlags = false;
      this.uc_flags.Size = new System.Drawing.Size(600, 48);
      this.uc_flags.TabIndex = 0;
      this.uc_flags.TabStop = false;
      // 
      // pnl_base
      // 
      this.pnl_base.BackColor = System.Drawing.Color.Transparent;
      this.pnl_base.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnl_base.Location = new System.Drawing.Point(0, 0);
      this.pnl_base.Name = "pnl_base";
      this.pnl_base.Size = new System.Drawing.Size(600, 256);
      this.pnl_base.TabIndex = 0;
      // 
      // pnl_menu
      // 
      this.pnl_menu.BackColor = System.Drawing.Color.Transparent;
      this.pnl_menu.Controls.Add(this.pnl_logo_top);
      this.pnl_menu.Controls.Add(this.pnl_menu_mid);
      this.pnl_menu.Controls.Add(this.pnl_logo_bot);
      this.pnl_menu.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnl_menu.Location = new System.Drawing.Point(600, 0);
      this.pnl_menu.Name = "pnl_menu";
      this.pnl_menu.Size = new System.Drawing.Size(200, 256);
      this.pnl_menu.TabIndex = 0;
      // 
      // pnl_logo_top
      // 
      this.pnl_logo_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pnl_logo_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnl_logo_top.Location = new System.Drawing.Point(0, 0);
      this.pnl_logo_top.Name = "pnl_logo_top";
      this.pnl_logo_top.Size = new System.Drawing.Size(200, 113);
      this.pnl_logo_top.TabIndex = 0;
      this.pnl_logo_top.Click += new System.EventHandler(this.pnl_logo_top_Click);
      // 
      // pnl_menu_mid
      // 
      this.pnl_menu_mid.Controls.Add(this.btn_back);
      this.pnl_menu_mid.Controls.Add(this.btn_menu);
      this.pnl_menu_mid.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_menu_mid.Location = new System.Drawing.Point(0, 113);
      this.pnl_menu_mid.Name = "pnl_menu_mid";
      this.pnl_menu_mid.Size = new System.Drawing.Size(200, 112);
      this.pnl_menu_mid.TabIndex = 0;
      // 
      // btn_back
      // 
      this.btn_back.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      this.btn_back.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
      this.btn_back.Background_Image = global::LCD_Display.Properties.Resources.BackIcon;
      this.btn_back.Background_Image_Disabled = null;
      this.btn_back.Background_Image_MouseDown = null;
      this.btn_back.Border_Color = System.Drawing.Color.Empty;
      this.btn_back.Border_Width = 0;
      this.btn_back.Control_Position = new System.Drawing.Point(30, 58);
      this.btn_back.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_back.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_back.Font = new System.Drawing.Font("MyriadProRegular", 14F);
      this.btn_back.ForeColor = System.Drawing.Color.White;
      this.btn_back.Icon = global::LCD_Display.Properties.Resources.BackIcon;
      this.btn_back.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_back.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_back.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_back.Image_Width = 50;
      this.btn_back.InitialIconSize = new System.Drawing.Size(38, 34);
      this.btn_back.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(38, 34),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_back.IsEnabled = true;
      this.btn_back.IsLabel = false;
      this.btn_back.IsSelectable = false;
      this.btn_back.Location = new System.Drawing.Point(30, 58);
      this.btn_back.Margin = new System.Windows.Forms.Padding(8);
      this.btn_back.Name = "btn_back";
      this.btn_back.Size = new System.Drawing.Size(140, 46);
      this.btn_back.TabIndex = 0;
      this.btn_back.TabStop = false;
      this.btn_back.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_back.Text_Color = System.Drawing.Color.White;
      this.btn_back.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_back.Text_Literal = "Atrás";
      this.btn_back.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_back.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_back.Text_Tag = null;
      this.btn_back.Text_Width = 90;
      this.btn_back.Total_Height = 46;
      this.btn_back.Total_Width = 140;
      // 
      // btn_menu
      // 
      this.btn_menu.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      this.btn_menu.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
      this.btn_menu.Background_Image = null;
      this.btn_menu.Background_Image_Disabled = null;
      this.btn_menu.Background_Image_MouseDown = null;
      this.btn_menu.Border_Color = System.Drawing.Color.Empty;
      this.btn_menu.Border_Width = 0;
      this.btn_menu.Control_Position = new System.Drawing.Point(30, 8);
      this.btn_menu.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_menu.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.btn_menu.Font = new System.Drawing.Font("MyriadProRegular", 14F);
      this.btn_menu.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.btn_menu.Icon = null;
      this.btn_menu.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_menu.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_menu.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_menu.Image_Width = 50;
      this.btn_menu.InitialIconSize = new System.Drawing.Size(0, 0);
      this.btn_menu.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_menu.IsEnabled = true;
      this.btn_menu.IsLabel = false;
      this.btn_menu.IsSelectable = false;
      this.btn_menu.Location = new System.Drawing.Point(30, 8);
      this.btn_menu.Margin = new System.Windows.Forms.Padding(8);
      this.btn_menu.Name = "btn_menu";
      this.btn_menu.Size = new System.Drawing.Size(140, 46);
      this.btn_menu.TabIndex = 0;
      this.btn_menu.TabStop = false;
      this.btn_menu.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_menu.Text_Color = System.Drawing.Color.White;
      this.btn_menu.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_menu.Text_Literal = "xMenu";
      this.btn_menu.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_menu.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_menu.Text_Tag = null;
      this.btn_menu.Text_Width = 140;
      this.btn_menu.Total_Height = 46;
      this.btn_menu.Total_Width = 140;
      this.btn_menu.Visible = false;
      // 
      // pnl_logo_bot
      // 
      this.pnl_logo_bot.Controls.Add(this.pnl_logo_bralavia);
      this.pnl_logo_bot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_logo_bot.Location = new System.Drawing.Point(0, 225);
      this.pnl_logo_bot.Name = "pnl_logo_bot";
      this.pnl_logo_bot.Size = new System.Drawing.Size(200, 31);
      this.pnl_logo_bot.TabIndex = 0;
      // 
      // pnl_logo_bralavia
      // 
      this.pnl_logo_bralavia.BackgroundImage = global::LCD_Display.Properties.Resources.LogoBralavia;
      this.pnl_logo_bralavia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pnl_logo_bralavia.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnl_logo_bralavia.Location = new System.Drawing.Point(0, 0);
      this.pnl_logo_bralavia.Name = "pnl_logo_bralavia";
      this.pnl_logo_bralavia.Size = new System.Drawing.Size(200, 31);
      this.pnl_logo_bralavia.TabIndex = 1;
      // 
      // pnl_msg
      // 
      this.pnl_msg.AutoCloseMessage = null;
      this.pnl_msg.BackColor = System.Drawing.Color.FromArgb(0, 20, 20, 20);
      this.pnl_msg.BackgroundImage = global::LCD_Display.Properties.Resources.Background;
      this.pnl_msg.CurrentTypeMessage = TYPE_LCD_MESSAGE.NONE;
      this.pnl_msg.IdNLS = null;
      this.pnl_msg.IncomingInsertCardMessage = false;
      this.pnl_msg.IncomingMessage = false;
      this.pnl_msg.IsNLS = false;
      this.pnl_msg.Location = new System.Drawing.Point(0, 0);
      this.pnl_msg.MaxTimeToShow = 0;
      this.pnl_msg.Message = null;
      this.pnl_msg.MinTimeShowed = false;
      this.pnl_msg.MinTimeTimer = null;
      this.pnl_msg.MinTimeToShow = 0;
      this.pnl_msg.Name = "pnl_msg";
      this.pnl_msg.Size = new System.Drawing.Size(800, 256);
      this.pnl_msg.Source = MESSAGE_SOURCE.LCD;
      this.pnl_msg.TabIndex = 0;
      this.pnl_msg.TypeMessage = TYPE_LCD_MESSAGE.ERROR;
      this.pnl_msg.TypeMessageStyle = TYPE_MESSAGE_STYLE.NORMAL;
      this.pnl_msg.Visible = false;
      // 
      // pb_loading_browser
      // 
      this.pb_loading_browser.BackColor = System.Drawing.Color.Transparent;
      this.pb_loading_browser.BackgroundImage = global::LCD_Display.Properties.Resources.Pantalla2espera;
      this.pb_loading_browser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pb_loading_browser.Location = new System.Drawing.Point(0, 0);
      this.pb_loading_browser.Name = "pb_loading_browser";
      this.pb_loading_browser.Size = new System.Drawing.Size(800, 256);
      this.pb_loading_browser.TabIndex = 21;
      this.pb_loading_browser.TabStop = false;
      this.pb_loading_browser.Visible = false;
      // 
      // frm_base
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(800, 296);
      this.Controls.Add(this.pnl_top);
      this.Controls.Add(this.pnl_content);
      this.Controls.Add(this.pnl_bot);
      this.Controls.Add(this.pnl_loading);
      this.Controls.Add(this.pnl_jackpot);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "frm_base";
      this.ShowInTaskbar = false;
      this.Text = "frm_base";
      this.Load += new System.EventHandler(this.frm_base_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_base_KeyPress);
      this.pnl_loading.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).EndInit();
      this.pnl_jackpot.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb_jackpot)).EndInit();
      this.pnl_content.ResumeLayout(false);
      this.pnl_content.PerformLayout();
      this.pnl_menu.ResumeLayout(false);
      this.pnl_menu_mid.ResumeLayout(false);
      this.pnl_logo_bot.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb_loading_browser)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.Panel pnl_top;
    public System.Windows.Forms.Panel pnl_content;
    public System.Windows.Forms.Panel pnl_bot;
    public System.Windows.Forms.Panel pnl_logo_top;
    public System.Windows.Forms.Panel pnl_menu_mid;
    public LCD_Display.Controls.uc_button btn_back;
    public LCD_Display.Controls.uc_button btn_menu;
    public System.Windows.Forms.Panel pnl_base;
    internal LCD_Display.Controls.uc_message pnl_msg;
    public System.Windows.Forms.Panel pnl_logo_bot;
    public System.Windows.Forms.Panel pnl_loading;
    public System.Windows.Forms.Panel pnl_jackpot;
    public System.Windows.Forms.PictureBox pb_loading;
    public System.Windows.Forms.Label lbl_jackpot_title;
    public System.Windows.Forms.Label lbl_prize_jackpot;
    public System.Windows.Forms.PictureBox pb_jackpot;
    public System.Windows.Forms.Panel pnl_logo_bralavia;
    public System.Windows.Forms.Label lbl_egm_name;
    internal LCD_Display.Controls.uc_flags uc_flags;
    public System.Windows.Forms.Panel pnl_menu;
    public LCD_Display.Controls.uc_button btn_close_jackpot;
    internal System.Windows.Forms.PictureBox pb_loading_browser;
  }
}
