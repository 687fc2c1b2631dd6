/*
 * Runs a touch panel that moves account credit to the machine in one of two layouts. SetControls
 * fills the title and reserved-credit area, then SetMode shows either the cashless panel, which
 * sends the whole balance with an empty GIFT_REQUEST, or the TITO panel, which sends a chosen
 * amount as CARD_TRANSFER_EX tags in cents. On the TITO path a type button sets TypeCredit and
 * calls SelectTypeCreditButton, which runs InitializeSelectedAmount to reload the preset amounts
 * and enable buttons against the matching balance. An amount press stores its cents value in
 * m_credit_to_transfer_value, which CanTransfer, EnableDisableButtons and Transfer_TITO all read.
 * ResponseCreditTransfer handles the reply and resets both panels through SetAccountInfo_Cashless.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
  /// <summary>
  /// This touch panel transfers account credit to the machine. In cashless mode it sends the whole
  /// balance. In TITO mode it sends a chosen amount of redeemable or promotional credit.
  /// </summary>
  public class uc_credit_transfer : uc_body
  {
    #region Constructor

    /// <summary>
    /// Only builds the designer controls, so texts and enable states are not set until SetControls
    /// runs; m_type_credit starts at REDEEMABLE, the enum's zero value, and the selected amount
    /// starts at 0.
    /// </summary>
    public uc_credit_transfer()
    {
      InitializeComponent();
    }

    #endregion

    #region Enums

    /// <summary>
    /// Chooses which balance the TITO panel uses and which payload tags Transfer_TITO appends.
    /// </summary>
    internal enum TYPE_CREDIT_TO_TRANSFER
    {
      /// <summary>
      /// Being 0, this is the default value of an uninitialised TypeCredit.
      /// </summary>
      REDEEMABLE = 0,
      NOT_REDEEMABLE = 1,
      /// <summary>
      /// NONE means no credit type is chosen. CreditToTransfer formats it like non-redeemable
      /// credit.
      /// </summary>
      NONE = 999
    }

    #endregion

    #region Dispose

    /// <summary>
    /// InitializeComponent does not create components, so the first branch runs only if something
    /// else assigns that container.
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

    #region WindowsFormDesigner generated code

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnl_account_info;
    private uc_label uc_title;
    private System.Windows.Forms.Panel pnl_balance_bar;
    internal uc_balance_bar uc_balance_bar;
    private System.Windows.Forms.Panel pnl_cashless;
    private uc_button btn_cancel_cashless;
    private System.Windows.Forms.Label lbl_transfering;
    private uc_button btn_transfer_cashless;
    private System.Windows.Forms.Label lbl_balance_title_cashless;
    private System.Windows.Forms.Label lbl_balance;
    private System.Windows.Forms.Panel pnl_tito;
    private System.Windows.Forms.Panel pnl_right;
    private System.Windows.Forms.Panel pnl_resume;
    private System.Windows.Forms.Label lbl_available_credit;
    private uc_button btn_transfer_TITO;
    private uc_button btn_cancel_TITO;
    private System.Windows.Forms.Panel pnl_left;
    private System.Windows.Forms.Label lbl_amount_TITO;
    private System.Windows.Forms.Label lbl_description_TITO;
    private uc_button btn_promotional_TITO;
    private uc_button btn_all;
    private uc_button btn_medium;
    private uc_button btn_very_hight;
    private uc_button btn_low;
    private uc_button btn_hight;
    private uc_button btn_minium;
    private uc_button btn_redeemable_TITO;
    private System.Windows.Forms.Panel pnl_balance_bot;
    private System.Windows.Forms.Panel pnl_balance_amount;
    private System.Windows.Forms.Label lbl_no_redeem_amount;
    private System.Windows.Forms.Label lbl_redeem_amount;
    private System.Windows.Forms.Panel pnl_balance_description;
    private System.Windows.Forms.Label lbl_no_redeem_description;
    private System.Windows.Forms.Label lbl_redeem_description;
    private System.Windows.Forms.Label lbl_transfering_tito;
    private System.Windows.Forms.Label lbl_reserved_credit_value;
    private System.Windows.Forms.Label lbl_available_reserved_credit;
    private LCD_MODE m_mode;
    /// <summary>
    /// Checked by Transfer_Cashless and Transfer_TITO before they send anything.
    /// </summary>
    private bool m_can_transfer;
    private TYPE_CREDIT_TO_TRANSFER m_type_credit;
    /// <summary>
    /// Selected TITO amount in cents; 0 means nothing is chosen, and CanTransfer,
    /// EnableDisableButtons and CreditToTransfer all keep Transfer disabled for it.
    /// </summary>
    private Int64 m_credit_to_transfer_value;
    /// <summary>
    /// Formatted form of the selected amount, shown in lbl_amount_TITO only when the amount is
    /// nonzero.
    /// </summary>
    private string m_credit_to_transfer_str;

    /// <summary>
    /// pnl_cashless and pnl_tito are both children of pnl_account_info, and the two SetControls
    /// methods show one and hide the other. The five preset buttons and btn_all share
    /// btn_amount_TITO_Click_Button, and both cancel buttons share btn_cancel_Click_Button.
    /// btn_redeemable_TITO is created disabled.
    /// </summary>
    private void InitializeComponent()
    {
      pnl_account_info = new System.Windows.Forms.Panel();
      pnl_cashless = new System.Windows.Forms.Panel();
      btn_cancel_cashless = new uc_button();
      lbl_transfering = new System.Windows.Forms.Label();
      btn_transfer_cashless = new uc_button();
      lbl_balance_title_cashless = new System.Windows.Forms.Label();
      lbl_balance = new System.Windows.Forms.Label();
      pnl_balance_bar = new System.Windows.Forms.Panel();
      lbl_reserved_credit_value = new System.Windows.Forms.Label();
      lbl_available_reserved_credit = new System.Windows.Forms.Label();
      uc_balance_bar = new uc_balance_bar();
      uc_title = new uc_label();
      pnl_tito = new System.Windows.Forms.Panel();
      pnl_right = new System.Windows.Forms.Panel();
      pnl_resume = new System.Windows.Forms.Panel();
      pnl_balance_bot = new System.Windows.Forms.Panel();
      pnl_balance_description = new System.Windows.Forms.Panel();
      lbl_no_redeem_description = new System.Windows.Forms.Label();
      lbl_redeem_description = new System.Windows.Forms.Label();
      pnl_balance_amount = new System.Windows.Forms.Panel();
      lbl_no_redeem_amount = new System.Windows.Forms.Label();
      lbl_redeem_amount = new System.Windows.Forms.Label();
      lbl_available_credit = new System.Windows.Forms.Label();
      btn_transfer_TITO = new uc_button();
      btn_cancel_TITO = new uc_button();
      pnl_left = new System.Windows.Forms.Panel();
      lbl_transfering_tito = new System.Windows.Forms.Label();
      lbl_amount_TITO = new System.Windows.Forms.Label();
      lbl_description_TITO = new System.Windows.Forms.Label();
      btn_promotional_TITO = new uc_button();
      btn_all = new uc_button();
      btn_medium = new uc_button();
      btn_very_hight = new uc_button();
      btn_low = new uc_button();
      btn_hight = new uc_button();
      btn_minium = new uc_button();
      btn_redeemable_TITO = new uc_button();
      pnl_container.SuspendLayout();
      pnl_account_info.SuspendLayout();
      pnl_cashless.SuspendLayout();
      pnl_balance_bar.SuspendLayout();
      pnl_tito.SuspendLayout();
      pnl_right.SuspendLayout();
      pnl_resume.SuspendLayout();
      pnl_balance_bot.SuspendLayout();
      pnl_balance_description.SuspendLayout();
      pnl_balance_amount.SuspendLayout();
      pnl_left.SuspendLayout();
      SuspendLayout();
      // 
      // pnl_container
      // 
      pnl_container.Controls.Add(pnl_account_info);
      // 
      // pnl_account_info
      // 
      pnl_account_info.BackColor = System.Drawing.Color.FromArgb(248, 133, 12);
      pnl_account_info.Controls.Add(pnl_cashless);
      pnl_account_info.Controls.Add(pnl_balance_bar);
      pnl_account_info.Controls.Add(uc_title);
      pnl_account_info.Controls.Add(pnl_tito);
      pnl_account_info.Location = new System.Drawing.Point(9, 9);
      pnl_account_info.Name = "pnl_account_info";
      pnl_account_info.Size = new System.Drawing.Size(577, 238);
      pnl_account_info.TabIndex = 3;
      // 
      // pnl_cashless
      // 
      pnl_cashless.Controls.Add(btn_cancel_cashless);
      pnl_cashless.Controls.Add(lbl_transfering);
      pnl_cashless.Controls.Add(btn_transfer_cashless);
      pnl_cashless.Controls.Add(lbl_balance_title_cashless);
      pnl_cashless.Controls.Add(lbl_balance);
      pnl_cashless.Location = new System.Drawing.Point(0, 90);
      pnl_cashless.Name = "pnl_cashless";
      pnl_cashless.Size = new System.Drawing.Size(577, 148);
      pnl_cashless.TabIndex = 35;
      // 
      // btn_cancel_cashless
      // 
      btn_cancel_cashless.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_cancel_cashless.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_cancel_cashless.Background_Color_MouseDown = System.Drawing.Color.FromArgb(254, 224, 192);
      btn_cancel_cashless.Background_Image = null;
      btn_cancel_cashless.Background_Image_Disabled = null;
      btn_cancel_cashless.Background_Image_MouseDown = null;
      btn_cancel_cashless.Border_Color = System.Drawing.Color.Empty;
      btn_cancel_cashless.Border_Width = 0;
      btn_cancel_cashless.Control_Position = new System.Drawing.Point(303, 56);
      btn_cancel_cashless.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_cancel_cashless.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      btn_cancel_cashless.Font = new System.Drawing.Font("MyriadProRegular", 22F);
      btn_cancel_cashless.ForeColor = System.Drawing.Color.White;
      btn_cancel_cashless.Icon = null;
      btn_cancel_cashless.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_cancel_cashless.Image_Location = System.Windows.Forms.DockStyle.Left;
      btn_cancel_cashless.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_cancel_cashless.Image_Width = 0;
      btn_cancel_cashless.InitialIconSize = new Size(0, 0);
      btn_cancel_cashless.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_cancel_cashless.IsEnabled = true;
      btn_cancel_cashless.IsLabel = false;
      btn_cancel_cashless.IsSelectable = false;
      btn_cancel_cashless.Location = new System.Drawing.Point(303, 56);
      btn_cancel_cashless.Margin = new System.Windows.Forms.Padding(8);
      btn_cancel_cashless.Name = "btn_cancel_cashless";
      btn_cancel_cashless.Size = new System.Drawing.Size(174, 63);
      btn_cancel_cashless.TabIndex = 42;
      btn_cancel_cashless.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_cancel_cashless.Text_Color = System.Drawing.Color.White;
      btn_cancel_cashless.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F);
      btn_cancel_cashless.Text_Literal = "xCancel";
      btn_cancel_cashless.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_cancel_cashless.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_cancel_cashless.Text_Tag = null;
      btn_cancel_cashless.Text_Width = 174;
      btn_cancel_cashless.Total_Height = 63;
      btn_cancel_cashless.Total_Width = 174;
      btn_cancel_cashless.Click_Button += new System.EventHandler(btn_cancel_Click_Button);
      // 
      // lbl_transfering
      // 
      lbl_transfering.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      lbl_transfering.ForeColor = System.Drawing.Color.White;
      lbl_transfering.Location = new System.Drawing.Point(145, 119);
      lbl_transfering.Name = "lbl_transfering";
      lbl_transfering.Size = new System.Drawing.Size(280, 24);
      lbl_transfering.TabIndex = 41;
      lbl_transfering.Text = "xTransferring...";
      lbl_transfering.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbl_transfering.Visible = false;
      // 
      // btn_transfer_cashless
      // 
      btn_transfer_cashless.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_transfer_cashless.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_transfer_cashless.Background_Color_MouseDown = System.Drawing.Color.FromArgb(254, 224, 192);
      btn_transfer_cashless.Background_Image = null;
      btn_transfer_cashless.Background_Image_Disabled = null;
      btn_transfer_cashless.Background_Image_MouseDown = null;
      btn_transfer_cashless.Border_Color = System.Drawing.Color.Empty;
      btn_transfer_cashless.Border_Width = 0;
      btn_transfer_cashless.Control_Position = new System.Drawing.Point(100, 56);
      btn_transfer_cashless.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_transfer_cashless.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      btn_transfer_cashless.Font = new System.Drawing.Font("MyriadProRegular", 22F);
      btn_transfer_cashless.ForeColor = System.Drawing.Color.White;
      btn_transfer_cashless.Icon = null;
      btn_transfer_cashless.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_transfer_cashless.Image_Location = System.Windows.Forms.DockStyle.Left;
      btn_transfer_cashless.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_transfer_cashless.Image_Width = 0;
      btn_transfer_cashless.InitialIconSize = new Size(0, 0);
      btn_transfer_cashless.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_transfer_cashless.IsEnabled = true;
      btn_transfer_cashless.IsLabel = false;
      btn_transfer_cashless.IsSelectable = false;
      btn_transfer_cashless.Location = new System.Drawing.Point(100, 56);
      btn_transfer_cashless.Margin = new System.Windows.Forms.Padding(8);
      btn_transfer_cashless.Name = "btn_transfer_cashless";
      btn_transfer_cashless.Size = new System.Drawing.Size(174, 63);
      btn_transfer_cashless.TabIndex = 40;
      btn_transfer_cashless.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_transfer_cashless.Text_Color = System.Drawing.Color.White;
      btn_transfer_cashless.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F);
      btn_transfer_cashless.Text_Literal = "xCreditTransfer";
      btn_transfer_cashless.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_transfer_cashless.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_transfer_cashless.Text_Tag = null;
      btn_transfer_cashless.Text_Width = 174;
      btn_transfer_cashless.Total_Height = 63;
      btn_transfer_cashless.Total_Width = 174;
      btn_transfer_cashless.Click_Button += new System.EventHandler(btn_confirm_transaction_Click_Button);
      // 
      // lbl_balance_title_cashless
      // 
      lbl_balance_title_cashless.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      lbl_balance_title_cashless.ForeColor = System.Drawing.Color.Maroon;
      lbl_balance_title_cashless.Location = new System.Drawing.Point(1, 1);
      lbl_balance_title_cashless.Name = "lbl_balance_title_cashless";
      lbl_balance_title_cashless.Size = new System.Drawing.Size(565, 24);
      lbl_balance_title_cashless.TabIndex = 39;
      lbl_balance_title_cashless.Text = "xBalance";
      lbl_balance_title_cashless.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl_balance
      // 
      lbl_balance.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      lbl_balance.ForeColor = System.Drawing.Color.Maroon;
      lbl_balance.Location = new System.Drawing.Point(1, 25);
      lbl_balance.Name = "lbl_balance";
      lbl_balance.Size = new System.Drawing.Size(565, 24);
      lbl_balance.TabIndex = 38;
      lbl_balance.Text = "x99.999.999$";
      lbl_balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnl_balance_bar
      // 
      pnl_balance_bar.AutoSize = true;
      pnl_balance_bar.BackColor = System.Drawing.Color.Transparent;
      pnl_balance_bar.Controls.Add(lbl_reserved_credit_value);
      pnl_balance_bar.Controls.Add(lbl_available_reserved_credit);
      pnl_balance_bar.Controls.Add(uc_balance_bar);
      pnl_balance_bar.Location = new System.Drawing.Point(373, 0);
      pnl_balance_bar.MinimumSize = new System.Drawing.Size(204, 61);
      pnl_balance_bar.Name = "pnl_balance_bar";
      pnl_balance_bar.Size = new System.Drawing.Size(219, 91);
      pnl_balance_bar.TabIndex = 36;
      // 
      // lbl_reserved_credit_value
      // 
      lbl_reserved_credit_value.BackColor = System.Drawing.Color.Transparent;
      lbl_reserved_credit_value.Font = new System.Drawing.Font("MyriadProRegular", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lbl_reserved_credit_value.ForeColor = System.Drawing.Color.Azure;
      lbl_reserved_credit_value.Location = new System.Drawing.Point(52, 69);
      lbl_reserved_credit_value.Name = "lbl_reserved_credit_value";
      lbl_reserved_credit_value.Size = new System.Drawing.Size(141, 18);
      lbl_reserved_credit_value.TabIndex = 39;
      lbl_reserved_credit_value.Text = "xReserved:";
      lbl_reserved_credit_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbl_available_reserved_credit
      // 
      lbl_available_reserved_credit.BackColor = System.Drawing.Color.Transparent;
      lbl_available_reserved_credit.Font = new System.Drawing.Font("MyriadProRegular", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lbl_available_reserved_credit.ForeColor = System.Drawing.Color.Maroon;
      lbl_available_reserved_credit.Location = new System.Drawing.Point(49, 51);
      lbl_available_reserved_credit.Name = "lbl_available_reserved_credit";
      lbl_available_reserved_credit.Size = new System.Drawing.Size(152, 18);
      lbl_available_reserved_credit.TabIndex = 38;
      lbl_available_reserved_credit.Text = "xAvailableReservedCredit";
      lbl_available_reserved_credit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // uc_balance_bar
      // 
      uc_balance_bar.AutoSize = true;
      uc_balance_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      uc_balance_bar.BackColor = System.Drawing.Color.Transparent;
      uc_balance_bar.Control_BackgroundImage = null;
      uc_balance_bar.Control_BorderImage = null;
      uc_balance_bar.Control_BorderStyle = TYPE_BORDER_BALANCE_BAR.NONE;
      uc_balance_bar.Control_Style = TYPE_BALANCE_BAR.POINTS;
      uc_balance_bar.Current_Style = TYPE_BALANCE_BAR.POINTS;
      uc_balance_bar.FontColor = System.Drawing.Color.White;
      uc_balance_bar.Location = new System.Drawing.Point(14, 14);
      uc_balance_bar.Name = "uc_balance_bar";
      uc_balance_bar.Size = new System.Drawing.Size(115, 34);
      uc_balance_bar.TabIndex = 37;
      // 
      // uc_title
      // 
      uc_title.BackColor = System.Drawing.Color.FromArgb(248, 133, 12);
      uc_title.Background_Color = System.Drawing.Color.Transparent;
      uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
      uc_title.Background_Image = LCD_Display.Properties.Resources.CreditTransferIcon;
      uc_title.Background_Image_Disabled = null;
      uc_title.Background_Image_MouseDown = null;
      uc_title.Border_Color = System.Drawing.Color.Empty;
      uc_title.Border_Width = 0;
      uc_title.Control_Position = new System.Drawing.Point(6, 2);
      uc_title.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
      uc_title.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      uc_title.Icon = LCD_Display.Properties.Resources.CreditTransferIcon;
      uc_title.Image_Align = System.Windows.Forms.DockStyle.Left;
      uc_title.Image_Location = System.Windows.Forms.DockStyle.Fill;
      uc_title.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      uc_title.Image_Width = 70;
      uc_title.InitialIconSize = new Size(60, 43);
      uc_title.InitialImageSize = new Size[] {
        new Size(60, 43),
        new Size(0, 0),
        new Size(0, 0)};
      uc_title.IsEnabled = true;
      uc_title.IsLabel = true;
      uc_title.IsSelectable = false;
      uc_title.Location = new System.Drawing.Point(6, 2);
      uc_title.Margin = new System.Windows.Forms.Padding(8);
      uc_title.Name = "uc_title";
      uc_title.Size = new System.Drawing.Size(343, 48);
      uc_title.TabIndex = 34;
      uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      uc_title.Text_Color = System.Drawing.Color.White;
      uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      uc_title.Text_Literal = "xCredit Transfer";
      uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
      uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
      uc_title.Text_Tag = null;
      uc_title.Text_Width = 273;
      uc_title.Total_Height = 48;
      uc_title.Total_Width = 343;
      // 
      // pnl_tito
      // 
      pnl_tito.Controls.Add(pnl_right);
      pnl_tito.Controls.Add(pnl_left);
      pnl_tito.Dock = System.Windows.Forms.DockStyle.Bottom;
      pnl_tito.Location = new System.Drawing.Point(0, 61);
      pnl_tito.Name = "pnl_tito";
      pnl_tito.Size = new System.Drawing.Size(577, 177);
      pnl_tito.TabIndex = 43;
      // 
      // pnl_right
      // 
      pnl_right.Controls.Add(pnl_resume);
      pnl_right.Controls.Add(btn_transfer_TITO);
      pnl_right.Controls.Add(btn_cancel_TITO);
      pnl_right.Dock = System.Windows.Forms.DockStyle.Right;
      pnl_right.Location = new System.Drawing.Point(373, 0);
      pnl_right.Name = "pnl_right";
      pnl_right.Size = new System.Drawing.Size(204, 177);
      pnl_right.TabIndex = 1;
      // 
      // pnl_resume
      // 
      pnl_resume.Controls.Add(pnl_balance_bot);
      pnl_resume.Controls.Add(lbl_available_credit);
      pnl_resume.Dock = System.Windows.Forms.DockStyle.Top;
      pnl_resume.Location = new System.Drawing.Point(0, 0);
      pnl_resume.Name = "pnl_resume";
      pnl_resume.Size = new System.Drawing.Size(204, 73);
      pnl_resume.TabIndex = 11;
      // 
      // pnl_balance_bot
      // 
      pnl_balance_bot.Controls.Add(pnl_balance_description);
      pnl_balance_bot.Controls.Add(pnl_balance_amount);
      pnl_balance_bot.Dock = System.Windows.Forms.DockStyle.Bottom;
      pnl_balance_bot.Location = new System.Drawing.Point(0, 29);
      pnl_balance_bot.Name = "pnl_balance_bot";
      pnl_balance_bot.Size = new System.Drawing.Size(204, 44);
      pnl_balance_bot.TabIndex = 1;
      // 
      // pnl_balance_description
      // 
      pnl_balance_description.AutoSize = true;
      pnl_balance_description.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      pnl_balance_description.Controls.Add(lbl_no_redeem_description);
      pnl_balance_description.Controls.Add(lbl_redeem_description);
      pnl_balance_description.Dock = System.Windows.Forms.DockStyle.Right;
      pnl_balance_description.Location = new System.Drawing.Point(-24, 0);
      pnl_balance_description.Name = "pnl_balance_description";
      pnl_balance_description.Size = new System.Drawing.Size(148, 44);
      pnl_balance_description.TabIndex = 5;
      // 
      // lbl_no_redeem_description
      // 
      lbl_no_redeem_description.AutoSize = true;
      lbl_no_redeem_description.BackColor = System.Drawing.Color.Transparent;
      lbl_no_redeem_description.Font = new System.Drawing.Font("MyriadProRegular", 10F);
      lbl_no_redeem_description.ForeColor = System.Drawing.Color.Maroon;
      lbl_no_redeem_description.Location = new System.Drawing.Point(54, 13);
      lbl_no_redeem_description.Name = "lbl_no_redeem_description";
      lbl_no_redeem_description.Size = new System.Drawing.Size(91, 17);
      lbl_no_redeem_description.TabIndex = 5;
      lbl_no_redeem_description.Text = "xPromotional:";
      lbl_no_redeem_description.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lbl_redeem_description
      // 
      lbl_redeem_description.AutoSize = true;
      lbl_redeem_description.BackColor = System.Drawing.Color.Transparent;
      lbl_redeem_description.Font = new System.Drawing.Font("MyriadProRegular", 10F);
      lbl_redeem_description.ForeColor = System.Drawing.Color.Maroon;
      lbl_redeem_description.Location = new System.Drawing.Point(24, 5);
      lbl_redeem_description.Name = "lbl_redeem_description";
      lbl_redeem_description.Size = new System.Drawing.Size(90, 17);
      lbl_redeem_description.TabIndex = 6;
      lbl_redeem_description.Text = "xRedeemable:";
      lbl_redeem_description.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      lbl_redeem_description.Visible = false;
      // 
      // pnl_balance_amount
      // 
      pnl_balance_amount.AutoSize = true;
      pnl_balance_amount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      pnl_balance_amount.Controls.Add(lbl_no_redeem_amount);
      pnl_balance_amount.Controls.Add(lbl_redeem_amount);
      pnl_balance_amount.Dock = System.Windows.Forms.DockStyle.Right;
      pnl_balance_amount.Location = new System.Drawing.Point(124, 0);
      pnl_balance_amount.MinimumSize = new System.Drawing.Size(80, 0);
      pnl_balance_amount.Name = "pnl_balance_amount";
      pnl_balance_amount.Size = new System.Drawing.Size(80, 44);
      pnl_balance_amount.TabIndex = 4;
      // 
      // lbl_no_redeem_amount
      // 
      lbl_no_redeem_amount.AutoSize = true;
      lbl_no_redeem_amount.BackColor = System.Drawing.Color.Transparent;
      lbl_no_redeem_amount.Font = new System.Drawing.Font("MyriadProRegular", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lbl_no_redeem_amount.ForeColor = System.Drawing.Color.Maroon;
      lbl_no_redeem_amount.Location = new System.Drawing.Point(2, 13);
      lbl_no_redeem_amount.Name = "lbl_no_redeem_amount";
      lbl_no_redeem_amount.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      lbl_no_redeem_amount.Size = new System.Drawing.Size(18, 16);
      lbl_no_redeem_amount.TabIndex = 3;
      lbl_no_redeem_amount.Text = "-";
      lbl_no_redeem_amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbl_redeem_amount
      // 
      lbl_redeem_amount.AutoSize = true;
      lbl_redeem_amount.BackColor = System.Drawing.Color.Transparent;
      lbl_redeem_amount.Font = new System.Drawing.Font("MyriadProRegular", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lbl_redeem_amount.ForeColor = System.Drawing.Color.Maroon;
      lbl_redeem_amount.Location = new System.Drawing.Point(59, 0);
      lbl_redeem_amount.Name = "lbl_redeem_amount";
      lbl_redeem_amount.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
      lbl_redeem_amount.Size = new System.Drawing.Size(18, 16);
      lbl_redeem_amount.TabIndex = 4;
      lbl_redeem_amount.Text = "-";
      lbl_redeem_amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbl_redeem_amount.Visible = false;
      // 
      // lbl_available_credit
      // 
      lbl_available_credit.BackColor = System.Drawing.Color.Transparent;
      lbl_available_credit.Dock = System.Windows.Forms.DockStyle.Top;
      lbl_available_credit.Font = new System.Drawing.Font("MyriadProRegular", 10F);
      lbl_available_credit.ForeColor = System.Drawing.Color.Maroon;
      lbl_available_credit.Location = new System.Drawing.Point(0, 0);
      lbl_available_credit.Name = "lbl_available_credit";
      lbl_available_credit.Size = new System.Drawing.Size(204, 30);
      lbl_available_credit.TabIndex = 0;
      lbl_available_credit.Text = "xAvailableCredit";
      lbl_available_credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btn_transfer_TITO
      // 
      btn_transfer_TITO.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_transfer_TITO.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_transfer_TITO.Background_Color_MouseDown = System.Drawing.Color.FromArgb(254, 224, 192);
      btn_transfer_TITO.Background_Image = null;
      btn_transfer_TITO.Background_Image_Disabled = null;
      btn_transfer_TITO.Background_Image_MouseDown = null;
      btn_transfer_TITO.Border_Color = System.Drawing.Color.Empty;
      btn_transfer_TITO.Border_Width = 0;
      btn_transfer_TITO.Control_Position = new System.Drawing.Point(14, 74);
      btn_transfer_TITO.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_transfer_TITO.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_transfer_TITO.Icon = null;
      btn_transfer_TITO.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_transfer_TITO.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_transfer_TITO.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_transfer_TITO.Image_Width = 50;
      btn_transfer_TITO.InitialIconSize = new Size(0, 0);
      btn_transfer_TITO.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_transfer_TITO.IsEnabled = true;
      btn_transfer_TITO.IsLabel = false;
      btn_transfer_TITO.IsSelectable = false;
      btn_transfer_TITO.Location = new System.Drawing.Point(14, 74);
      btn_transfer_TITO.Margin = new System.Windows.Forms.Padding(8);
      btn_transfer_TITO.Name = "btn_transfer_TITO";
      btn_transfer_TITO.Size = new System.Drawing.Size(182, 49);
      btn_transfer_TITO.TabIndex = 9;
      btn_transfer_TITO.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_transfer_TITO.Text_Color = System.Drawing.Color.White;
      btn_transfer_TITO.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_transfer_TITO.Text_Literal = "xTransfer";
      btn_transfer_TITO.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_transfer_TITO.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_transfer_TITO.Text_Tag = null;
      btn_transfer_TITO.Text_Width = 182;
      btn_transfer_TITO.Total_Height = 49;
      btn_transfer_TITO.Total_Width = 182;
      btn_transfer_TITO.Click_Button += new System.EventHandler(btn_confirm_transaction_tito_Click_Button);
      // 
      // btn_cancel_TITO
      // 
      btn_cancel_TITO.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_cancel_TITO.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_cancel_TITO.Background_Color_MouseDown = System.Drawing.Color.FromArgb(254, 224, 192);
      btn_cancel_TITO.Background_Image = null;
      btn_cancel_TITO.Background_Image_Disabled = null;
      btn_cancel_TITO.Background_Image_MouseDown = null;
      btn_cancel_TITO.Border_Color = System.Drawing.Color.Empty;
      btn_cancel_TITO.Border_Width = 0;
      btn_cancel_TITO.Control_Position = new System.Drawing.Point(14, 125);
      btn_cancel_TITO.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_cancel_TITO.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_cancel_TITO.Icon = null;
      btn_cancel_TITO.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_cancel_TITO.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_cancel_TITO.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_cancel_TITO.Image_Width = 50;
      btn_cancel_TITO.InitialIconSize = new Size(0, 0);
      btn_cancel_TITO.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_cancel_TITO.IsEnabled = true;
      btn_cancel_TITO.IsLabel = false;
      btn_cancel_TITO.IsSelectable = false;
      btn_cancel_TITO.Location = new System.Drawing.Point(14, 125);
      btn_cancel_TITO.Margin = new System.Windows.Forms.Padding(8);
      btn_cancel_TITO.Name = "btn_cancel_TITO";
      btn_cancel_TITO.Size = new System.Drawing.Size(182, 49);
      btn_cancel_TITO.TabIndex = 10;
      btn_cancel_TITO.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_cancel_TITO.Text_Color = System.Drawing.Color.White;
      btn_cancel_TITO.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_cancel_TITO.Text_Literal = "xCancel";
      btn_cancel_TITO.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_cancel_TITO.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_cancel_TITO.Text_Tag = null;
      btn_cancel_TITO.Text_Width = 182;
      btn_cancel_TITO.Total_Height = 49;
      btn_cancel_TITO.Total_Width = 182;
      btn_cancel_TITO.Click_Button += new System.EventHandler(btn_cancel_Click_Button);
      // 
      // pnl_left
      // 
      pnl_left.Controls.Add(lbl_transfering_tito);
      pnl_left.Controls.Add(lbl_amount_TITO);
      pnl_left.Controls.Add(lbl_description_TITO);
      pnl_left.Controls.Add(btn_promotional_TITO);
      pnl_left.Controls.Add(btn_all);
      pnl_left.Controls.Add(btn_medium);
      pnl_left.Controls.Add(btn_very_hight);
      pnl_left.Controls.Add(btn_low);
      pnl_left.Controls.Add(btn_hight);
      pnl_left.Controls.Add(btn_minium);
      pnl_left.Controls.Add(btn_redeemable_TITO);
      pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
      pnl_left.Location = new System.Drawing.Point(0, 0);
      pnl_left.Name = "pnl_left";
      pnl_left.Size = new System.Drawing.Size(375, 177);
      pnl_left.TabIndex = 0;
      // 
      // lbl_transfering_tito
      // 
      lbl_transfering_tito.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      lbl_transfering_tito.ForeColor = System.Drawing.Color.White;
      lbl_transfering_tito.Location = new System.Drawing.Point(64, 34);
      lbl_transfering_tito.Name = "lbl_transfering_tito";
      lbl_transfering_tito.Size = new System.Drawing.Size(280, 60);
      lbl_transfering_tito.TabIndex = 42;
      lbl_transfering_tito.Text = "xTransferring...";
      lbl_transfering_tito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      lbl_transfering_tito.Visible = false;
      // 
      // lbl_amount_TITO
      // 
      lbl_amount_TITO.BackColor = System.Drawing.Color.Transparent;
      lbl_amount_TITO.Font = new System.Drawing.Font("MyriadProRegular", 20F);
      lbl_amount_TITO.ForeColor = System.Drawing.Color.Maroon;
      lbl_amount_TITO.Location = new System.Drawing.Point(18, 139);
      lbl_amount_TITO.Name = "lbl_amount_TITO";
      lbl_amount_TITO.Size = new System.Drawing.Size(339, 30);
      lbl_amount_TITO.TabIndex = 10;
      lbl_amount_TITO.Text = "$ XX";
      lbl_amount_TITO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl_description_TITO
      // 
      lbl_description_TITO.Font = new System.Drawing.Font("MyriadProRegular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lbl_description_TITO.ForeColor = System.Drawing.Color.Maroon;
      lbl_description_TITO.Location = new System.Drawing.Point(15, 117);
      lbl_description_TITO.Name = "lbl_description_TITO";
      lbl_description_TITO.Size = new System.Drawing.Size(354, 18);
      lbl_description_TITO.TabIndex = 11;
      lbl_description_TITO.Text = "The following credit will be transferred to your account:";
      // 
      // btn_promotional_TITO
      // 
      btn_promotional_TITO.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_promotional_TITO.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_promotional_TITO.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_promotional_TITO.Background_Image = null;
      btn_promotional_TITO.Background_Image_Disabled = null;
      btn_promotional_TITO.Background_Image_MouseDown = null;
      btn_promotional_TITO.Border_Color = System.Drawing.Color.Empty;
      btn_promotional_TITO.Border_Width = 0;
      btn_promotional_TITO.Control_Position = new System.Drawing.Point(15, 66);
      btn_promotional_TITO.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_promotional_TITO.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_promotional_TITO.Icon = null;
      btn_promotional_TITO.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_promotional_TITO.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_promotional_TITO.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_promotional_TITO.Image_Width = 50;
      btn_promotional_TITO.InitialIconSize = new Size(0, 0);
      btn_promotional_TITO.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_promotional_TITO.IsEnabled = true;
      btn_promotional_TITO.IsLabel = false;
      btn_promotional_TITO.IsSelectable = true;
      btn_promotional_TITO.Location = new System.Drawing.Point(15, 66);
      btn_promotional_TITO.Margin = new System.Windows.Forms.Padding(8);
      btn_promotional_TITO.Name = "btn_promotional_TITO";
      btn_promotional_TITO.Size = new System.Drawing.Size(140, 46);
      btn_promotional_TITO.TabIndex = 8;
      btn_promotional_TITO.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_promotional_TITO.Text_Color = System.Drawing.Color.White;
      btn_promotional_TITO.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_promotional_TITO.Text_Literal = "xPromotional";
      btn_promotional_TITO.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_promotional_TITO.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_promotional_TITO.Text_Tag = null;
      btn_promotional_TITO.Text_Width = 140;
      btn_promotional_TITO.Total_Height = 46;
      btn_promotional_TITO.Total_Width = 140;
      btn_promotional_TITO.Click_Button += new System.EventHandler(btn_promotional_TITO_Click_Button);
      // 
      // btn_all
      // 
      btn_all.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_all.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_all.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_all.Background_Image = null;
      btn_all.Background_Image_Disabled = null;
      btn_all.Background_Image_MouseDown = null;
      btn_all.Border_Color = System.Drawing.Color.Transparent;
      btn_all.Border_Width = 0;
      btn_all.Control_Position = new System.Drawing.Point(299, 66);
      btn_all.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_all.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_all.Font = new System.Drawing.Font("MyriadProRegular", 8.25F);
      btn_all.Icon = null;
      btn_all.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_all.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_all.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_all.Image_Width = 0;
      btn_all.InitialIconSize = new Size(0, 0);
      btn_all.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_all.IsEnabled = true;
      btn_all.IsLabel = false;
      btn_all.IsSelectable = true;
      btn_all.Location = new System.Drawing.Point(299, 66);
      btn_all.Margin = new System.Windows.Forms.Padding(8);
      btn_all.Name = "btn_all";
      btn_all.Size = new System.Drawing.Size(60, 46);
      btn_all.TabIndex = 9;
      btn_all.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_all.Text_Color = System.Drawing.Color.White;
      btn_all.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      btn_all.Text_Literal = "All";
      btn_all.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_all.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_all.Text_Tag = null;
      btn_all.Text_Width = 60;
      btn_all.Total_Height = 46;
      btn_all.Total_Width = 60;
      btn_all.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_medium
      // 
      btn_medium.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_medium.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_medium.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_medium.Background_Image = null;
      btn_medium.Background_Image_Disabled = null;
      btn_medium.Background_Image_MouseDown = null;
      btn_medium.Border_Color = System.Drawing.Color.Transparent;
      btn_medium.Border_Width = 0;
      btn_medium.Control_Position = new System.Drawing.Point(299, 12);
      btn_medium.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_medium.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_medium.Icon = null;
      btn_medium.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_medium.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_medium.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_medium.Image_Width = 0;
      btn_medium.InitialIconSize = new Size(0, 0);
      btn_medium.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_medium.IsEnabled = true;
      btn_medium.IsLabel = false;
      btn_medium.IsSelectable = true;
      btn_medium.Location = new System.Drawing.Point(299, 12);
      btn_medium.Margin = new System.Windows.Forms.Padding(8);
      btn_medium.Name = "btn_medium";
      btn_medium.Size = new System.Drawing.Size(60, 46);
      btn_medium.TabIndex = 7;
      btn_medium.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_medium.Text_Color = System.Drawing.Color.White;
      btn_medium.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_medium.Text_Literal = "50";
      btn_medium.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_medium.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_medium.Text_Tag = null;
      btn_medium.Text_Width = 60;
      btn_medium.Total_Height = 46;
      btn_medium.Total_Width = 60;
      btn_medium.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_very_hight
      // 
      btn_very_hight.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_very_hight.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_very_hight.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_very_hight.Background_Image = null;
      btn_very_hight.Background_Image_Disabled = null;
      btn_very_hight.Background_Image_MouseDown = null;
      btn_very_hight.Border_Color = System.Drawing.Color.Transparent;
      btn_very_hight.Border_Width = 0;
      btn_very_hight.Control_Position = new System.Drawing.Point(231, 66);
      btn_very_hight.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_very_hight.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_very_hight.Icon = null;
      btn_very_hight.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_very_hight.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_very_hight.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_very_hight.Image_Width = 0;
      btn_very_hight.InitialIconSize = new Size(0, 0);
      btn_very_hight.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_very_hight.IsEnabled = true;
      btn_very_hight.IsLabel = false;
      btn_very_hight.IsSelectable = true;
      btn_very_hight.Location = new System.Drawing.Point(231, 66);
      btn_very_hight.Margin = new System.Windows.Forms.Padding(8);
      btn_very_hight.Name = "btn_very_hight";
      btn_very_hight.Size = new System.Drawing.Size(60, 46);
      btn_very_hight.TabIndex = 3;
      btn_very_hight.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_very_hight.Text_Color = System.Drawing.Color.White;
      btn_very_hight.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_very_hight.Text_Literal = "100";
      btn_very_hight.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_very_hight.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_very_hight.Text_Tag = null;
      btn_very_hight.Text_Width = 60;
      btn_very_hight.Total_Height = 46;
      btn_very_hight.Total_Width = 60;
      btn_very_hight.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_low
      // 
      btn_low.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_low.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_low.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_low.Background_Image = null;
      btn_low.Background_Image_Disabled = null;
      btn_low.Background_Image_MouseDown = null;
      btn_low.Border_Color = System.Drawing.Color.Transparent;
      btn_low.Border_Width = 0;
      btn_low.Control_Position = new System.Drawing.Point(231, 12);
      btn_low.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_low.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_low.Icon = null;
      btn_low.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_low.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_low.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_low.Image_Width = 0;
      btn_low.InitialIconSize = new Size(0, 0);
      btn_low.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_low.IsEnabled = true;
      btn_low.IsLabel = false;
      btn_low.IsSelectable = true;
      btn_low.Location = new System.Drawing.Point(231, 12);
      btn_low.Margin = new System.Windows.Forms.Padding(8);
      btn_low.Name = "btn_low";
      btn_low.Size = new System.Drawing.Size(60, 46);
      btn_low.TabIndex = 2;
      btn_low.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_low.Text_Color = System.Drawing.Color.White;
      btn_low.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_low.Text_Literal = "25";
      btn_low.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_low.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_low.Text_Tag = null;
      btn_low.Text_Width = 60;
      btn_low.Total_Height = 46;
      btn_low.Total_Width = 60;
      btn_low.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_hight
      // 
      btn_hight.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_hight.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_hight.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_hight.Background_Image = null;
      btn_hight.Background_Image_Disabled = null;
      btn_hight.Background_Image_MouseDown = null;
      btn_hight.Border_Color = System.Drawing.Color.Transparent;
      btn_hight.Border_Width = 0;
      btn_hight.Control_Position = new System.Drawing.Point(163, 66);
      btn_hight.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_hight.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_hight.Icon = null;
      btn_hight.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_hight.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_hight.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_hight.Image_Width = 0;
      btn_hight.InitialIconSize = new Size(0, 0);
      btn_hight.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_hight.IsEnabled = true;
      btn_hight.IsLabel = false;
      btn_hight.IsSelectable = true;
      btn_hight.Location = new System.Drawing.Point(163, 66);
      btn_hight.Margin = new System.Windows.Forms.Padding(8);
      btn_hight.Name = "btn_hight";
      btn_hight.Size = new System.Drawing.Size(60, 46);
      btn_hight.TabIndex = 5;
      btn_hight.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_hight.Text_Color = System.Drawing.Color.White;
      btn_hight.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_hight.Text_Literal = "75";
      btn_hight.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_hight.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_hight.Text_Tag = null;
      btn_hight.Text_Width = 60;
      btn_hight.Total_Height = 46;
      btn_hight.Total_Width = 60;
      btn_hight.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_minium
      // 
      btn_minium.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_minium.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_minium.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_minium.Background_Image = null;
      btn_minium.Background_Image_Disabled = null;
      btn_minium.Background_Image_MouseDown = null;
      btn_minium.Border_Color = System.Drawing.Color.Transparent;
      btn_minium.Border_Width = 0;
      btn_minium.Control_Position = new System.Drawing.Point(163, 12);
      btn_minium.Control_Style = TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      btn_minium.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_minium.Icon = null;
      btn_minium.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_minium.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_minium.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_minium.Image_Width = 0;
      btn_minium.InitialIconSize = new Size(0, 0);
      btn_minium.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_minium.IsEnabled = true;
      btn_minium.IsLabel = false;
      btn_minium.IsSelectable = true;
      btn_minium.Location = new System.Drawing.Point(163, 12);
      btn_minium.Margin = new System.Windows.Forms.Padding(8);
      btn_minium.Name = "btn_minium";
      btn_minium.Size = new System.Drawing.Size(60, 46);
      btn_minium.TabIndex = 4;
      btn_minium.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_minium.Text_Color = System.Drawing.Color.White;
      btn_minium.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_minium.Text_Literal = "5";
      btn_minium.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_minium.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_minium.Text_Tag = null;
      btn_minium.Text_Width = 60;
      btn_minium.Total_Height = 46;
      btn_minium.Total_Width = 60;
      btn_minium.Click_Button += new System.EventHandler(btn_amount_TITO_Click_Button);
      // 
      // btn_redeemable_TITO
      // 
      btn_redeemable_TITO.BackColor = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_redeemable_TITO.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      btn_redeemable_TITO.Background_Color_MouseDown = System.Drawing.Color.FromArgb(252, 81, 1);
      btn_redeemable_TITO.Background_Image = null;
      btn_redeemable_TITO.Background_Image_Disabled = null;
      btn_redeemable_TITO.Background_Image_MouseDown = null;
      btn_redeemable_TITO.Border_Color = System.Drawing.Color.Empty;
      btn_redeemable_TITO.Border_Width = 0;
      btn_redeemable_TITO.Control_Position = new System.Drawing.Point(15, 12);
      btn_redeemable_TITO.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_redeemable_TITO.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_redeemable_TITO.Icon = null;
      btn_redeemable_TITO.Image_Align = System.Windows.Forms.DockStyle.Left;
      btn_redeemable_TITO.Image_Location = System.Windows.Forms.DockStyle.None;
      btn_redeemable_TITO.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_redeemable_TITO.Image_Width = 50;
      btn_redeemable_TITO.InitialIconSize = new Size(0, 0);
      btn_redeemable_TITO.InitialImageSize = new Size[] {
        new Size(0, 0),
        new Size(0, 0),
        new Size(0, 0)};
      btn_redeemable_TITO.IsEnabled = false;
      btn_redeemable_TITO.IsLabel = false;
      btn_redeemable_TITO.IsSelectable = false;
      btn_redeemable_TITO.Location = new System.Drawing.Point(15, 12);
      btn_redeemable_TITO.Margin = new System.Windows.Forms.Padding(8);
      btn_redeemable_TITO.Name = "btn_redeemable_TITO";
      btn_redeemable_TITO.Size = new System.Drawing.Size(140, 46);
      btn_redeemable_TITO.TabIndex = 6;
      btn_redeemable_TITO.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      btn_redeemable_TITO.Text_Color = System.Drawing.Color.White;
      btn_redeemable_TITO.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      btn_redeemable_TITO.Text_Literal = "xRedeemable";
      btn_redeemable_TITO.Text_Location = System.Windows.Forms.DockStyle.Fill;
      btn_redeemable_TITO.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      btn_redeemable_TITO.Text_Tag = null;
      btn_redeemable_TITO.Text_Width = 140;
      btn_redeemable_TITO.Total_Height = 46;
      btn_redeemable_TITO.Total_Width = 140;
      btn_redeemable_TITO.Click_Button += new System.EventHandler(btn_redeemable_TITO_Click_Button);
      // 
      // uc_credit_transfer
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      Name = "uc_credit_transfer";
      pnl_container.ResumeLayout(false);
      pnl_account_info.ResumeLayout(false);
      pnl_account_info.PerformLayout();
      pnl_cashless.ResumeLayout(false);
      pnl_balance_bar.ResumeLayout(false);
      pnl_balance_bar.PerformLayout();
      pnl_tito.ResumeLayout(false);
      pnl_right.ResumeLayout(false);
      pnl_resume.ResumeLayout(false);
      pnl_balance_bot.ResumeLayout(false);
      pnl_balance_bot.PerformLayout();
      pnl_balance_description.ResumeLayout(false);
      pnl_balance_description.PerformLayout();
      pnl_balance_amount.ResumeLayout(false);
      pnl_balance_amount.PerformLayout();
      pnl_left.ResumeLayout(false);
      ResumeLayout(false);

    }
    #endregion

    #region Properties
    /// <summary>
    /// These attributes place Mode in the designer's property grid under the given category and
    /// description.
    /// </summary>
    [Category(".Style Properties"), Description("Predefined transfer mode")]
    public LCD_MODE Mode
    {
      get { return m_mode; }
      set { m_mode = value; }
    }

    /// <summary>
    /// Holds whether a transfer may start. When it is false, each transfer method restores its
    /// button and its progress label and returns.
    /// </summary>
    public bool CanTransfer
    {
      get
      {
        return m_can_transfer;
      }
      // Both transfer buttons follow this flag. Later mode setup may change them again.
      set
      {
        m_can_transfer = value;
        // The TITO transfer also needs an amount picked.
        btn_transfer_TITO.IsEnabled = value && (m_credit_to_transfer_value > 0);
        // The cashless button needs no amount check, because its request carries no amount.
        btn_transfer_cashless.IsEnabled = value;
      }
    }

    /// <summary>
    /// Only the two type-button handlers set this. The setter refreshes nothing, so each handler
    /// follows it with SelectTypeCreditButton.
    /// </summary>
    internal TYPE_CREDIT_TO_TRANSFER TypeCredit
    {
      get { return m_type_credit; }
      set { m_type_credit = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// BringToFront plus Dock Bottom puts this panel in the slot pnl_tito uses. SetBalanceInfo
    /// fills its TITO labels only when IsTitoMode holds, so here it usually refreshes just the bar.
    /// </summary>
    internal void SetControls_Cashless()
    {
      try
      {
        pnl_cashless.Visible = true;
        pnl_cashless.BringToFront();
        pnl_cashless.Dock = DockStyle.Bottom;
        pnl_tito.Visible = false;

        SetBalanceInfo();

        lbl_balance_title_cashless.SetPropertyValue("Text", Resource.GetString("CREDIT_TRANSFER_BALANCE"));
        btn_transfer_cashless.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_TRANSFER"));
        btn_cancel_cashless.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_CANCEL"));
        lbl_transfering.SetPropertyValue("Text", Resource.GetString("MESSAGE_TRANSFERRING"));

        // Runs after the texts are set, so the balance label and the enable states of both
        // transfer buttons come from HaveBalance last.
        SetAccountInfo_Cashless();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Each branch shows its own panel, hides the other and sets its texts, so either can be called
    /// again to switch panels.
    /// </summary>
    internal void SetMode()
    {
      try
      {
        if (MainForm.LCD.IsCashlessMode)
          SetControls_Cashless();
        else
          SetControls_TITO();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Builds the TITO panel. The type selection, amount reset and button checks run before the
    /// texts are applied and run again at the end through the promotional handler.
    /// </summary>
    internal void SetControls_TITO()
    {
      try
      {
        pnl_tito.Visible = true;
        pnl_tito.BringToFront();
        pnl_tito.Dock = DockStyle.Bottom;
        pnl_cashless.Visible = false;

        // This first pass uses the earlier TypeCredit. The call at the end repeats the whole
        // selection once all texts, including btn_all's, are in place.
        SelectTypeCreditButton();

        lbl_description_TITO.SetPropertyValue("Text", Resource.GetString("CREDIT_TRANSFER_DESCRIPTION"));
        btn_transfer_TITO.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_TRANSFER"));
        btn_cancel_TITO.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_CANCEL"));
        btn_redeemable_TITO.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_REDEEMABLE"));
        lbl_redeem_description.SetPropertyValue("Text", Resource.GetString("CREDIT_TRANSFER_REDEEMABLE") + ":");
        btn_promotional_TITO.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_NOT_REDEEMABLE"));
        lbl_no_redeem_description.SetPropertyValue("Text", Resource.GetString("CREDIT_TRANSFER_NOT_REDEEMABLE") + ":");
        // SelectAmount compares a pressed button's text with this same resource string to
        // recognise "All", so both must stay on one key.
        btn_all.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_ALL"));
        lbl_available_credit.SetPropertyValue("Text", Resource.GetString("CREDIT_TRANSFER_AVAILABLE_CREDITS"));
        btn_transfer_TITO.SetPropertyValue("Text_Literal", Resource.GetString("CREDIT_TRANSFER_TRANSFER"));
        lbl_transfering_tito.SetPropertyValue("Text", Resource.GetString("MESSAGE_TRANSFERRING"));

        SetBalanceInfo();

        btn_promotional_TITO.Focus();
        // This re-runs the selection with promotional credit, so the panel always opens on
        // promotional credit whatever TypeCredit was before.
        btn_promotional_TITO_Click_Button(null, null);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Loads the five preset buttons from the NRTransferAmounts parameter. A null parameter or a
    /// split with no valid amount returns early and leaves the buttons as they were.
    /// </summary>
    internal void SetTransferAmounts()
    {
      try
      {
        if (MainForm.LCD.NRTransferAmounts == null)
        {
          return;
        }

        String CustomAmounts = MainForm.LCD.NRTransferAmounts;

        String IsoCode;
        String[] Values;

        // Count is how many valid amounts were found, from 0 to 5; Values always has five slots.
        int Count = SplitTransferAmounts(CustomAmounts, out IsoCode, out Values);

        if (Count == 0) // Error on split.
        {
          Log.Add(TYPE_LCD_MESSAGE.MSG_ERROR, "uc_credit_transfer: General Param DisplayTouch.CustomButtons.TransferAmount.NR not amounts loaded: " + CustomAmounts);

          return;
        }

        // A short list is still applied. Its unfilled slots are null, and those buttons are
        // hidden.
        if (Count < 5)
        {
          Log.Add(TYPE_LCD_MESSAGE.MSG_WARNING, "uc_credit_transfer: General Param DisplayTouch.CustomButtons.TransferAmount.NR has incorrect format: " + CustomAmounts);
        }

        // Slots fill in button order from btn_minium upward. For example, "X;5;10;20" gives Count
        // 3: btn_minium, btn_low and btn_medium read 5, 10 and 20, and btn_hight and
        // btn_very_hight are hidden.
        SetButtonTransferAmount(btn_minium, Values[0]);
        SetButtonTransferAmount(btn_low, Values[1]);
        SetButtonTransferAmount(btn_medium, Values[2]);
        SetButtonTransferAmount(btn_hight, Values[3]);
        SetButtonTransferAmount(btn_very_hight, Values[4]);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Sets one preset button's text and visibility. SelectAmount and GetAmountButton later read
    /// that text as the amount.
    /// </summary>
    internal void SetButtonTransferAmount(uc_button btn, String Amount)
    {
      // A null amount hides the button and leaves its old text, which GetAmountButton still
      // parses.
      if (Amount != null)
      {
        btn.SetPropertyValue("Text_Literal", Amount);
      }

      btn.SetPropertyValue("Visible", (Amount!=null));
    }

    /// <summary>
    /// Returns the number of valid amounts placed in AmountsValues. AmountsValues is assigned five
    /// slots before the try, so a caller can index 0 to 4 even after a failed split.
    /// </summary>
    internal Int32 SplitTransferAmounts(String Amounts, out String IsoCode, out String[] AmountsValues)
    {
      IsoCode = "";
      AmountsValues = new String[5];

      // Only the text before the first '|' is read. Its first ';' field is IsoCode and the rest
      // are amounts. For example, "X;5;abc;25;0;50" yields 5, 25, 50 and a count of 3.
      Char[] Delemiters1;
      Char[] Delemiters2;
      String[] RawValues;
      String[] Values;

      int CountValues;
      Int32 i;

      try
      {
        Delemiters1 = new char[1];
        Delemiters2 = new char[1];

        // Set delemiters.
        Delemiters1[0] = '|';
        Delemiters2[0] = ';';

        // Split amounts.
        RawValues = Amounts.Split(Delemiters1);

        // Extract amounts.
        Values = RawValues[0].Split(Delemiters2);

        // Extract IsoCode.
        IsoCode = Values[0];

        AmountsValues = new String[5];

        // Set Amount to buttons.
        CountValues = 0;

        // Every button (Total 5 buttons).
        for (i = 1; i < Values.Length && CountValues < AmountsValues.Length; i++)
        {
          // Invalid or zero amounts are skipped, so later values shift left into the free slots.
          // No more than five are kept.
          if (ValidateTransferAmount(Values[i]))
          {
            // CountValues is both the next free slot and the count returned, so valid values stay
            // packed at the front.
            AmountsValues[CountValues] = Values[i];
            CountValues++;
          }
        }

        return CountValues;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      // A failed split gives 0, which the caller treats as "nothing loaded".
      return 0;
    }

    /// <summary>
    /// Accepts an amount only when the FormatCurrency text for it parses as a nonzero decimal; any
    /// exception counts as invalid. It passes the same FormatCurrency arguments as GetAmountButton,
    /// so a text accepted here also parses there.
    /// </summary>
    internal Boolean ValidateTransferAmount(String Amount)
    {
      try
      {
        Decimal ValueFormatted;
        Boolean Parsed;

        Parsed = Decimal.TryParse(Functions.FormatCurrency(Amount, false, true, false, MainForm.LCD), out ValueFormatted);

        // A failed parse also leaves ValueFormatted at 0, so any unparsable amount is rejected
        // here too.
        if (ValueFormatted == 0) return false;

        return Parsed;
      }
      catch
      {
        return false;
      }
    }

    internal void SetBalanceInfo()
    {
      try
      {
        uc_balance_bar.SetInfo();

        // In other modes only the balance bar is refreshed.
        if (!MainForm.LCD.IsTitoMode)
          return;

        // The redeemable figure shown combines BalanceR and BalanceRPromo, the same sum that "All"
        // transfers.
        lbl_redeem_amount.SetPropertyValue("Text", Functions.FormatCurrency(MainForm.Account.Balance.BalanceR + MainForm.Account.Balance.BalanceRPromo, true, true, true, MainForm.LCD));
        // Promotional amounts pass false as the second FormatCurrency argument. CreditToTransfer
        // does the same, passing true only for REDEEMABLE.
        lbl_no_redeem_amount.SetPropertyValue("Text", Functions.FormatCurrency(MainForm.Account.Balance.BalanceNR, false, true, true, MainForm.LCD));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Reads a preset button's current text through the same FormatCurrency call
    /// ValidateTransferAmount uses, so invisible buttons are still parsed.
    /// </summary>
    internal Decimal GetAmountButton(uc_button Button)
    {
      try
      {
        return Decimal.Parse(Functions.FormatCurrency(Button.Text_Literal, false, true, false, MainForm.LCD));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        // Returning 0 makes the button's "Balance >= amount" check true for any nonnegative
        // balance.
        return 0;
      }
    }

    /// <summary>
    /// Enables each preset whose amount the chosen balance covers. For example, with a promotional
    /// balance that formats to 30 and presets 5, 25, 50, 75 and 100, only 5 and 25 stay enabled. If
    /// either balance fails to parse, the exception is thrown before any button changes.
    /// </summary>
    internal void EnableDisableButtons()
    {
      try
      {
        // Both balances go through FormatCurrency and Decimal.Parse, like the button amounts, so
        // each comparison below uses values formatted the same way.
        Decimal Redeemable = Decimal.Parse(Functions.FormatCurrency(MainForm.Account.Balance.BalanceR + MainForm.Account.Balance.BalanceRPromo, false, true, true, MainForm.LCD));
        Decimal NoRedeemable = Decimal.Parse(Functions.FormatCurrency(MainForm.Account.Balance.BalanceNR, false, true, true, MainForm.LCD));

        Decimal Balance = 0;

        // With NONE selected, the promotional balance governs the preset buttons.
        if (TypeCredit == TYPE_CREDIT_TO_TRANSFER.REDEEMABLE)
          Balance = Redeemable;
        else
          Balance = NoRedeemable;

        // The redeemable button is only updated in Mico mode. Elsewhere it keeps the disabled
        // state it was created with.
        if (MainForm.LCD.IsMicoMode)
          btn_redeemable_TITO.IsEnabled = (Redeemable > 0);

        // Promotional is enabled only while BalanceNR is positive, in every mode.
        btn_promotional_TITO.IsEnabled = (NoRedeemable > 0);

        btn_minium.IsEnabled = (Balance >= GetAmountButton(btn_minium));
        btn_low.IsEnabled = (Balance >= GetAmountButton(btn_low));
        btn_medium.IsEnabled = (Balance >= GetAmountButton(btn_medium));
        btn_hight.IsEnabled = (Balance >= GetAmountButton(btn_hight));
        btn_very_hight.IsEnabled = (Balance >= GetAmountButton(btn_very_hight));
        btn_all.IsEnabled = (Balance > 0);

        // This is still 0 right after InitializeSelectedAmount, so the transfer button stays off
        // until an amount is chosen.
        btn_transfer_TITO.IsEnabled = (m_credit_to_transfer_value > 0);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Called by SelectTypeCreditButton and at the start of SelectAmount, so every type or amount
    /// press first resets the selection, reloads the presets and rechecks the buttons.
    /// </summary>
    internal void InitializeSelectedAmount()
    {
      try
      {
        // The selection is cleared before the buttons are reloaded and rechecked, so a stale
        // amount never keeps Transfer enabled.
        CreditToTransfer(0, TYPE_CREDIT_TO_TRANSFER.NONE, true);
        SetTransferAmounts();

        EnableDisableButtons();

        // This removes the highlight of the previously chosen amount.
        btn_minium.SetInitialBackgroundColor();
        btn_low.SetInitialBackgroundColor();
        btn_medium.SetInitialBackgroundColor();
        btn_hight.SetInitialBackgroundColor();
        btn_very_hight.SetInitialBackgroundColor();
        btn_all.SetInitialBackgroundColor();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    internal void CreditToTransfer(Int64 value, TYPE_CREDIT_TO_TRANSFER type, Boolean InCents)
    {
      // Preset buttons hold whole currency units and are scaled to cents, while "All" passes a
      // balance already in cents. For example, button "25" gives 2500, and a BalanceNR of 1234
      // with InCents gives 1234.
      m_credit_to_transfer_value = value * (InCents ? 1 : 100);
      // The string is built even for 0, but lbl_amount_TITO shows it only for a nonzero value.
      m_credit_to_transfer_str = Functions.FormatCurrency(m_credit_to_transfer_value, type == TYPE_CREDIT_TO_TRANSFER.REDEEMABLE, true, true, MainForm.LCD);

      // The test uses the raw value, so 0 in either unit shows "-" and disables Transfer.
      if (value == 0)
      {
        btn_transfer_TITO.IsEnabled = false;
        lbl_amount_TITO.Text = "-";
      }
      else
      {
        lbl_amount_TITO.Text = m_credit_to_transfer_str;
        btn_transfer_TITO.IsEnabled = true;

        if (type == TYPE_CREDIT_TO_TRANSFER.NOT_REDEEMABLE)
        {
          lbl_amount_TITO.Text += " Promo";
        }
      }
    }

    /// <summary>
    /// Highlights the type button that matches TypeCredit, then resets the amount. Any type other
    /// than REDEEMABLE, NONE included, highlights promotional. The redeemable button's colour
    /// changes only in Mico mode, matching EnableDisableButtons, which enables it only there.
    /// </summary>
    internal void SelectTypeCreditButton()
    {
      try
      {
        if (TypeCredit == TYPE_CREDIT_TO_TRANSFER.REDEEMABLE)
        {
          if (MainForm.LCD.IsMicoMode)
            btn_redeemable_TITO.SetPressedBackgroundColor();

          btn_promotional_TITO.SetInitialBackgroundColor();
        }
        else
        {
          if (MainForm.LCD.IsMicoMode)
            btn_redeemable_TITO.SetInitialBackgroundColor();

          btn_promotional_TITO.SetPressedBackgroundColor();
        }

        InitializeSelectedAmount();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Runs the base setup, resets the title, the Transfer button and the reserved-credit area,
    /// then lets SetMode build the panel.
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();

      uc_title.SetPropertyValue("Text_Literal", Resource.GetString("GIFT_AVAILABLES_CREDITS"));
      // Starts disabled. The TITO path enables it once an amount is chosen, and
      // SetAccountInfo_Cashless sets it from HaveBalance.
      btn_transfer_TITO.SetPropertyValue("IsEnabled", false);
      // Both dimensions use ApplyScaleX. The bar starts at the compact size with the reserved
      // labels hidden, and grows only when reserved credit is shown.
      pnl_balance_bar.SetPropertyValue("Size", (new Size(ApplyScaleX(204), ApplyScaleX(61))));
      lbl_available_reserved_credit.SetPropertyValue("Visible", false);
      lbl_reserved_credit_value.SetPropertyValue("Visible", false);

      // All three flags must hold. The provider name then labels the BalanceRReserved amount, and
      // the bar grows to fit both labels.
      if (MainForm.LCD.IsCashlessMode && MainForm.LCD.IsGameGatewayEnabled && MainForm.LCD.IsGameGatewayReserveCredit)
      {
        lbl_available_reserved_credit.SetPropertyValue("Visible", true);
        lbl_reserved_credit_value.SetPropertyValue("Visible", true);
        lbl_available_reserved_credit.SetPropertyValue("Text", MainForm.LCD.Params.GameGateWayParameters.ProviderName);
        lbl_reserved_credit_value.SetPropertyValue("Text", Functions.FormatCurrency(MainForm.Account.Balance.BalanceRReserved, true, true, true, MainForm.LCD));
        pnl_balance_bar.SetPropertyValue("Size", (new Size(ApplyScaleX(219), ApplyScaleX(91))));
      }

      // Mode is stored here, but SetMode chooses the panel from IsCashlessMode.
      Mode = (LCD_MODE)MainForm.LCD.Params.SubsystemMode;
      SetMode();
    }

    /// <summary>
    /// Resets both panels' transfer controls after cashless setup or a transfer reply. The Transfer
    /// enable states here depend only on HaveBalance.
    /// </summary>
    public void SetAccountInfo_Cashless()
    {
      try
      {
        Boolean HaveBalance = MainForm.Account.HaveBalance();

        if (HaveBalance)
        {
          lbl_balance.SetPropertyValue("Text", MainForm.Account.Balance.BalanceNotReservedStr);
        }
        else
        {
          // Without a balance, this literal is shown instead of a formatted amount.
          lbl_balance.SetPropertyValue("Text", "$0");
        }
          
        btn_transfer_cashless.SetPropertyValue("IsEnabled", HaveBalance);
        // Cancel leaves the panel, so it stays enabled without a balance.
        btn_cancel_cashless.SetPropertyValue("IsEnabled", true);

        lbl_transfering.SetPropertyValue("Visible", false);

        // The TITO buttons are also gated on having any balance, so this runs in both modes.
        btn_transfer_TITO.SetPropertyValue("IsEnabled", HaveBalance);
        btn_cancel_TITO.SetPropertyValue("IsEnabled", true);
        
        lbl_transfering_tito.SetPropertyValue("Visible", false);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Handles the reply to either transfer request. RESPONSE_OK queues TRANSFER_OK, and any other
    /// response queues an error carrying the enum name and MESSAGE_NOT_COMPLETED.
    /// </summary>
    public Boolean ResponseCreditTransfer(TYPE_PROTOCOL_RESPONSE Response)
    {
      try
      {
        // The body is switched back to the gift menu before the result message is queued.
        MainForm.CurrentBody = TYPE_BODY.GIFT_MENU;

        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.RESPONSE_OK:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.MSG_INFORMATION, "TRANSFER_OK");

            if (MainForm.LCD.IsCashlessMode)
            {
              // Only cashless mode clears the local money balance, because there the whole balance
              // was transferred.
              MainForm.Account.EmptyMoneyBalance();
            }

            break;
          default:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.MSG_ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

        // On any outcome a fresh CARD_INFO is requested and the account refresh is pushed 120000
        // ms, or two minutes, ahead.
        MainForm.Account.BackgroundGetInfo = true;
        MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.CARD_INFO, String.Empty);

        // Runs last on every outcome, so the progress labels are hidden again and the buttons
        // follow the refreshed balance.
        SetAccountInfo_Cashless();

        return true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        // False means only that handling threw, not that the transfer failed.
        return false;
      }
    }

    /// <summary>
    /// Overrides Bind only to move the call onto the UI thread; the binding itself is base.Bind.
    /// </summary>
    internal override void Bind()
    {
      if (InvokeRequired)
      {
        // Calls from other threads are queued to the UI thread with BeginInvoke, so Bind returns
        // before binding has run.
        MethodInvoker mi = delegate { this.Bind(); };
        this.BeginInvoke(mi);
      }
      else
      {
        base.Bind();
      }
    }

    #endregion

    #region Events & Handlers

    /// <summary>
    /// Turns a preset or "All" press into the selected amount. Presets give whole units that
    /// CreditToTransfer scales, and "All" gives the balance in cents. For example, with REDEEMABLE,
    /// BalanceR 2000 and BalanceRPromo 500, "All" selects 2500.
    /// </summary>
    private void SelectAmount(Object sender)
    {
      try
      {
        // The previous selection is cleared first, so a failed parse below leaves nothing
        // selected.
        InitializeSelectedAmount();

        uc_button Button;

        // If sender does not resolve to a button, the cleared selection stays.
        if (!Functions.GetUcButton(sender, out Button))
        {
          return;
        }

        // "All" is recognised by its localized text, which SetControls_TITO assigns from the same
        // resource key.
        if (Button.Text_Literal != Resource.GetString("CREDIT_TRANSFER_ALL"))
        {
          // Preset texts must be whole numbers. A fraction such as "2.5" throws, and the exception
          // is logged.
          CreditToTransfer(Convert.ToInt64(Button.Text_Literal), TypeCredit, false);
        }
        else
        {
          if (TypeCredit == TYPE_CREDIT_TO_TRANSFER.REDEEMABLE)
          {
            CreditToTransfer(MainForm.Account.Balance.BalanceR + MainForm.Account.Balance.BalanceRPromo, TypeCredit, true);
          }
          else
          {
            // NONE also takes this branch, so "All" then selects BalanceNR.
            CreditToTransfer(MainForm.Account.Balance.BalanceNR, TypeCredit, true);
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Postpones the AccountInfo activity by DEFAULT_ACCOUNT_INFO_TIME from now.
    /// ResponseCreditTransfer sets the same delay again when the reply arrives.
    /// </summary>
    private void Transfer_Cashless()
    {
      try
      {
        MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));

        // The button is disabled and the progress label shown before the connection check; the
        // early return puts both back, as nothing is sent.
        btn_transfer_cashless.SetPropertyValue("IsEnabled", false);
        lbl_transfering.SetPropertyValue("Visible", true);

        if (!CanTransfer)
        {
          Log.Add(TYPE_LCD_MESSAGE.MSG_WARNING, "Cannot init credit transfer. Not Connected.");
          btn_transfer_cashless.SetPropertyValue("IsEnabled", true);
          lbl_transfering.SetPropertyValue("Visible", false);
          return;
        }

        // The empty payload asks for the whole balance. The wait message lasts as long as the
        // activity timeout set above.
        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.GIFT_REQUEST, "");
        MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.MSG_INFORMATION_WITH_CANCEL, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Sends the selected TITO amount. It builds a tag string from TypeCredit, fills in the cents
    /// total and sends it as CARD_TRANSFER_EX.
    /// </summary>
    private void Transfer_TITO()
    {
      try
      {
        // The button is disabled and the progress label shown before the connection check; the
        // early return puts both back, as nothing is sent.
        btn_transfer_TITO.SetPropertyValue("IsEnabled", false);
        lbl_transfering_tito.SetPropertyValue("Visible", true);

        MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));

        if (!CanTransfer)
        {
          Log.Add(TYPE_LCD_MESSAGE.MSG_WARNING, "Cannot init credit transfer. Not Connected.");
          btn_transfer_TITO.SetPropertyValue("IsEnabled", true);
          lbl_transfering_tito.SetPropertyValue("Visible", false);
          return;
        }

        String Amounts = "<TotalCents>{0}</>";

        // With TypeCredit NONE, no case matches and only TotalCents is sent.
        switch (TypeCredit)
        {
          // For example, 3000 selected with BalanceR 2000 sends
          // <TotalCents>3000</><RedeemableCents>2000</><PromoReCents>1000</><PromoNRCents>0</>.
          case TYPE_CREDIT_TO_TRANSFER.REDEEMABLE:
            Amounts += GetRedeemableCreditsToTransfer();
            Amounts += "<PromoNRCents>0</>";
            break;
          // For example, 2500 selected sends
          // <TotalCents>2500</><RedeemableCents>0</><PromoReCents>0</><PromoNRCents>2500</>.
          case TYPE_CREDIT_TO_TRANSFER.NOT_REDEEMABLE:
            Amounts += "<RedeemableCents>0</>";
            Amounts += "<PromoReCents>0</>";
            Amounts += "<PromoNRCents>{0}</>";
            break;
        }

        // Every "{0}" in the payload gets the same selected total, so TotalCents and PromoNRCents
        // always match for promotional credit. The redeemable fragment is appended before
        // formatting and holds only digits, so it adds no format items.
        Amounts = String.Format(Amounts, m_credit_to_transfer_value.ToString());
        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.CARD_TRANSFER_EX, Amounts);
        MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.MSG_INFORMATION_WITH_CANCEL, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Splits the selected redeemable total between BalanceR and redeemable promo. The two parts
    /// always add up to m_credit_to_transfer_value, so it must run after an amount is selected.
    /// </summary>
    private String GetRedeemableCreditsToTransfer()
    {
      try
      {
        String RedeemableCreditsToTranfer;

        if (m_credit_to_transfer_value > MainForm.Account.Balance.BalanceR)
        {
          // A redeemable amount is taken from BalanceR first, and only the excess comes from
          // redeemable promo. For example, 3000 selected with BalanceR 2000 sends RedeemableCents
          // 2000 and PromoReCents 1000.
          Decimal RedeemablePromoTransferAmount = m_credit_to_transfer_value - MainForm.Account.Balance.BalanceR;

          RedeemableCreditsToTranfer = String.Format("<RedeemableCents>{0}</>", MainForm.Account.Balance.BalanceR.ToString());
          RedeemableCreditsToTranfer += String.Format("<PromoReCents>{0}</>", RedeemablePromoTransferAmount.ToString());
        }
        else
        {
          // When the total fits within BalanceR, all of it comes from there and the promo part is
          // 0.
          RedeemableCreditsToTranfer = String.Format("<RedeemableCents>{0}</>", m_credit_to_transfer_value.ToString());
          RedeemableCreditsToTranfer += "<PromoReCents>0</>";
        }

        return RedeemableCreditsToTranfer;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      // After a logged exception, the fragment returned is the bare text "0".
      return "0";
    }

    private void btn_amount_TITO_Click_Button(object sender, EventArgs e)
    {
      SelectAmount(sender);
    }

    private void btn_confirm_transaction_Click_Button(object sender, EventArgs e)
    {
      Transfer_Cashless();
    }

    private void btn_confirm_transaction_tito_Click_Button(object sender, EventArgs e)
    {
      Transfer_TITO();
    }

    /// <summary>
    /// Both cancel buttons hand control to MainForm.BindBackContainer and send no request.
    /// </summary>
    private void btn_cancel_Click_Button(object sender, EventArgs e)
    {
      MainForm.BindBackContainer();
    }

    /// <summary>
    /// Only reachable in Mico mode, because EnableDisableButtons enables this button only there.
    /// </summary>
    private void btn_redeemable_TITO_Click_Button(object sender, EventArgs e)
    {
      TypeCredit = TYPE_CREDIT_TO_TRANSFER.REDEEMABLE;
      SelectTypeCreditButton();
    }

    /// <summary>
    /// SetControls_TITO also calls this directly with null arguments, which neither handler reads.
    /// </summary>
    private void btn_promotional_TITO_Click_Button(object sender, EventArgs e)
    {
      TypeCredit = TYPE_CREDIT_TO_TRANSFER.NOT_REDEEMABLE;
      SelectTypeCreditButton();
    }

    #endregion
  }
}
