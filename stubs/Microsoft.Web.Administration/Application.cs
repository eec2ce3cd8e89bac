// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>The &lt;application&gt; elements of a site.</summary>
    public class ApplicationCollection : IEnumerable<Application>
    {
        private readonly XElement site;

        internal ApplicationCollection(XElement site)
        {
            this.site = site;
        }

        public int Count
        {
            get { return this.site.Elements("application").Count(); }
        }

        public Application this[int index]
        {
            get { return new Application(this.site.Elements("application").ElementAt(index)); }
        }

        /// <summary>The application with the given path (ignoring case), or null.</summary>
        public Application this[string path]
        {
            get
            {
                XElement application = XmlUtil.Find(this.site, "application", "path", path);
                return application == null ? null : new Application(application);
            }
        }

        /// <summary>Adds an application whose root virtual directory points at <paramref name="physicalPath"/>.</summary>
        public Application Add(string path, string physicalPath)
        {
            if (this[path] != null)
            {
                throw new ArgumentException("Cannot add duplicate collection entry of type 'application' with unique key attribute 'path' set to '" + path + "'", "path");
            }
            XElement element = new XElement("application", new XAttribute("path", path ?? "/"));
            XElement bindings = this.site.Element("bindings");
            XElement last = this.site.Elements("application").LastOrDefault();
            if (last != null)
            {
                last.AddAfterSelf(element);
            }
            else if (bindings != null)
            {
                bindings.AddBeforeSelf(element);
            }
            else
            {
                this.site.Add(element);
            }
            Application application = new Application(element);
            application.VirtualDirectories.Add("/", physicalPath);
            return application;
        }

        public IEnumerator<Application> GetEnumerator()
        {
            // The elements are copied with ToList before they are walked, so adding to the site
            // during the loop does not break it.
            return this.site.Elements("application").Select(e => new Application(e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>One &lt;application&gt; element.</summary>
    public class Application
    {
        private readonly XElement element;

        internal Application(XElement element)
        {
            this.element = element;
        }

        public string Path
        {
            get { return XmlUtil.Get(this.element, "path"); }
        }

        /// <summary>The application's pool; IIS's default pool name when none is set.</summary>
        public string ApplicationPoolName
        {
            // When the element has no applicationPool attribute, this stub always gives the fixed
            // name. IIS takes the value from the applicationDefaults element instead.
            get { return XmlUtil.Get(this.element, "applicationPool", "DefaultAppPool"); }
            set { XmlUtil.Set(this.element, "applicationPool", value); }
        }

        public VirtualDirectoryCollection VirtualDirectories
        {
            get { return new VirtualDirectoryCollection(this.element); }
        }
    }

    /// <summary>The &lt;virtualDirectory&gt; elements of an application.</summary>
    public class VirtualDirectoryCollection : IEnumerable<VirtualDirectory>
    {
        private readonly XElement application;

        internal VirtualDirectoryCollection(XElement application)
        {
            this.application = application;
        }

        public int Count
        {
            get { return this.application.Elements("virtualDirectory").Count(); }
        }

        public VirtualDirectory this[int index]
        {
            get { return new VirtualDirectory(this.application.Elements("virtualDirectory").ElementAt(index)); }
        }

        /// <summary>The virtual directory with the given path (ignoring case), or null.</summary>
        public VirtualDirectory this[string path]
        {
            get
            {
                XElement directory = XmlUtil.Find(this.application, "virtualDirectory", "path", path);
                return directory == null ? null : new VirtualDirectory(directory);
            }
        }

        public VirtualDirectory Add(string path, string physicalPath)
        {
            if (this[path] != null)
            {
                throw new ArgumentException("Cannot add duplicate collection entry of type 'virtualDirectory' with unique key attribute 'path' set to '" + path + "'", "path");
            }
            XElement element = new XElement("virtualDirectory",
                new XAttribute("path", path ?? "/"),
                new XAttribute("physicalPath", physicalPath ?? string.Empty));
            this.application.Add(element);
            return new VirtualDirectory(element);
        }

        public IEnumerator<VirtualDirectory> GetEnumerator()
        {
            return this.application.Elements("virtualDirectory").Select(e => new VirtualDirectory(e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>One &lt;virtualDirectory&gt; element.</summary>
    public class VirtualDirectory
    {
        private readonly XElement element;

        internal VirtualDirectory(XElement element)
        {
            this.element = element;
        }

        public string Path
        {
            get { return XmlUtil.Get(this.element, "path"); }
        }

        public string PhysicalPath
        {
            get { return XmlUtil.Get(this.element, "physicalPath", string.Empty); }
            set { XmlUtil.Set(this.element, "physicalPath", value); }
        }
    }
}
