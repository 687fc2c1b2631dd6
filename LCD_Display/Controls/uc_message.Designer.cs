using LCD.Types;

namespace LCD_Display.Controls
{
  partial class uc_message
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
      this.pnl_message = new System.Windows.Forms.Panel();
      this.pnl_msg_container = new System.Windows.Forms.Panel();
      this.pnl_image = new System.Windows.Forms.Panel();
      this.lbl_message = new System.Windows.Forms.Label();
      this.uc_flags = new uc_flags();
      this.pnl_message.SuspendLayout();
      this.pnl_msg_container.SuspendLayout();
      this.pnl_image.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_message
      // 
      this.pnl_message.BackColor = System.Drawing.Color.White;
      this.pnl_message.Controls.Add(this.pnl_msg_container);
      this.pnl_message.Location = new System.Drawing.Point(45, 56);
      this.pnl_message.Name = "pnl_message";
      this.pnl_message.Size = new System.Drawing.Size(500, 170);
      this.pnl_message.TabIndex = 4;
      // 
      // pnl_msg_container
      // 
      this.pnl_msg_container.BackColor = System.Drawing.Color.Transparent;
      this.pnl_msg_container.Controls.Add(this.pnl_image);
      this.pnl_msg_container.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnl_msg_container.Location = new System.Drawing.Point(0, 0);
      this.pnl_msg_container.Name = "pnl_msg_container";
      this.pnl_msg_container.Size = new System.Drawing.Size(500, 170);
      this.pnl_msg_container.TabIndex = 1;
      // 
      // pnl_image
      // 
      this.pnl_image.BackColor = System.Drawing.Color.Transparent;
      this.pnl_image.BackgroundImage = global::LCD_Display.Properties.Resources.ic_information;
      this.pnl_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.pnl_image.Controls.Add(this.lbl_message);
      this.pnl_image.Location = new System.Drawing.Point(5, 5);
      this.pnl_image.Name = "pnl_image";
      this.pnl_image.Size = new System.Drawing.Size(492, 165);
      this.pnl_image.TabIndex = 0;
      // 
      // lbl_message
      // 
      this.lbl_message.BackColor = System.Drawing.Color.Transparent;
      this.lbl_message.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbl_message.Font = new System.Drawing.Font("MyriadProRegular", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_message.ForeColor = System.Drawing.Color.DarkRed;
      this.lbl_message.Location = new System.Drawing.Point(0, 0);
      this.lbl_message.Name = "lbl_message";
      this.lbl_message.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
      this.lbl_message.Size = new System.Drawing.Size(492, 165);
      this.lbl_message.TabIndex = 1;
      this.lbl_message.Text = "xMessage";
      this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // uc_flags
      // 
      this.uc_flags.BackColor = System.Drawing.Color.Transparent;
      this.uc_flags.BalanceBar_BorderStyle = TYPE_BORDER_BALANCE_BAR.RIGHT;
      this.uc_flags.BalanceBar_Style = TYPE_BALANCE_BAR.ALL;
      this.uc_flags.Dock = System.Windows.Forms.DockStyle.Top;
      this.uc_flags.Location = new System.Drawing.Point(0, 0);
      this.uc_flags.Name = "uc_flags";
      this.uc_flags.OnlyFlags = true;
      this.uc_flags.Size = new System.Drawing.Size(800, 45);
      this.uc_flags.TabIndex = 5;
      // 
      // uc_message
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::LCD_Display.Properties.Resources.Background;
      this.Controls.Add(this.uc_flags);
      this.Controls.Add(this.pnl_message);
      this.Name = "uc_message";
      this.Size = new System.Drawing.Size(800, 256);
      this.VisibleChanged += new System.EventHandler(this.uc_message_VisibleChanged);
      this.pnl_message.ResumeLayout(false);
      this.pnl_msg_container.ResumeLayout(false);
      this.pnl_image.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    public System.Windows.Forms.Panel pnl_message;
    private System.Windows.Forms.Panel pnl_image;
    private System.Windows.Forms.Label lbl_message;
    private System.Windows.Forms.Panel pnl_msg_container;
    internal uc_flags uc_flags;
  }
}
