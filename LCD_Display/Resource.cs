using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Globalization;
using LCD;
using LCD.Types;
using System.Threading;

namespace LCD_Display
{
  /// <summary>
  /// Process-wide translation state. All callers share one ResourceManager and one culture.
  /// </summary>
  public static class Resource
  {
    private static ResourceManager    m_resource_manager = null;
    private static CultureInfo        m_culture_info     = null;

    private static Boolean            m_folders_created = false;

    static Boolean                    m_repeated_error = false;
    static String                     m_last_error_message;

    public static Boolean FolderCreate
    {
      get
      {
        return m_folders_created;
      }
      set
      {
        m_folders_created = value;
      }
    }
    public static ResourceManager ResourceMng
    {
      get
      {
        return m_resource_manager;
      }
      set
      {
        m_resource_manager = value;
      }
    }

    public static CultureInfo CultureInf
    {
      get
      {
        return m_culture_info;
      }
      set
      {
        m_culture_info = value;
      }
    }

    public static String LastErrorMessage
    {
      get
      {
        return m_last_error_message;
      }
      set
      {
        m_last_error_message = value;
      }
    }

    public static Boolean RepeatedError
    {
      get
      {
        return m_repeated_error;
      }
      set
      {
        m_repeated_error = value;
      }
    }

    /// <summary>
    /// Places satellite resource files into culture folders (only once per process) and then
    /// rebuilds the resource manager for Language. An unknown culture name makes the CultureInfo
    /// constructor throw.
    /// </summary>
    public static void Init(String Language)
    {

      if (!FolderCreate)
      {
        String[] DirList;

        //Copiamos cualquier recurso (*.DLL) que nos encontremos en la carpeta principal a la carpeta de idioma correspondiente siempre y cuando el recurso esté identificado (MSG002_InsertCard_LCD_Console.resources.dll)
        DirList = Directory.GetFiles(Directory.GetCurrentDirectory(), "*_LCD_Display.resources.dll");

        foreach (String _Dir in DirList)
        {
          //				Obtenemos el nombre del directorio de idioma procedente del recurso incluido dentro de la carpeta principal: Nombre del fichero (LCD_Console.resources.dll)
          String _DirName = _Dir.Substring(0, _Dir.IndexOf("_LCD_Display.resources.dll"));
          String _FinalName = (_DirName + @"\LCD_Display.resources.dll");

          Directory.CreateDirectory(_DirName);
          
          // Up to three attempts, with a 500 ms pause before the second and third.
          for (int _try = 0; _try < 3; _try++)
          {
            if (_try > 0)
            {
              Thread.Sleep(500);
            }

            Boolean _copied = false;

            try
            {
              File.Copy(_Dir, _FinalName, true);
              _copied = true;
            }
            catch
            {
            }

            if (_copied)
            {
              break;
            }

            // After a failed copy on the first two attempts, the existing target is moved to a
            // random .TMP name so the next copy can write to a free name.
            if (_try < 2)
            {
              try
              {
                String temporal_name = _DirName + @"\LCD_RESOURCE_" + Path.GetRandomFileName () + ".TMP";
                File.Move (_FinalName, temporal_name);
              }
              catch { }
            }
          } // for
			
          // Looks for temporary renamed resource files left from previous executions
          String[] list_temorary_files;
          // Deletion of a .TMP file still in use fails silently and is retried on a later start.
          list_temorary_files = Directory.GetFiles (_DirName, "LCD_RESOURCE_*.TMP");
          foreach (String _temporary_file in list_temorary_files)
          {
            try
            {
              File.Delete (_temporary_file);
            }
            catch { }
          } // foreach
        } // foreach (String[] _DirList)

        // Set even if some copies failed, so the copy step is not repeated in this process.
        FolderCreate = true;

      } // not FolderCreate

      //Creamos objeto para acceder a los recursos
      if (ResourceMng != null) 
      {
        // Releases resource sets held by the previous manager before it is replaced.
        ResourceMng.ReleaseAllResources();
        ResourceMng = null;
      }
      ResourceMng = new ResourceManager("LCD_Display.Properties.LCD_Resources", Assembly.GetExecutingAssembly());

      CultureInf = new CultureInfo(Language);
      Log.Add(TYPE_LCD_MESSAGE.COMMON, String.Format("Setting Culture Info: {0}", Language));
    }

    public static String StringFormat(String Name, params String[] Params)
    {
      // Literal "\r\n" sequences stored in the resource text become real line breaks after
      // formatting. String.Format throws if the text references more parameters than Params holds.
      return String.Format(GetString(Name), Params).Replace("\\r\\n", "\r\n");
    } // StringFormat

    /// <summary>
    /// Obtenemos la cadena de texto correspondiente de los recursos
    /// </summary>
    /// <param name="Name">Identificador del código a obtener</param>
    /// <returns>Cadena de Texto</returns>
    public static String GetString(String Name)
    {
      return GetString(Name, Constants.RESOURCE_STRING_NOT_FOUND);
    } // GetString

    /// <summary>
    /// Obtenemos la cadena de texto correspondiente de los recursos
    /// </summary>
    /// <param name="Name">Identificador del código a obtener</param>
    /// <param name="DefaultMSG">Id del String por defecto en caso de no encontrar el recurso</param>
    /// <returns>Cadena de Texto</returns>
    public static String GetString(String Name, String DefaultMSG)
    {
      String _sr = null;

      try
      {
        // First use without Init falls back to English.
        if (ResourceMng == null)
        {
          Init(Constants.TYPE_LANGUAGE_ENGLISH);

          return GetString(Name, DefaultMSG);
        }

        // The ResourceManager falls back through parent cultures to the neutral resources. It
        // returns null only when no level defines Name.
        _sr = ResourceMng.GetString(Name, CultureInf);

        if (_sr != null)                            // 'Name' Defined
        {
          return _sr;
        }
      }
      catch
      {
      }

      return DefaultMSG;                              // 'Name' not defined

    } // GetString

  } // Resource

} // LCD_Display
