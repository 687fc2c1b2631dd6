using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    partial class uc_operator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_log = new uc_button();
            this.btn_status = new uc_button();
            this.pnl_container.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.btn_log);
            this.pnl_container.Controls.Add(this.btn_status);
            // 
            // btn_log
            // 
            this.btn_log.BackColor = System.Drawing.Color.Transparent;
            this.btn_log.Background_Color = System.Drawing.Color.FromArgb(105, 166, 84);
            this.btn_log.Background_Color_MouseDown = System.Drawing.Color.FromArgb(223, 255, 224);
            this.btn_log.Background_Image = null;
            this.btn_log.Border_Color = System.Drawing.Color.Empty;
            this.btn_log.Border_Width = 0;
            this.btn_log.Control_Style = TYPE_BUTTON_SIZE_STYLE.Medium;
            this.btn_log.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.btn_log.Image_Align = System.Windows.Forms.DockStyle.Right;
            this.btn_log.Image_Location = System.Windows.Forms.DockStyle.None;
            this.btn_log.Image_Width = 90;
            this.btn_log.IsEnabled = true;
            this.btn_log.IsLabel = false;
            this.btn_log.Location = new System.Drawing.Point(157, 136);
            this.btn_log.Margin = new System.Windows.Forms.Padding(8);
            this.btn_log.Name = "btn_log";
            this.btn_log.Size = new System.Drawing.Size(280, 60);
            this.btn_log.TabIndex = 1;
            this.btn_log.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_log.Text_Color = System.Drawing.Color.White;
            this.btn_log.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_log.Text_Literal = "Log Viewer";
            this.btn_log.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_log.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_log.Text_Width = 280;
            this.btn_log.Total_Height = 60;
            this.btn_log.Total_Width = 280;
            this.btn_log.Click_Button += new System.EventHandler(this.btn_log_Click);
            // 
            // btn_status
            // 
            this.btn_status.BackColor = System.Drawing.Color.Transparent;
            this.btn_status.Background_Color = System.Drawing.Color.FromArgb(247, 76, 76);
            this.btn_status.Background_Color_MouseDown = System.Drawing.Color.FromArgb(255, 215, 218);
            this.btn_status.Background_Image = null;
            this.btn_status.Border_Color = System.Drawing.Color.Empty;
            this.btn_status.Border_Width = 0;
            this.btn_status.Control_Style = TYPE_BUTTON_SIZE_STYLE.Medium;
            this.btn_status.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
            this.btn_status.Image_Align = System.Windows.Forms.DockStyle.Right;
            this.btn_status.Image_Location = System.Windows.Forms.DockStyle.None;
            this.btn_status.Image_Width = 90;
            this.btn_status.IsEnabled = true;
            this.btn_status.IsLabel = false;
            this.btn_status.Location = new System.Drawing.Point(157, 60);
            this.btn_status.Margin = new System.Windows.Forms.Padding(8);
            this.btn_status.Name = "btn_status";
            this.btn_status.Size = new System.Drawing.Size(280, 60);
            this.btn_status.TabIndex = 0;
            this.btn_status.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_status.Text_Color = System.Drawing.Color.White;
            this.btn_status.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.btn_status.Text_Literal = "Status";
            this.btn_status.Text_Location = System.Windows.Forms.DockStyle.Fill;
            this.btn_status.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btn_status.Text_Width = 280;
            this.btn_status.Total_Height = 60;
            this.btn_status.Total_Width = 280;
            this.btn_status.Click_Button += new System.EventHandler(this.btn_status_Click);
            // 
            // uc_operator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_operator";
            this.pnl_container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private uc_button btn_status;
        private uc_button btn_log;
    }
}
