/*
 * Fills a list control with a fixed set of raffle draw entries each time the body is bound.
 * SetItem builds NUM_IMAGES items and hands the whole list to uc_list_item in one Bind call. Each
 * item has a preloaded image from GetItemImage, a 1-based name, the default amount and the DRAW
 * type. Nothing is built until the main form reports its controls loaded, and any exception is
 * logged instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
  /// <summary>
  /// Body that prepares the raffle draw entries.
  /// </summary>
  public class uc_raffles : uc_body
  {
    #region " Constants "

    /// <summary>
    /// Number of draw entries built. Also used as the list's capacity.
    /// </summary>
    private const short NUM_IMAGES = 3;
    /// <summary>
    /// Every entry gets this same amount; no code here varies it per draw.
    /// </summary>
    private const short DEFAULT_AMOUNT_VALUE = 500;

    #endregion

    #region " Constructor "

    public uc_raffles()
    {
      InitializeComponent();
    }

    #endregion

    internal override void Bind()
    {
      base.Bind();

      this.SetItem();
    } // Bind

    private void SetItem()
    {
      List<LCD_ITEM> _itemList;

      _itemList = new List<LCD_ITEM>(NUM_IMAGES);

      try
      {
        // Nothing is built until the main form reports its controls loaded.
        if (!MainForm.ControlsLoaded)
        {
          // Returning here leaves uc_list_item unbound for this call, so it keeps whatever it
          // showed before.
          return;
        }

        LCD_ITEM _item;

        // Example: _i = 2 gives the DRAW_LAYOUT_3 image, the name "Draw 3" and the amount 500.
        for (short _i = 0; _i < NUM_IMAGES; _i++)
        {
          _item = new LCD_ITEM();

          _item.Image     = GetItemImage(_i);
          // Names are 1-based: index 0 gives "Draw 1".
          _item.Name      = "Draw " + (_i + 1).ToString();
          _item.Amount    = DEFAULT_AMOUNT_VALUE;
          _item.Type      = TYPE_ITEM.DRAW;

          _itemList.Add(_item);
        }

        // The list is bound only after all entries are built. An image lookup failure does not
        // stop the loop, because GetItemImage catches it and yields null.
        this.uc_list_item.Bind(_itemList);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    } // SetItem

    /// <summary>
    /// Indexes 0, 1 and 2 map to preloaded resources 2, 3 and 4. Any other index falls back to 2.
    /// If the lookup throws, it is logged and null is returned, so the item has no image.
    /// </summary>
    private Image GetItemImage(short Index)
    {
      Image _img;
      try
      {
        switch (Index)
        {
          case 0:
            _img = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_1];
            break;
          case 1:
            _img = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_2];
            break;
          case 2:
            _img = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_3];
            break;
          default:
            _img = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_1];
            break;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
        _img = null;
      }

      return _img;
    } // GetItemImage

    #region " Component Designer generated code "

    private System.ComponentModel.IContainer components = null;

    private Panel pnl_draws;
    private uc_list uc_list_item;
    private uc_label uc_label1;

    #region " Windows Form Designer generated code "

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// uc_list_item starts with no item list and CurrentItem 0; SetItem supplies its items.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_draws = new System.Windows.Forms.Panel();
      this.uc_label1 = new LCD_Display.Controls.uc_label();
      this.uc_list_item = new LCD_Display.Controls.uc_list();
      this.pnl_container.SuspendLayout();
      this.pnl_draws.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_draws);
      // 
      // pnl_draws
      // 
      this.pnl_draws.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.pnl_draws.Controls.Add(this.uc_label1);
      this.pnl_draws.Controls.Add(this.uc_list_item);
      this.pnl_draws.Location = new System.Drawing.Point(9, 9);
      this.pnl_draws.Name = "pnl_draws";
      this.pnl_draws.Size = new System.Drawing.Size(577, 238);
      this.pnl_draws.TabIndex = 0;
      // 
      // uc_label1
      // 
      this.uc_label1.Background_Color = System.Drawing.Color.Transparent;
      this.uc_label1.Background_Color_MouseDown = System.Drawing.Color.Empty;
      this.uc_label1.Background_Image = global::LCD_Display.Properties.Resources.RafflesIcon;
      this.uc_label1.Border_Color = System.Drawing.Color.Empty;
      this.uc_label1.Border_Width = 0;
      this.uc_label1.Control_Position = new System.Drawing.Point(6, 2);
      this.uc_label1.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_label1.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.uc_label1.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.uc_label1.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.uc_label1.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.uc_label1.Image_Width = 70;
      this.uc_label1.IsEnabled = true;
      this.uc_label1.IsLabel = true;
      this.uc_label1.Location = new System.Drawing.Point(6, 2);
      this.uc_label1.Margin = new System.Windows.Forms.Padding(8);
      this.uc_label1.Name = "uc_label1";
      this.uc_label1.Size = new System.Drawing.Size(565, 48);
      this.uc_label1.TabIndex = 3;
      this.uc_label1.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.uc_label1.Text_Color = System.Drawing.Color.White;
      this.uc_label1.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.uc_label1.Text_Literal = "xRaffles";
      this.uc_label1.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.uc_label1.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
      this.uc_label1.Text_Width = 495;
      this.uc_label1.Total_Height = 48;
      this.uc_label1.Total_Width = 565;
      // 
      // uc_list_item
      // 
      this.uc_list_item.BackColor = System.Drawing.Color.Transparent;
      this.uc_list_item.CurrentItem = 0;
      this.uc_list_item.HideLastItem = false;
      this.uc_list_item.IsDirectionNext = true;
      this.uc_list_item.ItemList = null;
      this.uc_list_item.Location = new System.Drawing.Point(6, 61);
      this.uc_list_item.Name = "uc_list_item";
      this.uc_list_item.Size = new System.Drawing.Size(565, 170);
      this.uc_list_item.TabIndex = 2;
      // 
      // uc_raffles
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_raffles";
      this.pnl_container.ResumeLayout(false);
      this.pnl_draws.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    #endregion
  }
}
