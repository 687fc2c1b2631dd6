/*
 * A transparent label that draws a border of nested one-pixel rectangles in BorderColor, from 0 to
 * 5 pixels deep. Setting BorderColor, BorderWidth or Tag stores the value and calls Invalidate, so
 * OnPaint redraws with the new border. Painting errors are passed to Log and not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LCD_Display.Controls
{
  public class uc_button_label : Label
  {
    private int             m_border_width;
    private Color           m_border_color;
    private String          m_tag;

    public uc_button_label()
    {
      InitializeComponent();
    }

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
      this.SuspendLayout();

      this.BackColor = Color.Transparent;

      this.ResumeLayout(false);
    }

    [System.ComponentModel.Browsable(false)]
    public Color BorderColor
    {
      get
      {
        return m_border_color;
      }
      set
      {
        m_border_color = value;
        Invalidate();
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Int32 BorderWidth
    {
      get
      {
        // The getter clamps the stored width to 0..5, but the setter only caps at 5. A negative
        // value is therefore stored as given and becomes 0 on the next read.
        if (m_border_width < 0) m_border_width = 0;
        if (m_border_width > 5) m_border_width = 5;
        return m_border_width;
      }
      set 
      { 
        m_border_width = value > 5 ? 5 : value;
        Invalidate();
      }
    }

    [System.ComponentModel.Browsable(false)]
    public String Tag
    {
      get
      {
        return m_tag;
      }
      set
      {
        m_tag = value;
        Invalidate();
      }
    } // Tag

    protected override void OnPaint(PaintEventArgs e)
    {
      try
      {
        base.OnPaint(e);

        Pen _pen;

        int _left = 0;
        int _width = ClientSize.Width;
        int _height = ClientSize.Height;

        _pen = new Pen(this.BorderColor); // border color

        // Each pass insets the rectangle by _idx on every side. The extra -1 keeps the right and
        // bottom edges inside the client area. For example, a 100x40 label with width 2 gets
        // (0,0,99,39) and (1,1,97,37).
        for (int _idx = 0; _idx < this.BorderWidth; _idx++)
        {
          e.Graphics.DrawRectangle(_pen,
                                   _left + _idx,
                                   _left + _idx,
                                   _width - (_idx << 1) - 1,
                                   _height - (_idx << 1) - 1);
        }
        _pen.Dispose();
      }
      catch (Exception ex)
      {
        // Exceptions are logged here and not rethrown out of OnPaint.
        Log.Add(ex);
      }
    } //OnPaint
    
    /// <summary>
    /// This stays null unless something assigns it, and Dispose only disposes it when it is set.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

  }
}
