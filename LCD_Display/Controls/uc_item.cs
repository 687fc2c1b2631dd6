/*
 * Shows one LCD_ITEM as a clickable tile: assigning Item puts the item's image behind the picture
 * box and fills the labels according to the item type. Gifts and promotions choose a layout
 * through ItemStyle, which resizes the tile and the points panel beneath the image. Clicking the
 * picture or either label stores the item in MainForm.SelectedItem and switches to the matching
 * detail body. Every step catches exceptions and logs them rather than passing them up.
 */
using System;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
  public class uc_item : uc_control
  {
    private LCD_ITEM m_item;
    private TYPE_ITEM_STYLE m_style;
    private System.Windows.Forms.PictureBox pb_item;
    private System.Windows.Forms.Panel pnl_points;
    private System.Windows.Forms.Label lbl_bot;
    private System.Windows.Forms.Label lbl_top;
    private System.ComponentModel.IContainer components = null;

    [System.ComponentModel.Category(".Appearance"),
    System.ComponentModel.Description("Item style")]
    public TYPE_ITEM_STYLE ItemStyle
    {
      set
      {
        // The layout is only reapplied when the style actually changes, so repeated assignments of
        // the same style cost nothing.
        if (this.m_style != value)
        {
          SetStyle(value);
          this.m_style = value;
        }
      }
      get
      {
        return this.m_style;
      }
    }

    public LCD_ITEM Item
    {
      get
      {
        return this.m_item;
      }
      set
      {
        // The value must be non-null, because its image is read straight away.
        this.m_item = value;
        this.pb_item.BackgroundImage = this.m_item.Image;
        // Runs after the image is set, so the labels and style follow the new item's type.
        ShowInfoInLabel();
      }
    }

    public uc_item()
    {
      InitializeComponent();
    }

    private void SetPromotionLabelInfo()
    {
      // The style is set first, so the panel is already 56 pixels high and lbl_bot is visible
      // before its text is filled.
      this.ItemStyle = TYPE_ITEM_STYLE.Double;
      this.lbl_top.Text = m_item.Name;
      this.lbl_top.Font = new System.Drawing.Font("MyriadProRegular", 15F);
      this.lbl_top.ForeColor = System.Drawing.Color.Black;

      // The reward is scaled by 100 and truncated to UInt64, so 12.5 becomes 1250. The second
      // argument tells the formatter whether the credit type is redeemable.
      this.lbl_bot.Text = MainForm.LCD.NumberToFormattedString((UInt64)(m_item.current_reward * 100), Item.promo_credit_type == TYPE_CREDIT.PROMO_CREDIT_TYPE_REDEEMABLE, true, true);
      this.lbl_bot.Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.lbl_bot.ForeColor = System.Drawing.Color.White;
      this.pnl_points.BackgroundImage = LCD_Display.Properties.Resources.border_label_promos;

    }

    private void SetGiftLabelInfo()
    {
      String _str;
      _str = String.Empty;

      try
      {
        // Credit gifts get two rows (credits on top, points below). Other gifts show only the
        // points, in a single white row.
        if(Functions.IsCreditsGift(Item.GiftCategory))
        {
          _str = Functions.FormatGiftCredits(Item.Credits, Item.GiftCategory, MainForm.LCD);

          ItemStyle = TYPE_ITEM_STYLE.Double;
          // Zero or negative credits show "-" instead of the formatted string.
          lbl_top.Text = Item.Credits > 0 ? _str : "-";
          this.lbl_top.Font = new System.Drawing.Font("MyriadProRegular", 15F);
          this.lbl_top.ForeColor = System.Drawing.Color.Black;

          lbl_bot.Text = Functions.FormatPoints((UInt64)m_item.Amount, "ACCOUNT_INFO_POINT", MainForm.LCD);
        }
        else
        {
          ItemStyle = TYPE_ITEM_STYLE.Simple;
          lbl_top.Text = Functions.FormatPoints((UInt64)m_item.Amount, "ACCOUNT_INFO_POINT", MainForm.LCD);
          this.lbl_top.Font = new System.Drawing.Font("MyriadProRegular", 18F);
          lbl_top.ForeColor = System.Drawing.Color.White;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void ShowInfoInLabel()
    {
      try
      {
        switch (Item.Type)
        {
          case TYPE_ITEM.GIFT:
            SetGiftLabelInfo();
            break;

          case TYPE_ITEM.DRAW:
            // Draws hide the points panel. Their labels keep whatever text they already had.
            ItemStyle = TYPE_ITEM_STYLE.Basic;
            break;

          case TYPE_ITEM.PROMOTION:
            SetPromotionLabelInfo();
            break;

        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void SetBasicItemStyle()
    {
      try
      {
        this.Height = 152;
        this.pnl_points.Visible = false;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void SetSimpleItemStyle()
    {
      try
      {
        this.Height = 152;
        // 28 pixels is one label row. lbl_bot starts at y=28, so it is hidden rather than squeezed
        // in.
        this.pnl_points.Height = 28;
        this.pnl_points.Visible = true;
        this.lbl_bot.Visible = false;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void SetDoubleItemStyle()
    {
      try
      {
        this.Height = 180;
        this.pnl_points.Height = 56;
        this.pnl_points.Visible = true;
        this.lbl_bot.Visible = true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void SetStyle(TYPE_ITEM_STYLE Style)
    {
      try
      {
        switch (Style)
        {
          case TYPE_ITEM_STYLE.Basic:
            SetBasicItemStyle();
            break;

          case TYPE_ITEM_STYLE.Simple:
            SetSimpleItemStyle();
            break;

          case TYPE_ITEM_STYLE.Double:
            SetDoubleItemStyle();
            break;

        }

        // The picture box follows the tile height so the panel at y=124 ends flush with the
        // bottom: 124+28=152 for Simple and 124+56=180 for Double.
        this.pb_item.Height = this.Height;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void ButtonClick()
    {
      try
      {
        switch (this.Item.Type)
        {
          case TYPE_ITEM.GIFT:
            LoadGift();
            break;

          case TYPE_ITEM.DRAW:
            // Draw items open no detail view.
            break;

          case TYPE_ITEM.PROMOTION:
            LoadPromotion();
            break;

        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void LoadGift()
    {
      try
      {
        // The selection is stored before the body is switched, so it is in place when the detail
        // body is bound.
        MainForm.SelectedItem = this.Item;
        MainForm.BindContainer(TYPE_BODY.GIFT_DETAIL);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void LoadPromotion()
    {
      try
      {
        MainForm.SelectedItem = this.Item;
        MainForm.BindContainer(TYPE_BODY.PROMOTION_DETAIL);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// pb_item and both labels share this handler, so a click anywhere on the tile behaves the
    /// same.
    /// </summary>
    private void pb_item_Click(object sender, EventArgs e)
    {
      ButtonClick();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The 200-wide picture box sits at x=5 in the 210-wide container, leaving 5 pixels on each
    /// side. The "000000" label texts are placeholders until Item is assigned.
    /// </summary>
    private void InitializeComponent()
    {
      this.pb_item = new System.Windows.Forms.PictureBox();
      this.pnl_points = new System.Windows.Forms.Panel();
      this.lbl_bot = new System.Windows.Forms.Label();
      this.lbl_top = new System.Windows.Forms.Label();
      this.pnl_container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb_item)).BeginInit();
      this.pb_item.SuspendLayout();
      this.pnl_points.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pb_item);
      this.pnl_container.Size = new System.Drawing.Size(210, 180);
      // 
      // pb_item
      // 
      this.pb_item.BackgroundImage = global::LCD_Display.Properties.Resources.image_not_available;
      this.pb_item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pb_item.Controls.Add(this.pnl_points);
      this.pb_item.Location = new System.Drawing.Point(5, 0);
      this.pb_item.Name = "pb_item";
      this.pb_item.Size = new System.Drawing.Size(200, 180);
      this.pb_item.TabIndex = 1;
      this.pb_item.TabStop = false;
      this.pb_item.Click += new System.EventHandler(this.pb_item_Click);
      // 
      // pnl_points
      // 
      this.pnl_points.BackgroundImage = global::LCD_Display.Properties.Resources.border_label;
      this.pnl_points.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.pnl_points.Controls.Add(this.lbl_bot);
      this.pnl_points.Controls.Add(this.lbl_top);
      this.pnl_points.Location = new System.Drawing.Point(0, 124);
      this.pnl_points.Name = "pnl_points";
      this.pnl_points.Size = new System.Drawing.Size(200, 56);
      this.pnl_points.TabIndex = 4;
      // 
      // lbl_bot
      // 
      this.lbl_bot.BackColor = System.Drawing.Color.Transparent;
      this.lbl_bot.Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.lbl_bot.ForeColor = System.Drawing.Color.White;
      this.lbl_bot.Location = new System.Drawing.Point(0, 28);
      this.lbl_bot.Name = "lbl_bot";
      this.lbl_bot.Size = new System.Drawing.Size(200, 28);
      this.lbl_bot.TabIndex = 3;
      this.lbl_bot.Text = "000000";
      this.lbl_bot.TextAlign = System.Drawing.ContentAlignment.BottomRight;
      this.lbl_bot.Click += new System.EventHandler(this.pb_item_Click);
      // 
      // lbl_top
      // 
      this.lbl_top.BackColor = System.Drawing.Color.Transparent;
      this.lbl_top.Font = new System.Drawing.Font("MyriadProRegular", 15F);
      this.lbl_top.ForeColor = System.Drawing.Color.Black;
      this.lbl_top.Location = new System.Drawing.Point(0, 3);
      this.lbl_top.Name = "lbl_top";
      this.lbl_top.Size = new System.Drawing.Size(197, 28);
      this.lbl_top.TabIndex = 2;
      this.lbl_top.Text = "000000";
      this.lbl_top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lbl_top.Click += new System.EventHandler(this.pb_item_Click);
      // 
      // uc_item
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_item";
      this.Size = new System.Drawing.Size(210, 180);
      this.pnl_container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb_item)).EndInit();
      this.pb_item.ResumeLayout(false);
      this.pnl_points.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
