using LCD;
using LCD.Types;

namespace LCD_Display.Controls
{
  partial class uc_main
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_main_menu = new System.Windows.Forms.Panel();
      this.btn_movibank_request_recharge = new uc_button();
      this.btn_terminal_reserve = new uc_button();
      this.lbl_player_name = new System.Windows.Forms.Label();
      this.btn_account = new uc_button();
      this.btn_game_gateway_reserve = new uc_button();
      this.btn_game_gateway_play = new uc_button();
      this.pnl_container.SuspendLayout();
      this.pnl_main_menu.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_main_menu);
      // 
      // pnl_main_menu
      // 
      this.pnl_main_menu.Controls.Add(this.btn_movibank_request_recharge);
      this.pnl_main_menu.Controls.Add(this.btn_terminal_reserve);
      this.pnl_main_menu.Controls.Add(this.lbl_player_name);
      this.pnl_main_menu.Controls.Add(this.btn_account);
      this.pnl_main_menu.Controls.Add(this.btn_game_gateway_reserve);
      this.pnl_main_menu.Controls.Add(this.btn_game_gateway_play);
      this.pnl_main_menu.Location = new System.Drawing.Point(26, 50);
      this.pnl_main_menu.Name = "pnl_main_menu";
      this.pnl_main_menu.Size = new System.Drawing.Size(542, 178);
      this.pnl_main_menu.TabIndex = 13;
      // 
      // btn_movibank_request_recharge
      // 
      this.btn_movibank_request_recharge.BackColor = System.Drawing.Color.Transparent;
      this.btn_movibank_request_recharge.Background_Color = System.Drawing.Color.FromArgb(0, 171, 235);
      this.btn_movibank_request_recharge.Background_Color_MouseDown = System.Drawing.Color.FromArgb(213, 242, 203);
      this.btn_movibank_request_recharge.Background_Image = global::LCD_Display.Properties.Resources.RecargaMovibank;
      this.btn_movibank_request_recharge.Background_Image_Disabled = null;
      this.btn_movibank_request_recharge.Background_Image_MouseDown = null;
      this.btn_movibank_request_recharge.Border_Color = System.Drawing.Color.Empty;
      this.btn_movibank_request_recharge.Border_Width = 0;
      this.btn_movibank_request_recharge.Control_Position = new System.Drawing.Point(181, 57);
      this.btn_movibank_request_recharge.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_movibank_request_recharge.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
      this.btn_movibank_request_recharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_movibank_request_recharge.ForeColor = System.Drawing.Color.White;
      this.btn_movibank_request_recharge.Icon = global::LCD_Display.Properties.Resources.RecargaMovibank;
      this.btn_movibank_request_recharge.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_movibank_request_recharge.Image_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_movibank_request_recharge.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_movibank_request_recharge.Image_Width = 217;
      this.btn_movibank_request_recharge.InitialIconSize = new System.Drawing.Size(56, 41);
      this.btn_movibank_request_recharge.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(56, 41),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_movibank_request_recharge.IsEnabled = true;
      this.btn_movibank_request_recharge.IsLabel = false;
      this.btn_movibank_request_recharge.IsSelectable = false;
      this.btn_movibank_request_recharge.Location = new System.Drawing.Point(181, 57);
      this.btn_movibank_request_recharge.Margin = new System.Windows.Forms.Padding(8);
      this.btn_movibank_request_recharge.Name = "btn_movibank_request_recharge";
      this.btn_movibank_request_recharge.Size = new System.Drawing.Size(342, 73);
      this.btn_movibank_request_recharge.TabIndex = 52;
      this.btn_movibank_request_recharge.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_movibank_request_recharge.Text_Color = System.Drawing.Color.White;
      this.btn_movibank_request_recharge.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.btn_movibank_request_recharge.Text_Literal = "xSolic. Rec.";
      this.btn_movibank_request_recharge.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_movibank_request_recharge.Text_Padding = new System.Windows.Forms.Padding(0);
      this.btn_movibank_request_recharge.Text_Tag = null;
      this.btn_movibank_request_recharge.Text_Width = 125;
      this.btn_movibank_request_recharge.Total_Height = 73;
      this.btn_movibank_request_recharge.Total_Width = 342;
      this.btn_movibank_request_recharge.Visible = false;
      this.btn_movibank_request_recharge.Click_Button += new System.EventHandler(this.btn_movibank_request_recharge_Click_Button);
      // 
      // btn_terminal_reserve
      // 
      this.btn_terminal_reserve.BackColor = System.Drawing.Color.Transparent;
      this.btn_terminal_reserve.Background_Color = System.Drawing.Color.FromArgb(255, 29, 29);
      this.btn_terminal_reserve.Background_Color_MouseDown = System.Drawing.Color.FromArgb(213, 242, 203);
      this.btn_terminal_reserve.Background_Image = global::LCD_Display.Properties.Resources.ReservarEGM;
      this.btn_terminal_reserve.Background_Image_Disabled = null;
      this.btn_terminal_reserve.Background_Image_MouseDown = null;
      this.btn_terminal_reserve.Border_Color = System.Drawing.Color.Empty;
      this.btn_terminal_reserve.Border_Width = 0;
      this.btn_terminal_reserve.Control_Position = new System.Drawing.Point(8, 106);
      this.btn_terminal_reserve.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_terminal_reserve.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
      this.btn_terminal_reserve.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_terminal_reserve.ForeColor = System.Drawing.Color.White;
      this.btn_terminal_reserve.Icon = global::LCD_Display.Properties.Resources.ReservarEGM;
      this.btn_terminal_reserve.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_terminal_reserve.Image_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_terminal_reserve.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_terminal_reserve.Image_Width = 56;
      this.btn_terminal_reserve.InitialIconSize = new System.Drawing.Size(56, 41);
      this.btn_terminal_reserve.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(56, 41),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_terminal_reserve.IsEnabled = true;
      this.btn_terminal_reserve.IsLabel = false;
      this.btn_terminal_reserve.IsSelectable = false;
      this.btn_terminal_reserve.Location = new System.Drawing.Point(8, 106);
      this.btn_terminal_reserve.Margin = new System.Windows.Forms.Padding(8);
      this.btn_terminal_reserve.Name = "btn_terminal_reserve";
      this.btn_terminal_reserve.Size = new System.Drawing.Size(196, 64);
      this.btn_terminal_reserve.TabIndex = 51;
      this.btn_terminal_reserve.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_terminal_reserve.Text_Color = System.Drawing.Color.White;
      this.btn_terminal_reserve.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.btn_terminal_reserve.Text_Literal = "Reserv. EGM";
      this.btn_terminal_reserve.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_terminal_reserve.Text_Padding = new System.Windows.Forms.Padding(0);
      this.btn_terminal_reserve.Text_Tag = null;
      this.btn_terminal_reserve.Text_Width = 140;
      this.btn_terminal_reserve.Total_Height = 64;
      this.btn_terminal_reserve.Total_Width = 196;
      this.btn_terminal_reserve.Visible = false;
      this.btn_terminal_reserve.Click_Button += new System.EventHandler(this.btn_terminal_reserve_Click_Button);
      // 
      // lbl_player_name
      // 
      this.lbl_player_name.AutoSize = true;
      this.lbl_player_name.BackColor = System.Drawing.Color.Black;
      this.lbl_player_name.Font = new System.Drawing.Font("MyriadProRegular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_player_name.ForeColor = System.Drawing.Color.White;
      this.lbl_player_name.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.lbl_player_name.Location = new System.Drawing.Point(100, 0);
      this.lbl_player_name.Margin = new System.Windows.Forms.Padding(0);
      this.lbl_player_name.MaximumSize = new System.Drawing.Size(342, 0);
      this.lbl_player_name.Name = "lbl_player_name";
      this.lbl_player_name.Size = new System.Drawing.Size(0, 31);
      this.lbl_player_name.TabIndex = 15;
      this.lbl_player_name.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // btn_account
      // 
      this.btn_account.Background_Color = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btn_account.Background_Color_MouseDown = System.Drawing.Color.FromArgb(254, 224, 193);
      this.btn_account.Background_Image = global::LCD_Display.Properties.Resources.AccountIcon_White;
      this.btn_account.Background_Image_Disabled = null;
      this.btn_account.Background_Image_MouseDown = null;
      this.btn_account.Border_Color = System.Drawing.Color.Empty;
      this.btn_account.Border_Width = 0;
      this.btn_account.Control_Position = new System.Drawing.Point(100, 30);
      this.btn_account.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_account.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_account.Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_account.ForeColor = System.Drawing.Color.Black;
      this.btn_account.Icon = global::LCD_Display.Properties.Resources.AccountIcon_White;
      this.btn_account.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_account.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_account.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_account.Image_Width = 100;
      this.btn_account.InitialIconSize = new System.Drawing.Size(69, 50);
      this.btn_account.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(69, 50),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_account.IsEnabled = true;
      this.btn_account.IsLabel = false;
      this.btn_account.IsSelectable = false;
      this.btn_account.Location = new System.Drawing.Point(100, 30);
      this.btn_account.Margin = new System.Windows.Forms.Padding(8);
      this.btn_account.Name = "btn_account";
      this.btn_account.Size = new System.Drawing.Size(342, 73);
      this.btn_account.TabIndex = 1;
      this.btn_account.Tag = "";
      this.btn_account.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_account.Text_Color = System.Drawing.Color.White;
      this.btn_account.Text_Font = new System.Drawing.Font("MyriadProRegular", 24F);
      this.btn_account.Text_Literal = "xAccount";
      this.btn_account.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_account.Text_Padding = new System.Windows.Forms.Padding(42, 0, 5, 0);
      this.btn_account.Text_Tag = null;
      this.btn_account.Text_Width = 242;
      this.btn_account.Total_Height = 73;
      this.btn_account.Total_Width = 342;
      this.btn_account.Click_Button += new System.EventHandler(this.btn_account_Click);
      // 
      // btn_game_gateway_reserve
      // 
      this.btn_game_gateway_reserve.BackColor = System.Drawing.Color.Transparent;
      this.btn_game_gateway_reserve.Background_Color = System.Drawing.Color.FromArgb(192, 64, 0);
      this.btn_game_gateway_reserve.Background_Color_MouseDown = System.Drawing.Color.FromArgb(255, 128, 0);
      this.btn_game_gateway_reserve.Background_Image = null;
      this.btn_game_gateway_reserve.Background_Image_Disabled = null;
      this.btn_game_gateway_reserve.Background_Image_MouseDown = null;
      this.btn_game_gateway_reserve.Border_Color = System.Drawing.Color.Empty;
      this.btn_game_gateway_reserve.Border_Width = 0;
      this.btn_game_gateway_reserve.Control_Position = new System.Drawing.Point(271, 106);
      this.btn_game_gateway_reserve.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_game_gateway_reserve.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_game_gateway_reserve.Font = new System.Drawing.Font("MyriadProRegular", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_game_gateway_reserve.ForeColor = System.Drawing.Color.White;
      this.btn_game_gateway_reserve.Icon = global::LCD_Display.Properties.Resources.CreditTransferIcon;
      this.btn_game_gateway_reserve.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_game_gateway_reserve.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_game_gateway_reserve.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_game_gateway_reserve.Image_Width = 58;
      this.btn_game_gateway_reserve.InitialIconSize = new System.Drawing.Size(60, 43);
      this.btn_game_gateway_reserve.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_game_gateway_reserve.IsEnabled = true;
      this.btn_game_gateway_reserve.IsLabel = false;
      this.btn_game_gateway_reserve.IsSelectable = false;
      this.btn_game_gateway_reserve.Location = new System.Drawing.Point(271, 106);
      this.btn_game_gateway_reserve.Margin = new System.Windows.Forms.Padding(8);
      this.btn_game_gateway_reserve.Name = "btn_game_gateway_reserve";
      this.btn_game_gateway_reserve.Size = new System.Drawing.Size(171, 41);
      this.btn_game_gateway_reserve.TabIndex = 50;
      this.btn_game_gateway_reserve.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_game_gateway_reserve.Text_Color = System.Drawing.Color.White;
      this.btn_game_gateway_reserve.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_game_gateway_reserve.Text_Literal = "xReserve";
      this.btn_game_gateway_reserve.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_game_gateway_reserve.Text_Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      this.btn_game_gateway_reserve.Text_Tag = null;
      this.btn_game_gateway_reserve.Text_Width = 113;
      this.btn_game_gateway_reserve.Total_Height = 41;
      this.btn_game_gateway_reserve.Total_Width = 171;
      this.btn_game_gateway_reserve.Visible = false;
      this.btn_game_gateway_reserve.Click_Button += new System.EventHandler(this.btn_game_gateway_reserve_Click_Button);
      // 
      // btn_game_gateway_play
      // 
      this.btn_game_gateway_play.BackColor = System.Drawing.Color.White;
      this.btn_game_gateway_play.Background_Color = System.Drawing.Color.White;
      this.btn_game_gateway_play.Background_Color_MouseDown = System.Drawing.Color.White;
      this.btn_game_gateway_play.Background_Image = global::LCD_Display.Properties.Resources.PIMPAMGO_MAIN;
      this.btn_game_gateway_play.Background_Image_Disabled = null;
      this.btn_game_gateway_play.Background_Image_MouseDown = null;
      this.btn_game_gateway_play.Border_Color = System.Drawing.Color.Empty;
      this.btn_game_gateway_play.Border_Width = 0;
      this.btn_game_gateway_play.Control_Position = new System.Drawing.Point(100, 106);
      this.btn_game_gateway_play.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_game_gateway_play.Control_StyleImage = TYPE_IMAGE_STYLE.CENTER_MID;
      this.btn_game_gateway_play.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_game_gateway_play.ForeColor = System.Drawing.Color.White;
      this.btn_game_gateway_play.Icon = global::LCD_Display.Properties.Resources.PIMPAMGO_MAIN;
      this.btn_game_gateway_play.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_game_gateway_play.Image_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_game_gateway_play.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_game_gateway_play.Image_Width = 168;
      this.btn_game_gateway_play.InitialIconSize = new System.Drawing.Size(167, 56);
      this.btn_game_gateway_play.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(167, 56),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_game_gateway_play.IsEnabled = true;
      this.btn_game_gateway_play.IsLabel = false;
      this.btn_game_gateway_play.IsSelectable = false;
      this.btn_game_gateway_play.Location = new System.Drawing.Point(100, 106);
      this.btn_game_gateway_play.Margin = new System.Windows.Forms.Padding(8);
      this.btn_game_gateway_play.Name = "btn_game_gateway_play";
      this.btn_game_gateway_play.Size = new System.Drawing.Size(168, 73);
      this.btn_game_gateway_play.TabIndex = 48;
      this.btn_game_gateway_play.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_game_gateway_play.Text_Color = System.Drawing.Color.White;
      this.btn_game_gateway_play.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_game_gateway_play.Text_Literal = "";
      this.btn_game_gateway_play.Text_Location = System.Windows.Forms.DockStyle.None;
      this.btn_game_gateway_play.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_game_gateway_play.Text_Tag = null;
      this.btn_game_gateway_play.Text_Width = 0;
      this.btn_game_gateway_play.Total_Height = 73;
      this.btn_game_gateway_play.Total_Width = 168;
      this.btn_game_gateway_play.Visible = false;
      this.btn_game_gateway_play.MouseUp_Button += new System.Windows.Forms.MouseEventHandler(this.btn_game_gateway_play_MouseUp_Button);
      // 
      // uc_main
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_main";
      this.pnl_container.ResumeLayout(false);
      this.pnl_main_menu.ResumeLayout(false);
      this.pnl_main_menu.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.Panel pnl_main_menu;
    private uc_button btn_account;
    private uc_button btn_game_gateway_play;
    internal uc_button btn_game_gateway_reserve;
    private System.Windows.Forms.Label lbl_player_name;
    private uc_button btn_terminal_reserve;
    internal uc_button btn_movibank_request_recharge;
  }
}
