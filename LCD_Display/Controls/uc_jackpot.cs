/*
 * Shows a jackpot screen whose amounts and captions are fixed at design time. It leaves for the
 * main body on a tap or when a one-shot timer fires. Bind starts the close timer only while
 * MainForm.IsJackpotShowed is set. Both the tick and every click go through ClickBehavior, which
 * checks that flag again before binding the main body. The timer belongs to this control and is
 * disposed with it.
 */
namespace LCD_Display.Controls
{
  using LCD_Display.Properties;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;

  /// <summary>
  /// Jackpot screen that returns to the main body after five seconds or on a tap, only while
  /// MainForm.IsJackpotShowed is set.
  /// </summary>
  public class uc_jackpot : uc_body
  {
    private Panel pnl_jackpot;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label lbl_jackpot_1;
      private LCD_Display.Controls.uc_label uc_title;
      /// <summary>
      /// Windows Forms timer, so Tick runs on the UI thread and can switch the body directly.
      /// </summary>
      private Timer m_timer_close_jackpot = new Timer();

    public uc_jackpot()
    {
      this.InitializeComponent();
    }

    public void InitJackpotCloseTimer()
    {
        try
        {
            // The flag is checked here as well as in Bind, so a direct call does nothing while no
            // jackpot is shown.
            if (MainForm.IsJackpotShowed)
            {
                // Removing first stops repeated calls from attaching the handler twice. Removing a
                // handler that was never added does nothing.
                this.TimerCloseJackpot.Tick -= new EventHandler(this.TimerCloseJackpotTick);
                this.TimerCloseJackpot.Tick += new EventHandler(this.TimerCloseJackpotTick);
                // 5000 ms, five seconds.
                this.TimerCloseJackpot.Interval = 5000;
                this.TimerCloseJackpot.Start();
            }
        }
        catch (Exception exception)
        {
            Log.Add(exception);
        }

    }

    internal override void Bind()
    {
        base.Bind();
        // With the flag clear no timer starts and ClickBehavior ignores taps, so neither the timer
        // nor a tap leaves this screen.
        if (MainForm.IsJackpotShowed)
        {
            this.InitJackpotCloseTimer();
        }
    }

    private void ClickBehavior()
    {
        try
        {
            if ((MainForm != null) && MainForm.IsJackpotShowed)
            {
                MainForm.BindContainer(TYPE_BODY.MAIN);
            }
        }
        catch (Exception exception)
        {
            Log.Add(exception);
        }
    }

      /// <summary>
      /// Wired to every label and to the control itself, so a tap on any of them closes the screen.
      /// </summary>
      private void Control_Click(object sender, EventArgs e)
      {
          this.ClickBehavior();
      }

      private void TimerCloseJackpotTick(object sender, EventArgs e)
    {
        this.ClickBehavior();
        // Stopped after the first tick so it fires only once. ClickBehavior logs its own errors,
        // so this line always runs.
        this.TimerCloseJackpot.Stop();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      // The timer is not held in components, so it is disposed here on its own.
      if (disposing)
      {
        this.m_timer_close_jackpot.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.pnl_jackpot = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_jackpot_1 = new System.Windows.Forms.Label();
            this.uc_title = new LCD_Display.Controls.uc_label();
            this.pnl_container.SuspendLayout();
            this.pnl_jackpot.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_jackpot);
            // 
            // pnl_jackpot
            // 
            this.pnl_jackpot.BackColor = System.Drawing.Color.FromArgb(241, 19, 66);
            this.pnl_jackpot.Controls.Add(this.uc_title);
            this.pnl_jackpot.Controls.Add(this.label3);
            this.pnl_jackpot.Controls.Add(this.label4);
            this.pnl_jackpot.Controls.Add(this.label5);
            this.pnl_jackpot.Controls.Add(this.label2);
            this.pnl_jackpot.Controls.Add(this.label1);
            this.pnl_jackpot.Controls.Add(this.lbl_jackpot_1);
            this.pnl_jackpot.Location = new System.Drawing.Point(9, 9);
            this.pnl_jackpot.Name = "pnl_jackpot";
            this.pnl_jackpot.Size = new System.Drawing.Size(577, 238);
            this.pnl_jackpot.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("MyriadProRegular", 41.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(268, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(274, 56);
            this.label3.TabIndex = 16;
            this.label3.Text = "$850";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.Control_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MyriadProRegular", 41.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(268, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(274, 56);
            this.label4.TabIndex = 15;
            this.label4.Text = "$21,045";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.Control_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MyriadProRegular", 41.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(268, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(274, 56);
            this.label5.TabIndex = 14;
            this.label5.Text = "$9,860";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Click += new System.EventHandler(this.Control_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(35, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 31);
            this.label2.TabIndex = 13;
            this.label2.Text = "Mini Jackpot";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.Control_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(35, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 31);
            this.label1.TabIndex = 12;
            this.label1.Text = "Super Jackpot";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Click += new System.EventHandler(this.Control_Click);
            // 
            // lbl_jackpot_1
            // 
            this.lbl_jackpot_1.Font = new System.Drawing.Font("MyriadProRegular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_jackpot_1.ForeColor = System.Drawing.Color.White;
            this.lbl_jackpot_1.Location = new System.Drawing.Point(35, 78);
            this.lbl_jackpot_1.Name = "lbl_jackpot_1";
            this.lbl_jackpot_1.Size = new System.Drawing.Size(208, 31);
            this.lbl_jackpot_1.TabIndex = 11;
            this.lbl_jackpot_1.Text = "Mega Jackpot";
            this.lbl_jackpot_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_jackpot_1.Click += new System.EventHandler(this.Control_Click);
            // 
            // uc_title
            // 
            this.uc_title.Background_Color = System.Drawing.Color.Transparent;
            this.uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_title.Background_Image = global::LCD_Display.Properties.Resources.CasinoJackpotIcon;
            this.uc_title.Border_Color = System.Drawing.Color.Empty;
            this.uc_title.Border_Width = 0;
            this.uc_title.Control_Position = new System.Drawing.Point(6, 2);
            this.uc_title.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Small;
            this.uc_title.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_title.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.uc_title.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_title.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uc_title.Image_Width = 70;
            this.uc_title.IsEnabled = true;
            this.uc_title.IsLabel = true;
            this.uc_title.Location = new System.Drawing.Point(6, 2);
            this.uc_title.Margin = new System.Windows.Forms.Padding(8);
            this.uc_title.Name = "uc_title";
            this.uc_title.Size = new System.Drawing.Size(565, 48);
            this.uc_title.TabIndex = 17;
            this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
            this.uc_title.Text_Color = System.Drawing.Color.White;
            this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.uc_title.Text_Literal = "xCasinoJackpot";
            this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.uc_title.Text_Width = 495;
            this.uc_title.Total_Height = 48;
            this.uc_title.Total_Width = 565;
            // 
            // uc_jackpot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_jackpot";
            this.Click += new System.EventHandler(this.Control_Click);
            this.pnl_container.ResumeLayout(false);
            this.pnl_jackpot.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    /// <summary>
    /// Assigning a new timer does not carry over the Tick handler, so InitJackpotCloseTimer must
    /// run again before the new timer can close the screen.
    /// </summary>
    private Timer TimerCloseJackpot
    {
        get
        {
            return this.m_timer_close_jackpot;
        }
        set
        {
            this.m_timer_close_jackpot = value;
        }
    }

    private IContainer components = null;
  }
}
