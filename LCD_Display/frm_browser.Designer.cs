namespace LCD_Display
{
  partial class frm_browser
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
      if (disposing && (TimerWB != null))
      {
        TimerWB.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.LkMax = new System.Windows.Forms.LinkLabel();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.linkLabel2 = new System.Windows.Forms.LinkLabel();
      this.web_browser = new LCD_Display.uc_web_browser();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(800, 20);
      this.panel1.TabIndex = 0;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.LkMax);
      this.panel2.Controls.Add(this.linkLabel1);
      this.panel2.Controls.Add(this.linkLabel2);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(0, 276);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(800, 20);
      this.panel2.TabIndex = 1;
      // 
      // LkMax
      // 
      this.LkMax.AutoSize = true;
      this.LkMax.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.LkMax.Font = new System.Drawing.Font("Candara", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LkMax.Location = new System.Drawing.Point(262, -9);
      this.LkMax.Name = "LkMax";
      this.LkMax.Size = new System.Drawing.Size(57, 29);
      this.LkMax.TabIndex = 9;
      this.LkMax.TabStop = true;
      this.LkMax.Text = "Max";
      this.LkMax.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LkMax_LinkClicked);
      // 
      // linkLabel1
      // 
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.linkLabel1.Font = new System.Drawing.Font("Candara", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLabel1.Location = new System.Drawing.Point(32, -9);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(59, 29);
      this.linkLabel1.TabIndex = 7;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Hide";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // linkLabel2
      // 
      this.linkLabel2.AutoSize = true;
      this.linkLabel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.linkLabel2.Font = new System.Drawing.Font("Candara", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkLabel2.Location = new System.Drawing.Point(155, -9);
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.Size = new System.Drawing.Size(67, 29);
      this.linkLabel2.TabIndex = 8;
      this.linkLabel2.TabStop = true;
      this.linkLabel2.Text = "Close";
      this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
      // 
      // web_browser
      // 
      this.web_browser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.web_browser.Location = new System.Drawing.Point(0, 20);
      this.web_browser.Margin = new System.Windows.Forms.Padding(10);
      this.web_browser.MinimumSize = new System.Drawing.Size(20, 20);
      this.web_browser.Name = "web_browser";
      this.web_browser.Size = new System.Drawing.Size(800, 256);
      this.web_browser.TabIndex = 6;
      this.web_browser.Url = new System.Uri("", System.UriKind.Relative);
      // 
      // frm_browser
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(800, 296);
      this.Controls.Add(this.web_browser);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);      
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "frm_browser";
      this.Text = "lcd";
      this.Load += new System.EventHandler(this.frm_browser_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_browser_FormClosing);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private uc_web_browser web_browser;
    private System.Windows.Forms.LinkLabel linkLabel2;
    private System.Windows.Forms.LinkLabel LkMax;

  }
}
