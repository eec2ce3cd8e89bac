// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>Small helpers for reading and writing configuration attributes and elements.</summary>
    internal static class XmlUtil
    {
        /// <summary>Returns the attribute's value, or <paramref name="fallback"/> when it is absent.</summary>
        public static string Get(XElement element, string name, string fallback = null)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? fallback : attribute.Value;
        }

        /// <summary>Sets the attribute, or removes it when <paramref name="value"/> is null.</summary>
        public static void Set(XElement element, string name, string value)
        {
            element.SetAttributeValue(name, value);
        }

        public static bool GetBool(XElement element, string name, bool fallback)
        {
            bool value;
            return bool.TryParse(Get(element, name), out value) ? value : fallback;
        }

        public static void SetBool(XElement element, string name, bool value)
        {
            Set(element, name, value ? "true" : "false");
        }

        /// <summary>Reads an enum attribute written either by name or by number.</summary>
        public static T GetEnum<T>(XElement element, string name, T fallback) where T : struct
        {
            T value;
            return Enum.TryParse(Get(element, name), true, out value) ? value : fallback;
        }

        /// <summary>Returns the first child with the given name, creating it when asked to.</summary>
        public static XElement Child(XElement parent, string name, bool create)
        {
            XElement child = parent.Element(name);
            if (child == null && create)
            {
                child = new XElement(name);
                parent.Add(child);
            }
            return child;
        }

        /// <summary>Finds the child with the given name whose key attribute matches, ignoring case.</summary>
        public static XElement Find(XElement parent, string elementName, string keyAttribute, string key)
        {
            if (parent == null || key == null)
            {
                return null;
            }
            return parent.Elements(elementName)
                .FirstOrDefault(e => string.Equals(Get(e, keyAttribute), key, StringComparison.OrdinalIgnoreCase));
        }
    }
}
