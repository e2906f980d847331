/*
 * Checks how an add-in loaded into a simulation host starts up, reads host application data and
 * shuts down. Loading runs the startup hooks and takes one lifetime token from each of the host's
 * two providers. Shutdown through IEntryPointContract must hand both back, even when the add-in
 * throws. Other tests hand host objects across as class or interface proxies and check which type
 * arrives and which remote type each interface proxy reports.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications;
using Microsoft.VisualStudio.Tools.Applications.Contract;
using SimulationHost;
using Xunit;

namespace DALREZA.Tests
{
    public class ApplicationTests
    {
        /// <summary>
        /// Adds the tokens still held on both providers, so zero means shutdown released every lock
        /// that loading took.
        /// </summary>
        private static int TokensLeft(Host host) => host.ServiceProvider.LifetimeTokenCount + host.ItemProvider.LifetimeTokenCount;

        [Fact]
        public void StartRunsTheHooksLocksTheHostAndShutdownReleasesIt()
        {
            Host host = new Host();
            TestAddIn addIn = TestAddIn.Load(host);
            // Load must run these three hooks in exactly this order before it returns; the list is
            // compared whole, so an extra or reordered hook fails here.
            Assert.Equal(new[] { "OnStartup", "InitializeDataBindings", "FinishInitialization" }, addIn.Calls);
            Assert.Equal(1, host.ServiceProvider.LifetimeTokenCount);
            Assert.Equal(1, host.ItemProvider.LifetimeTokenCount);

            // Calls the add-in's Receive method by name from the host side, so the loaded add-in
            // must answer host calls before shutdown.
            host.CallAddIn(addIn, nameof(TestAddIn.Receive), "from the host");
            Assert.Equal("from the host", addIn.Received);

            ((IEntryPointContract)addIn).OnShutdown();
            Assert.Equal("OnShutdown", addIn.Calls[3]);
            Assert.Equal(0, TokensLeft(host));
        }

        [Fact]
        public void ShutdownReleasesBothLocksWhenTheAddInThrowsAndOnlyOnce()
        {
            Host host = new Host();
            TestAddIn addIn = TestAddIn.Load(host);
            // Makes the add-in's own shutdown throw, so the test can show the tokens are released
            // in spite of the exception.
            addIn.ThrowOnShutdown = true;
            Assert.Throws<ApplicationException>(() => ((IEntryPointContract)addIn).OnShutdown());
            Assert.Equal(0, TokensLeft(host));
            // A second shutdown revokes nothing more: only the add-in's own exception comes out.
            Assert.Throws<ApplicationException>(() => ((IEntryPointContract)addIn).OnShutdown());
        }

        [Fact]
        public void ApplicationInfoComesFromTheHostAndParentIsTheAddInItself()
        {
            Host host = new Host();
            host.Application.Name = "Host";
            host.Application.VBAVersion = "7.1";
            host.Application.VBE = new object();
            host.Application.AppDiag = "ok";
            TestAddIn addIn = TestAddIn.Load(host);
            Assert.Equal("Host", addIn.Name);
            Assert.Equal("7.1", addIn.VBAVersion);
            Assert.Same(host.Application.VBE, addIn.VBE);
            Assert.Equal("ok", addIn.AppDiag);
            // The add-in serves as the application object: Application and Parent both return this
            // same add-in, while Name, VBAVersion, VBE and AppDiag come from the host's
            // application.
            Assert.Same(addIn, addIn.Application);
            Assert.Same(addIn, addIn.Parent);
        }

        [Fact]
        public void ApplicationHandedByInterfaceArrivesAsItsInterfaceProxy()
        {
            Host host = new Host();
            host.Application.Name = "Host";
            host.Application.VBAVersion = "7.1";
            host.Application.AppDiag = "ok";
            IDualApplicationClass application = TestAddIn.Hand<IDualApplicationClass>(host, host.Application, typeof(IDualApplication));
            Assert.Equal("Host", application.Name);
            Assert.Equal("7.1", application.VBAVersion);
            Assert.Equal("ok", application.AppDiag);
            // VBE is never set on the host in this test, so the proxy passes back null.
            Assert.Null(application.VBE);
            // The host returns its application by class, so it comes back as the class proxy, once.
            Application parent = Assert.IsType<Application>(application.Parent);
            Assert.Same(parent, application.Application);
            Assert.Equal("Host", parent.Name);
        }

        [Fact]
        public void InterfaceProxyOverAHostClassTakesTheInterfaceAsItsRemoteType()
        {
            Host host = TestAddIn.HostWithComponents();
            host.Map.TypeToCanonicalNameMap.Add(typeof(ThermoModel), "DALREZA, DALREZA.ThermoModel");
            // Candidates are the value of every public Host property plus one Document, so each
            // interface below can find a host object that implements it; First throws if none
            // does.
            object[] hostObjects = typeof(Host).GetProperties().Select(p => p.GetValue(host)).Append(new SimulationHost.Document(host.Application, "Case1")).ToArray();
            foreach (Type proxyClass in typeof(Application).Assembly.GetTypes().Where(t => t.Name.StartsWith("I") && t.Name.EndsWith("Class")))
            {
                Type hostInterface = proxyClass.GetInterface(proxyClass.FullName.Substring(0, proxyClass.FullName.Length - "Class".Length));
                object hostObject = hostObjects.First(o => hostInterface.IsInstanceOfType(o));
                object proxy = Activator.CreateInstance(proxyClass, new RemoteObjectAdapter(hostObject.GetType(), hostObject, host.Map), host.Map);
                // RemoteType is non-public, so it is read by reflection; it must name the host
                // interface, not the class of the wrapped host object.
                Type remoteType = (Type)proxyClass.GetProperty("RemoteType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(proxy);
                Assert.Equal(hostInterface.FullName, remoteType?.FullName);
            }
            // An interface proxy built directly still forwards calls; the count of 2 matches the
            // other tests built on HostWithComponents.
            IFlash flash = new IFlashClass(new RemoteObjectAdapter(host.Flash.GetType(), host.Flash, host.Map), host.Map);
            Assert.Equal(2, flash.GetNoOfComponents());
        }
    }
}
