using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display
{
  /// <summary>
  /// Scales a control tree designed for 800 pixels wide to the configured resolution: locations
  /// and sizes by the width and height ratios, fonts by the smaller ratio. The ratios of the last
  /// Scale call are kept for RelocateControl.
  /// </summary>
  public class ScaleForm
  {
    #region Members

    private float m_width_ratio = 1f;
    private float m_height_ratio = 1f;

    #endregion

    #region Public Methods

    public void Scale(Control Control, float WidthRatio, float HeightRatio)
    {
      Scale(Control, WidthRatio, HeightRatio, false);
    }

    /// <summary>
    /// A form keeps its location (it is placed from the configuration) and only its size is
    /// scaled. ShowBorders draws a border around every panel and label, to check the layout.
    /// </summary>
    public void Scale(Control Control, float WidthRatio, float HeightRatio, bool ShowBorders)
    {
      try
      {
        m_width_ratio = WidthRatio;
        m_height_ratio = HeightRatio;

        ScaleControl(Control, ShowBorders);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Example: 20 pt with ratios 1.28 and 2.03 gives 25.6 pt.
    /// </summary>
    public Font ResizeFont(Font Font, float WidthRatio, float HeightRatio)
    {
      if (Font == null)
      {
        return null;
      }

      return new Font(Font.FontFamily, Functions.ApplyFontScale(Font.Size, Math.Min(WidthRatio, HeightRatio)), Font.Style, Font.Unit);
    }

    public Image ResizeImage(Image Image, float WidthRatio, float HeightRatio)
    {
      if (Image == null)
      {
        return null;
      }

      return ResizeImage(Image, Image.Size, WidthRatio, HeightRatio);
    }

    /// <summary>
    /// Scales from InitialSize (the design size) rather than the image's current size, so an
    /// image that was already scaled is not scaled twice.
    /// </summary>
    public Image ResizeImage(Image Image, Size InitialSize, float WidthRatio, float HeightRatio)
    {
      if (Image == null)
      {
        return null;
      }

      int _width = Math.Max(1, Functions.ApplyScale(InitialSize.Width, WidthRatio));
      int _height = Math.Max(1, Functions.ApplyScale(InitialSize.Height, HeightRatio));

      return new Bitmap(Image, _width, _height);
    }

    /// <summary>
    /// Moves a control placed at its design location to the scaled location (size unchanged).
    /// </summary>
    public void RelocateControl(Control Control)
    {
      Control.Location = ScalePoint(Control.Location);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The control's layout is suspended while it and its children change, so docking and
    /// anchoring do not move the children on top of their scaling.
    /// </summary>
    private void ScaleControl(Control Control, bool ShowBorders)
    {
      Control.SuspendLayout();

      if (!(Control is Form))
      {
        Control.Location = ScalePoint(Control.Location);
      }
      Control.Size = ScaleSize(Control.Size);
      ScaleFont(Control);

      if (ShowBorders)
      {
        if (Control is Panel)
        {
          ((Panel)Control).BorderStyle = BorderStyle.FixedSingle;
        }
        else if (Control is Label)
        {
          ((Label)Control).BorderStyle = BorderStyle.FixedSingle;
        }
      }

      foreach (Control _child in Control.Controls)
      {
        ScaleControl(_child, ShowBorders);
      }

      Control.ResumeLayout();
    }

    /// <summary>
    /// Only a font of the control's own is scaled: an inherited one is the parent's (same
    /// instance), which is scaled already.
    /// </summary>
    private void ScaleFont(Control Control)
    {
      if (Control.Parent == null || !Object.ReferenceEquals(Control.Font, Control.Parent.Font))
      {
        Control.Font = ResizeFont(Control.Font, m_width_ratio, m_height_ratio);
      }
    }

    private Point ScalePoint(Point Point)
    {
      return new Point(Functions.ApplyScale(Point.X, m_width_ratio), Functions.ApplyScale(Point.Y, m_height_ratio));
    }

    private Size ScaleSize(Size Size)
    {
      return new Size(Functions.ApplyScale(Size.Width, m_width_ratio), Functions.ApplyScale(Size.Height, m_height_ratio));
    }

    #endregion
  }
}
