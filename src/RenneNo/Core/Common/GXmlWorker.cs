using System;
using System.Reflection;
using System.Xml;
using RenneNo.Core.Logging;

namespace RenneNo.Core.Common
{
    /// <summary>
    /// Reads values from the XML configuration files of the sites.
    /// </summary>
    public static class GXmlWorker
    {
        /// <summary>
        /// The text of the tag under its parents (e.g. quatefen_config/general/smtpserver); empty
        /// when the tag is absent.
        /// </summary>
        public static string fnReadTagValueFromXml(XmlDocument xmlDocument, string strTagName, string[] xmlParents)
        {
            try
            {
                XmlNode node = xmlDocument.SelectSingleNode(string.Join("/", xmlParents) + "/" + strTagName);
                return node == null ? string.Empty : node.InnerText;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// The value of &lt;add key="…"&gt; under the path (e.g. "configuration/appSettings/");
        /// empty when the key is absent.
        /// </summary>
        public static string fnReadKeyValueFromXml(XmlDocument xmlDocument, string strKey, string strPath)
        {
            try
            {
                XmlElement add = xmlDocument.SelectSingleNode(string.Format("{0}/add[@key='{1}']", strPath.TrimEnd('/'), strKey)) as XmlElement;
                return add == null ? string.Empty : add.GetAttribute("value");
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name), ex);
                return string.Empty;
            }
        }
    }
}
