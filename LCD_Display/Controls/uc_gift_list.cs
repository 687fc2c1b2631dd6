/*
 * Shows one of the account's gift lists under a title that names it, with a points balance bar
 * beside the title. Bind picks the title from MainForm.TypeGift, resets the auto-logout time and
 * hands the list chosen by the Gifts property to uc_item_list, so TypeGift must be set before the
 * body is bound. SetControls refreshes the balance bar after the base controls are set. The static
 * helpers ConvertItem and GetImage turn an LCD_GIFT_ITEM into an LCD_ITEM, loading its small image
 * from disk or falling back to a stock picture.
 */
namespace LCD_Display.Controls
{
  using LCD_Display.Properties;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;

  public class uc_gift_list : uc_body
  {
    private Panel pnl_loyalty_club;
    private uc_list uc_item_list;
    private uc_label uc_title;
    private Panel pnl_points_bar;
    /// <summary>
    /// Internal, unlike the other fields, so code elsewhere in the assembly can reach the balance
    /// bar.
    /// </summary>
    internal uc_balance_bar uc_balance_bar;

    public uc_gift_list()
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.pnl_loyalty_club = new System.Windows.Forms.Panel();
        this.uc_title = new LCD_Display.Controls.uc_label();
        this.uc_item_list = new LCD_Display.Controls.uc_list();
        this.pnl_points_bar = new System.Windows.Forms.Panel();
        this.uc_balance_bar = new LCD_Display.Controls.uc_balance_bar();
        this.pnl_container.SuspendLayout();
        this.pnl_loyalty_club.SuspendLayout();
        this.pnl_points_bar.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnl_container
        // 
        this.pnl_container.Controls.Add(this.pnl_loyalty_club);
        // 
        // pnl_loyalty_club
        // 
        this.pnl_loyalty_club.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(133)))), ((int)(((byte)(12)))));
        this.pnl_loyalty_club.Controls.Add(this.pnl_points_bar);
        this.pnl_loyalty_club.Controls.Add(this.uc_title);
        this.pnl_loyalty_club.Controls.Add(this.uc_item_list);
        this.pnl_loyalty_club.Location = new System.Drawing.Point(9, 9);
        this.pnl_loyalty_club.Name = "pnl_loyalty_club";
        this.pnl_loyalty_club.Size = new System.Drawing.Size(577, 238);
        this.pnl_loyalty_club.TabIndex = 0;
        // 
        // uc_title
        // 
        this.uc_title.Background_Color = System.Drawing.Color.Transparent;
        this.uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
        this.uc_title.Background_Image = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
        this.uc_title.Background_Image_Disabled = null;
        this.uc_title.Background_Image_MouseDown = null;
        this.uc_title.Border_Color = System.Drawing.Color.Empty;
        this.uc_title.Border_Width = 0;
        this.uc_title.Control_Position = new System.Drawing.Point(6, 2);
        this.uc_title.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
        this.uc_title.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
        this.uc_title.Icon = global::LCD_Display.Properties.Resources.LoyaltyClubIcon;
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
        this.uc_title.Size = new System.Drawing.Size(330, 48);
        this.uc_title.TabIndex = 10;
        this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
        this.uc_title.Text_Color = System.Drawing.Color.White;
        this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
        this.uc_title.Text_Literal = "xLoyaltyClub";
        this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
        this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
        this.uc_title.Text_Width = 260;
        this.uc_title.Total_Height = 48;
        this.uc_title.Total_Width = 330;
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
        this.uc_balance_bar.Current_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.POINTS;
        this.uc_balance_bar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.uc_balance_bar.FontColor = System.Drawing.Color.White;
        this.uc_balance_bar.Location = new System.Drawing.Point(0, 12);
        this.uc_balance_bar.Name = "uc_balance_bar";
        this.uc_balance_bar.Size = new System.Drawing.Size(189, 34);
        this.uc_balance_bar.TabIndex = 39;
        // 
        // uc_gift_list
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Name = "uc_gift_list";
        
        this.pnl_container.ResumeLayout(false);
        this.pnl_loyalty_club.ResumeLayout(false);
        this.pnl_loyalty_club.PerformLayout();
        this.pnl_points_bar.ResumeLayout(false);
        this.pnl_points_bar.PerformLayout();
        this.ResumeLayout(false);

    }

    internal override void SetControls()
    {
      base.SetControls();
      // The balance bar is refreshed only after the base controls have been set.
      uc_balance_bar.SetInfo();
    }


    /// <summary>
    /// Returns the list matching MainForm.TypeGift; any other type gives null, which is passed on
    /// to uc_item_list.Bind.
    /// </summary>
    public List<LCD_ITEM> Gifts
    {
      get
      {
        switch (MainForm.TypeGift)
        {
          case TYPE_GIFT_TYPE.AVAILABLE:
            return MainForm.Account.Gifts.CurrentGiftsList;

          case TYPE_GIFT_TYPE.NEXTS:
            return MainForm.Account.Gifts.NextGiftsList;

          case TYPE_GIFT_TYPE.CREDITS:
            return MainForm.Account.Gifts.CreditsGiftsList;
        }
        return null;
      }
    }

    internal override void Bind()
    {
      // Layout is suspended so the title and list changes are laid out in one pass.
      this.SuspendLayout();

      base.Bind();
      
      // Any other gift type keeps the title from the previous bind.
      switch (MainForm.TypeGift)
      {
        case TYPE_GIFT_TYPE.AVAILABLE:
          uc_title.Text_Literal = Resource.GetString("GIFT_AVAILABLES");
          break;

        case TYPE_GIFT_TYPE.NEXTS:
          uc_title.Text_Literal = Resource.GetString("GIFT_NEXTS");
          break;

        case TYPE_GIFT_TYPE.CREDITS:
          uc_title.Text_Literal = Resource.GetString("GIFT_CREDITS");
          break;
      }
      // Every bind of the list resets the auto-logout timeout to the list value held in Constants.
      MainForm.AutoLogoutTime = Constants.LIST_LOGOUT_TIME;

      // Gifts is read after the title switch, so the title and the list both come from the same
      // TypeGift value.
      uc_item_list.Bind(Gifts);
      this.ResumeLayout();
    }

    internal static Image GetImage(string ImagePath)
    {
        // This fallback is returned whenever the path does not exist or the file cannot be loaded.
        Image img_result = LCD_Display.Properties.Resources.image_not_available;

        try
        {
            if (System.IO.File.Exists(ImagePath))
            {
                // Image.FromFile keeps the file locked until the image is disposed.
                img_result = Image.FromFile(ImagePath);
            }
        }
        catch (Exception ex)
        {
            Log.Add(ex);
        }

        return img_result;
    }

    internal static LCD_ITEM ConvertItem(LCD_GIFT_ITEM Gift)
    {
        LCD_ITEM _result;
        _result = new LCD_ITEM();
        // On failure the partly filled item is still returned, never null. A null Gift gives an
        // item with default values.
        try
        {
            _result.Id = Gift.Id;
            _result.Type = TYPE_ITEM.GIFT;
            // A missing or unreadable small_resource path gives the fallback image rather than an
            // exception.
            _result.Image = GetImage(Gift.small_resource);
            _result.Name = Gift.name;
            _result.Amount = (int)Gift.points;
            _result.Credits = Gift.num_credits;
            _result.Description = Gift.desc;
            _result.GiftCategory = Gift.type;
        }
        catch (Exception exception)
        {
            Log.Add(exception);
        }

        return _result;
    }

    /// <summary>
    /// Designer container that is never assigned here, so Dispose passes over it while it stays
    /// null.
    /// </summary>
    private IContainer components = null;
  }
}
