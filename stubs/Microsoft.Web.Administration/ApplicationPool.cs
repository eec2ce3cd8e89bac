// Stand-in for Microsoft.Web.Administration (IIS configuration API), which is not available off Windows.
// It keeps IIS's configuration in the applicationHost.config XML file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>The &lt;add&gt; elements of the &lt;applicationPools&gt; section.</summary>
    public class ApplicationPoolCollection : IEnumerable<ApplicationPool>
    {
        private readonly ServerManager manager;
        private readonly XElement element;

        internal ApplicationPoolCollection(ServerManager manager, XElement element)
        {
            this.manager = manager;
            this.element = element;
        }

        public int Count
        {
            get { return this.element.Elements("add").Count(); }
        }

        public ApplicationPool this[int index]
        {
            get { return new ApplicationPool(this.manager, this.element.Elements("add").ElementAt(index)); }
        }

        /// <summary>The pool with the given name (ignoring case), or null.</summary>
        public ApplicationPool this[string name]
        {
            get
            {
                XElement pool = XmlUtil.Find(this.element, "add", "name", name);
                return pool == null ? null : new ApplicationPool(this.manager, pool);
            }
        }

        /// <summary>Adds a pool running .NET v4.0, integrated pipeline, as ApplicationPoolIdentity, started automatically.</summary>
        public ApplicationPool Add(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("An application pool needs a name.", "name");
            }
            if (this[name] != null)
            {
                throw new ArgumentException("Cannot add duplicate collection entry of type 'add' with unique key attribute 'name' set to '" + name + "'", "name");
            }
            XElement poolElement = new XElement("add", new XAttribute("name", name));
            this.element.Add(poolElement);
            ApplicationPool pool = new ApplicationPool(this.manager, poolElement);
            pool.ManagedRuntimeVersion = "v4.0";
            pool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
            pool.AutoStart = true;
            pool.ProcessModel.IdentityType = ProcessModelIdentityType.ApplicationPoolIdentity;
            return pool;
        }

        public void Remove(ApplicationPool element)
        {
            if (element != null && element.Element.Parent == this.element)
            {
                element.Element.Remove();
            }
        }

        public IEnumerator<ApplicationPool> GetEnumerator()
        {
            return this.element.Elements("add").Select(e => new ApplicationPool(this.manager, e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>One application pool (an &lt;add&gt; element of &lt;applicationPools&gt;).</summary>
    public class ApplicationPool
    {
        private readonly ServerManager manager;

        internal ApplicationPool(ServerManager manager, XElement element)
        {
            this.manager = manager;
            this.Element = element;
        }

        internal XElement Element { get; private set; }

        public string Name
        {
            get { return XmlUtil.Get(this.Element, "name"); }
        }

        public string ManagedRuntimeVersion
        {
            get { return XmlUtil.Get(this.Element, "managedRuntimeVersion", "v4.0"); }
            set { XmlUtil.Set(this.Element, "managedRuntimeVersion", value ?? string.Empty); }
        }

        public ManagedPipelineMode ManagedPipelineMode
        {
            get { return XmlUtil.GetEnum(this.Element, "managedPipelineMode", ManagedPipelineMode.Integrated); }
            set { XmlUtil.Set(this.Element, "managedPipelineMode", value.ToString()); }
        }

        public bool AutoStart
        {
            get { return XmlUtil.GetBool(this.Element, "autoStart", true); }
            set { XmlUtil.SetBool(this.Element, "autoStart", value); }
        }

        public ApplicationPoolProcessModel ProcessModel
        {
            get { return new ApplicationPoolProcessModel(this.Element); }
        }

        /// <summary>The run state; Started when none has been recorded.</summary>
        public ObjectState State
        {
            // In this stub the run state comes from a "state" attribute on the pool's element and
            // is Started when that attribute is absent. IIS instead reports the state of the
            // running pool, and its configuration file holds no such attribute.
            get { return XmlUtil.GetEnum(this.Element, "state", ObjectState.Started); }
        }

        /// <summary>Starts the pool at once (no commit needed).</summary>
        public ObjectState Start()
        {
            return this.manager.SetState(this.Element, "applicationPools", ObjectState.Started);
        }

        /// <summary>Stops the pool at once (no commit needed).</summary>
        public ObjectState Stop()
        {
            return this.manager.SetState(this.Element, "applicationPools", ObjectState.Stopped);
        }

        /// <summary>Recycles the pool at once; it is running afterwards.</summary>
        public ObjectState Recycle()
        {
            // In this stub, recycling only records Started through SetState. IIS restarts the
            // pool's worker processes.
            return this.manager.SetState(this.Element, "applicationPools", ObjectState.Started);
        }
    }

    /// <summary>The &lt;processModel&gt; element of a pool: the account its worker process runs as.</summary>
    public class ApplicationPoolProcessModel
    {
        private readonly XElement pool;

        internal ApplicationPoolProcessModel(XElement pool)
        {
            this.pool = pool;
        }

        private XElement Element
        {
            get { return XmlUtil.Child(this.pool, "processModel", true); }
        }

        public ProcessModelIdentityType IdentityType
        {
            get { return XmlUtil.GetEnum(this.Read(), "identityType", ProcessModelIdentityType.ApplicationPoolIdentity); }
            set { XmlUtil.Set(this.Element, "identityType", value.ToString()); }
        }

        public string UserName
        {
            get { return XmlUtil.Get(this.Read(), "userName", string.Empty); }
            set { XmlUtil.Set(this.Element, "userName", value); }
        }

        public string Password
        {
            get { return XmlUtil.Get(this.Read(), "password", string.Empty); }
            // This stub writes the password into the attribute as plain text. IIS keeps this
            // attribute encrypted in applicationHost.config.
            set { XmlUtil.Set(this.Element, "password", value); }
        }

        /// <summary>The processModel element, or an empty one (not added) when the pool has none.</summary>
        private XElement Read()
        {
            return this.pool.Element("processModel") ?? new XElement("processModel");
        }
    }
}
