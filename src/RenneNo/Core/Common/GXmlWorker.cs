using System;
using System.Xml;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Reads values from the XML configuration files of the sites.
    /// </summary>
    public static class GXmlWorker
    {
        public static string fnReadTagValueFromXml(XmlDocument xmlDocument, string strTagName, string[] xmlParents)
        {
            throw new NotImplementedException("Site checks and fixes");
        }

        public static string fnReadKeyValueFromXml(XmlDocument xmlDocument, string strKey, string strPath)
        {
            throw new NotImplementedException("Site checks and fixes");
        }
    }
}
