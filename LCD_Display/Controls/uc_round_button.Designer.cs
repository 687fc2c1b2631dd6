namespace LCD_Display.Controls
{
	partial class uc_round_button
	{
		public System.Windows.Forms.Panel pnl_container;
		private System.Windows.Forms.Panel pnl_background_image;
		public uc_button_label lbl;
		public System.Windows.Forms.Panel pnl_img;
		public System.Windows.Forms.PictureBox img;
		private System.Windows.Forms.Panel pnl_icon_margin;
		private System.Windows.Forms.Panel pnl_margin_top;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pnl_container = new System.Windows.Forms.Panel();
			this.pnl_background_image = new System.Windows.Forms.Panel();
			this.pnl_img = new System.Windows.Forms.Panel();
			this.img = new System.Windows.Forms.PictureBox();
			this.pnl_icon_margin = new System.Windows.Forms.Panel();
			this.pnl_margin_top = new System.Windows.Forms.Panel();
			this.lbl = new uc_button_label();
			this.pnl_container.SuspendLayout();
			this.pnl_background_image.SuspendLayout();
			this.pnl_img.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.img)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_container
			// 
			this.pnl_container.BackColor = System.Drawing.Color.Transparent;
			this.pnl_container.Controls.Add(this.pnl_background_image);
			this.pnl_container.Controls.Add(this.pnl_margin_top);
			this.pnl_container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_container.Location = new System.Drawing.Point(0, 0);
			this.pnl_container.Name = "pnl_container";
			this.pnl_container.Size = new System.Drawing.Size(359, 77);
			this.pnl_container.TabIndex = 0;
			this.pnl_container.Click += new System.EventHandler(this.uc_button_Click);
			this.pnl_container.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
			this.pnl_container.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
			// 
			// pnl_background_image
			// 
			this.pnl_background_image.BackColor = System.Drawing.Color.Transparent;
			this.pnl_background_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnl_background_image.Controls.Add(this.lbl);
			this.pnl_background_image.Controls.Add(this.pnl_img);
			this.pnl_background_image.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_background_image.Location = new System.Drawing.Point(0, 0);
			this.pnl_background_image.Name = "pnl_background_image";
			this.pnl_background_image.Size = new System.Drawing.Size(359, 77);
			this.pnl_background_image.TabIndex = 5;
			// 
			// pnl_img
			// 
			this.pnl_img.BackColor = System.Drawing.Color.Transparent;
			this.pnl_img.Controls.Add(this.img);
			this.pnl_img.Controls.Add(this.pnl_icon_margin);
			this.pnl_img.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnl_img.Location = new System.Drawing.Point(0, 0);
			this.pnl_img.Name = "pnl_img";
			this.pnl_img.Size = new System.Drawing.Size(103, 77);
			this.pnl_img.TabIndex = 7;
			this.pnl_img.Click += new System.EventHandler(this.uc_button_Click);
			this.pnl_img.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
			this.pnl_img.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
			// 
			// img
			// 
			this.img.BackColor = System.Drawing.Color.Transparent;
			this.img.Dock = System.Windows.Forms.DockStyle.Fill;
			this.img.Location = new System.Drawing.Point(18, 0);
			this.img.Name = "img";
			this.img.Size = new System.Drawing.Size(85, 77);
			this.img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.img.TabIndex = 2;
			this.img.TabStop = false;
			this.img.Click += new System.EventHandler(this.uc_button_Click);
			this.img.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
			this.img.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
			// 
			// pnl_icon_margin
			// 
			this.pnl_icon_margin.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnl_icon_margin.Location = new System.Drawing.Point(0, 0);
			this.pnl_icon_margin.Name = "pnl_icon_margin";
			this.pnl_icon_margin.Size = new System.Drawing.Size(18, 77);
			this.pnl_icon_margin.TabIndex = 1;
			this.pnl_icon_margin.Click += new System.EventHandler(this.uc_button_Click);
			this.pnl_icon_margin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Button_Base);
			this.pnl_icon_margin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_Button_Base);
			// 
			// pnl_margin_top
			// 
			this.pnl_margin_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_margin_top.Location = new System.Drawing.Point(0, 0);
			this.pnl_margin_top.Name = "pnl_margin_top";
			this.pnl_margin_top.Size = new System.Drawing.Size(359, 0);
			this.pnl_margin_top.TabIndex = 0;
			// 
			// lbl
			// 
			this.lbl.BackColor = System.Drawing.Color.Transparent;
			this.lbl.BorderColor = System.Drawing.Color.Empty;
			this.lbl.BorderWidth = 0;
			this.lbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl.Font = new System.Drawing.Font("MyriadProRegular", 16F);
			this.lbl.ForeColor = System.Drawing.Color.Black;
			this.lbl.Location = new System.Drawing.Point(103, 0);
			this.lbl.Name = "lbl";
			this.lbl.Padding = new System.Windows.Forms.Padding(1, 0, 2, 0);
			this.lbl.Size = new System.Drawing.Size(256, 77);
			this.lbl.TabIndex = 8;
			this.lbl.Tag = null;
			this.lbl.Text = "xText";
			this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl.Click += new System.EventHandler(this.uc_button_Click);
			this.lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
			this.lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
			// 
			// uc_round_button
			// 
			this.Controls.Add(this.pnl_container);
			this.Margin = new System.Windows.Forms.Padding(8);
			this.Name = "uc_round_button";
			this.Size = new System.Drawing.Size(359, 77);
			this.Click += new System.EventHandler(this.uc_button_Click);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
			this.pnl_container.ResumeLayout(false);
			this.pnl_background_image.ResumeLayout(false);
			this.pnl_img.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.img)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
