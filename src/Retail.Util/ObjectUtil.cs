/*
 * Provides reflection and serialization helpers through one lazily created instance. It makes a
 * deep copy by binary round trip and sets properties by name from a dictionary. It also finds a
 * method by name and moves simple properties to and from a flat XML element, or reads a typed
 * XmlSerializer document. Incoming values of other types pass through ChangeType, which handles
 * enums and invariant-culture conversions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;

namespace Retail.Util
{
    public class ObjectUtil
    {
        private static ObjectUtil m_ObjectUtil = null;

        private ObjectUtil()
        {
        }

        public static ObjectUtil Instance
        {
            get
            {
                if (m_ObjectUtil == null)
                {
                    m_ObjectUtil = new ObjectUtil();
                }
                return m_ObjectUtil;
            }
        }

        /// <summary> [Serializable] 객체의 깊은 복사 </summary>
        public object CopyObject(object source)
        {
            try
            {
                if (source == null) return null;
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Every object in the graph must be marked [Serializable], or Serialize throws
                    // SerializationException; the copy shares no references with source.
                    formatter.Serialize(ms, source);
                    // Rewinds so that Deserialize reads from the start of what was just written.
                    ms.Position = 0;
                    return formatter.Deserialize(ms);
                }
            }
            catch { throw; }
        }

        private static object ChangeType(object value, Type type)
        {
            // Null and values already of the target type pass through unchanged.
            if (value == null || type.IsInstanceOfType(value)) return value;
            // Enum names match ignoring case, and numeric text such as "1" is also accepted.
            if (type.IsEnum) return Enum.Parse(type, value.ToString(), true);
            // Other conversions use the invariant culture; text such as "" into an int throws
            // FormatException.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public void SetObjectProperties(object target, Type type, Dictionary<string, object> properties)
        {
            try
            {
                foreach (KeyValuePair<string, object> item in properties)
                {
                    // Names are looked up case-sensitively among public properties, and unknown or
                    // read-only names are skipped. A failed conversion throws and leaves the
                    // properties set before it changed.
                    PropertyInfo property = type.GetProperty(item.Key);
                    if (property != null && property.CanWrite) property.SetValue(target, ChangeType(item.Value, property.PropertyType), null);
                }
            }
            catch { throw; }
        }

        public MethodInfo GetMethodInfo(Type type, string methodName)
        {
            try
            {
                // Searches public and non-public instance methods by trimmed name and returns the
                // first match, or null. With overloads, which one comes first is not specified.
                return type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName.Trim());
            }
            catch { throw; }
        }

        private static IEnumerable<PropertyInfo> XmlProperties(Type type)
        {
            // Only readable, writable, non-indexed properties of primitive, enum, string or
            // decimal type take part, so DateTime and nested objects are left out in both
            // directions.
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal)));
        }

        public string SerializeDevExpressXmlString(object source, string root)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlElement element = doc.CreateElement(root);
                doc.AppendChild(element);
                foreach (PropertyInfo property in XmlProperties(source.GetType()))
                {
                    // Writes one child element per property, named after it, holding
                    // invariant-culture text; a null string becomes empty text. Name "A" and Count
                    // 2 under root "Cfg" give <Cfg><Name>A</Name><Count>2</Count></Cfg>, in
                    // GetProperties order.
                    element.AppendChild(doc.CreateElement(property.Name)).InnerText = Convert.ToString(property.GetValue(source, null), CultureInfo.InvariantCulture);
                }
                return doc.OuterXml;
            }
            catch { throw; }
        }

        public void DeserialiseDevexpressXmlString(object target, string xml, string root)
        {
            try
            {
                if (target == null || string.IsNullOrWhiteSpace(xml)) return;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // A different root name makes the call return without changing target.
                if (doc.DocumentElement.Name != root) return;
                foreach (PropertyInfo property in XmlProperties(target.GetType()))
                {
                    XmlNode node = doc.DocumentElement[property.Name];
                    // Missing elements leave the property as it is; an empty element for a numeric
                    // property throws FormatException.
                    if (node != null) property.SetValue(target, ChangeType(node.InnerText, property.PropertyType), null);
                }
            }
            catch { throw; }
        }

        public object ConvertXmlString(Type type, string xml)
        {
            try
            {
                using (StringReader reader = new StringReader(xml))
                {
                    // Null xml throws ArgumentNullException from StringReader, and XML that does
                    // not fit the type throws InvalidOperationException.
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch { throw; }
        }
    }
}
