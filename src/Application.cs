/*
 * Proxies a host application object across an add-in contract boundary, exposing Parent, Name,
 * VBAVersion, VBE and AppDiag plus the Application property inherited from CApplication. Either
 * constructor wraps a remote object contract in a RemoteObject and derives remoteType from it.
 * Each property getter then resolves its PropertyInfo on remoteType once, caches it in its own
 * field, and reads it through reflection. When the class is hosted as an entry point, the host
 * drives its lifecycle through the IEntryPointContract members, which forward to overridable
 * hooks, and shutdown releases the contract locks taken by the protected constructor.
 */
namespace DALREZA {
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.AddIn.Contract.Collections;
    using System.AddIn.Contract.Pipeline;
    using System.ComponentModel;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications.Contract;
    using Microsoft.VisualStudio.Tools.Applications;
    using Helper = Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper;
    
    
    public class Application : CApplication, IEntryPointContract, IContract, IProxy, IDualApplication {
        
        /// <summary>
        /// Each of these cache fields starts null and is filled by its property getter on first
        /// read, so the reflection lookup on remoteType runs at most once per instance and
        /// property.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheParent1;
        
        private System.Reflection.MemberInfo __vstaCacheName2;
        
        private System.Reflection.MemberInfo __vstaCacheVBAVersion3;
        
        private System.Reflection.MemberInfo __vstaCacheVBE4;
        
        private System.Reflection.MemberInfo __vstaCacheAppDiag5;

        /// <summary>
        /// Backing store for the RemoteObject property; both constructors set it before RemoteType
        /// is derived from it.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        /// <summary>
        /// The lock fields are assigned only by the protected constructor and are disposed and
        /// cleared in IEntryPointContract.OnShutdown; under the public constructor they stay null.
        /// </summary>
        private ContractLock<System.AddIn.Contract.IServiceProviderContract> hostContextLock;
        
        private ContractLock<IHostItemProviderContract> itemProviderLock;
        
        /// <summary>
        /// Forwards to the overridable FinishInitialization hook, which does nothing by default.
        /// </summary>
        void IEntryPointContract.FinishInitialization() {
            this.FinishInitialization();
        }
        
        /// <summary>
        /// Wraps this instance in a RemoteObjectAdapter built from its runtime type, which may be a
        /// derived class, and the type map from CDALREZAInitializer.
        /// </summary>
        System.AddIn.Contract.Automation.IRemoteObjectContract IEntryPointContract.GetEntryPointObject() {
            return new RemoteObjectAdapter(this.GetType(), this, Helper.CDALREZAInitializer.GetMap());
        }
        
        /// <summary>
        /// The host's Initialize call runs the OnStartup hook and does no other work here.
        /// </summary>
        void IEntryPointContract.Initialize() {
            this.OnStartup();
        }
        
        void IEntryPointContract.InitializeDataBindings() {
            this.InitializeDataBindings();
        }
        
        void IEntryPointContract.OnShutdown() {
            // The finally block releases both contract locks even when an overriding OnShutdown
            // throws; nulling each field makes a repeated shutdown skip the Dispose calls.
            try {
                this.OnShutdown();
            }
            finally {
                if ((this.hostContextLock != null)) {
                    this.hostContextLock.Dispose();
                    this.hostContextLock = null;
                }
                if ((this.itemProviderLock != null)) {
                    this.itemProviderLock.Dispose();
                    this.itemProviderLock = null;
                }
            }
        }
        
