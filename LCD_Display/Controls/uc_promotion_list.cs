/*
 * Shows the current account's promotions of one kind as a scrolling list, with a title, a points
 * balance bar and a message panel for when the list is empty. Bind and the Promotions property
 * both read the static MainForm.TypePromotion, so that value must be set before Bind runs for the
 * title and the list to match. Bind sets the title, sets the logout time and hands the selected
 * account list to the item list control. The static ConvertItem overloads build LCD_ITEM entries
 * from promotion records and load each entry's picture through GetImage.
 */
#region Using directives


using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
#endregion

namespace LCD_Display.Controls
{
  /// <summary>
  /// Screen body listing promotions of the kind held in MainForm.TypePromotion; its entries come
  /// from the Promotions property.
  /// </summary>
  public class uc_promotion_list : uc_body
  {
    /// <summary>
    /// Holds the message panel, the points bar, the title and the item list, in that order of
    /// adding.
    /// </summary>
    private Panel pnl_promotions;
    private System.ComponentModel.IContainer components = null;
    private uc_label uc_title;
    private uc_list uc_item_list;
    private Panel pnl_points_bar;
    /// <summary>
    /// Starts hidden and is shown again only by Bind, when the bound list is empty.
    /// </summary>
    public System.Windows.Forms.Panel pnl_message;
    private System.Windows.Forms.Panel pnl_msg_container;
    private System.Windows.Forms.Label lbl_message;
    private System.Windows.Forms.Panel pnl_image;
    internal uc_balance_bar uc_balance_bar;

    public uc_promotion_list()
    {
      InitializeComponent();
    }

    internal override void Bind()
    {
      // Paired with ResumeLayout at the end, so the title, list and message changes are laid out
      // once rather than after each step.
      this.SuspendLayout();

      base.Bind();

      // Replaces the designer placeholder text on every bind.
      this.lbl_message.Text = Resource.GetString("PROMOTION_NOT_AVAILABLES");

      // Only APPLICABLES gets a title. The other three kinds clear it, and any other value leaves
      // the previous title in place.
      switch (MainForm.TypePromotion)
      {
        case TYPE_PROMOTION_TYPE.APPLICABLES:
          this.uc_title.Text_Literal = Resource.GetString("PROMOTION_AVAILABLES");
          break;
        case TYPE_PROMOTION_TYPE.CURRENTS:
        case TYPE_PROMOTION_TYPE.NEXTS:
        case TYPE_PROMOTION_TYPE.FUTURES:
          this.uc_title.Text_Literal = "";
          break;
      }

      // Overwrites the shared idle logout time with the list value on each bind, replacing
      // whatever value was set before.
      MainForm.AutoLogoutTime = Constants.LIST_LOGOUT_TIME;

      // For a kind outside the four, Promotions is null and that null is what gets bound here.
      uc_item_list.Bind(this.Promotions);

      // Only an empty list shows the message; a null ItemList hides it, just as a filled list
      // does.
      if (uc_item_list.ItemList != null && uc_item_list.ItemList.Count <= 0)
      {
        // Mostrar mensaje cuando no hay promociones
        pnl_message.Visible = true;
      }
      else
      {
        pnl_message.Visible = false;
      }

      this.ResumeLayout();
    }

