// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Entry point to IIS's configuration. Each instance works on its own copy of applicationHost.config,
    /// loaded on first use and written back by <see cref="CommitChanges"/>.
    /// </summary>
    public class ServerManager : IDisposable
    {
        /// <summary>Relative on purpose: on Linux it resolves under the working directory, on Windows it is the real file.</summary>
        internal const string ConfigPath = "C:/Windows/System32/inetsrv/config/applicationHost.config";

        private XDocument document;
        private SiteCollection sites;
        private ApplicationPoolCollection applicationPools;

        public ServerManager()
        {
        }

        public SiteCollection Sites
        {
            get
            {
                if (this.sites == null)
                {
                    this.sites = new SiteCollection(this, this.Section("sites"));
                }
                return this.sites;
            }
        }

        public ApplicationPoolCollection ApplicationPools
        {
            get
            {
                if (this.applicationPools == null)
                {
                    this.applicationPools = new ApplicationPoolCollection(this, this.Section("applicationPools"));
                }
                return this.applicationPools;
            }
        }

        /// <summary>
        /// Writes the loaded configuration back to the file. Run states are kept as they are in the file,
        /// since they belong to the running server rather than to this copy.
        /// </summary>
        public void CommitChanges()
        {
            if (this.document == null)
            {
                return;
            }
            if (File.Exists(ConfigPath))
            {
                XDocument current = LoadFile();
                CopyStates(current, this.document, "sites", "site");
                CopyStates(current, this.document, "applicationPools", "add");
            }
            Save(this.document);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Records a new run state at once, in the file and in this copy, without committing other changes.
        /// </summary>
        internal ObjectState SetState(XElement element, string sectionName, ObjectState state)
        {
            string stateText = state.ToString();
            XmlUtil.Set(element, "state", stateText);
            if (File.Exists(ConfigPath))
            {
                XDocument current = LoadFile();
                XElement section = SectionOf(current, sectionName, false);
                XElement stored = XmlUtil.Find(section, element.Name.LocalName, "name", XmlUtil.Get(element, "name"));
                if (stored != null)
                {
                    XmlUtil.Set(stored, "state", stateText);
                    Save(current);
                }
            }
            return state;
        }

        private XElement Section(string name)
        {
            if (this.document == null)
            {
                this.document = LoadFile();
            }
            return SectionOf(this.document, name, true);
        }

        /// <summary>Returns configuration/system.applicationHost/<paramref name="name"/>, creating missing parents when asked to.</summary>
        private static XElement SectionOf(XDocument document, string name, bool create)
        {
            if (document.Root == null)
            {
                if (!create)
                {
                    return null;
                }
                document.Add(new XElement("configuration"));
            }
            XElement host = XmlUtil.Child(document.Root, "system.applicationHost", create);
            return host == null ? null : XmlUtil.Child(host, name, create);
        }

        private static void CopyStates(XDocument from, XDocument to, string sectionName, string elementName)
        {
            XElement source = SectionOf(from, sectionName, false);
            XElement target = SectionOf(to, sectionName, false);
            if (source == null || target == null)
            {
                return;
            }
            foreach (XElement element in target.Elements(elementName))
            {
                XElement stored = XmlUtil.Find(source, elementName, "name", XmlUtil.Get(element, "name"));
                if (stored != null && stored.Attribute("state") != null)
                {
                    XmlUtil.Set(element, "state", XmlUtil.Get(stored, "state"));
                }
            }
        }

        /// <summary>Loads the file, failing the way IIS does when it is not installed.</summary>
        private static XDocument LoadFile()
        {
            if (!File.Exists(ConfigPath))
            {
                throw new COMException(
                    "Filename: redirection.config\r\nError: Cannot read configuration file\r\n\r\n",
                    unchecked((int)0x80070003));
            }
            // Loaded from a stream: given the path itself, XDocument would read "C:/..." as a URI.
            using (FileStream stream = File.OpenRead(ConfigPath))
            {
                return XDocument.Load(stream);
            }
        }

        private static void Save(XDocument document)
        {
            string folder = Path.GetDirectoryName(ConfigPath);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // Written beside and moved in place, so that a reader never sees half a file.
            string temporary = ConfigPath + "." + Guid.NewGuid().ToString("N") + ".tmp";
            using (FileStream stream = File.Create(temporary))
            {
                document.Save(stream);
            }
            if (File.Exists(ConfigPath))
            {
                File.Replace(temporary, ConfigPath, null);
            }
            else
            {
                File.Move(temporary, ConfigPath);
            }
        }
    }
}