        int IContract.AcquireLifetimeToken() {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        int IContract.GetRemoteHashCode() {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        IContract IContract.QueryContract(string contractIdentifier) {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        bool IContract.RemoteEquals(IContract contract) {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        string IContract.RemoteToString() {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        void IContract.RevokeLifetimeToken(int token) {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            // The setter only takes effect while the backing field is null, so each constructor
            // clears remoteType first; any later assignment is silently ignored.
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // Walks up from the runtime type to the type named DALREZA.Application so
                    // reflection targets the declared host members. If no base type has that name,
                    // BaseType becomes null and reading FullName throws.
                    for (
                    ; (System.String.CompareOrdinal(this.remoteType.FullName, "DALREZA.Application") != 0); 
                    ) {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                // Delegates to the wrapped RemoteObject, which must implement IProxy, otherwise
                // the cast throws InvalidCastException.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// This initializer runs before any constructor body, so the protected constructor can pass
        /// the map to RemoteObject and CacheProxy; the public constructor leaves the field as is
        /// and uses its own parameter instead.
        /// </summary>
        private TypeInfrastructureManager typeInfrastructureManager = Helper.CDALREZAInitializer.GetMap();

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public Application(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected Application(System.AddIn.Contract.Collections.IRemoteArgumentArrayContract initArgs) {
            System.AddIn.Contract.IServiceProviderContract hostContext = ((System.AddIn.Contract.IServiceProviderContract)(initArgs.GetItem(0).ContractValue));
            Microsoft.VisualStudio.Tools.Applications.Contract.IHostItemProviderContract itemProvider = ((Microsoft.VisualStudio.Tools.Applications.Contract.IHostItemProviderContract)(hostContext.QueryService(null, typeof(Microsoft.VisualStudio.Tools.Applications.Contract.IHostItemProviderContract).AssemblyQualifiedName)));
            // The host object is looked up under the fixed name DALREZA.Application together with
            // the cookie from PrimaryCookie.
            System.AddIn.Contract.Automation.IRemoteObjectContract hostObject = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(itemProvider.GetHostObject("DALREZA.Application", this.PrimaryCookie).QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(hostObject, this.typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
            // The locks hold the item provider and service provider contracts for the proxy's
            // lifetime; they are released in IEntryPointContract.OnShutdown.
            this.itemProviderLock = new ContractLock<IHostItemProviderContract>(itemProvider);
            this.hostContextLock = new ContractLock<System.AddIn.Contract.IServiceProviderContract>(hostContext);
            // Registers this instance with the type map as the proxy for hostObject, typed as
            // Application.
            this.typeInfrastructureManager.CacheProxy(this, hostObject, typeof(Application), true);
        }
        
        /// <summary>
        /// Defaults to an empty string. Because the protected constructor reads it, an override
        /// runs before the derived class's constructor body and must not depend on fields that body
        /// sets.
        /// </summary>
        virtual protected string PrimaryCookie {
            get {
                return "";
            }
        }
        
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual protected Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
        
        public IDualApplication Parent {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheParent1 == null)) {
                    // The lookup needs a public instance property named Parent with return type
                    // IDualApplication and no index parameters; if none matches, GetProperty
                    // returns null and the cast and GetValue below throw.
                    __vstaCacheParent1 = this.remoteType.GetProperty("Parent", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(IDualApplication), new System.Type[0], null);
                }
                // The property is invoked on this instance, not on RemoteObject, with an empty
                // argument array.
                IDualApplication value = ((DALREZA.IDualApplication)((System.Reflection.PropertyInfo)(__vstaCacheParent1)).GetValue(this, args));
                return value;
            }
        }
        
        public string Name {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheName2 == null)) {
                    // Same lookup pattern as Parent, matching on a string return type.
                    __vstaCacheName2 = this.remoteType.GetProperty("Name", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(string), new System.Type[0], null);
                }
                string value = ((string)((System.Reflection.PropertyInfo)(__vstaCacheName2)).GetValue(this, args));
                return value;
            }
        }
        
        public string VBAVersion {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheVBAVersion3 == null)) {
                    // Same lookup pattern as Parent, matching on a string return type.
                    __vstaCacheVBAVersion3 = this.remoteType.GetProperty("VBAVersion", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(string), new System.Type[0], null);
                }
                string value = ((string)((System.Reflection.PropertyInfo)(__vstaCacheVBAVersion3)).GetValue(this, args));
                return value;
            }
        }
        
        public object VBE {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheVBE4 == null)) {
                    // This lookup matches return type object, so the value is returned without a
                    // cast.
                    __vstaCacheVBE4 = this.remoteType.GetProperty("VBE", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(object), new System.Type[0], null);
                }
                object value = ((System.Reflection.PropertyInfo)(__vstaCacheVBE4)).GetValue(this, args);
                return value;
            }
        }
        
        public string AppDiag {
            get {
                System.Object[] args = new System.Object[0];
                if ((__vstaCacheAppDiag5 == null)) {
                    // Same lookup pattern as Parent, matching on a string return type.
                    __vstaCacheAppDiag5 = this.remoteType.GetProperty("AppDiag", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(string), new System.Type[0], null);
                }
                string value = ((string)((System.Reflection.PropertyInfo)(__vstaCacheAppDiag5)).GetValue(this, args));
                return value;
            }
        }
        
        /// <summary>
        /// These are empty hooks for derived classes; the IEntryPointContract members above call
        /// them instead of doing work themselves.
        /// </summary>
        virtual protected void OnStartup() {
        }
        
        virtual protected void InitializeDataBindings() {
        }
        
        virtual protected void FinishInitialization() {
        }
        
        virtual protected void OnShutdown() {
        }
    }
}
