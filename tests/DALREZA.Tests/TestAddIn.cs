using System;
using System.AddIn.Contract.Collections;
using System.Collections.Generic;
using Microsoft.VisualStudio.Tools.Applications;
using SimulationHost;
using Xunit;

namespace DALREZA.Tests
{
    /// <summary>An add-in as the host loads it; it keeps what the host hands it.</summary>
    public class TestAddIn : Application
    {
        public readonly List<string> Calls = new List<string>();

        public object Received;

        public bool ThrowOnShutdown;

        protected TestAddIn(IRemoteArgumentArrayContract initArgs) : base(initArgs)
        {
        }

        public static TestAddIn Load(Host host) => (TestAddIn)host.LoadAddIn(typeof(TestAddIn));

        /// <summary>
        /// Has the host hand hostObject to the add-in, by its class or else by the interface
        /// given, and returns what arrived.
        /// </summary>
        public static T Hand<T>(Host host, object hostObject, Type byInterface = null)
        {
            TestAddIn addIn = Load(host);
            host.CallAddIn(addIn, nameof(Receive), byInterface == null ? hostObject : new RemoteObjectAdapter(byInterface, hostObject, host.Map));
            return (T)addIn.Received;
        }

        /// <summary>
        /// A host service as the add-in gets it: by interface, or else from the entry's Get… call,
        /// as the class proxy.
        /// </summary>
        public static T Service<T>(Host host, bool byInterface, object hostService, Func<IDALREZAEntry, object> get)
        {
            T service = byInterface ? Hand<T>(host, hostService, typeof(T)) : (T)get(Hand<IDALREZAEntry>(host, host.Entry));
            Assert.Equal(byInterface ? typeof(T).FullName + "Class" : "DALREZA." + hostService.GetType().Name, service.GetType().FullName);
            return service;
        }

        /// <summary>A host whose flowsheet has components 1 (Water) and 2 (Methanol).</summary>
        public static Host HostWithComponents()
        {
            Host host = new Host();
            host.Flowsheet.AddComponent(1, "Water", 18);
            host.Flowsheet.AddComponent(2, "Methanol", 32);
            return host;
        }

        public void Receive(object handed) => this.Received = handed;

        protected override void OnStartup() => this.Calls.Add("OnStartup");

        protected override void InitializeDataBindings() => this.Calls.Add("InitializeDataBindings");

        protected override void FinishInitialization() => this.Calls.Add("FinishInitialization");

        protected override void OnShutdown()
        {
            this.Calls.Add("OnShutdown");
            if (this.ThrowOnShutdown)
            {
                throw new ApplicationException("add-in shutdown failed");
            }
        }
    }
}
