namespace LCD_Display.Controls
{
    partial class uc_list
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnl_item_list = new System.Windows.Forms.Panel();
            this.uc_item3 = new uc_item();
            this.uc_item1 = new uc_item();
            this.uc_item2 = new uc_item();
            this.btn_previous = new uc_button();
            this.btn_next = new uc_button();
            this.pnl_container.SuspendLayout();
            this.pnl_item_list.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.btn_previous);
            this.pnl_container.Controls.Add(this.btn_next);
            this.pnl_container.Controls.Add(this.pnl_item_list);
            this.pnl_container.Size = new System.Drawing.Size(565, 185);
            // 
            // pnl_item_list
            // 
            this.pnl_item_list.Controls.Add(this.uc_item3);
            this.pnl_item_list.Controls.Add(this.uc_item1);
            this.pnl_item_list.Controls.Add(this.uc_item2);
            this.pnl_item_list.Location = new System.Drawing.Point(52, 2);
            this.pnl_item_list.Name = "pnl_item_list";
            this.pnl_item_list.Size = new System.Drawing.Size(461, 180);
            this.pnl_item_list.TabIndex = 3;
            // 
            // uc_item3
            // 
            this.uc_item3.BackColor = System.Drawing.Color.Transparent;
            this.uc_item3.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_item3.ItemStyle = TYPE_ITEM_STYLE.Double;
            this.uc_item3.Location = new System.Drawing.Point(426, -2);
            this.uc_item3.Name = "uc_item3";
            this.uc_item3.Size = new System.Drawing.Size(210, 180);
            this.uc_item3.TabIndex = 1;
            // 
            // uc_item1
            // 
            this.uc_item1.BackColor = System.Drawing.Color.Transparent;
            this.uc_item1.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_item1.ItemStyle = TYPE_ITEM_STYLE.Basic;
            this.uc_item1.Location = new System.Drawing.Point(0, -2);
            this.uc_item1.Name = "uc_item1";
            this.uc_item1.Size = new System.Drawing.Size(210, 152);
            this.uc_item1.TabIndex = 0;
            // 
            // uc_item2
            // 
            this.uc_item2.BackColor = System.Drawing.Color.Transparent;
            this.uc_item2.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_item2.ItemStyle = TYPE_ITEM_STYLE.Simple;
            this.uc_item2.Location = new System.Drawing.Point(213, -2);
            this.uc_item2.Name = "uc_item2";
            this.uc_item2.Size = new System.Drawing.Size(210, 152);
            this.uc_item2.TabIndex = 0;
            // 
            // btn_previous
            // 
            this.btn_previous.BackColor = System.Drawing.Color.Transparent;
            this.btn_previous.Background_Color = System.Drawing.Color.Transparent;
            this.btn_previous.Background_Color_MouseDown = System.Drawing.Color.Transparent;
            this.btn_previous.Background_Image = global::LCD_Display.Properties.Resources.PreviousItemButton;
            this.btn_previous.Background_Image_Disabled = null;
            this.btn_previous.Background_Image_MouseDown = global::LCD_Display.Properties.Resources.PreviousItemButton_clicked;
            this.btn_previous.Border_Color = System.Drawing.Color.Empty;
            this.btn_previous.Border_Width = 0;
            this.btn_previous.Control_Position = new System.Drawing.Point(1, 2);
            this.btn_previous.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_previous.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_previous.Icon = global::LCD_Display.Properties.Resources.PreviousItemButton;
            this.btn_previous.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_previous.Image_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_previous.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_previous.Image_Width = 48;
            this.btn_previous.InitialIconSize = new System.Drawing.Size(48, 179);
            this.btn_previous.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(48, 179),
        new System.Drawing.Size(48, 179),
        new System.Drawing.Size(0, 0)};
            this.btn_previous.IsEnabled = true;
            this.btn_previous.IsLabel = false;
            this.btn_previous.IsSelectable = false;
            this.btn_previous.Location = new System.Drawing.Point(1, 2);
            this.btn_previous.Margin = new System.Windows.Forms.Padding(8);
            this.btn_previous.Name = "btn_previous";
            this.btn_previous.Size = new System.Drawing.Size(48, 180);
            this.btn_previous.TabIndex = 5;
            this.btn_previous.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_previous.Text_Color = System.Drawing.Color.Black;
            this.btn_previous.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_previous.Text_Literal = "xText";
            this.btn_previous.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.btn_previous.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_previous.Text_Tag = null;
            this.btn_previous.Text_Width = -52;
            this.btn_previous.Total_Height = 180;
            this.btn_previous.Total_Width = 48;
            this.btn_previous.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_previous_MouseDown);
            this.btn_previous.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_previous_MouseUp);
            this.btn_previous.Click_Button += new System.EventHandler(this.btn_previous_Click);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Background_Color = System.Drawing.Color.Transparent;
            this.btn_next.Background_Color_MouseDown = System.Drawing.Color.Transparent;
            this.btn_next.Background_Image = global::LCD_Display.Properties.Resources.NextItemButton;
            this.btn_next.Background_Image_Disabled = null;
            this.btn_next.Background_Image_MouseDown = global::LCD_Display.Properties.Resources.NextItemButton_clicked;
            this.btn_next.Border_Color = System.Drawing.Color.Empty;
            this.btn_next.Border_Width = 0;
            this.btn_next.Control_Position = new System.Drawing.Point(516, 2);
            this.btn_next.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_next.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_next.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_next.Icon = global::LCD_Display.Properties.Resources.NextItemButton;
            this.btn_next.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_next.Image_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_next.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_next.Image_Width = 48;
            this.btn_next.InitialIconSize = new System.Drawing.Size(48, 179);
            this.btn_next.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(48, 179),
        new System.Drawing.Size(48, 179),
        new System.Drawing.Size(0, 0)};
            this.btn_next.IsEnabled = true;
            this.btn_next.IsLabel = false;
            this.btn_next.IsSelectable = false;
            this.btn_next.Location = new System.Drawing.Point(516, 2);
            this.btn_next.Margin = new System.Windows.Forms.Padding(8);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(48, 180);
            this.btn_next.TabIndex = 4;
            this.btn_next.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.Text_Color = System.Drawing.Color.Black;
            this.btn_next.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_next.Text_Literal = "xText";
            this.btn_next.Text_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_next.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_next.Text_Tag = null;
            this.btn_next.Text_Width = -52;
            this.btn_next.Total_Height = 180;
            this.btn_next.Total_Width = 48;
            this.btn_next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_next_MouseDown);
            this.btn_next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_next_MouseUp);
            this.btn_next.Click_Button += new System.EventHandler(this.btn_next_Click);
            // 
            // uc_list
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_list";
            this.Size = new System.Drawing.Size(565, 185);
            this.pnl_container.ResumeLayout(false);
            this.pnl_item_list.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected internal System.Windows.Forms.Panel pnl_item_list;
        protected internal uc_button btn_previous;
        protected internal uc_button btn_next;
        private uc_item uc_item2;
        private uc_item uc_item1;
        private uc_item uc_item3;
    }
}
