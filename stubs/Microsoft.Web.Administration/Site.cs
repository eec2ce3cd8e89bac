// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>The &lt;site&gt; elements of the &lt;sites&gt; section.</summary>
    public class SiteCollection : IEnumerable<Site>
    {
        private readonly ServerManager manager;
        private readonly XElement element;

        internal SiteCollection(ServerManager manager, XElement element)
        {
            this.manager = manager;
            this.element = element;
        }

        public int Count
        {
            get { return this.element.Elements("site").Count(); }
        }

        public Site this[int index]
        {
            get { return new Site(this.manager, this.element.Elements("site").ElementAt(index)); }
        }

        /// <summary>The site with the given name (ignoring case), or null.</summary>
        public Site this[string name]
        {
            get
            {
                XElement site = XmlUtil.Find(this.element, "site", "name", name);
                return site == null ? null : new Site(this.manager, site);
            }
        }

        /// <summary>
        /// Adds a site with the next free id, a root application whose root virtual directory points at
        /// <paramref name="physicalPath"/>, and one binding.
        /// </summary>
        public Site Add(string name, string bindingProtocol, string bindingInformation, string physicalPath)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("A site needs a name.", "name");
            }
            if (this[name] != null)
            {
                throw new ArgumentException("Cannot add duplicate collection entry of type 'site' with unique key attribute 'name' set to '" + name + "'", "name");
            }
            long id = 1;
            foreach (XElement existing in this.element.Elements("site"))
            {
                long existingId;
                if (long.TryParse(XmlUtil.Get(existing, "id"), out existingId) && existingId >= id)
                {
                    id = existingId + 1;
                }
            }
            XElement siteElement = new XElement("site",
                new XAttribute("name", name),
                new XAttribute("id", id.ToString(CultureInfo.InvariantCulture)));
            this.element.Add(siteElement);
            Site site = new Site(this.manager, siteElement);
            site.Applications.Add("/", physicalPath);
            site.Bindings.Add(bindingInformation, bindingProtocol);
            return site;
        }

        /// <summary>Adds a site with an http binding on all addresses at <paramref name="bindingPort"/>.</summary>
        public Site Add(string name, string physicalPath, int bindingPort)
        {
            return this.Add(name, "http", "*:" + bindingPort.ToString(CultureInfo.InvariantCulture) + ":", physicalPath);
        }

        public void Remove(Site element)
        {
            if (element != null && element.Element.Parent == this.element)
            {
                element.Element.Remove();
            }
        }

        public IEnumerator<Site> GetEnumerator()
        {
            return this.element.Elements("site").Select(e => new Site(this.manager, e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>One &lt;site&gt; element.</summary>
    public class Site
    {
        private readonly ServerManager manager;

        internal Site(ServerManager manager, XElement element)
        {
            this.manager = manager;
            this.Element = element;
        }

        internal XElement Element { get; private set; }

        public string Name
        {
            get { return XmlUtil.Get(this.Element, "name"); }
        }

        public long Id
        {
            get
            {
                long id;
                return long.TryParse(XmlUtil.Get(this.Element, "id"), out id) ? id : 0;
            }
        }

        public BindingCollection Bindings
        {
            get { return new BindingCollection(this.Element); }
        }

        public ApplicationCollection Applications
        {
            get { return new ApplicationCollection(this.Element); }
        }

        public bool ServerAutoStart
        {
            get { return XmlUtil.GetBool(this.Element, "serverAutoStart", true); }
            set { XmlUtil.SetBool(this.Element, "serverAutoStart", value); }
        }

        /// <summary>The run state; Started when none has been recorded.</summary>
        public ObjectState State
        {
            get { return XmlUtil.GetEnum(this.Element, "state", ObjectState.Started); }
        }

        /// <summary>Starts the site at once (no commit needed).</summary>
        public ObjectState Start()
        {
            return this.manager.SetState(this.Element, "sites", ObjectState.Started);
        }

        /// <summary>Stops the site at once (no commit needed).</summary>
        public ObjectState Stop()
        {
            return this.manager.SetState(this.Element, "sites", ObjectState.Stopped);
        }
    }
}
