namespace LCD_Display.Controls
{
  partial class uc_gift_detail
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_gift_detail = new System.Windows.Forms.Panel();
      this.pnl_points_bar = new System.Windows.Forms.Panel();
      this.uc_balance_bar = new uc_balance_bar();
      this.btn_exchange = new uc_button();
      this.uc_title = new uc_label();
      this.lbl_points = new System.Windows.Forms.Label();
      this.lbl_gift_description = new System.Windows.Forms.Label();
      this.lbl_gift_name = new System.Windows.Forms.Label();
      this.gift_item = new uc_item();
      this.pnl_container.SuspendLayout();
      this.pnl_gift_detail.SuspendLayout();
      this.pnl_points_bar.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_gift_detail);
      // 
      // pnl_gift_detail
      // 
      this.pnl_gift_detail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(133)))), ((int)(((byte)(12)))));
      this.pnl_gift_detail.Controls.Add(this.pnl_points_bar);
      this.pnl_gift_detail.Controls.Add(this.btn_exchange);
      this.pnl_gift_detail.Controls.Add(this.uc_title);
      this.pnl_gift_detail.Controls.Add(this.lbl_points);
      this.pnl_gift_detail.Controls.Add(this.lbl_gift_description);
      this.pnl_gift_detail.Controls.Add(this.lbl_gift_name);
      this.pnl_gift_detail.Controls.Add(this.gift_item);
      this.pnl_gift_detail.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pnl_gift_detail.Location = new System.Drawing.Point(9, 9);
      this.pnl_gift_detail.Name = "pnl_gift_detail";
      this.pnl_gift_detail.Size = new System.Drawing.Size(577, 238);
      this.pnl_gift_detail.TabIndex = 3;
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
      this.uc_balance_bar.Control_BorderStyle = TYPE_BORDER_BALANCE_BAR.NONE;
      this.uc_balance_bar.Control_Style = TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.Current_Style = TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.uc_balance_bar.FontColor = System.Drawing.Color.White;
      this.uc_balance_bar.Location = new System.Drawing.Point(0, 12);
      this.uc_balance_bar.Name = "uc_balance_bar";
      this.uc_balance_bar.Size = new System.Drawing.Size(189, 34);
      this.uc_balance_bar.TabIndex = 39;
      // 
      // btn_exchange
      // 
      this.btn_exchange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(73)))), ((int)(((byte)(11)))));
      this.btn_exchange.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(73)))), ((int)(((byte)(11)))));
      this.btn_exchange.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(224)))), ((int)(((byte)(193)))));
      this.btn_exchange.Background_Image = null;
      this.btn_exchange.Background_Image_Disabled = null;
      this.btn_exchange.Background_Image_MouseDown = null;
      this.btn_exchange.Border_Color = System.Drawing.Color.Empty;
      this.btn_exchange.Border_Width = 0;
      this.btn_exchange.Control_Position = new System.Drawing.Point(17, 172);
      this.btn_exchange.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_exchange.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_exchange.Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_exchange.ForeColor = System.Drawing.Color.Black;
      this.btn_exchange.Icon = null;
      this.btn_exchange.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_exchange.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_exchange.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_exchange.Image_Width = 0;
      this.btn_exchange.IsEnabled = true;
      this.btn_exchange.IsLabel = false;
      this.btn_exchange.IsSelectable = false;
      this.btn_exchange.Location = new System.Drawing.Point(17, 172);
      this.btn_exchange.Margin = new System.Windows.Forms.Padding(8);
      this.btn_exchange.Name = "btn_exchange";
      this.btn_exchange.Size = new System.Drawing.Size(200, 63);
      this.btn_exchange.TabIndex = 10;
      this.btn_exchange.Tag = "";
      this.btn_exchange.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_exchange.Text_Color = System.Drawing.Color.White;
      this.btn_exchange.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_exchange.Text_Literal = "xExchange";
      this.btn_exchange.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_exchange.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_exchange.Text_Width = 200;
      this.btn_exchange.Total_Height = 63;
      this.btn_exchange.Total_Width = 200;
      this.btn_exchange.Click_Button += new System.EventHandler(this.btn_exchange_Click_Button);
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
      this.uc_title.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_title.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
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
      this.uc_title.Size = new System.Drawing.Size(363, 48);
      this.uc_title.TabIndex = 9;
      this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.uc_title.Text_Color = System.Drawing.Color.White;
      this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.uc_title.Text_Literal = "xGiftDetails";
      this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
      this.uc_title.Text_Width = 293;
      this.uc_title.Total_Height = 48;
      this.uc_title.Total_Width = 363;
      // 
      // lbl_points
      // 
      this.lbl_points.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lbl_points.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      this.lbl_points.ForeColor = System.Drawing.Color.Maroon;
      this.lbl_points.Location = new System.Drawing.Point(369, 212);
      this.lbl_points.MaximumSize = new System.Drawing.Size(335, 163);
      this.lbl_points.Name = "lbl_points";
      this.lbl_points.Size = new System.Drawing.Size(200, 17);
      this.lbl_points.TabIndex = 8;
      this.lbl_points.Text = "xPoints";
      this.lbl_points.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lbl_points.Visible = false;
      // 
      // lbl_gift_description
      // 
      this.lbl_gift_description.AutoSize = true;
      this.lbl_gift_description.Font = new System.Drawing.Font("MyriadProRegular", 12F);
      this.lbl_gift_description.ForeColor = System.Drawing.Color.Maroon;
      this.lbl_gift_description.Location = new System.Drawing.Point(14, 83);
      this.lbl_gift_description.MaximumSize = new System.Drawing.Size(350, 163);
      this.lbl_gift_description.Name = "lbl_gift_description";
      this.lbl_gift_description.Size = new System.Drawing.Size(92, 19);
      this.lbl_gift_description.TabIndex = 7;
      this.lbl_gift_description.Text = "xDescription";
      // 
      // lbl_gift_name
      // 
      this.lbl_gift_name.AutoSize = true;
      this.lbl_gift_name.Font = new System.Drawing.Font("MyriadProRegular", 14F, System.Drawing.FontStyle.Bold);
      this.lbl_gift_name.ForeColor = System.Drawing.Color.Maroon;
      this.lbl_gift_name.Location = new System.Drawing.Point(13, 59);
      this.lbl_gift_name.MaximumSize = new System.Drawing.Size(335, 0);
      this.lbl_gift_name.Name = "lbl_gift_name";
      this.lbl_gift_name.Size = new System.Drawing.Size(72, 22);
      this.lbl_gift_name.TabIndex = 6;
      this.lbl_gift_name.Text = "xName";
      // 
      // gift_item
      // 
      this.gift_item.BackColor = System.Drawing.Color.Transparent;
      this.gift_item.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gift_item.ItemStyle = TYPE_ITEM_STYLE.Simple;
      this.gift_item.Location = new System.Drawing.Point(364, 52);
      this.gift_item.Name = "gift_item";
      this.gift_item.Size = new System.Drawing.Size(210, 152);
      this.gift_item.TabIndex = 5;
      // 
      // uc_gift_detail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_gift_detail";
      this.pnl_container.ResumeLayout(false);
      this.pnl_gift_detail.ResumeLayout(false);
      this.pnl_gift_detail.PerformLayout();
      this.pnl_points_bar.ResumeLayout(false);
      this.pnl_points_bar.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel pnl_gift_detail;
    private System.Windows.Forms.Label lbl_gift_name;
    private uc_item gift_item;
    private System.Windows.Forms.Label lbl_gift_description;
    private System.Windows.Forms.Label lbl_points;
    private uc_label uc_title;
    private uc_button btn_exchange;
    private System.Windows.Forms.Panel pnl_points_bar;
    internal uc_balance_bar uc_balance_bar;
  }
}