    internal override void UnBindMethod()
    {
      // Re-posts itself to the UI thread, so from another thread this returns before
      // base.UnBindMethod has run.
      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate { UnBindMethod(); });
      }
      else
      {
        base.UnBindMethod();
      }
    }

    internal override void SetControls()
    {
      base.SetControls();
      // Runs after the base setup, so the balance bar refreshes its figures only once the base
      // controls are in place.
      this.uc_balance_bar.SetInfo();
    }

    /// <summary>
    /// A missing file or a failed load yields image_not_available, and load errors are logged, not
    /// thrown. Image.FromFile keeps the file open for as long as the image lives.
    /// </summary>
    internal static Image GetImage(string ImagePath)
    {
      Image _image;

      _image = LCD_Display.Properties.Resources.image_not_available;

      try
      {
        if (File.Exists(ImagePath))
        {
          // File.Exists returns false for a null or empty path, so such a path keeps the
          // placeholder without reaching the catch; an existing file that is not a valid image
          // throws here, gets logged and also keeps the placeholder.
          _image = Image.FromFile(ImagePath);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return _image;

    }

    internal static LCD_ITEM ConvertItem(LCD_PROMO_ITEM Promotion,  TYPE_PROMOTION_TYPE TypePromotion)
    {
      LCD_ITEM _item;

      _item = new LCD_ITEM();

      // If a field read fails, the item is still returned, with the fields set so far and the rest
      // left at their defaults.
      try
      {
        _item.Id                    = Promotion.Id;
        _item.Image                 = GetImage(Promotion.small_resource);
        _item.Name                  = Promotion.name;
        _item.Description           = Promotion.description;
        _item.Type                  = TYPE_ITEM.PROMOTION;
        // Unlike the applicable overload, the category is taken from the caller's argument, so the
        // same record can be tagged CURRENTS, NEXTS or FUTURES.
        _item.PromotionCategory     = TypePromotion;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return _item;
    }

    /// <summary>
    /// If Promotion or its promo_data is null, the first read throws and is logged, and the item
    /// comes back with every field left at its default.
    /// </summary>
    internal static LCD_ITEM ConvertItem(LCD_PROMO_ITEM_APPLICABLE Promotion)
    {
      LCD_ITEM _item;

      _item = new LCD_ITEM();

      try
      {
        _item.Id                   = Promotion.promo_data.Id;
        _item.Image                = GetImage(Promotion.promo_data.small_resource);
        _item.Name                 = Promotion.promo_data.name;
        _item.Description          = Promotion.promo_data.description;
        _item.Type                 = TYPE_ITEM.PROMOTION;
        // The category is fixed to APPLICABLES whatever the source. The reward fields below feed
        // the amount shown on the entry.
        _item.PromotionCategory    = TYPE_PROMOTION_TYPE.APPLICABLES; 
        // Only this overload copies the reward and spending fields; items built by the other
        // overload keep their defaults for all of them.
        _item.promo_credit_type    = Promotion.promo_credit_type;
        _item.min_spent            = Promotion.min_spent; 
        _item.min_spent_reward     = Promotion.min_spent_reward; 
        _item.spent                = Promotion.spent; 
        _item.spent_reward         = Promotion.spent_reward; 
        _item.current_reward       = Promotion.current_reward; 
        _item.recharges_reward     = Promotion.recharges_reward; 
        _item.available_limit      = Promotion.available_limit; 

      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return _item;
    }

    #region Components

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // In this class components is never assigned after its null initializer, so this check skips
      // it and only the base disposal does any work.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_promotions = new System.Windows.Forms.Panel();
      this.pnl_message = new System.Windows.Forms.Panel();
      this.pnl_msg_container = new System.Windows.Forms.Panel();
      this.lbl_message = new System.Windows.Forms.Label();
      this.pnl_image = new System.Windows.Forms.Panel();
      this.pnl_points_bar = new System.Windows.Forms.Panel();
      this.uc_balance_bar = new LCD_Display.Controls.uc_balance_bar();
      this.uc_title = new LCD_Display.Controls.uc_label();
      this.uc_item_list = new uc_list();
      this.pnl_container.SuspendLayout();
      this.pnl_promotions.SuspendLayout();
      this.pnl_message.SuspendLayout();
      this.pnl_msg_container.SuspendLayout();
      this.pnl_points_bar.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_promotions);
      this.pnl_container.TabIndex = 0;
      // 
      // pnl_promotions
      // 
      this.pnl_promotions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(45)))), ((int)(((byte)(145)))));
      this.pnl_promotions.Controls.Add(this.pnl_message);
      this.pnl_promotions.Controls.Add(this.pnl_points_bar);
      this.pnl_promotions.Controls.Add(this.uc_title);
      this.pnl_promotions.Controls.Add(this.uc_item_list);
      this.pnl_promotions.Location = new System.Drawing.Point(9, 9);
      this.pnl_promotions.Name = "pnl_promotions";
      this.pnl_promotions.Size = new System.Drawing.Size(577, 238);
      this.pnl_promotions.TabIndex = 0;
      // 
      // pnl_message
      // 
      this.pnl_message.BackColor = System.Drawing.Color.White;
      this.pnl_message.Controls.Add(this.pnl_msg_container);
      this.pnl_message.Controls.Add(this.pnl_image);
      this.pnl_message.Location = new System.Drawing.Point(24, 61);
      this.pnl_message.Name = "pnl_message";
      this.pnl_message.Size = new System.Drawing.Size(500, 120);
      this.pnl_message.TabIndex = 14;
      this.pnl_message.Visible = false;
      // 
      // pnl_msg_container
      // 
      this.pnl_msg_container.BackColor = System.Drawing.Color.Transparent;
      this.pnl_msg_container.Controls.Add(this.lbl_message);
      this.pnl_msg_container.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnl_msg_container.Location = new System.Drawing.Point(96, 0);
      this.pnl_msg_container.Name = "pnl_msg_container";
      this.pnl_msg_container.Size = new System.Drawing.Size(404, 120);
      this.pnl_msg_container.TabIndex = 1;
      // 
      // lbl_message
      // 
      this.lbl_message.BackColor = System.Drawing.Color.Transparent;
      this.lbl_message.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbl_message.Font = new System.Drawing.Font("MyriadProRegular", 16F);
      this.lbl_message.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(186)))), ((int)(((byte)(255)))));
      this.lbl_message.Location = new System.Drawing.Point(0, 0);
      this.lbl_message.Name = "lbl_message";
      this.lbl_message.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
      this.lbl_message.Size = new System.Drawing.Size(404, 120);
      this.lbl_message.TabIndex = 1;
      this.lbl_message.Text = "xNo hay promociones activas";
      this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnl_image
      // 
      this.pnl_image.BackColor = System.Drawing.Color.Transparent;
      this.pnl_image.BackgroundImage = global::LCD_Display.Properties.Resources.ic_information;
      this.pnl_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pnl_image.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnl_image.Location = new System.Drawing.Point(0, 0);
      this.pnl_image.Name = "pnl_image";
      this.pnl_image.Size = new System.Drawing.Size(96, 120);
      this.pnl_image.TabIndex = 0;
      // 
      // pnl_points_bar
      // 
      this.pnl_points_bar.AutoSize = true;
      this.pnl_points_bar.Controls.Add(this.uc_balance_bar);
      this.pnl_points_bar.Location = new System.Drawing.Point(380, 0);
      this.pnl_points_bar.Name = "pnl_points_bar";
      this.pnl_points_bar.Size = new System.Drawing.Size(189, 46);
      this.pnl_points_bar.TabIndex = 13;
      // 
      // uc_balance_bar
      // 
      this.uc_balance_bar.AutoSize = true;
      this.uc_balance_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.uc_balance_bar.BackColor = System.Drawing.Color.Transparent;
      this.uc_balance_bar.Control_BackgroundImage = null;
      this.uc_balance_bar.Control_BorderImage = null;
      this.uc_balance_bar.Control_BorderStyle = LCD_Display.Controls.TYPE_BORDER_BALANCE_BAR.NONE;
      this.uc_balance_bar.Control_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.Current_Style = TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.uc_balance_bar.FontColor = System.Drawing.Color.White;
      this.uc_balance_bar.Location = new System.Drawing.Point(0, 12);
      this.uc_balance_bar.Name = "uc_balance_bar";
      this.uc_balance_bar.Size = new System.Drawing.Size(189, 34);
      this.uc_balance_bar.TabIndex = 39;
      // 
      // uc_title
      // 
      this.uc_title.Background_Color = System.Drawing.Color.Transparent;
      this.uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
      this.uc_title.Background_Image = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.uc_title.Background_Image_Disabled = null;
      this.uc_title.Background_Image_MouseDown = null;
      this.uc_title.Border_Color = System.Drawing.Color.Empty;
      this.uc_title.Border_Width = 0;
      this.uc_title.Control_Position = new System.Drawing.Point(6, 2);
      this.uc_title.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_title.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.uc_title.Icon = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.uc_title.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.uc_title.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.uc_title.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.uc_title.Image_Width = 70;
      this.uc_title.IsEnabled = true;
      this.uc_title.IsLabel = true;
      this.uc_title.IsSelectable = false;
      this.uc_title.Location = new System.Drawing.Point(6, 2);
      this.uc_title.Margin = new System.Windows.Forms.Padding(8);
      this.uc_title.Name = "uc_title";
      this.uc_title.Size = new System.Drawing.Size(348, 48);
      this.uc_title.TabIndex = 0;
      this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.uc_title.Text_Color = System.Drawing.Color.White;
      this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.uc_title.Text_Literal = "xPromotions";
      this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
      this.uc_title.Text_Tag = null;
      this.uc_title.Text_Width = 278;
      this.uc_title.Total_Height = 48;
      this.uc_title.Total_Width = 348;
      // 
      // uc_item_list
      // 
      this.uc_item_list.BackColor = System.Drawing.Color.Transparent;
      this.uc_item_list.CurrentItem = 0;
      this.uc_item_list.HideLastItem = false;
      this.uc_item_list.IsDirectionNext = true;
      this.uc_item_list.ItemList = null;
      this.uc_item_list.Location = new System.Drawing.Point(6, 51);
      this.uc_item_list.Name = "uc_item_list";
      this.uc_item_list.Size = new System.Drawing.Size(565, 185);
      this.uc_item_list.TabIndex = 1;
      // 
      // uc_promotion_list
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_promotion_list";
      this.pnl_container.ResumeLayout(false);
      this.pnl_promotions.ResumeLayout(false);
      this.pnl_promotions.PerformLayout();
      this.pnl_message.ResumeLayout(false);
      this.pnl_msg_container.ResumeLayout(false);
      this.pnl_points_bar.ResumeLayout(false);
      this.pnl_points_bar.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Reads the account list for the current kind on each access; any kind outside the four gives
    /// null.
    /// </summary>
    public List<LCD_ITEM> Promotions
    {
      // For the four known kinds this dereferences MainForm.Account and its Promotions, so a null
      // account or promotions object throws here, and Bind passes that exception on.
      get
      {
        List<LCD_ITEM> _list;

        switch (MainForm.TypePromotion)
        {
          case TYPE_PROMOTION_TYPE.APPLICABLES:
            _list = MainForm.Account.Promotions.ApplicablePromotionsList;
            break;

          case TYPE_PROMOTION_TYPE.CURRENTS:
            _list = (MainForm.Account.Promotions).CurrentPromotionsList;
            break;

          case TYPE_PROMOTION_TYPE.FUTURES:
            _list = (MainForm.Account.Promotions).FuturePromotionsList;
            break;

          case TYPE_PROMOTION_TYPE.NEXTS:
            _list = (MainForm.Account.Promotions).NextPromotionsList;
            break;

          default:
            _list = null;
            break;
        }
        return _list;
      }
    }
  }
}
