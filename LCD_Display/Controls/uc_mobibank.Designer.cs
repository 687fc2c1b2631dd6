using LCD.Types;

namespace LCD_Display.Controls
{
    partial class uc_mobibank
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

        private void InitializeComponent()
        {
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.uc_button_mobibank_ok = new uc_button();
            this.uc_button_mobibank_no = new uc_button();
            this.uc_button_mobibank_yes = new uc_button();
            this.uc_label_mobibank = new uc_label();
            this.uc_button1 = new uc_button();
            this.pnl_container.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_buttons);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.BackColor = System.Drawing.Color.White;
            this.pnl_buttons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_buttons.Controls.Add(this.uc_button_mobibank_ok);
            this.pnl_buttons.Controls.Add(this.uc_button_mobibank_no);
            this.pnl_buttons.Controls.Add(this.uc_button_mobibank_yes);
            this.pnl_buttons.Controls.Add(this.uc_label_mobibank);
            this.pnl_buttons.Location = new System.Drawing.Point(33, 41);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(521, 177);
            this.pnl_buttons.TabIndex = 5;
            // 
            // uc_button_mobibank_ok
            // 
            this.uc_button_mobibank_ok.Background_Color = System.Drawing.Color.FromArgb(52, 138, 253);
            this.uc_button_mobibank_ok.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_button_mobibank_ok.Background_Image = null;
            this.uc_button_mobibank_ok.Background_Image_Disabled = null;
            this.uc_button_mobibank_ok.Background_Image_MouseDown = null;
            this.uc_button_mobibank_ok.Border_Color = System.Drawing.Color.Empty;
            this.uc_button_mobibank_ok.Border_Width = 0;
            this.uc_button_mobibank_ok.Control_Position = new System.Drawing.Point(201, 115);
            this.uc_button_mobibank_ok.Icon = null;
            this.uc_button_mobibank_ok.Image_Align = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_ok.Image_Location = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_ok.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_button_mobibank_ok.Image_Width = 0;
            this.uc_button_mobibank_ok.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_button_mobibank_ok.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button_mobibank_ok.IsEnabled = true;
            this.uc_button_mobibank_ok.IsLabel = false;
            this.uc_button_mobibank_ok.IsSelectable = false;
            this.uc_button_mobibank_ok.Location = new System.Drawing.Point(201, 115);
            this.uc_button_mobibank_ok.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button_mobibank_ok.Name = "uc_button_mobibank_ok";
            this.uc_button_mobibank_ok.Size = new System.Drawing.Size(140, 46);
            this.uc_button_mobibank_ok.TabIndex = 5;
            this.uc_button_mobibank_ok.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.uc_button_mobibank_ok.Text_Color = System.Drawing.Color.White;
            this.uc_button_mobibank_ok.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_button_mobibank_ok.Text_Literal = "Ok";
            this.uc_button_mobibank_ok.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.uc_button_mobibank_ok.Text_Padding = new System.Windows.Forms.Padding(5);
            this.uc_button_mobibank_ok.Text_Tag = null;
            this.uc_button_mobibank_ok.Text_Width = 140;
            this.uc_button_mobibank_ok.Total_Height = 46;
            this.uc_button_mobibank_ok.Total_Width = 140;
            this.uc_button_mobibank_ok.Click_Button += new System.EventHandler(this.uc_button_mobibank_ok_Click_Button);
            // 
            // uc_button_mobibank_no
            // 
            this.uc_button_mobibank_no.Background_Color = System.Drawing.Color.FromArgb(52, 138, 253);
            this.uc_button_mobibank_no.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_button_mobibank_no.Background_Image = null;
            this.uc_button_mobibank_no.Background_Image_Disabled = null;
            this.uc_button_mobibank_no.Background_Image_MouseDown = null;
            this.uc_button_mobibank_no.Border_Color = System.Drawing.Color.Empty;
            this.uc_button_mobibank_no.Border_Width = 0;
            this.uc_button_mobibank_no.Control_Position = new System.Drawing.Point(281, 115);
            this.uc_button_mobibank_no.Icon = null;
            this.uc_button_mobibank_no.Image_Align = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_no.Image_Location = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_no.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_button_mobibank_no.Image_Width = 0;
            this.uc_button_mobibank_no.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_button_mobibank_no.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button_mobibank_no.IsEnabled = true;
            this.uc_button_mobibank_no.IsLabel = false;
            this.uc_button_mobibank_no.IsSelectable = false;
            this.uc_button_mobibank_no.Location = new System.Drawing.Point(281, 115);
            this.uc_button_mobibank_no.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button_mobibank_no.Name = "uc_button_mobibank_no";
            this.uc_button_mobibank_no.Size = new System.Drawing.Size(140, 46);
            this.uc_button_mobibank_no.TabIndex = 4;
            this.uc_button_mobibank_no.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.uc_button_mobibank_no.Text_Color = System.Drawing.Color.White;
            this.uc_button_mobibank_no.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_button_mobibank_no.Text_Literal = "No";
            this.uc_button_mobibank_no.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.uc_button_mobibank_no.Text_Padding = new System.Windows.Forms.Padding(5);
            this.uc_button_mobibank_no.Text_Tag = null;
            this.uc_button_mobibank_no.Text_Width = 140;
            this.uc_button_mobibank_no.Total_Height = 46;
            this.uc_button_mobibank_no.Total_Width = 140;
            this.uc_button_mobibank_no.Click_Button += new System.EventHandler(this.uc_button_mobibank_no_Click_Button);
            // 
            // uc_button_mobibank_yes
            // 
            this.uc_button_mobibank_yes.Background_Color = System.Drawing.Color.FromArgb(52, 138, 253);
            this.uc_button_mobibank_yes.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_button_mobibank_yes.Background_Image = null;
            this.uc_button_mobibank_yes.Background_Image_Disabled = null;
            this.uc_button_mobibank_yes.Background_Image_MouseDown = null;
            this.uc_button_mobibank_yes.Border_Color = System.Drawing.Color.Empty;
            this.uc_button_mobibank_yes.Border_Width = 0;
            this.uc_button_mobibank_yes.Control_Position = new System.Drawing.Point(109, 115);
            this.uc_button_mobibank_yes.Icon = null;
            this.uc_button_mobibank_yes.Image_Align = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_yes.Image_Location = System.Windows.Forms.DockStyle.None;
            this.uc_button_mobibank_yes.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_button_mobibank_yes.Image_Width = 0;
            this.uc_button_mobibank_yes.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_button_mobibank_yes.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button_mobibank_yes.IsEnabled = true;
            this.uc_button_mobibank_yes.IsLabel = false;
            this.uc_button_mobibank_yes.IsSelectable = false;
            this.uc_button_mobibank_yes.Location = new System.Drawing.Point(109, 115);
            this.uc_button_mobibank_yes.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button_mobibank_yes.Name = "uc_button_mobibank_yes";
            this.uc_button_mobibank_yes.Size = new System.Drawing.Size(140, 46);
            this.uc_button_mobibank_yes.TabIndex = 3;
            this.uc_button_mobibank_yes.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.uc_button_mobibank_yes.Text_Color = System.Drawing.Color.White;
            this.uc_button_mobibank_yes.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_button_mobibank_yes.Text_Literal = "Si";
            this.uc_button_mobibank_yes.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.uc_button_mobibank_yes.Text_Padding = new System.Windows.Forms.Padding(5);
            this.uc_button_mobibank_yes.Text_Tag = null;
            this.uc_button_mobibank_yes.Text_Width = 140;
            this.uc_button_mobibank_yes.Total_Height = 46;
            this.uc_button_mobibank_yes.Total_Width = 140;
            this.uc_button_mobibank_yes.Click_Button += new System.EventHandler(this.uc_button_mobibank_yes_Click_Button);
            // 
            // uc_label_mobibank
            // 
            this.uc_label_mobibank.Background_Color = System.Drawing.Color.Transparent;
            this.uc_label_mobibank.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_label_mobibank.Background_Image = global::LCD_Display.Properties.Resources.Request_feedback;
            this.uc_label_mobibank.Background_Image_Disabled = null;
            this.uc_label_mobibank.Background_Image_MouseDown = null;
            this.uc_label_mobibank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uc_label_mobibank.Border_Color = System.Drawing.Color.Empty;
            this.uc_label_mobibank.Border_Width = 0;
            this.uc_label_mobibank.Control_Position = new System.Drawing.Point(19, 18);
            this.uc_label_mobibank.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
            this.uc_label_mobibank.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_label_mobibank.Icon = global::LCD_Display.Properties.Resources.Request_feedback;
            this.uc_label_mobibank.Image_Align = System.Windows.Forms.DockStyle.None;
            this.uc_label_mobibank.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_label_mobibank.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.uc_label_mobibank.Image_Width = 90;
            this.uc_label_mobibank.InitialIconSize = new System.Drawing.Size(83, 71);
            this.uc_label_mobibank.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(83, 71),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_label_mobibank.IsEnabled = true;
            this.uc_label_mobibank.IsLabel = true;
            this.uc_label_mobibank.IsSelectable = false;
            this.uc_label_mobibank.Location = new System.Drawing.Point(19, 18);
            this.uc_label_mobibank.Margin = new System.Windows.Forms.Padding(8);
            this.uc_label_mobibank.Name = "uc_label_mobibank";
            this.uc_label_mobibank.Size = new System.Drawing.Size(482, 88);
            this.uc_label_mobibank.TabIndex = 2;
            this.uc_label_mobibank.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.uc_label_mobibank.Text_Color = System.Drawing.Color.FromArgb(52, 138, 253);
            this.uc_label_mobibank.Text_Font = new System.Drawing.Font("MyriadProRegular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_label_mobibank.Text_Literal = "La solicitud de recarga ha sido enviada. En breve le atenderán";
            this.uc_label_mobibank.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.uc_label_mobibank.Text_Padding = new System.Windows.Forms.Padding(100, 5, 5, 5);
            this.uc_label_mobibank.Text_Tag = null;
            this.uc_label_mobibank.Text_Width = 482;
            this.uc_label_mobibank.Total_Height = 88;
            this.uc_label_mobibank.Total_Width = 482;
            // 
            // uc_button1
            // 
            this.uc_button1.Background_Color = System.Drawing.Color.FromArgb(52, 138, 253);
            this.uc_button1.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_button1.Background_Image = null;
            this.uc_button1.Background_Image_Disabled = null;
            this.uc_button1.Background_Image_MouseDown = null;
            this.uc_button1.Border_Color = System.Drawing.Color.Empty;
            this.uc_button1.Border_Width = 0;
            this.uc_button1.Control_Position = new System.Drawing.Point(108, 139);
            this.uc_button1.Icon = null;
            this.uc_button1.Image_Align = System.Windows.Forms.DockStyle.None;
            this.uc_button1.Image_Location = System.Windows.Forms.DockStyle.None;
            this.uc_button1.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_button1.Image_Width = 0;
            this.uc_button1.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_button1.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_button1.IsEnabled = true;
            this.uc_button1.IsLabel = false;
            this.uc_button1.IsSelectable = false;
            this.uc_button1.Location = new System.Drawing.Point(108, 139);
            this.uc_button1.Margin = new System.Windows.Forms.Padding(8);
            this.uc_button1.Name = "uc_button1";
            this.uc_button1.Size = new System.Drawing.Size(140, 46);
            this.uc_button1.TabIndex = 3;
            this.uc_button1.Text_Align = System.Drawing.ContentAlignment.TopCenter;
            this.uc_button1.Text_Color = System.Drawing.Color.White;
            this.uc_button1.Text_Font = new System.Drawing.Font("MyriadProRegular", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_button1.Text_Literal = "Si";
            this.uc_button1.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.uc_button1.Text_Padding = new System.Windows.Forms.Padding(5);
            this.uc_button1.Text_Tag = null;
            this.uc_button1.Text_Width = 140;
            this.uc_button1.Total_Height = 46;
            this.uc_button1.Total_Width = 140;
            // 
            // uc_mobibank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "uc_mobibank";
            this.pnl_container.ResumeLayout(false);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_buttons;
        private uc_label uc_label_mobibank;
        private uc_button uc_button_mobibank_yes;
        private uc_button uc_button1;
        private uc_button uc_button_mobibank_no;
        private uc_button uc_button_mobibank_ok;
    }
}
