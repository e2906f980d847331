// Stand-in for the simulation host program: not the real host, only what lets the library's
// proxies and an add-in run against it. It keeps what it is given and does no thermodynamics.
using System;
using System.AddIn.Contract;
using System.AddIn.Contract.Collections;
using System.AddIn.Contract.Pipeline;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications;
using Microsoft.VisualStudio.Tools.Applications.Contract;

namespace SimulationHost
{
    /// <summary>The host: its objects, its type map and its part of loading an add-in.</summary>
    public class Host
    {
        public Host()
        {
            Assembly library = typeof(DALREZA.Application).Assembly;
            // Each host class goes by the library class of its name; each library interface by itself.
            foreach (Type type in typeof(Host).Assembly.GetTypes().Where(t => library.GetType("DALREZA." + t.Name) != null).Concat(library.GetTypes().Where(t => t.IsInterface)))
            {
                this.Map.TypeToCanonicalNameMap.Add(type, "DALREZA, DALREZA." + type.Name);
            }
            this.Map.TypeToCanonicalNameMap.Add(typeof(HostApplication), "DALREZA, DALREZA.Application");
            this.ItemProvider = new ItemProvider(this);
            this.ServiceProvider = new ServiceProvider(this.ItemProvider);
            this.Flowsheet = new Flowsheet(this);
            this.Server = new VBServer(this, Directory.GetCurrentDirectory());
            this.Entry = new DalreZaEntry(this);
            this.Flash = new Flash(this.Flowsheet);
            this.Enthalpy = new Enthalpy(this.Flowsheet);
            this.KValues = new kValues(this.Flowsheet);
            this.StreamProperty = new StreamProperty(this.Flowsheet);
            this.StreamInfo = new StreamInfo(this);
            this.StreamUnitConversion = new StreamUnitConversion(this.Flowsheet);
            this.UnitOpInfo = new UnitOpInfo(this.Flowsheet);
            this.UnitOpSpecUnitConversion = new UnitOpSpecUnitConversion(this.Flowsheet);
            this.CompPPData = new CompPPData(this.Flowsheet);
            this.CurUnitOp = new CurUnitOp(this);
        }

        public TypeInfrastructureManager Map { get; } = new TypeInfrastructureManager();

        public HostApplication Application { get; } = new HostApplication();

        public Flowsheet Flowsheet { get; }

        /// <summary>The job server; its work folder starts as the current directory.</summary>
        public VBServer Server { get; }

        public DalreZaEntry Entry { get; }

        public Flash Flash { get; }

        public Enthalpy Enthalpy { get; }

        public kValues KValues { get; }

        public StreamProperty StreamProperty { get; }

        public StreamInfo StreamInfo { get; }

        public StreamUnitConversion StreamUnitConversion { get; }

        public EngUnitConversion EngUnitConversion { get; } = new EngUnitConversion();

        public UnitOpInfo UnitOpInfo { get; }

        public UnitOpSpecUnitConversion UnitOpSpecUnitConversion { get; }

        public CompPPData CompPPData { get; }

        public CurUnitOp CurUnitOp { get; }

        public ThermoModel ThermoModel { get; } = new ThermoModel();

        public ServiceProvider ServiceProvider { get; }

        public ItemProvider ItemProvider { get; }

        /// <summary>Makes the add-in's entry class through its protected constructor and initialises it.</summary>
        public IEntryPointContract LoadAddIn(Type entryClass)
        {
            InitArguments initArgs = new InitArguments(new RemoteArgument(this.ServiceProvider));
            IEntryPointContract addIn = (IEntryPointContract)Activator.CreateInstance(entryClass, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { initArgs }, null);
            addIn.Initialize();
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
            return addIn;
        }

        /// <summary>
        /// Calls a method of the add-in's entry object, as the host does when it runs a user unit
        /// op. Host objects go as their class's contract; a contract goes as it is.
        /// </summary>
        public object CallAddIn(IEntryPointContract addIn, string methodName, params object[] arguments)
        {
            object[] handed = arguments.Select(a => a != null && this.Map.TypeToCanonicalNameMap.ContainsKey(a.GetType()) ? new RemoteObjectAdapter(a.GetType(), a, this.Map) : a).ToArray();
            return addIn.GetEntryPointObject().InvokeMethod(methodName, arguments.Select(a => typeof(object)).ToArray(), handed);
        }
    }

    public class ServiceProvider : ContractBase, IServiceProviderContract
    {
        private readonly ItemProvider itemProvider;

        public ServiceProvider(ItemProvider itemProvider)
        {
            this.itemProvider = itemProvider;
        }

        public IContract QueryService(string serviceIdentifier, string serviceContractIdentifier)
        {
            return this.itemProvider.QueryContract(serviceContractIdentifier);
        }
    }

    public class ItemProvider : ContractBase, IHostItemProviderContract
    {
        private readonly Host host;

        public ItemProvider(Host host)
        {
            this.host = host;
        }

        public IContract GetHostObject(string primaryType, string primaryCookie)
        {
            if (primaryType != "DALREZA.Application")
            {
                throw new ArgumentException("The host serves no item " + primaryType + ".", nameof(primaryType));
            }
            return new RemoteObjectAdapter(typeof(HostApplication), this.host.Application, this.host.Map);
        }
    }

    public class InitArguments : ContractBase, IRemoteArgumentArrayContract
    {
        private readonly RemoteArgument[] items;

        public InitArguments(params RemoteArgument[] items)
        {
            this.items = items;
        }

        public RemoteArgument GetItem(int index) => this.items[index];
    }
}
