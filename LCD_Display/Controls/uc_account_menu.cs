/*
 * Builds the account menu body, a panel of large buttons that is rebuilt from the configured
 * functionalities list and is positioned for the current screen ratios. SetControls calls
 * SetButtons. SetButtons reloads the localized texts when needed, enables the gateway-related
 * buttons and, unless only the language changed, runs EnableDisableButtons. That method hides
 * every button, asks GetNumFunctionalities for a slot count and places each configured button
 * through SetAccountMenuButton. Click handlers go through the Show methods, which check request
 * flags on MainForm.Account before binding another body or asking for fresh data. Work that
 * touches controls is posted to the UI thread with BeginInvoke or set through SafeInvokeExt, so
 * most methods can be called from background threads.
 */
using LCD.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{

  /// <summary>
  /// Account menu body whose buttons are shown, enabled and placed from the configured
  /// functionalities list. Account info always takes the first slot.
  /// </summary>
  public class uc_account_menu : uc_body
  {
    /// <summary>
    /// Designer container for non-control components. It is released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Releases the designer container only on an explicit Dispose and not from a finalizer. The
    /// base class then disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout. Food and beverage, game gateway and raffles start hidden, and the other
    /// buttons start visible. These positions and visibilities are overwritten once
    /// EnableDisableButtons runs. The balance label's MouseUp is wired to the gateway handler, so
    /// clicking the amount acts like clicking the gateway button.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_account_menu = new System.Windows.Forms.Panel();
      this.btn_food_beverage = new LCD_Display.Controls.uc_button();
      this.lbl_amount_game_gateway = new System.Windows.Forms.Label();
      this.btn_exchanges = new LCD_Display.Controls.uc_button();
      this.btn_account_info = new LCD_Display.Controls.uc_button();
      this.btn_promotions = new LCD_Display.Controls.uc_button();
      this.btn_gift = new LCD_Display.Controls.uc_button();
      this.btn_game_gateway = new LCD_Display.Controls.uc_button();
      this.btn_raffles = new LCD_Display.Controls.uc_button();
      this.pnl_container.SuspendLayout();
      this.pnl_account_menu.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_account_menu);
      // 
      // pnl_account_menu
      // 
      this.pnl_account_menu.Controls.Add(this.btn_food_beverage);
      this.pnl_account_menu.Controls.Add(this.lbl_amount_game_gateway);
      this.pnl_account_menu.Controls.Add(this.btn_exchanges);
      this.pnl_account_menu.Controls.Add(this.btn_account_info);
      this.pnl_account_menu.Controls.Add(this.btn_promotions);
      this.pnl_account_menu.Controls.Add(this.btn_gift);
      this.pnl_account_menu.Controls.Add(this.btn_game_gateway);
      this.pnl_account_menu.Controls.Add(this.btn_raffles);
      this.pnl_account_menu.Location = new System.Drawing.Point(9, 9);
      this.pnl_account_menu.Name = "pnl_account_menu";
      this.pnl_account_menu.Size = new System.Drawing.Size(577, 238);
      this.pnl_account_menu.TabIndex = 6;
      // 
      // btn_food_beverage
      // 
      this.btn_food_beverage.BackColor = System.Drawing.Color.Transparent;
      this.btn_food_beverage.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(145)))), ((int)(((byte)(145)))));
      this.btn_food_beverage.Background_Color_MouseDown = System.Drawing.Color.Silver;
      this.btn_food_beverage.Background_Image = global::LCD_Display.Properties.Resources.FoodAndBeverageIcon;
      this.btn_food_beverage.Background_Image_Disabled = null;
      this.btn_food_beverage.Background_Image_MouseDown = null;
      this.btn_food_beverage.Border_Color = System.Drawing.Color.Empty;
      this.btn_food_beverage.Border_Width = 0;
      this.btn_food_beverage.Control_Position = new System.Drawing.Point(289, 161);
      this.btn_food_beverage.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_food_beverage.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_LEFT;
      this.btn_food_beverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_food_beverage.ForeColor = System.Drawing.Color.White;
      this.btn_food_beverage.Icon = global::LCD_Display.Properties.Resources.FoodAndBeverageIcon;
      this.btn_food_beverage.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_food_beverage.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_food_beverage.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_food_beverage.Image_Width = 85;
      this.btn_food_beverage.InitialIconSize = new System.Drawing.Size(50, 49);
      this.btn_food_beverage.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(50, 49),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_food_beverage.IsEnabled = true;
      this.btn_food_beverage.IsLabel = false;
      this.btn_food_beverage.IsSelectable = false;
      this.btn_food_beverage.Location = new System.Drawing.Point(289, 161);
      this.btn_food_beverage.Margin = new System.Windows.Forms.Padding(8);
      this.btn_food_beverage.Name = "btn_food_beverage";
      this.btn_food_beverage.Size = new System.Drawing.Size(280, 60);
      this.btn_food_beverage.TabIndex = 48;
      this.btn_food_beverage.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_food_beverage.Text_Color = System.Drawing.Color.White;
      this.btn_food_beverage.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_food_beverage.Text_Literal = "BAR";
      this.btn_food_beverage.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_food_beverage.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_food_beverage.Text_Tag = null;
      this.btn_food_beverage.Text_Width = 195;
      this.btn_food_beverage.Total_Height = 60;
      this.btn_food_beverage.Total_Width = 280;
      this.btn_food_beverage.Visible = false;
      this.btn_food_beverage.MouseDown_Button += new System.Windows.Forms.MouseEventHandler(this.btn_food_beverage_MouseUp_Button);
      // 
      // lbl_amount_game_gateway
      // 
      this.lbl_amount_game_gateway.AutoSize = true;
      this.lbl_amount_game_gateway.BackColor = System.Drawing.Color.White;
      this.lbl_amount_game_gateway.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_amount_game_gateway.Location = new System.Drawing.Point(457, 123);
      this.lbl_amount_game_gateway.Name = "lbl_amount_game_gateway";
      this.lbl_amount_game_gateway.Size = new System.Drawing.Size(98, 19);
      this.lbl_amount_game_gateway.TabIndex = 47;
      this.lbl_amount_game_gateway.Text = "x$99.999,99";
      this.lbl_amount_game_gateway.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_game_gateway_MouseUp_Button);
      // 
      // btn_exchanges
      // 
      this.btn_exchanges.BackColor = System.Drawing.Color.Transparent;
      this.btn_exchanges.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(182)))), ((int)(((byte)(35)))));
      this.btn_exchanges.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(217)))), ((int)(((byte)(147)))));
      this.btn_exchanges.Background_Image = global::LCD_Display.Properties.Resources.RedeemPointsIcon;
      this.btn_exchanges.Background_Image_Disabled = null;
      this.btn_exchanges.Background_Image_MouseDown = null;
      this.btn_exchanges.Border_Color = System.Drawing.Color.Empty;
      this.btn_exchanges.Border_Width = 0;
      this.btn_exchanges.Control_Position = new System.Drawing.Point(289, 33);
      this.btn_exchanges.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_exchanges.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_LEFT;
      this.btn_exchanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_exchanges.ForeColor = System.Drawing.Color.White;
      this.btn_exchanges.Icon = global::LCD_Display.Properties.Resources.RedeemPointsIcon;
      this.btn_exchanges.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_exchanges.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_exchanges.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_exchanges.Image_Width = 85;
      this.btn_exchanges.InitialIconSize = new System.Drawing.Size(48, 46);
      this.btn_exchanges.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(48, 46),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_exchanges.IsEnabled = true;
      this.btn_exchanges.IsLabel = false;
      this.btn_exchanges.IsSelectable = false;
      this.btn_exchanges.Location = new System.Drawing.Point(289, 33);
      this.btn_exchanges.Margin = new System.Windows.Forms.Padding(8);
      this.btn_exchanges.Name = "btn_exchanges";
      this.btn_exchanges.Size = new System.Drawing.Size(280, 60);
      this.btn_exchanges.TabIndex = 6;
      this.btn_exchanges.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_exchanges.Text_Color = System.Drawing.Color.White;
      this.btn_exchanges.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_exchanges.Text_Literal = "xExchanges";
      this.btn_exchanges.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_exchanges.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_exchanges.Text_Tag = null;
      this.btn_exchanges.Text_Width = 195;
      this.btn_exchanges.Total_Height = 60;
      this.btn_exchanges.Total_Width = 280;
      this.btn_exchanges.Click_Button += new System.EventHandler(this.btn_credits_gifts_Click);
      // 
      // btn_account_info
      // 
      this.btn_account_info.BackColor = System.Drawing.Color.Transparent;
      this.btn_account_info.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(146)))), ((int)(((byte)(69)))));
      this.btn_account_info.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.btn_account_info.Background_Image = global::LCD_Display.Properties.Resources.AccountInfoIcon;
      this.btn_account_info.Background_Image_Disabled = null;
      this.btn_account_info.Background_Image_MouseDown = null;
      this.btn_account_info.Border_Color = System.Drawing.Color.Empty;
      this.btn_account_info.Border_Width = 0;
      this.btn_account_info.Control_Position = new System.Drawing.Point(6, 33);
      this.btn_account_info.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_account_info.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_RIGHT;
      this.btn_account_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_account_info.ForeColor = System.Drawing.Color.White;
      this.btn_account_info.Icon = global::LCD_Display.Properties.Resources.AccountInfoIcon;
      this.btn_account_info.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_account_info.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_account_info.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_account_info.Image_Width = 85;
      this.btn_account_info.InitialIconSize = new System.Drawing.Size(56, 41);
      this.btn_account_info.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(56, 41),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_account_info.IsEnabled = true;
      this.btn_account_info.IsLabel = false;
      this.btn_account_info.IsSelectable = false;
      this.btn_account_info.Location = new System.Drawing.Point(6, 33);
      this.btn_account_info.Margin = new System.Windows.Forms.Padding(8);
      this.btn_account_info.Name = "btn_account_info";
      this.btn_account_info.Size = new System.Drawing.Size(280, 60);
      this.btn_account_info.TabIndex = 1;
      this.btn_account_info.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_account_info.Text_Color = System.Drawing.Color.White;
      this.btn_account_info.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
      this.btn_account_info.Text_Literal = "xAccountInfo";
      this.btn_account_info.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_account_info.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_account_info.Text_Tag = null;
      this.btn_account_info.Text_Width = 195;
      this.btn_account_info.Total_Height = 60;
      this.btn_account_info.Total_Width = 280;
      this.btn_account_info.Click_Button += new System.EventHandler(this.btn_account_info_Click);
      // 
      // btn_promotions
      // 
      this.btn_promotions.BackColor = System.Drawing.Color.Transparent;
      this.btn_promotions.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(45)))), ((int)(((byte)(145)))));
      this.btn_promotions.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(195)))), ((int)(((byte)(233)))));
      this.btn_promotions.Background_Image = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.btn_promotions.Background_Image_Disabled = null;
      this.btn_promotions.Background_Image_MouseDown = null;
      this.btn_promotions.Border_Color = System.Drawing.Color.Empty;
      this.btn_promotions.Border_Width = 0;
      this.btn_promotions.Control_Position = new System.Drawing.Point(6, 97);
      this.btn_promotions.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_promotions.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_LEFT;
      this.btn_promotions.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_promotions.ForeColor = System.Drawing.Color.White;
      this.btn_promotions.Icon = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.btn_promotions.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_promotions.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_promotions.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_promotions.Image_Width = 85;
      this.btn_promotions.InitialIconSize = new System.Drawing.Size(50, 51);
      this.btn_promotions.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(50, 51),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_promotions.IsEnabled = true;
      this.btn_promotions.IsLabel = false;
      this.btn_promotions.IsSelectable = false;
      this.btn_promotions.Location = new System.Drawing.Point(6, 97);
      this.btn_promotions.Margin = new System.Windows.Forms.Padding(8);
      this.btn_promotions.Name = "btn_promotions";
      this.btn_promotions.Size = new System.Drawing.Size(280, 60);
      this.btn_promotions.TabIndex = 3;
      this.btn_promotions.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_promotions.Text_Color = System.Drawing.Color.White;
      this.btn_promotions.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_promotions.Text_Literal = "xPromotions";
      this.btn_promotions.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_promotions.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_promotions.Text_Tag = null;
      this.btn_promotions.Text_Width = 195;
      this.btn_promotions.Total_Height = 60;
      this.btn_promotions.Total_Width = 280;
      this.btn_promotions.Click_Button += new System.EventHandler(this.btn_promotions_Click);
      // 
      // btn_gift
      // 
      this.btn_gift.BackColor = System.Drawing.Color.Transparent;
      this.btn_gift.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(90)))), ((int)(((byte)(36)))));
      this.btn_gift.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.btn_gift.Background_Image = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
      this.btn_gift.Background_Image_Disabled = null;
      this.btn_gift.Background_Image_MouseDown = null;
      this.btn_gift.Border_Color = System.Drawing.Color.Empty;
      this.btn_gift.Border_Width = 0;
      this.btn_gift.Control_Position = new System.Drawing.Point(6, 161);
      this.btn_gift.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_gift.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_LEFT;
      this.btn_gift.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_gift.ForeColor = System.Drawing.Color.White;
      this.btn_gift.Icon = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
      this.btn_gift.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_gift.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_gift.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_gift.Image_Width = 85;
      this.btn_gift.InitialIconSize = new System.Drawing.Size(40, 45);
      this.btn_gift.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(40, 45),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_gift.IsEnabled = true;
      this.btn_gift.IsLabel = false;
      this.btn_gift.IsSelectable = false;
      this.btn_gift.Location = new System.Drawing.Point(6, 161);
      this.btn_gift.Margin = new System.Windows.Forms.Padding(8);
      this.btn_gift.Name = "btn_gift";
      this.btn_gift.Size = new System.Drawing.Size(280, 60);
      this.btn_gift.TabIndex = 5;
      this.btn_gift.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_gift.Text_Color = System.Drawing.Color.White;
      this.btn_gift.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_gift.Text_Literal = "xLoyaltyClub";
      this.btn_gift.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_gift.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_gift.Text_Tag = null;
      this.btn_gift.Text_Width = 195;
      this.btn_gift.Total_Height = 60;
      this.btn_gift.Total_Width = 280;
      this.btn_gift.Click_Button += new System.EventHandler(this.btn_gift_Click);
      // 
      // btn_game_gateway
      // 
      this.btn_game_gateway.BackColor = System.Drawing.Color.Transparent;
      this.btn_game_gateway.Background_Color = System.Drawing.Color.White;
      this.btn_game_gateway.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_game_gateway.Background_Image = global::LCD_Display.Properties.Resources.PIMPAMGO;
      this.btn_game_gateway.Background_Image_Disabled = null;
      this.btn_game_gateway.Background_Image_MouseDown = null;
      this.btn_game_gateway.Border_Color = System.Drawing.Color.Empty;
      this.btn_game_gateway.Border_Width = 0;
      this.btn_game_gateway.Control_Position = new System.Drawing.Point(289, 97);
      this.btn_game_gateway.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_game_gateway.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.CENTER_MID;
      this.btn_game_gateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_game_gateway.ForeColor = System.Drawing.Color.White;
      this.btn_game_gateway.Icon = global::LCD_Display.Properties.Resources.PIMPAMGO;
      this.btn_game_gateway.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_game_gateway.Image_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_game_gateway.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_game_gateway.Image_Width = 280;
      this.btn_game_gateway.InitialIconSize = new System.Drawing.Size(280, 60);
      this.btn_game_gateway.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(280, 60),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_game_gateway.IsEnabled = true;
      this.btn_game_gateway.IsLabel = false;
      this.btn_game_gateway.IsSelectable = false;
      this.btn_game_gateway.Location = new System.Drawing.Point(289, 97);
      this.btn_game_gateway.Margin = new System.Windows.Forms.Padding(8);
      this.btn_game_gateway.Name = "btn_game_gateway";
      this.btn_game_gateway.Size = new System.Drawing.Size(280, 60);
      this.btn_game_gateway.TabIndex = 7;
      this.btn_game_gateway.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_game_gateway.Text_Color = System.Drawing.Color.White;
      this.btn_game_gateway.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_game_gateway.Text_Literal = "xLottorace";
      this.btn_game_gateway.Text_Location = System.Windows.Forms.DockStyle.None;
      this.btn_game_gateway.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_game_gateway.Text_Tag = null;
      this.btn_game_gateway.Text_Width = 0;
      this.btn_game_gateway.Total_Height = 60;
      this.btn_game_gateway.Total_Width = 280;
      this.btn_game_gateway.Visible = false;
      this.btn_game_gateway.MouseUp_Button += new System.Windows.Forms.MouseEventHandler(this.btn_game_gateway_MouseUp_Button);
      // 
      // btn_raffles
      // 
      this.btn_raffles.BackColor = System.Drawing.Color.Transparent;
      this.btn_raffles.Background_Color = System.Drawing.Color.Silver;
      this.btn_raffles.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_raffles.Background_Image = global::LCD_Display.Properties.Resources.RafflesIcon;
      this.btn_raffles.Background_Image_Disabled = null;
      this.btn_raffles.Background_Image_MouseDown = null;
      this.btn_raffles.Border_Color = System.Drawing.Color.Empty;
      this.btn_raffles.Border_Width = 0;
      this.btn_raffles.Control_Position = new System.Drawing.Point(289, 218);
      this.btn_raffles.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
      this.btn_raffles.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.RIGHT_LEFT;
      this.btn_raffles.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
      this.btn_raffles.ForeColor = System.Drawing.Color.White;
      this.btn_raffles.Icon = global::LCD_Display.Properties.Resources.RafflesIcon;
      this.btn_raffles.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_raffles.Image_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_raffles.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_raffles.Image_Width = 85;
      this.btn_raffles.InitialIconSize = new System.Drawing.Size(50, 49);
      this.btn_raffles.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(50, 49),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_raffles.IsEnabled = true;
      this.btn_raffles.IsLabel = false;
      this.btn_raffles.IsSelectable = false;
      this.btn_raffles.Location = new System.Drawing.Point(289, 218);
      this.btn_raffles.Margin = new System.Windows.Forms.Padding(8);
      this.btn_raffles.Name = "btn_raffles";
      this.btn_raffles.Size = new System.Drawing.Size(280, 60);
      this.btn_raffles.TabIndex = 2;
      this.btn_raffles.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_raffles.Text_Color = System.Drawing.Color.White;
      this.btn_raffles.Text_Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
      this.btn_raffles.Text_Literal = "xRaffles";
      this.btn_raffles.Text_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_raffles.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_raffles.Text_Tag = null;
      this.btn_raffles.Text_Width = 195;
      this.btn_raffles.Total_Height = 60;
      this.btn_raffles.Total_Width = 280;
      this.btn_raffles.Visible = false;
      this.btn_raffles.Click_Button += new System.EventHandler(this.btn_raffles_Click);
      // 
      // uc_account_menu
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_account_menu";
      this.pnl_container.ResumeLayout(false);
      this.pnl_account_menu.ResumeLayout(false);
      this.pnl_account_menu.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private uc_button btn_account_info;
    private uc_button btn_promotions;
    private uc_button btn_game_gateway;
    private uc_button btn_gift;
    private uc_button btn_exchanges;
    private uc_button btn_raffles;
    /// <summary>
    /// Host panel for every button and the gateway balance label. The designer adds it to the
    /// inherited pnl_container.
    /// </summary>
    private System.Windows.Forms.Panel pnl_account_menu;
    /// <summary>
    /// Shows the game gateway balance. It becomes visible only when the gateway button is placed,
    /// and RefreshBalanceGameGateway fills it.
    /// </summary>
    private System.Windows.Forms.Label lbl_amount_game_gateway;
    private uc_button btn_food_beverage;

    /// <summary>
    /// Reflects the exchanges button, which GetGiftCredits enables only when credits gifts exist.
    /// </summary>
    public bool GiftCreditsEnabled
    {
      get { return btn_exchanges.IsEnabled; }
    }

    /// <summary>
    /// Holds the slot count from the last EnableDisableButtons pass, which is also the count passed
    /// to GetButtonPosition.
    /// </summary>
    public Int32 Functionalities
    {
      get { return m_functionalities; }
      set { m_functionalities = value; }
    }

    /// <summary>
    /// Set by callers before SetButtons to request a relabel only. SetButtons and
    /// EnableDisableButtons both clear it.
    /// </summary>
    public bool IsChangeLanguage
    {
      get { return m_is_change_language; }
      set { m_is_change_language = value; }
    }

    /// <summary>
    /// While true, MustBeInitializeAccountMenuButtons skips the layout pass. The constructor starts
    /// it false, and a detected unscaled layout resets it to false.
    /// </summary>
    public bool IsCreatedMenu
    {
      get 
      {
        return m_is_created_menu; 
      }
      set 
      { 
        m_is_created_menu = value;
      }
    }

    public bool IsSetTextLiteral
    {
      get
      {
        // False without a MainForm, which makes SetButtons reload the texts.
        if (MainForm != null)
        {
          return MainForm.IsInsertedCardValidated;
        }

        return false;
      }
    }

    private int m_functionalities;
    private bool m_is_change_language;
    private bool m_is_created_menu;

    public uc_account_menu()
    {
      InitializeComponent();
      IsCreatedMenu = false;
    }

    /// <summary>
    /// Posted calls return at once and run later on the UI thread. Only five buttons are toggled
    /// here, and promotions and food and beverage keep their current state. Any exception,
    /// including a null MainForm, is logged and not rethrown.
    /// </summary>
    internal override void  EnableButtonsGameGateway(bool Enable)
    {
      MethodInvoker _set_Buttons = null;

      try
      {
        // Re-posted to the UI thread because the flags are set on controls.
        if (this.InvokeRequired)
        {
          _set_Buttons = delegate
          {
            EnableButtonsGameGateway(Enable);
          };
          BeginInvoke(_set_Buttons);
          return;
        }

        // Account info stays disabled for anonymous players even when the gateway buttons are
        // enabled.
        btn_account_info.IsEnabled = (Enable && !MainForm.AnonymousPlayer);
        btn_exchanges.IsEnabled = Enable;
        btn_gift.IsEnabled = Enable;
        btn_raffles.IsEnabled = Enable;
        btn_game_gateway.IsEnabled = Enable;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    private LCD m_lcd;
    /// <summary>
    /// The methods in this class read MainForm.LCD and not this property.
    /// </summary>
    public LCD LCD
    {
      get { return m_lcd; }
      set { m_lcd = value; }
    }

    /// <summary>
    /// base.Bind runs first. Raffles are hidden when OnlyAccountInfo is set, which matches
    /// EnableDisableButtons giving raffles no slot in that mode.
    /// </summary>
    internal override void Bind()
    {
      try
      {
        base.Bind();

        if (MainForm.OnlyAccountInfo)
        {
          SafeInvokeExt.SetPropertyValue(btn_raffles, "Visible", false);
          SafeInvokeExt.SetPropertyValue(btn_raffles, "IsEnabled", false);
        }

        // The balance is refreshed only when the game gateway is enabled.
        if (MainForm.LCD.IsGameGatewayEnabled)
        {
          RefreshBalanceGameGateway();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Filters the account's current gift list down to credits gifts and stores the result on the
    /// account, then enables or disables the exchanges button from it. When called off the UI
    /// thread it only posts itself and returns, so the list is not yet updated when the caller
    /// continues.
    /// </summary>
    internal void GetGiftCredits()
    {
      MethodInvoker _invoker = null;

      if (this.InvokeRequired)
      {
        _invoker = delegate
        {
          GetGiftCredits();
        };
        this.BeginInvoke(_invoker);
        return;
      }

      MainForm.Account.Gifts.CreditsGiftsList = Functions.GiftsAvailables(MainForm.Account.Gifts.AllLists.current, MainForm.Account.Gifts.AllLists.num_current, TYPE_GIFT_TYPE.CREDITS);

      // Exchanges can be used only when at least one credits gift is available. An empty list
      // disables the button.
      btn_exchanges.IsEnabled = (MainForm.Account.Gifts.CreditsGiftsList.Count > 0);
    }

    /// <summary>
    /// The base controls are set before the buttons, so SetButtons runs against an already prepared
    /// body.
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();
      SetButtons();
    }

    /// <summary>
    /// Order matters here. Texts are set first, the gateway buttons are enabled next, and the
    /// layout pass comes last. That pass can hide and disable everything again before it re-enables
    /// only the configured buttons.
    /// </summary>
    internal void SetButtons()
    {
      try
      {
        // Texts are reloaded only on a language change, on a menu not yet built, or while the
        // inserted card is not validated. Otherwise the current literals are kept.
        if (IsChangeLanguage || !IsCreatedMenu || !IsSetTextLiteral)
        {
          Log.Add(TYPE_LCD_MESSAGE.VERBOSE, "AccountMenu.SetButtons()");

          SafeInvokeExt.SetPropertyValue(btn_account_info, "Text_Literal", Resource.GetString("ACCOUNT_INFO"));
          SafeInvokeExt.SetPropertyValue(btn_gift, "Text_Literal", Resource.GetString("ACCOUNT_GIFTS"));
          SafeInvokeExt.SetPropertyValue(btn_promotions, "Text_Literal", Resource.GetString("ACCOUNT_PROMOTIONS"));
          SafeInvokeExt.SetPropertyValue(btn_raffles, "Text_Literal", Resource.GetString("ACCOUNT_DRAWS"));
          SafeInvokeExt.SetPropertyValue(btn_exchanges, "Text_Literal", Resource.GetString("ACCOUNT_EXCHANGES"));
  
          // The gateway balance is refreshed together with the texts so it is shown in the current
          // language.
          RefreshBalanceGameGateway();
        }

        EnableButtonsGameGateway(true);

        // A language change only relabels the buttons. The layout pass is skipped and the flag is
        // cleared, so the next call lays out again.
        if (IsChangeLanguage)
        {
          IsChangeLanguage = false;
        }
        else EnableDisableButtons();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Rebuilds the layout from scratch. Every button is hidden, and then one is shown for each
    /// configured functionality at its computed slot.
    /// </summary>
    internal void EnableDisableButtons()
    {
      try
      {
        Log.Add(TYPE_LCD_MESSAGE.VERBOSE, "AccountMenu.EnableDisableButtons()");

        // Si no necesita inicializar los botones se sale directamente
        if (!MustBeInitializeAccountMenuButtons())
        {
          return;
        }

        // Habilita y deshabilita todos los botones a false/Visibles All false.
        InitializeAccountMenuButtons();

        UInt16 _index;
        Int32 _count_functionalities = 1;
        List<Point> _buttons_position;
        // Cleared here as well, so a layout pass also ends any pending relabel request.
        IsChangeLanguage = false;

        MainForm.IsGameGatewayFunctionalityActive = false;

        // This reads ShowJackpotAwared before the loop below sets it. The count therefore uses
        // whatever value an earlier pass or other code left.
        Functionalities = GetNumFunctionalities(); // Obtiene el numero en total de funsionalidades

        // Slot 0 is reserved for account info, wherever it appears in the functionalities array.
        // Every other placed button takes the next free slot, counted from 1.
        _buttons_position = Functions.GetButtonPosition(Functionalities, WidthRatio, HeightRatio); // Obtiene las posiones de los botones (0 es la primera posición)

        // Recorre las funsionalidades y por cada una habilita el boton y le asigna la sgt posicion
        for (_index = 0;
          _index < MainForm.LCD.Params.Parameters.functionalities.Length;
          _index++)
        {
          // Example: functionalities [Promotions, AccountInfo, GiftsExchange] place promotions at
          // slot 1, account info at slot 0 and gifts at slot 2. If more buttons are placed than
          // GetButtonPosition returned, the List indexer throws, the catch logs it and the
          // remaining entries are skipped.
          switch ((LCD_FUNCTIONALITIES) MainForm.LCD.Params.Parameters.functionalities[_index])
          {
            case LCD_FUNCTIONALITIES.AccountInfo:
              SetAccountMenuButton(btn_account_info, _buttons_position[0]);
              break;

            case LCD_FUNCTIONALITIES.Raffles:
              // Raffles take a slot only when OnlyAccountInfo is false. Otherwise the counter does
              // not advance, so later buttons close the gap.
              if (!MainForm.OnlyAccountInfo)
              {
                SetAccountMenuButton(btn_raffles, _buttons_position[_count_functionalities]);
                _count_functionalities++;
              }
              break;

            case LCD_FUNCTIONALITIES.Promotions:
              SetAccountMenuButton(btn_promotions, _buttons_position[_count_functionalities]);
              _count_functionalities++;
              break;

            case LCD_FUNCTIONALITIES.GiftsExchange:
              SetAccountMenuButton(btn_gift, _buttons_position[_count_functionalities]);
              _count_functionalities++;
              break;
            case LCD_FUNCTIONALITIES.PointsToCredits:
              SetAccountMenuButton(btn_exchanges, _buttons_position[_count_functionalities]);
              _count_functionalities++;
              break;
            // This flag is reset to false before the loop, so it ends true only when the gateway
            // is in the current list.
            case LCD_FUNCTIONALITIES.GameGateway:
              MainForm.IsGameGatewayFunctionalityActive = true;
              SetAccountMenuButton(btn_game_gateway, _buttons_position[_count_functionalities], true);
              _count_functionalities++;
              break;
            // JackpotAward and None show no button and take no slot.
            case LCD_FUNCTIONALITIES.JackpotAward:
              // This method only ever sets the flag to true, and never clears it.
              MainForm.ShowJackpotAwared = true;
              break;

            case LCD_FUNCTIONALITIES.None:
              break;

            case LCD_FUNCTIONALITIES.FoodAndBeverage:
              SetAccountMenuButton(btn_food_beverage, _buttons_position[_count_functionalities]);
              _count_functionalities++;
              break;
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Returns the number of button slots, capped at 6. It returns 1 when no LCD is attached, so
    /// that only the account info slot exists. With the jackpot flag set and 0 configured entries,
    /// it returns -1.
    /// </summary>
    internal int GetNumFunctionalities()
    {
      Int16 _num_functionalities = 0;
      // It'll be display in frame only 6 functionalities activated.

      if (MainForm.LCD == null)
      {
        return 1;
      }

      // The jackpot entry takes no button slot, so it is not counted. For example, 8 configured
      // entries including the jackpot give min(8 - 1, 6) = 6 slots.
      if (MainForm.ShowJackpotAwared)
      {
        _num_functionalities++;
      }

      // Keep 'Math.Min' to show a maximum of 6 functionalities.
      return Math.Min(MainForm.LCD.Params.Parameters.num_functionalities - _num_functionalities, 6);
    }

    /// <summary>
    /// Places an ordinary button, without the gateway provider name or the balance label.
    /// </summary>
    internal void SetAccountMenuButton(uc_button Button, Point Position)
    {
      SetAccountMenuButton(Button, Position, false);
    }
    /// <summary>
    /// Shows, enables and positions one button on the UI thread. When IsLottoRace is true, it also
    /// relabels the button and shows the balance label.
    /// </summary>
    internal void SetAccountMenuButton(uc_button Button, Point Position, Boolean IsLottoRace)
    {
      MethodInvoker _set_Buttons = null;

      // Posted to the UI thread, so the caller returns before the button is shown or moved.
      if (this.InvokeRequired)
      {
        _set_Buttons = delegate
        {
          SetAccountMenuButton(Button, Position, IsLottoRace);
        };
        BeginInvoke(_set_Buttons);
        return;
      }

      try
      {
        Button.IsEnabled = true;
        Button.Visible = true;

        // The unscaled position is recorded first. MustBeInitializeAccountMenuButtons compares
        // against it to detect a layout that was never rescaled.
        Button.SetInitialPosition(Position);

        // The gateway button shows the provider name instead of its literal, and its balance label
        // is shown with it.
        if (IsLottoRace)
        {
          Button.Text_Literal = MainForm.LCD.Params.GameGateWayParameters.ProviderName;
          lbl_amount_game_gateway.Visible = true;
        }

        if (Button.Location != Position)
        {
          Button.Location = Position;
        }

        // Rescaling happens only when both ratios differ from 1. A change on one axis alone leaves
        // the button at its unscaled position.
        if (WidthRatio != 1.0f && HeightRatio != 1.0f)
        {
          MainForm.ScaleForm.RelocateControl(Button);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Example: with WidthRatio 1.5 and HeightRatio 1.25, and account info still at its recorded X,
    /// the menu is marked as not created and is laid out again. With one ratio at 1, this check
    /// never triggers.
    /// </summary>
    internal bool MustBeInitializeAccountMenuButtons()
    {
      // Si entra aqui es por un cambio de resolución y los botones ya están posicionados con la resolución original y hay que posicionarlos en la resolución actual.
      if (WidthRatio != 1.0f && HeightRatio != 1.0f && btn_account_info.Location.X == btn_account_info.InitialPosition.X)
      {
        IsCreatedMenu = false;
      }

      // Nothing is laid out without a MainForm, or once the menu is marked as created.
      if (MainForm == null || IsCreatedMenu)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Resets all seven buttons and the balance label to hidden and disabled, through SafeInvokeExt
    /// so it can run from any thread. An exception partway through is logged and leaves the
    /// remaining controls unchanged.
    /// </summary>
    internal void InitializeAccountMenuButtons()
    {
      try
      {
        SafeInvokeExt.SetPropertyValue(btn_account_info, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_raffles, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_promotions, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_gift, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_exchanges, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_game_gateway, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_food_beverage, "IsEnabled", false);

        SafeInvokeExt.SetPropertyValue(btn_account_info, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_raffles, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_promotions, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_gift, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_exchanges, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_game_gateway, "Visible", false);
        SafeInvokeExt.SetPropertyValue(btn_food_beverage, "Visible", false);
        SafeInvokeExt.SetPropertyValue(lbl_amount_game_gateway, "Visible", false);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Only disables the button. GetGiftCredits is the method that can enable it again.
    /// </summary>
    internal void DisableCreditsGifts()
    {
      SafeInvokeExt.SetPropertyValue(btn_exchanges, "IsEnabled", false);
    }

    /// <summary>
    /// Opens the gift menu for all available gifts. Unlike ShowCreditsMenu, it returns after the
    /// wait message and opens nothing.
    /// </summary>
    internal void ShowGiftsMenu()
    {
      try
      {
        // The gift type is set before either early return, so it is already recorded when the menu
        // is not opened on this call.
        MainForm.TypeGift = TYPE_GIFT_TYPE.AVAILABLE;

        // While a request is running, only a wait message is queued and the menu is not opened.
        if (MainForm.Account.Gifts.RequestInProgress)
        {
          MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.TYPE_LCD_MESSAGE_PLEASE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
          return;
        }

        // A pending response triggers a new gifts request instead of opening the menu.
        if (MainForm.Account.Gifts.ResponsePending)
        {
          MainForm.RequestAccountGifts();
          return;
        }

        MainForm.BindContainer(TYPE_BODY.GIFT_MENU);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// The wait message and the request can both happen on one call, before the account info body
    /// is bound.
    /// </summary>
    internal void ShowAccountInfo()
    {
      try
      {
        // Unlike the gifts menu, this does not return. The account info screen opens even while a
        // request is in progress or a new one is sent.
        if (MainForm.Account.RequestAccountInfoInProgress)
        {
          MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.TYPE_LCD_MESSAGE_PLEASE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
        }

        if (MainForm.Account.ResponseAccountInfoPending)
        {
          MainForm.RequestAccountInfo();
        }

        MainForm.BindContainer(TYPE_BODY.ACCOUNT_INFO);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// The wait message can be queued and the list still opens on the same call.
    /// </summary>
    internal void ShowPromotions()
    {
      try
      {
        if (MainForm.Account.Promotions.RequestInProgress)
        {
          MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.TYPE_LCD_MESSAGE_PLEASE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
        }

        // Both paths open the promotions list. A pending response only adds a request first.
        if (MainForm.Account.Promotions.ResponsePending)
        {
          MainForm.RequestAccountPromotions();
          MainForm.BindContainer(TYPE_BODY.PROMOTIONS_LIST);
          return;
        }

        MainForm.BindContainer(TYPE_BODY.PROMOTIONS_LIST);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// This binds the same GIFT_MENU body as ShowGiftsMenu. Only the TypeGift value set first
    /// differs.
    /// </summary>
    internal void ShowCreditsMenu()
    {
      try
      {
        MainForm.TypeGift = TYPE_GIFT_TYPE.CREDITS;

        // This does not return, so a pending response still triggers a new gifts request while
        // another is in progress.
        if (MainForm.Account.Gifts.RequestInProgress)
        {
          MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.TYPE_LCD_MESSAGE_PLEASE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
        }

        if (MainForm.Account.Gifts.ResponsePending)
        {
          MainForm.RequestAccountGifts();
          return;
        }

        MainForm.BindContainer(TYPE_BODY.GIFT_MENU);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Passes both the gateway button and its label so the LCD can update them together. The true
    /// argument is forwarded unchanged.
    /// </summary>
    internal void RefreshBalanceGameGateway()
    {
      // Does nothing without a MainForm.
      if (MainForm != null)
      {
        MainForm.LCD.RefreshBalanceGameGateway(btn_game_gateway, lbl_amount_game_gateway, true);
      }
    }

    #region Events
    private void btn_account_info_Click(object sender, EventArgs e)
    {
      ShowAccountInfo();
    }

    /// <summary>
    /// Raffles open directly, with no request checks or wait message.
    /// </summary>
    private void btn_raffles_Click(object sender, EventArgs e)
    {
      MainForm.BindContainer(TYPE_BODY.RAFFLES);
    }

    private void btn_promotions_Click(object sender, EventArgs e)
    {
      ShowPromotions();
    }

    private void btn_gift_Click(object sender, EventArgs e)
    {
      ShowGiftsMenu();
    }

    private void btn_credits_gifts_Click(object sender, EventArgs e)
    {
      ShowCreditsMenu();
    }

    /// <summary>
    /// Reached from both the gateway button and its balance label. It sets the browser target
    /// before starting the browser.
    /// </summary>
    private void btn_game_gateway_MouseUp_Button(object sender, MouseEventArgs e)
    {
      MainForm.BrowserTarget = TARGET_BROWSER.GAMEGATEWAY;
      MainForm.StartBrowser();
    }

    /// <summary>
    /// The designer wires this handler to MouseDown_Button, so it fires when the button is pressed.
    /// </summary>
    private void btn_food_beverage_MouseUp_Button(object sender, MouseEventArgs e)
    {
      MainForm.BrowserTarget = TARGET_BROWSER.FB;
      MainForm.StartBrowser();
    }
    #endregion
  }
}
