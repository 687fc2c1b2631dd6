using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace LCD_Display
{
  public class Serialize
  {
    /// <summary>
    /// Returns the XML representation of the provided object as a String
    /// </summary>
    /// <param name="ObjectInstance">Object to be serialized</param>
    /// <returns></returns>
    public static string XmlSerializeToString(object ObjectInstance)
    {
      // The serializer is built from the runtime type, so a null instance throws here.
      XmlSerializer _serializer = 
      new XmlSerializer(ObjectInstance.GetType());

      StringBuilder _StringBuilder = new StringBuilder();

      using (TextWriter _tw = new StringWriter(_StringBuilder))
      {
        _serializer.Serialize(_tw, ObjectInstance);
      }

      // A StringWriter reports UTF-16, so the XML declaration in the result says utf-16.
      return _StringBuilder.ToString();

    } // XmlSerializeToString

    /// <summary>
    /// Returns an object based on the provided XML string      
    /// </summary>
    public static T XmlDeserializeFromString<T>(string ObjectData)
    {
      return (T)XmlDeserializeFromString(ObjectData, typeof(T));

    } // XmlDeserializeFromString<T>

    /// <summary>
    /// Returns an object based on the provided XML string
    /// </summary>
    /// <param name="ObjectData">XML</param>
    /// <param name="ObjectType">Type of object to be resolved from XML</param>
    /// <returns></returns>
    public static object XmlDeserializeFromString(string ObjectData, Type ObjectType)
    {
      object _result;

      XmlSerializer _serializer = new XmlSerializer(ObjectType);

      using (TextReader _tr = new StringReader(ObjectData))
      {
        // Throws InvalidOperationException when the XML does not match the given type.
        _result = _serializer.Deserialize(_tr);
      }

      return _result;

    } //XmlDeserializeFromString
  } // Serialize
} // LCD_Display
