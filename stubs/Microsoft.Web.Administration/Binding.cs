// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>The &lt;binding&gt; elements of a site's &lt;bindings&gt;.</summary>
    public class BindingCollection : IEnumerable<Binding>
    {
        private readonly XElement site;

        internal BindingCollection(XElement site)
        {
            this.site = site;
        }

        private IEnumerable<XElement> Items
        {
            get
            {
                XElement bindings = this.site.Element("bindings");
                return bindings == null ? Enumerable.Empty<XElement>() : bindings.Elements("binding");
            }
        }

        public int Count
        {
            get { return this.Items.Count(); }
        }

        public Binding this[int index]
        {
            get { return new Binding(this.Items.ElementAt(index)); }
        }

        public Binding Add(string bindingInformation, string bindingProtocol)
        {
            XElement element = new XElement("binding",
                new XAttribute("protocol", bindingProtocol ?? "http"),
                new XAttribute("bindingInformation", bindingInformation ?? string.Empty));
            XmlUtil.Child(this.site, "bindings", true).Add(element);
            return new Binding(element);
        }

        /// <summary>Adds an https binding using the given certificate.</summary>
        public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName)
        {
            return this.Add(bindingInformation, certificateHash, certificateStoreName, SslFlags.None);
        }

        /// <summary>Adds an https binding using the given certificate and SSL flags.</summary>
        public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName, SslFlags sslFlags)
        {
            Binding binding = this.Add(bindingInformation, "https");
            binding.CertificateHash = certificateHash;
            binding.CertificateStoreName = certificateStoreName;
            binding.SslFlags = sslFlags;
            return binding;
        }

        public void Remove(Binding element)
        {
            if (element != null && element.Element.Parent != null && element.Element.Parent.Parent == this.site)
            {
                element.Element.Remove();
            }
        }

        public void Clear()
        {
            this.Items.ToList().ForEach(e => e.Remove());
        }

        public IEnumerator<Binding> GetEnumerator()
        {
            return this.Items.Select(e => new Binding(e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>One &lt;binding&gt; element; its binding information reads "ip:port:host".</summary>
    public class Binding
    {
        internal Binding(XElement element)
        {
            this.Element = element;
        }

        internal XElement Element { get; private set; }

        public string Protocol
        {
            get { return XmlUtil.Get(this.Element, "protocol", string.Empty); }
            set { XmlUtil.Set(this.Element, "protocol", value); }
        }

        public string BindingInformation
        {
            get { return XmlUtil.Get(this.Element, "bindingInformation", string.Empty); }
            set { XmlUtil.Set(this.Element, "bindingInformation", value); }
        }

        /// <summary>The host name part (after the last colon), or empty.</summary>
        public string Host
        {
            get
            {
                string information = this.BindingInformation;
                int last = information.LastIndexOf(':');
                return last < 0 ? string.Empty : information.Substring(last + 1);
            }
        }

        /// <summary>The address and port of the binding, or null when the binding information has no port.</summary>
        public IPEndPoint EndPoint
        {
            get
            {
                string information = this.BindingInformation;
                int last = information.LastIndexOf(':');
                int middle = last <= 0 ? -1 : information.LastIndexOf(':', last - 1);
                int port;
                if (middle < 0 || !int.TryParse(information.Substring(middle + 1, last - middle - 1), NumberStyles.None, CultureInfo.InvariantCulture, out port)
                    || port > IPEndPoint.MaxPort)
                {
                    return null;
                }
                string address = information.Substring(0, middle).Trim('[', ']');
                IPAddress ip;
                if (address.Length == 0 || address == "*" || !IPAddress.TryParse(address, out ip))
                {
                    ip = IPAddress.Any;
                }
                return new IPEndPoint(ip, port);
            }
        }

        /// <summary>The certificate thumbprint, kept as hex in the configuration; null when there is none.</summary>
        public byte[] CertificateHash
        {
            get
            {
                string hex = XmlUtil.Get(this.Element, "certificateHash", string.Empty).Trim();
                if (hex.Length == 0 || hex.Length % 2 != 0)
                {
                    return null;
                }
                byte[] hash = new byte[hex.Length / 2];
                for (int i = 0; i < hash.Length; i++)
                {
                    if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hash[i]))
                    {
                        return null;
                    }
                }
                return hash;
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    XmlUtil.Set(this.Element, "certificateHash", null);
                    return;
                }
                StringBuilder hex = new StringBuilder(value.Length * 2);
                foreach (byte b in value)
                {
                    hex.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                }
                XmlUtil.Set(this.Element, "certificateHash", hex.ToString());
            }
        }

        public string CertificateStoreName
        {
            get { return XmlUtil.Get(this.Element, "certificateStoreName"); }
            set { XmlUtil.Set(this.Element, "certificateStoreName", value); }
        }

        public SslFlags SslFlags
        {
            get { return XmlUtil.GetEnum(this.Element, "sslFlags", SslFlags.None); }
            set { XmlUtil.Set(this.Element, "sslFlags", ((int)value).ToString(CultureInfo.InvariantCulture)); }
        }
    }
}
