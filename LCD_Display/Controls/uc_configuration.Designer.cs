using LCD;
using LCD_Display.Common;

namespace LCD_Display.Controls
{
    partial class uc_configuration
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbl_location = new uc_label();
            this.lbl_y = new uc_label();
            this.txt_y = new System.Windows.Forms.TextBox();
            this.txt_x = new System.Windows.Forms.TextBox();
            this.lbl_x = new uc_label();
            this.btn_incr_x = new uc_button();
            this.btn_decr_x = new uc_button();
            this.btn_decr_y = new uc_button();
            this.btn_incr_y = new uc_button();
            this.btn_decr_width = new uc_button();
            this.btn_incr_width = new uc_button();
            this.btn_decr_height = new uc_button();
            this.btn_incr_height = new uc_button();
            this.txt_height = new System.Windows.Forms.TextBox();
            this.lbl_height = new uc_label();
            this.txt_width = new System.Windows.Forms.TextBox();
            this.lbl_width = new uc_label();
            this.lbl_resolution = new uc_label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_save_config = new uc_button();
            this.btn_calibration = new uc_button();
            this.btn_exit = new uc_button();
            this.btn_reset_location = new uc_button();
            this.btn_reset_resolution = new uc_button();
            this.chk_mouse = new uc_check();
            this.chk_development = new uc_check();
            this.chk_border = new uc_check();
            this.chk_memory = new uc_check();
            this.btn_config_touch = new uc_button();
            this.pnl_container.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.BackColor = System.Drawing.Color.FromArgb(56, 69, 119);
            this.pnl_container.Controls.Add(this.btn_reset_resolution);
            this.pnl_container.Controls.Add(this.btn_reset_location);
            this.pnl_container.Controls.Add(this.chk_memory);
            this.pnl_container.Controls.Add(this.btn_config_touch);
            this.pnl_container.Controls.Add(this.btn_calibration);
            this.pnl_container.Controls.Add(this.chk_border);
            this.pnl_container.Controls.Add(this.chk_development);
            this.pnl_container.Controls.Add(this.chk_mouse);
            this.pnl_container.Controls.Add(this.btn_exit);
            this.pnl_container.Controls.Add(this.btn_save_config);
            this.pnl_container.Controls.Add(this.lbl_message);
            this.pnl_container.Controls.Add(this.btn_decr_width);
            this.pnl_container.Controls.Add(this.btn_incr_width);
            this.pnl_container.Controls.Add(this.btn_decr_height);
            this.pnl_container.Controls.Add(this.btn_incr_height);
            this.pnl_container.Controls.Add(this.txt_height);
            this.pnl_container.Controls.Add(this.lbl_height);
            this.pnl_container.Controls.Add(this.txt_width);
            this.pnl_container.Controls.Add(this.lbl_width);
            this.pnl_container.Controls.Add(this.lbl_resolution);
            this.pnl_container.Controls.Add(this.btn_decr_y);
            this.pnl_container.Controls.Add(this.btn_incr_y);
            this.pnl_container.Controls.Add(this.btn_decr_x);
            this.pnl_container.Controls.Add(this.btn_incr_x);
            this.pnl_container.Controls.Add(this.txt_x);
            this.pnl_container.Controls.Add(this.lbl_x);
            this.pnl_container.Controls.Add(this.txt_y);
            this.pnl_container.Controls.Add(this.lbl_y);
            this.pnl_container.Controls.Add(this.lbl_location);
            this.pnl_container.Size = new System.Drawing.Size(800, 258);
            // 
            // lbl_location
            // 
            this.lbl_location.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_location.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_location.Background_Image = null;
            this.lbl_location.Background_Image_Disabled = null;
            this.lbl_location.Background_Image_MouseDown = null;
            this.lbl_location.Border_Color = System.Drawing.Color.Empty;
            this.lbl_location.Border_Width = 0;
            this.lbl_location.Control_Position = new System.Drawing.Point(43, 16);
            this.lbl_location.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
            this.lbl_location.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_location.Icon = null;
            this.lbl_location.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_location.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_location.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_location.Image_Width = 0;
            this.lbl_location.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_location.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_location.IsEnabled = true;
            this.lbl_location.IsLabel = true;
            this.lbl_location.IsSelectable = false;
            this.lbl_location.Location = new System.Drawing.Point(43, 16);
            this.lbl_location.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_location.Name = "lbl_location";
            this.lbl_location.Size = new System.Drawing.Size(217, 33);
            this.lbl_location.TabIndex = 0;
            this.lbl_location.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_location.Text_Color = System.Drawing.Color.White;
            this.lbl_location.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.lbl_location.Text_Literal = "xLocation";
            this.lbl_location.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_location.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_location.Text_Tag = null;
            this.lbl_location.Text_Width = 217;
            this.lbl_location.Total_Height = 33;
            this.lbl_location.Total_Width = 217;
            // 
            // lbl_y
            // 
            this.lbl_y.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_y.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_y.Background_Image = null;
            this.lbl_y.Background_Image_Disabled = null;
            this.lbl_y.Background_Image_MouseDown = null;
            this.lbl_y.Border_Color = System.Drawing.Color.Empty;
            this.lbl_y.Border_Width = 0;
            this.lbl_y.Control_Position = new System.Drawing.Point(43, 102);
            this.lbl_y.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.lbl_y.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_y.Icon = null;
            this.lbl_y.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_y.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_y.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_y.Image_Width = 0;
            this.lbl_y.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_y.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_y.IsEnabled = true;
            this.lbl_y.IsLabel = true;
            this.lbl_y.IsSelectable = false;
            this.lbl_y.Location = new System.Drawing.Point(43, 102);
            this.lbl_y.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_y.Name = "lbl_y";
            this.lbl_y.Size = new System.Drawing.Size(36, 30);
            this.lbl_y.TabIndex = 4;
            this.lbl_y.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_y.Text_Color = System.Drawing.Color.White;
            this.lbl_y.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_y.Text_Literal = "Y";
            this.lbl_y.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_y.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_y.Text_Tag = null;
            this.lbl_y.Text_Width = 36;
            this.lbl_y.Total_Height = 30;
            this.lbl_y.Total_Width = 36;
            // 
            // txt_y
            // 
            this.txt_y.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_y.Font = new System.Drawing.Font("MyriadProRegular", 21F, System.Drawing.FontStyle.Bold);
            this.txt_y.ForeColor = System.Drawing.Color.Black;
            this.txt_y.Location = new System.Drawing.Point(90, 102);
            this.txt_y.MaxLength = 5;
            this.txt_y.Name = "txt_y";
            this.txt_y.Size = new System.Drawing.Size(80, 34);
            this.txt_y.TabIndex = 26;
            this.txt_y.Text = "999";
            this.txt_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_x
            // 
            this.txt_x.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_x.Font = new System.Drawing.Font("MyriadProRegular", 21F, System.Drawing.FontStyle.Bold);
            this.txt_x.ForeColor = System.Drawing.Color.Black;
            this.txt_x.Location = new System.Drawing.Point(90, 60);
            this.txt_x.MaxLength = 5;
            this.txt_x.Name = "txt_x";
            this.txt_x.Size = new System.Drawing.Size(80, 34);
            this.txt_x.TabIndex = 28;
            this.txt_x.Text = "999";
            this.txt_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_x
            // 
            this.lbl_x.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_x.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_x.Background_Image = null;
            this.lbl_x.Background_Image_Disabled = null;
            this.lbl_x.Background_Image_MouseDown = null;
            this.lbl_x.Border_Color = System.Drawing.Color.Empty;
            this.lbl_x.Border_Width = 0;
            this.lbl_x.Control_Position = new System.Drawing.Point(43, 60);
            this.lbl_x.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.lbl_x.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_x.Icon = null;
            this.lbl_x.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_x.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_x.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_x.Image_Width = 0;
            this.lbl_x.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_x.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_x.IsEnabled = true;
            this.lbl_x.IsLabel = true;
            this.lbl_x.IsSelectable = false;
            this.lbl_x.Location = new System.Drawing.Point(43, 60);
            this.lbl_x.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_x.Name = "lbl_x";
            this.lbl_x.Size = new System.Drawing.Size(36, 30);
            this.lbl_x.TabIndex = 27;
            this.lbl_x.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_x.Text_Color = System.Drawing.Color.White;
            this.lbl_x.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_x.Text_Literal = "X";
            this.lbl_x.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_x.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_x.Text_Tag = null;
            this.lbl_x.Text_Width = 36;
            this.lbl_x.Total_Height = 30;
            this.lbl_x.Total_Width = 36;
            // 
            // btn_incr_x
            // 
            this.btn_incr_x.BackColor = System.Drawing.Color.Transparent;
            this.btn_incr_x.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_incr_x.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_incr_x.Background_Image = null;
            this.btn_incr_x.Background_Image_Disabled = null;
            this.btn_incr_x.Background_Image_MouseDown = null;
            this.btn_incr_x.Border_Color = System.Drawing.Color.Empty;
            this.btn_incr_x.Border_Width = 0;
            this.btn_incr_x.Control_Position = new System.Drawing.Point(224, 61);
            this.btn_incr_x.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_incr_x.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_incr_x.Icon = null;
            this.btn_incr_x.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_x.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_incr_x.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_incr_x.Image_Width = 0;
            this.btn_incr_x.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_incr_x.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_incr_x.IsEnabled = true;
            this.btn_incr_x.IsLabel = false;
            this.btn_incr_x.IsSelectable = false;
            this.btn_incr_x.Location = new System.Drawing.Point(224, 61);
            this.btn_incr_x.Margin = new System.Windows.Forms.Padding(8);
            this.btn_incr_x.Name = "btn_incr_x";
            this.btn_incr_x.Size = new System.Drawing.Size(36, 33);
            this.btn_incr_x.TabIndex = 29;
            this.btn_incr_x.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_incr_x.Text_Color = System.Drawing.Color.White;
            this.btn_incr_x.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_incr_x.Text_Literal = "+";
            this.btn_incr_x.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_x.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_incr_x.Text_Tag = null;
            this.btn_incr_x.Text_Width = 36;
            this.btn_incr_x.Total_Height = 33;
            this.btn_incr_x.Total_Width = 36;
            this.btn_incr_x.Click_Button += new System.EventHandler(this.btn_incr_x_Click);
            // 
            // btn_decr_x
            // 
            this.btn_decr_x.BackColor = System.Drawing.Color.Transparent;
            this.btn_decr_x.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_decr_x.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_decr_x.Background_Image = null;
            this.btn_decr_x.Background_Image_Disabled = null;
            this.btn_decr_x.Background_Image_MouseDown = null;
            this.btn_decr_x.Border_Color = System.Drawing.Color.Empty;
            this.btn_decr_x.Border_Width = 0;
            this.btn_decr_x.Control_Position = new System.Drawing.Point(181, 61);
            this.btn_decr_x.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_decr_x.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_decr_x.Icon = null;
            this.btn_decr_x.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_x.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_decr_x.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_decr_x.Image_Width = 0;
            this.btn_decr_x.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_decr_x.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_decr_x.IsEnabled = true;
            this.btn_decr_x.IsLabel = false;
            this.btn_decr_x.IsSelectable = false;
            this.btn_decr_x.Location = new System.Drawing.Point(181, 61);
            this.btn_decr_x.Margin = new System.Windows.Forms.Padding(8);
            this.btn_decr_x.Name = "btn_decr_x";
            this.btn_decr_x.Size = new System.Drawing.Size(36, 33);
            this.btn_decr_x.TabIndex = 30;
            this.btn_decr_x.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_decr_x.Text_Color = System.Drawing.Color.White;
            this.btn_decr_x.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_decr_x.Text_Literal = "-";
            this.btn_decr_x.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_x.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_decr_x.Text_Tag = null;
            this.btn_decr_x.Text_Width = 36;
            this.btn_decr_x.Total_Height = 33;
            this.btn_decr_x.Total_Width = 36;
            this.btn_decr_x.Click_Button += new System.EventHandler(this.btn_decr_x_Click);
            // 
            // btn_decr_y
            // 
            this.btn_decr_y.BackColor = System.Drawing.Color.Transparent;
            this.btn_decr_y.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_decr_y.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_decr_y.Background_Image = null;
            this.btn_decr_y.Background_Image_Disabled = null;
            this.btn_decr_y.Background_Image_MouseDown = null;
            this.btn_decr_y.Border_Color = System.Drawing.Color.Empty;
            this.btn_decr_y.Border_Width = 0;
            this.btn_decr_y.Control_Position = new System.Drawing.Point(181, 103);
            this.btn_decr_y.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_decr_y.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_decr_y.Icon = null;
            this.btn_decr_y.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_y.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_decr_y.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_decr_y.Image_Width = 0;
            this.btn_decr_y.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_decr_y.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_decr_y.IsEnabled = true;
            this.btn_decr_y.IsLabel = false;
            this.btn_decr_y.IsSelectable = false;
            this.btn_decr_y.Location = new System.Drawing.Point(181, 103);
            this.btn_decr_y.Margin = new System.Windows.Forms.Padding(8);
            this.btn_decr_y.Name = "btn_decr_y";
            this.btn_decr_y.Size = new System.Drawing.Size(36, 33);
            this.btn_decr_y.TabIndex = 32;
            this.btn_decr_y.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_decr_y.Text_Color = System.Drawing.Color.White;
            this.btn_decr_y.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_decr_y.Text_Literal = "-";
            this.btn_decr_y.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_y.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_decr_y.Text_Tag = null;
            this.btn_decr_y.Text_Width = 36;
            this.btn_decr_y.Total_Height = 33;
            this.btn_decr_y.Total_Width = 36;
            this.btn_decr_y.Click_Button += new System.EventHandler(this.btn_decr_y_Click);
            // 
            // btn_incr_y
            // 
            this.btn_incr_y.BackColor = System.Drawing.Color.Transparent;
            this.btn_incr_y.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_incr_y.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_incr_y.Background_Image = null;
            this.btn_incr_y.Background_Image_Disabled = null;
            this.btn_incr_y.Background_Image_MouseDown = null;
            this.btn_incr_y.Border_Color = System.Drawing.Color.Empty;
            this.btn_incr_y.Border_Width = 0;
            this.btn_incr_y.Control_Position = new System.Drawing.Point(224, 103);
            this.btn_incr_y.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_incr_y.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_incr_y.Icon = null;
            this.btn_incr_y.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_y.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_incr_y.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_incr_y.Image_Width = 0;
            this.btn_incr_y.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_incr_y.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_incr_y.IsEnabled = true;
            this.btn_incr_y.IsLabel = false;
            this.btn_incr_y.IsSelectable = false;
            this.btn_incr_y.Location = new System.Drawing.Point(224, 103);
            this.btn_incr_y.Margin = new System.Windows.Forms.Padding(8);
            this.btn_incr_y.Name = "btn_incr_y";
            this.btn_incr_y.Size = new System.Drawing.Size(36, 33);
            this.btn_incr_y.TabIndex = 31;
            this.btn_incr_y.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_incr_y.Text_Color = System.Drawing.Color.White;
            this.btn_incr_y.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_incr_y.Text_Literal = "+";
            this.btn_incr_y.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_y.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_incr_y.Text_Tag = null;
            this.btn_incr_y.Text_Width = 36;
            this.btn_incr_y.Total_Height = 33;
            this.btn_incr_y.Total_Width = 36;
            this.btn_incr_y.Click_Button += new System.EventHandler(this.btn_incr_y_Click);
            // 
            // btn_decr_width
            // 
            this.btn_decr_width.BackColor = System.Drawing.Color.Transparent;
            this.btn_decr_width.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_decr_width.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_decr_width.Background_Image = null;
            this.btn_decr_width.Background_Image_Disabled = null;
            this.btn_decr_width.Background_Image_MouseDown = null;
            this.btn_decr_width.Border_Color = System.Drawing.Color.Empty;
            this.btn_decr_width.Border_Width = 0;
            this.btn_decr_width.Control_Position = new System.Drawing.Point(428, 103);
            this.btn_decr_width.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_decr_width.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_decr_width.Icon = null;
            this.btn_decr_width.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_width.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_decr_width.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_decr_width.Image_Width = 0;
            this.btn_decr_width.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_decr_width.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_decr_width.IsEnabled = true;
            this.btn_decr_width.IsLabel = false;
            this.btn_decr_width.IsSelectable = false;
            this.btn_decr_width.Location = new System.Drawing.Point(428, 103);
            this.btn_decr_width.Margin = new System.Windows.Forms.Padding(8);
            this.btn_decr_width.Name = "btn_decr_width";
            this.btn_decr_width.Size = new System.Drawing.Size(36, 33);
            this.btn_decr_width.TabIndex = 41;
            this.btn_decr_width.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_decr_width.Text_Color = System.Drawing.Color.White;
            this.btn_decr_width.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_decr_width.Text_Literal = "-";
            this.btn_decr_width.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_width.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_decr_width.Text_Tag = null;
            this.btn_decr_width.Text_Width = 36;
            this.btn_decr_width.Total_Height = 33;
            this.btn_decr_width.Total_Width = 36;
            this.btn_decr_width.Click_Button += new System.EventHandler(this.btn_decr_width_Click);
            // 
            // btn_incr_width
            // 
            this.btn_incr_width.BackColor = System.Drawing.Color.Transparent;
            this.btn_incr_width.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_incr_width.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_incr_width.Background_Image = null;
            this.btn_incr_width.Background_Image_Disabled = null;
            this.btn_incr_width.Background_Image_MouseDown = null;
            this.btn_incr_width.Border_Color = System.Drawing.Color.Empty;
            this.btn_incr_width.Border_Width = 0;
            this.btn_incr_width.Control_Position = new System.Drawing.Point(471, 103);
            this.btn_incr_width.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_incr_width.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_incr_width.Icon = null;
            this.btn_incr_width.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_width.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_incr_width.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_incr_width.Image_Width = 0;
            this.btn_incr_width.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_incr_width.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_incr_width.IsEnabled = true;
            this.btn_incr_width.IsLabel = false;
            this.btn_incr_width.IsSelectable = false;
            this.btn_incr_width.Location = new System.Drawing.Point(471, 103);
            this.btn_incr_width.Margin = new System.Windows.Forms.Padding(8);
            this.btn_incr_width.Name = "btn_incr_width";
            this.btn_incr_width.Size = new System.Drawing.Size(36, 33);
            this.btn_incr_width.TabIndex = 40;
            this.btn_incr_width.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_incr_width.Text_Color = System.Drawing.Color.White;
            this.btn_incr_width.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_incr_width.Text_Literal = "+";
            this.btn_incr_width.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_width.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_incr_width.Text_Tag = null;
            this.btn_incr_width.Text_Width = 36;
            this.btn_incr_width.Total_Height = 33;
            this.btn_incr_width.Total_Width = 36;
            this.btn_incr_width.Click_Button += new System.EventHandler(this.btn_incr_width_Click);
            // 
            // btn_decr_height
            // 
            this.btn_decr_height.BackColor = System.Drawing.Color.Transparent;
            this.btn_decr_height.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_decr_height.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_decr_height.Background_Image = null;
            this.btn_decr_height.Background_Image_Disabled = null;
            this.btn_decr_height.Background_Image_MouseDown = null;
            this.btn_decr_height.Border_Color = System.Drawing.Color.Empty;
            this.btn_decr_height.Border_Width = 0;
            this.btn_decr_height.Control_Position = new System.Drawing.Point(428, 61);
            this.btn_decr_height.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_decr_height.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_decr_height.Icon = null;
            this.btn_decr_height.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_height.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_decr_height.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_decr_height.Image_Width = 0;
            this.btn_decr_height.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_decr_height.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_decr_height.IsEnabled = true;
            this.btn_decr_height.IsLabel = false;
            this.btn_decr_height.IsSelectable = false;
            this.btn_decr_height.Location = new System.Drawing.Point(428, 61);
            this.btn_decr_height.Margin = new System.Windows.Forms.Padding(8);
            this.btn_decr_height.Name = "btn_decr_height";
            this.btn_decr_height.Size = new System.Drawing.Size(36, 33);
            this.btn_decr_height.TabIndex = 39;
            this.btn_decr_height.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_decr_height.Text_Color = System.Drawing.Color.White;
            this.btn_decr_height.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_decr_height.Text_Literal = "-";
            this.btn_decr_height.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_decr_height.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_decr_height.Text_Tag = null;
            this.btn_decr_height.Text_Width = 36;
            this.btn_decr_height.Total_Height = 33;
            this.btn_decr_height.Total_Width = 36;
            this.btn_decr_height.Click_Button += new System.EventHandler(this.btn_decr_height_Click);
            // 
            // btn_incr_height
            // 
            this.btn_incr_height.BackColor = System.Drawing.Color.Transparent;
            this.btn_incr_height.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_incr_height.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_incr_height.Background_Image = null;
            this.btn_incr_height.Background_Image_Disabled = null;
            this.btn_incr_height.Background_Image_MouseDown = null;
            this.btn_incr_height.Border_Color = System.Drawing.Color.Empty;
            this.btn_incr_height.Border_Width = 0;
            this.btn_incr_height.Control_Position = new System.Drawing.Point(471, 61);
            this.btn_incr_height.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_incr_height.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_incr_height.Icon = null;
            this.btn_incr_height.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_height.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_incr_height.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_incr_height.Image_Width = 0;
            this.btn_incr_height.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_incr_height.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_incr_height.IsEnabled = true;
            this.btn_incr_height.IsLabel = false;
            this.btn_incr_height.IsSelectable = false;
            this.btn_incr_height.Location = new System.Drawing.Point(471, 61);
            this.btn_incr_height.Margin = new System.Windows.Forms.Padding(8);
            this.btn_incr_height.Name = "btn_incr_height";
            this.btn_incr_height.Size = new System.Drawing.Size(36, 33);
            this.btn_incr_height.TabIndex = 38;
            this.btn_incr_height.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_incr_height.Text_Color = System.Drawing.Color.White;
            this.btn_incr_height.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_incr_height.Text_Literal = "+";
            this.btn_incr_height.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_incr_height.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_incr_height.Text_Tag = null;
            this.btn_incr_height.Text_Width = 36;
            this.btn_incr_height.Total_Height = 33;
            this.btn_incr_height.Total_Width = 36;
            this.btn_incr_height.Click_Button += new System.EventHandler(this.btn_incr_height_Click);
            // 
            // txt_height
            // 
            this.txt_height.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_height.Font = new System.Drawing.Font("MyriadProRegular", 21F, System.Drawing.FontStyle.Bold);
            this.txt_height.ForeColor = System.Drawing.Color.Black;
            this.txt_height.Location = new System.Drawing.Point(337, 60);
            this.txt_height.MaxLength = 4;
            this.txt_height.Name = "txt_height";
            this.txt_height.Size = new System.Drawing.Size(80, 34);
            this.txt_height.TabIndex = 37;
            this.txt_height.Text = "9999";
            this.txt_height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_height
            // 
            this.lbl_height.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_height.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_height.Background_Image = null;
            this.lbl_height.Background_Image_Disabled = null;
            this.lbl_height.Background_Image_MouseDown = null;
            this.lbl_height.Border_Color = System.Drawing.Color.Empty;
            this.lbl_height.Border_Width = 0;
            this.lbl_height.Control_Position = new System.Drawing.Point(299, 60);
            this.lbl_height.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.lbl_height.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_height.Icon = null;
            this.lbl_height.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_height.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_height.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_height.Image_Width = 0;
            this.lbl_height.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_height.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_height.IsEnabled = true;
            this.lbl_height.IsLabel = true;
            this.lbl_height.IsSelectable = false;
            this.lbl_height.Location = new System.Drawing.Point(299, 60);
            this.lbl_height.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_height.Name = "lbl_height";
            this.lbl_height.Size = new System.Drawing.Size(36, 30);
            this.lbl_height.TabIndex = 36;
            this.lbl_height.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_height.Text_Color = System.Drawing.Color.White;
            this.lbl_height.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_height.Text_Literal = "H";
            this.lbl_height.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_height.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_height.Text_Tag = null;
            this.lbl_height.Text_Width = 36;
            this.lbl_height.Total_Height = 30;
            this.lbl_height.Total_Width = 36;
            // 
            // txt_width
            // 
            this.txt_width.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_width.Font = new System.Drawing.Font("MyriadProRegular", 21F, System.Drawing.FontStyle.Bold);
            this.txt_width.ForeColor = System.Drawing.Color.Black;
            this.txt_width.Location = new System.Drawing.Point(337, 102);
            this.txt_width.MaxLength = 4;
            this.txt_width.Name = "txt_width";
            this.txt_width.Size = new System.Drawing.Size(80, 34);
            this.txt_width.TabIndex = 35;
            this.txt_width.Text = "9999";
            this.txt_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_width
            // 
            this.lbl_width.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_width.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_width.Background_Image = null;
            this.lbl_width.Background_Image_Disabled = null;
            this.lbl_width.Background_Image_MouseDown = null;
            this.lbl_width.Border_Color = System.Drawing.Color.Empty;
            this.lbl_width.Border_Width = 0;
            this.lbl_width.Control_Position = new System.Drawing.Point(299, 102);
            this.lbl_width.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.lbl_width.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_width.Icon = null;
            this.lbl_width.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_width.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_width.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_width.Image_Width = 0;
            this.lbl_width.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_width.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_width.IsEnabled = true;
            this.lbl_width.IsLabel = true;
            this.lbl_width.IsSelectable = false;
            this.lbl_width.Location = new System.Drawing.Point(299, 102);
            this.lbl_width.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_width.Name = "lbl_width";
            this.lbl_width.Size = new System.Drawing.Size(36, 30);
            this.lbl_width.TabIndex = 34;
            this.lbl_width.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_width.Text_Color = System.Drawing.Color.White;
            this.lbl_width.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_width.Text_Literal = "W";
            this.lbl_width.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_width.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_width.Text_Tag = null;
            this.lbl_width.Text_Width = 36;
            this.lbl_width.Total_Height = 30;
            this.lbl_width.Total_Width = 36;
            // 
            // lbl_resolution
            // 
            this.lbl_resolution.Background_Color = System.Drawing.Color.Transparent;
            this.lbl_resolution.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.lbl_resolution.Background_Image = null;
            this.lbl_resolution.Background_Image_Disabled = null;
            this.lbl_resolution.Background_Image_MouseDown = null;
            this.lbl_resolution.Border_Color = System.Drawing.Color.Empty;
            this.lbl_resolution.Border_Width = 0;
            this.lbl_resolution.Control_Position = new System.Drawing.Point(299, 16);
            this.lbl_resolution.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
            this.lbl_resolution.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.lbl_resolution.Icon = null;
            this.lbl_resolution.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.lbl_resolution.Image_Location = System.Windows.Forms.DockStyle.None;
            this.lbl_resolution.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.lbl_resolution.Image_Width = 0;
            this.lbl_resolution.InitialIconSize = new System.Drawing.Size(0, 0);
            this.lbl_resolution.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.lbl_resolution.IsEnabled = true;
            this.lbl_resolution.IsLabel = true;
            this.lbl_resolution.IsSelectable = false;
            this.lbl_resolution.Location = new System.Drawing.Point(299, 16);
            this.lbl_resolution.Margin = new System.Windows.Forms.Padding(8);
            this.lbl_resolution.Name = "lbl_resolution";
            this.lbl_resolution.Size = new System.Drawing.Size(208, 33);
            this.lbl_resolution.TabIndex = 33;
            this.lbl_resolution.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_resolution.Text_Color = System.Drawing.Color.White;
            this.lbl_resolution.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F);
            this.lbl_resolution.Text_Literal = "xResolution";
            this.lbl_resolution.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.lbl_resolution.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_resolution.Text_Tag = null;
            this.lbl_resolution.Text_Width = 208;
            this.lbl_resolution.Total_Height = 33;
            this.lbl_resolution.Total_Width = 208;
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("MyriadProRegular", 14.25F);
            this.lbl_message.ForeColor = System.Drawing.Color.White;
            this.lbl_message.Location = new System.Drawing.Point(7, 215);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(421, 35);
            this.lbl_message.TabIndex = 42;
            this.lbl_message.Text = "lbl_message";
            this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_save_config
            // 
            this.btn_save_config.BackColor = System.Drawing.Color.Transparent;
            this.btn_save_config.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_save_config.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_save_config.Background_Image = null;
            this.btn_save_config.Background_Image_Disabled = null;
            this.btn_save_config.Background_Image_MouseDown = null;
            this.btn_save_config.Border_Color = System.Drawing.Color.Empty;
            this.btn_save_config.Border_Width = 0;
            this.btn_save_config.Control_Position = new System.Drawing.Point(523, 204);
            this.btn_save_config.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_save_config.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_save_config.Icon = null;
            this.btn_save_config.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_save_config.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_save_config.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_save_config.Image_Width = 0;
            this.btn_save_config.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_save_config.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_save_config.IsEnabled = true;
            this.btn_save_config.IsLabel = false;
            this.btn_save_config.IsSelectable = false;
            this.btn_save_config.Location = new System.Drawing.Point(523, 204);
            this.btn_save_config.Margin = new System.Windows.Forms.Padding(8);
            this.btn_save_config.Name = "btn_save_config";
            this.btn_save_config.Size = new System.Drawing.Size(120, 46);
            this.btn_save_config.TabIndex = 43;
            this.btn_save_config.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save_config.Text_Color = System.Drawing.Color.White;
            this.btn_save_config.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.btn_save_config.Text_Literal = "xSave";
            this.btn_save_config.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_save_config.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_save_config.Text_Tag = null;
            this.btn_save_config.Text_Width = 120;
            this.btn_save_config.Total_Height = 46;
            this.btn_save_config.Total_Width = 120;
            this.btn_save_config.Click_Button += new System.EventHandler(this.btn_save_config_Click_Button);
            // 
            // btn_calibration
            // 
            this.btn_calibration.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_calibration.Background_Color_MouseDown = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_calibration.Background_Image = global::LCD_Display.Properties.Resources.CalibrateButton;
            this.btn_calibration.Background_Image_Disabled = null;
            this.btn_calibration.Background_Image_MouseDown = null;
            this.btn_calibration.Border_Color = System.Drawing.Color.Empty;
            this.btn_calibration.Border_Width = 0;
            this.btn_calibration.Control_Position = new System.Drawing.Point(449, 204);
            this.btn_calibration.Control_Style = TYPE_BUTTON_SIZE_STYLE.Opr_Calibrate;
            this.btn_calibration.Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
            this.btn_calibration.Icon = global::LCD_Display.Properties.Resources.CalibrateButton;
            this.btn_calibration.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_calibration.Image_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_calibration.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_calibration.Image_Width = 58;
            this.btn_calibration.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_calibration.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(60, 94),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_calibration.IsEnabled = true;
            this.btn_calibration.IsLabel = false;
            this.btn_calibration.IsSelectable = false;
            this.btn_calibration.Location = new System.Drawing.Point(449, 204);
            this.btn_calibration.Margin = new System.Windows.Forms.Padding(8);
            this.btn_calibration.Name = "btn_calibration";
            this.btn_calibration.Size = new System.Drawing.Size(58, 46);
            this.btn_calibration.TabIndex = 45;
            this.btn_calibration.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_calibration.Text_Color = System.Drawing.Color.Black;
            this.btn_calibration.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_calibration.Text_Literal = "xText";
            this.btn_calibration.Text_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_calibration.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_calibration.Text_Tag = null;
            this.btn_calibration.Text_Width = 0;
            this.btn_calibration.Total_Height = 46;
            this.btn_calibration.Total_Width = 58;
            this.btn_calibration.Click_Button += new System.EventHandler(this.btn_calibration_Click_Button);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_exit.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_exit.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_exit.Background_Image = null;
            this.btn_exit.Background_Image_Disabled = null;
            this.btn_exit.Background_Image_MouseDown = null;
            this.btn_exit.Border_Color = System.Drawing.Color.Empty;
            this.btn_exit.Border_Width = 0;
            this.btn_exit.Control_Position = new System.Drawing.Point(659, 204);
            this.btn_exit.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_exit.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_exit.Icon = null;
            this.btn_exit.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_exit.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_exit.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_exit.Image_Width = 0;
            this.btn_exit.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_exit.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_exit.IsEnabled = true;
            this.btn_exit.IsLabel = false;
            this.btn_exit.IsSelectable = false;
            this.btn_exit.Location = new System.Drawing.Point(659, 204);
            this.btn_exit.Margin = new System.Windows.Forms.Padding(8);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(120, 46);
            this.btn_exit.TabIndex = 43;
            this.btn_exit.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exit.Text_Color = System.Drawing.Color.White;
            this.btn_exit.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.btn_exit.Text_Literal = "xExit";
            this.btn_exit.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_exit.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_exit.Text_Tag = null;
            this.btn_exit.Text_Width = 120;
            this.btn_exit.Total_Height = 46;
            this.btn_exit.Total_Width = 120;
            this.btn_exit.Click_Button += new System.EventHandler(this.btn_exit_config_Click_Button);
            // 
            // btn_reset_location
            // 
            this.btn_reset_location.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset_location.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_reset_location.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_reset_location.Background_Image = null;
            this.btn_reset_location.Background_Image_Disabled = null;
            this.btn_reset_location.Background_Image_MouseDown = null;
            this.btn_reset_location.Border_Color = System.Drawing.Color.Empty;
            this.btn_reset_location.Border_Width = 0;
            this.btn_reset_location.Control_Position = new System.Drawing.Point(181, 145);
            this.btn_reset_location.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_reset_location.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_reset_location.Icon = null;
            this.btn_reset_location.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_reset_location.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_reset_location.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_reset_location.Image_Width = 0;
            this.btn_reset_location.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_reset_location.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_reset_location.IsEnabled = true;
            this.btn_reset_location.IsLabel = false;
            this.btn_reset_location.IsSelectable = false;
            this.btn_reset_location.Location = new System.Drawing.Point(181, 145);
            this.btn_reset_location.Margin = new System.Windows.Forms.Padding(8);
            this.btn_reset_location.Name = "btn_reset_location";
            this.btn_reset_location.Size = new System.Drawing.Size(79, 32);
            this.btn_reset_location.TabIndex = 47;
            this.btn_reset_location.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reset_location.Text_Color = System.Drawing.Color.White;
            this.btn_reset_location.Text_Font = new System.Drawing.Font("MyriadProRegular", 16F);
            this.btn_reset_location.Text_Literal = "RESET";
            this.btn_reset_location.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_reset_location.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_reset_location.Text_Tag = null;
            this.btn_reset_location.Text_Width = 79;
            this.btn_reset_location.Total_Height = 32;
            this.btn_reset_location.Total_Width = 79;
            this.btn_reset_location.Click_Button += new System.EventHandler(this.btn_reset_location_Click_Button);
            // 
            // btn_reset_resolution
            // 
            this.btn_reset_resolution.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset_resolution.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_reset_resolution.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_reset_resolution.Background_Image = null;
            this.btn_reset_resolution.Background_Image_Disabled = null;
            this.btn_reset_resolution.Background_Image_MouseDown = null;
            this.btn_reset_resolution.Border_Color = System.Drawing.Color.Empty;
            this.btn_reset_resolution.Border_Width = 0;
            this.btn_reset_resolution.Control_Position = new System.Drawing.Point(428, 145);
            this.btn_reset_resolution.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.btn_reset_resolution.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.btn_reset_resolution.Icon = null;
            this.btn_reset_resolution.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.btn_reset_resolution.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.btn_reset_resolution.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btn_reset_resolution.Image_Width = 0;
            this.btn_reset_resolution.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_reset_resolution.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_reset_resolution.IsEnabled = true;
            this.btn_reset_resolution.IsLabel = false;
            this.btn_reset_resolution.IsSelectable = false;
            this.btn_reset_resolution.Location = new System.Drawing.Point(428, 145);
            this.btn_reset_resolution.Margin = new System.Windows.Forms.Padding(8);
            this.btn_reset_resolution.Name = "btn_reset_resolution";
            this.btn_reset_resolution.Size = new System.Drawing.Size(79, 32);
            this.btn_reset_resolution.TabIndex = 47;
            this.btn_reset_resolution.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reset_resolution.Text_Color = System.Drawing.Color.White;
            this.btn_reset_resolution.Text_Font = new System.Drawing.Font("MyriadProRegular", 16F);
            this.btn_reset_resolution.Text_Literal = "RESET";
            this.btn_reset_resolution.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_reset_resolution.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_reset_resolution.Text_Tag = null;
            this.btn_reset_resolution.Text_Width = 79;
            this.btn_reset_resolution.Total_Height = 32;
            this.btn_reset_resolution.Total_Width = 79;
            this.btn_reset_resolution.Click_Button += new System.EventHandler(this.btn_reset_resolution_Click_Button);
            // 
            // chk_mouse
            // 
            this.chk_mouse.BackColor = System.Drawing.Color.Transparent;
            this.chk_mouse.Control_Position = new System.Drawing.Point(562, 20);
            this.chk_mouse.Location = new System.Drawing.Point(562, 20);
            this.chk_mouse.Margin = new System.Windows.Forms.Padding(8);
            this.chk_mouse.Name = "chk_mouse";
            this.chk_mouse.Size = new System.Drawing.Size(217, 37);
            this.chk_mouse.TabIndex = 44;
            this.chk_mouse.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_mouse.Text_Color = System.Drawing.Color.White;
            this.chk_mouse.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F);
            this.chk_mouse.Text_Literal = "xMouse";
            this.chk_mouse.Text_Padding = new System.Windows.Forms.Padding(0);
            this.chk_mouse.Text_Width = 153;
            this.chk_mouse.Total_Height = 37;
            this.chk_mouse.Total_Width = 217;
            this.chk_mouse.Value = false;
            // 
            // chk_development
            // 
            this.chk_development.BackColor = System.Drawing.Color.Transparent;
            this.chk_development.Control_Position = new System.Drawing.Point(562, 112);
            this.chk_development.Location = new System.Drawing.Point(562, 112);
            this.chk_development.Margin = new System.Windows.Forms.Padding(8);
            this.chk_development.Name = "chk_development";
            this.chk_development.Size = new System.Drawing.Size(217, 37);
            this.chk_development.TabIndex = 44;
            this.chk_development.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_development.Text_Color = System.Drawing.Color.White;
            this.chk_development.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F);
            this.chk_development.Text_Literal = "xDevelpment";
            this.chk_development.Text_Padding = new System.Windows.Forms.Padding(0);
            this.chk_development.Text_Width = 153;
            this.chk_development.Total_Height = 37;
            this.chk_development.Total_Width = 217;
            this.chk_development.Value = false;
            // 
            // chk_border
            // 
            this.chk_border.BackColor = System.Drawing.Color.Transparent;
            this.chk_border.Control_Position = new System.Drawing.Point(562, 66);
            this.chk_border.Location = new System.Drawing.Point(562, 66);
            this.chk_border.Margin = new System.Windows.Forms.Padding(8);
            this.chk_border.Name = "chk_border";
            this.chk_border.Size = new System.Drawing.Size(217, 37);
            this.chk_border.TabIndex = 44;
            this.chk_border.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_border.Text_Color = System.Drawing.Color.White;
            this.chk_border.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F);
            this.chk_border.Text_Literal = "xBorder";
            this.chk_border.Text_Padding = new System.Windows.Forms.Padding(0);
            this.chk_border.Text_Width = 153;
            this.chk_border.Total_Height = 37;
            this.chk_border.Total_Width = 217;
            this.chk_border.Value = false;
            // 
            // chk_memory
            // 
            this.chk_memory.BackColor = System.Drawing.Color.Transparent;
            this.chk_memory.Control_Position = new System.Drawing.Point(562, 158);
            this.chk_memory.Location = new System.Drawing.Point(562, 158);
            this.chk_memory.Margin = new System.Windows.Forms.Padding(8);
            this.chk_memory.Name = "chk_memory";
            this.chk_memory.Size = new System.Drawing.Size(217, 37);
            this.chk_memory.TabIndex = 46;
            this.chk_memory.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_memory.Text_Color = System.Drawing.Color.White;
            this.chk_memory.Text_Font = new System.Drawing.Font("MyriadProRegular", 15.75F);
            this.chk_memory.Text_Literal = "xMemory";
            this.chk_memory.Text_Padding = new System.Windows.Forms.Padding(0);
            this.chk_memory.Text_Width = 153;
            this.chk_memory.Total_Height = 37;
            this.chk_memory.Total_Width = 217;
            this.chk_memory.Value = false;
            // 
            // btn_config_touch
            // 
            this.btn_config_touch.BackColor = System.Drawing.Color.Transparent;
            this.btn_config_touch.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
            this.btn_config_touch.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
            this.btn_config_touch.Background_Image = null;
            this.btn_config_touch.Background_Image_Disabled = null;
            this.btn_config_touch.Background_Image_MouseDown = null;
            this.btn_config_touch.Border_Color = System.Drawing.Color.Empty;
            this.btn_config_touch.Border_Width = 0;
            this.btn_config_touch.Control_Position = new System.Drawing.Point(384, 204);
            this.btn_config_touch.Control_Style = TYPE_BUTTON_SIZE_STYLE.Opr_Calibrate;
            this.btn_config_touch.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.btn_config_touch.Icon = null;
            this.btn_config_touch.Image_Align = System.Windows.Forms.DockStyle.None;
            this.btn_config_touch.Image_Location = System.Windows.Forms.DockStyle.None;
            this.btn_config_touch.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_config_touch.Image_Width = 58;
            this.btn_config_touch.InitialIconSize = new System.Drawing.Size(0, 0);
            this.btn_config_touch.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(60, 94),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.btn_config_touch.IsEnabled = true;
            this.btn_config_touch.IsLabel = false;
            this.btn_config_touch.IsSelectable = false;
            this.btn_config_touch.Location = new System.Drawing.Point(384, 204);
            this.btn_config_touch.Margin = new System.Windows.Forms.Padding(8);
            this.btn_config_touch.Name = "btn_config_touch";
            this.btn_config_touch.Size = new System.Drawing.Size(58, 46);
            this.btn_config_touch.TabIndex = 45;
            this.btn_config_touch.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.btn_config_touch.Text_Color = System.Drawing.Color.White;
            this.btn_config_touch.Text_Font = new System.Drawing.Font("MyriadProRegular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_config_touch.Text_Literal = "...";
            this.btn_config_touch.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_config_touch.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_config_touch.Text_Tag = null;
            this.btn_config_touch.Text_Width = 58;
            this.btn_config_touch.Total_Height = 46;
            this.btn_config_touch.Total_Width = 58;
            this.btn_config_touch.Click_Button += new System.EventHandler(this.btn_config_touch_Click_Button);
            // 
            // uc_configuration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_configuration";
            this.Size = new System.Drawing.Size(800, 258);
            this.pnl_container.ResumeLayout(false);
            this.pnl_container.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private uc_label lbl_location;
        private uc_label lbl_y;
        private System.Windows.Forms.TextBox txt_x;
        private uc_label lbl_x;
        private System.Windows.Forms.TextBox txt_y;
        private uc_button btn_incr_x;
        private uc_button btn_decr_x;
        private uc_button btn_decr_y;
        private uc_button btn_incr_y;
        private uc_button btn_decr_width;
        private uc_button btn_incr_width;
        private uc_button btn_decr_height;
        private uc_button btn_incr_height;
        private System.Windows.Forms.TextBox txt_height;
        private uc_label lbl_height;
        private System.Windows.Forms.TextBox txt_width;
        private uc_label lbl_width;
        private uc_label lbl_resolution;
        private System.Windows.Forms.Label lbl_message;
        private uc_button btn_save_config;
        private uc_button btn_calibration;
        private uc_button btn_exit;
        private uc_button btn_reset_resolution;
        private uc_button btn_reset_location;
        private uc_check chk_memory;
        private uc_check chk_border;
        private uc_check chk_development;
        private uc_check chk_mouse;
        private uc_button btn_config_touch;
    }
}
