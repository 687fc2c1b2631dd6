using System;
using System.Reflection;
using System.Windows.Forms;

namespace LCD_Display
{
  /// <summary>
  /// Sets a property or calls a method of a control by name, on the control's UI thread: from
  /// another thread the call is marshalled with Invoke and waits for it. Failures are logged.
  /// </summary>
  public static class SafeInvokeExt
  {
    #region Public Methods

    public static void SetPropertyValue(this Control ctrl, string propertyName, object value)
    {
      try
      {
        if (ctrl.InvokeRequired)
        {
          ctrl.Invoke(new MethodInvoker(delegate() { SetPropertyValue(ctrl, propertyName, value); }));
          return;
        }

        GetProperty(ctrl.GetType(), propertyName).SetValue(ctrl, value, null);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Args null calls the overload without parameters. Protected methods (OnKeyPress...) are
    /// found too.
    /// </summary>
    public static void InvokeMethodCtrl(this Control ctrl, string methodName, object[] args)
    {
      try
      {
        if (ctrl.InvokeRequired)
        {
          ctrl.Invoke(new MethodInvoker(delegate() { InvokeMethodCtrl(ctrl, methodName, args); }));
          return;
        }

        Type[] _types = args == null ? Type.EmptyTypes : Array.ConvertAll(args, _arg => _arg.GetType());
        MethodInfo _method = ctrl.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                                                     null, _types, null);

        _method.Invoke(ctrl, args);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The most derived declaration wins, so a property hidden with 'new' is not ambiguous.
    /// </summary>
    private static PropertyInfo GetProperty(Type Type, string PropertyName)
    {
      for (Type _type = Type; _type != null; _type = _type.BaseType)
      {
        PropertyInfo _property = _type.GetProperty(PropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

        if (_property != null)
        {
          return _property;
        }
      }

      throw new MissingMemberException(Type.Name, PropertyName);
    }

    #endregion
  }
}
