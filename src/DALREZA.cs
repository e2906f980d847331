/*
 * Proxies let managed code call three server-side interfaces (document, entry and application)
 * through a RemoteObject built from an add-in contract. Each class's constructor wraps the
 * contract and a TypeInfrastructureManager in a RemoteObject. It then stores that object's type,
 * narrowed to the interface the class implements, through a write-once setter. Each interface
 * property or method looks up the member of the same name on that stored type the first time it
 * runs and keeps the MemberInfo in its own private field. On every call it invokes that member
 * with the proxy as target. The document and application proxies hand out further IDualApplication
 * values, strings or plain objects, while the entry proxy returns objects, strings and sbyte
 * flags.
 */
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications;

namespace DALREZA
{
    /// <summary>
    /// The two attributes keep this proxy class out of designer property grids and IntelliSense
    /// listings; callers reach it through the IDualDocument interface it implements.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class IDualDocumentClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IDualDocument
    {       
        /// <summary>
        /// Holds the RemoteObject built in the constructor; the explicit Contract property reads
        /// its contract from this object rather than keeping one of its own.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject = default(Microsoft.VisualStudio.Tools.Applications.RemoteObject);
        
        /// <summary>
        /// Type against which every cached member lookup in this class runs; null until the
        /// constructor assigns it through RemoteType.
        /// </summary>
        private System.Type remoteType = default(System.Type);
        
        ///<summary>
        /// The type of the proxied server-side object.
        ///</summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
			set
			{
				// Write-once guard: after a non-null type is stored, later assignments are
				// silently ignored. GetInterface returns null when no interface of that name is
				// found, so if the narrowing below yields null, the field is null again and a
				// later assignment would be accepted.
				if ((this.remoteType == null))
				{
					this.remoteType = value;
					// The supplied type is kept only when its full name matches the interface
					// exactly, compared ordinally so culture cannot affect the result. Any other
					// type is narrowed to its interface of that name, and every later
					// member lookup runs against that interface type.
					if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IDualDocument") != 0))
					{
						this.remoteType = this.remoteType.GetInterface("DALREZA.IDualDocument");
					}
				}
			}
        }
        
        ///<summary>
        /// The wrapped remote object.
        ///</summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // The contract comes from the wrapped RemoteObject through its IProxy view, so
                // replacing RemoteObject also changes what this property reports.
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        ///<summary>
        /// Creates a new proxy instance which references the specified contract.
        ///</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IDualDocumentClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) : 
                base()
        {
            this.remoteObject = null;
            // Both arguments are required; a null throws ArgumentNullException naming the
            // parameter before any contract query or RemoteObject construction happens.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for its IRemoteObjectContract view by assembly-qualified type
            // name; the explicit cast throws InvalidCastException if an object of another type
            // comes back, while a null result passes the cast and is handed to RemoteObject
            // unchanged.
            System.AddIn.Contract.Automation.IRemoteObjectContract contractObject = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Reset to null so that the write-once RemoteType setter on the line after next
            // accepts the type.
            this.remoteType = null;
            // Assigned through the virtual property, so a derived class that overrides
            // RemoteObject sees this value during construction.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(contractObject, typeInfrastructureManager);
            // The type reported by the new RemoteObject's GetType is the starting point; the
            // setter keeps it or narrows it to IDualDocument.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        ///<summary>
        /// A RemoteObject object.
        ///</summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            // The setter does no checking: any value, including null, replaces the wrapped object,
            // and the Contract property reads from whatever is stored here.
            set
            {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Resolves the public instance property Application on the first read and reads it through
        /// the cached PropertyInfo on every call; only the member is cached, never the value.
        /// </summary>
        public DALREZA.IDualApplication Application
        {
            get
            {
                // Empty argument array because the property takes no index parameters.
                object[] objs = new object[0];
                // The lookup runs only while the cache is null; there is no lock around this check
                // and the assignment, so concurrent first reads may each perform the lookup and
                // store their own result.
                if ((this.__vstaCacheApplication2 == null))
                {
                    // Matches on name, return type IDualApplication and an empty index-parameter
                    // list, so an indexer or a same-named property of another type is not
                    // selected. If nothing matches, GetProperty returns null and the cache stays
                    // null. The GetValue call below then throws NullReferenceException, and the
                    // lookup is retried on the next read.
                    this.__vstaCacheApplication2 = this.remoteType.GetProperty("Application", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                // The MemberInfo field is cast back to PropertyInfo and read with this proxy as
                // target; a value of a type other than IDualApplication throws
                // InvalidCastException, while null reaches the caller as is.
                DALREZA.IDualApplication retValue = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheApplication2)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        /// <summary>
        /// Filled on the first read of Application and kept for this proxy's lifetime; it is typed
        /// MemberInfo, so each use casts it back.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheApplication2 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Same pattern as Application, but it resolves the member named Parent, also typed
        /// IDualApplication, and has its own cache field.
        /// </summary>
        public DALREZA.IDualApplication Parent
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheParent3 == null))
                {
                    this.__vstaCacheParent3 = this.remoteType.GetProperty("Parent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication retValue = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheParent3)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheParent3 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Resolved by name with return type string; the (string) cast accepts null, so a null
        /// remote value reaches the caller unchanged.
        /// </summary>
        public string Name
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheName4 == null))
                {
                    this.__vstaCacheName4 = this.remoteType.GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(string), new System.Type[0], null);
                }
                string retValue = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheName4)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheName4 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Resolves the public parameterless instance method Save; the empty Type array rules out
        /// overloads that take arguments, and whatever Invoke returns is discarded.
        /// </summary>
        public void Save()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheSave0 == null))
            {
                this.__vstaCacheSave0 = this.remoteType.GetMethod("Save", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSave0)).Invoke(this, objs);
        }
        
        private System.Reflection.MemberInfo __vstaCacheSave0 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Same lookup as Save, but the result is cast to string; a non-string result throws
        /// InvalidCastException and null is passed through.
        /// </summary>
        public string Diagnostic()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheDiagnostic1 == null))
            {
                this.__vstaCacheDiagnostic1 = this.remoteType.GetMethod("Diagnostic", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheDiagnostic1)).Invoke(this, objs)));
            return retValue;
        }
        
        /// <summary>
        /// Cache for Diagnostic, filled on its first call and separate from the Save cache above.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheDiagnostic1 = default(System.Reflection.MemberInfo);
    }
    
    /// <summary>
    /// Proxy for IDALREZAEntry, built the same way as the document proxy: a validated constructor,
    /// a write-once RemoteType and a cached reflected member for each method.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public class IDALREZAEntryClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IDALREZAEntry
    {
        /// <summary>
        /// Wrapped RemoteObject for this entry proxy; set only by the constructor, or through the
        /// protected virtual property by a derived class.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject = default(Microsoft.VisualStudio.Tools.Applications.RemoteObject);
        
        private System.Type remoteType = default(System.Type);
        
        ///<summary>
        /// The type of the proxied server-side object.
        ///</summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
			set
			{
				// Write-once guard as in the document proxy, with the ordinal name check and
				// narrowing below targeting IDALREZAEntry.
				if ((this.remoteType == null))
				{
					this.remoteType = value;
					if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IDALREZAEntry") != 0))
					{
						this.remoteType = this.remoteType.GetInterface("DALREZA.IDALREZAEntry");
					}
				}
			}
        }
        
        ///<summary>
        /// The wrapped remote object.
        ///</summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // Contract comes from the wrapped RemoteObject, not from the contract argument the
                // constructor received.
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        ///<summary>
        /// Creates a new proxy instance which references the specified contract.
        ///</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IDALREZAEntryClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) : 
                base()
        {
            this.remoteObject = null;
            // Null arguments are rejected first, so a failed check leaves no RemoteObject behind.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // A non-null query result of another type makes the cast throw InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract contractObject = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared so that the write-once setter two lines below takes the new type.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(contractObject, typeInfrastructureManager);
            // After this line every method lookup in the class uses the narrowed IDALREZAEntry
            // type.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        ///<summary>
        /// A RemoteObject object.
        ///</summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            set
            {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Each parameterless Get method that returns object hands back the invoked result with no
        /// cast, so any remote value, including null, reaches the caller as is.
        /// </summary>
        public object GetFlash()
        {
            object[] objs = new object[0];
            // The cache belongs to this proxy instance; a second IDALREZAEntryClass repeats the
            // lookup on its own first call.
            if ((this.__vstaCacheGetFlash0 == null))
            {
                // The empty Type array selects the overload with no parameters; if no such method
                // exists, GetMethod returns null and the Invoke below throws
                // NullReferenceException.
                this.__vstaCacheGetFlash0 = this.remoteType.GetMethod("GetFlash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetFlash0)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetFlash0 = default(System.Reflection.MemberInfo);
        
        public object GetStreamUnitConversion()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetStreamUnitConversion1 == null))
            {
                this.__vstaCacheGetStreamUnitConversion1 = this.remoteType.GetMethod("GetStreamUnitConversion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamUnitConversion1)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetStreamUnitConversion1 = default(System.Reflection.MemberInfo);
        
        public object GetCurUnitOp()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetCurUnitOp2 == null))
            {
                this.__vstaCacheGetCurUnitOp2 = this.remoteType.GetMethod("GetCurUnitOp", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUnitOp2)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetCurUnitOp2 = default(System.Reflection.MemberInfo);
        
        public object GetEnthalpy()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetEnthalpy3 == null))
            {
                this.__vstaCacheGetEnthalpy3 = this.remoteType.GetMethod("GetEnthalpy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetEnthalpy3)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetEnthalpy3 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Only the looked-up name and the cache field differ from the methods above, so the string
        /// must match the remote member's name exactly, including case, because no IgnoreCase flag
        /// is passed.
        /// </summary>
        public object GetKValues()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetKValues4 == null))
            {
                this.__vstaCacheGetKValues4 = this.remoteType.GetMethod("GetKValues", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetKValues4)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetKValues4 = default(System.Reflection.MemberInfo);
        
        public object GetFlowsheet()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetFlowsheet5 == null))
            {
                this.__vstaCacheGetFlowsheet5 = this.remoteType.GetMethod("GetFlowsheet", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetFlowsheet5)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetFlowsheet5 = default(System.Reflection.MemberInfo);
        
        public object GetStreamInfo()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetStreamInfo6 == null))
            {
                this.__vstaCacheGetStreamInfo6 = this.remoteType.GetMethod("GetStreamInfo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInfo6)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetStreamInfo6 = default(System.Reflection.MemberInfo);
        
        public object GetStreamProperty()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetStreamProperty7 == null))
            {
                this.__vstaCacheGetStreamProperty7 = this.remoteType.GetMethod("GetStreamProperty", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamProperty7)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetStreamProperty7 = default(System.Reflection.MemberInfo);
        
        public object GetUnitOpInfo()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetUnitOpInfo8 == null))
            {
                this.__vstaCacheGetUnitOpInfo8 = this.remoteType.GetMethod("GetUnitOpInfo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpInfo8)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpInfo8 = default(System.Reflection.MemberInfo);
        
        public object GetUnitOpSpecUnitConversion()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetUnitOpSpecUnitConversion9 == null))
            {
                this.__vstaCacheGetUnitOpSpecUnitConversion9 = this.remoteType.GetMethod("GetUnitOpSpecUnitConversion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpSpecUnitConversion9)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetUnitOpSpecUnitConversion9 = default(System.Reflection.MemberInfo);
        
        public object GetEngUnitConversion()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetEngUnitConversion10 == null))
            {
                this.__vstaCacheGetEngUnitConversion10 = this.remoteType.GetMethod("GetEngUnitConversion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetEngUnitConversion10)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetEngUnitConversion10 = default(System.Reflection.MemberInfo);
        
        public object GetCompPPData()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetCompPPData11 == null))
            {
                this.__vstaCacheGetCompPPData11 = this.remoteType.GetMethod("GetCompPPData", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            object retValue = ((System.Reflection.MethodInfo)(this.__vstaCacheGetCompPPData11)).Invoke(this, objs);
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetCompPPData11 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// The (sbyte) cast unboxes the result, so the remote method must return a boxed sbyte
        /// exactly; a boxed int, for example, throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        public sbyte GetSaveWorkBookFlag()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetSaveWorkBookFlag12 == null))
            {
                this.__vstaCacheGetSaveWorkBookFlag12 = this.remoteType.GetMethod("GetSaveWorkBookFlag", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            sbyte retValue = ((sbyte)(((System.Reflection.MethodInfo)(this.__vstaCacheGetSaveWorkBookFlag12)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetSaveWorkBookFlag12 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// This is the only member in the document that takes an argument: the sbyte is boxed into
        /// a one-element array, and the Type array holding typeof(sbyte) selects the overload with
        /// exactly one sbyte parameter.
        /// </summary>
        public sbyte SetSaveWorkBookFlag(sbyte bSaveAfterRun)
        {
            object[] objs = new object[] {
                    bSaveAfterRun};
            if ((this.__vstaCacheSetSaveWorkBookFlag13 == null))
            {
                this.__vstaCacheSetSaveWorkBookFlag13 = this.remoteType.GetMethod("SetSaveWorkBookFlag", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(sbyte)}, null);
            }
            // The result is unboxed under the same exact-type rule as in GetSaveWorkBookFlag.
            sbyte retValue = ((sbyte)(((System.Reflection.MethodInfo)(this.__vstaCacheSetSaveWorkBookFlag13)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheSetSaveWorkBookFlag13 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// This and the path and name getters below share one pattern: a parameterless lookup, then
        /// a cast to string that lets null through unchanged.
        /// </summary>
        public string GetCurJobPath()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetCurJobPath14 == null))
            {
                this.__vstaCacheGetCurJobPath14 = this.remoteType.GetMethod("GetCurJobPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCurJobPath14)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetCurJobPath14 = default(System.Reflection.MemberInfo);
        
        public string GetCurJobName()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetCurJobName15 == null))
            {
                this.__vstaCacheGetCurJobName15 = this.remoteType.GetMethod("GetCurJobName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCurJobName15)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetCurJobName15 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Same pattern as GetCurJobPath with its own cache field; only the remote member name
        /// differs.
        /// </summary>
        public string GetProgPath()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetProgPath16 == null))
            {
                this.__vstaCacheGetProgPath16 = this.remoteType.GetMethod("GetProgPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetProgPath16)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetProgPath16 = default(System.Reflection.MemberInfo);
        
        public string GetWorkPath()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetWorkPath17 == null))
            {
                this.__vstaCacheGetWorkPath17 = this.remoteType.GetMethod("GetWorkPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetWorkPath17)).Invoke(this, objs)));
            return retValue;
        }
        
        private System.Reflection.MemberInfo __vstaCacheGetWorkPath17 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Last of the string getters; each of them resolves and caches its member independently,
        /// so calling one never fills another's cache.
        /// </summary>
        public string GetPoolPath()
        {
            object[] objs = new object[0];
            if ((this.__vstaCacheGetPoolPath18 == null))
            {
                this.__vstaCacheGetPoolPath18 = this.remoteType.GetMethod("GetPoolPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            string retValue = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetPoolPath18)).Invoke(this, objs)));
            return retValue;
        }
        
        /// <summary>
        /// Cache for GetPoolPath, filled on its first call.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetPoolPath18 = default(System.Reflection.MemberInfo);
    }
    
    /// <summary>
    /// Proxy for IDualApplication, the type that Application and Parent return on both the document
    /// proxy and this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public class IDualApplicationClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IDualApplication
    {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject = default(Microsoft.VisualStudio.Tools.Applications.RemoteObject);
        
        /// <summary>
        /// Set once by the constructor to IDualApplication or to the interface of that name found
        /// on the RemoteObject's type.
        /// </summary>
        private System.Type remoteType = default(System.Type);
        
        ///<summary>
        /// The type of the proxied server-side object.
        ///</summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
			set
			{
				// Write-once guard, with the narrowing below targeting IDualApplication under the
				// same ordinal comparison.
				if ((this.remoteType == null))
				{
					this.remoteType = value;
					if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IDualApplication") != 0))
					{
						this.remoteType = this.remoteType.GetInterface("DALREZA.IDualApplication");
					}
				}
			}
        }
        
        ///<summary>
        /// The wrapped remote object.
        ///</summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // Reads the contract from the wrapped RemoteObject, so it follows any replacement
                // made through the protected setter.
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        ///<summary>
        /// Creates a new proxy instance which references the specified contract.
        ///</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IDualApplicationClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) : 
                base()
        {
            this.remoteObject = null;
            // Null arguments throw ArgumentNullException before the contract is queried.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Same contract query as in the other two proxies; a null result is passed to
            // RemoteObject unchanged.
            System.AddIn.Contract.Automation.IRemoteObjectContract contractObject = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared so that the write-once RemoteType setter below accepts the type.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(contractObject, typeInfrastructureManager);
            // Narrowing happens inside the setter; after this line the Application, Parent, Name,
            // VBAVersion, VBE and AppDiag lookups all run against the stored type.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        ///<summary>
        /// A RemoteObject object.
        ///</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            set
            {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Its cache field is separate from the document proxy's, so each proxy instance resolves
        /// Application once on its own.
        /// </summary>
        public DALREZA.IDualApplication Application
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheApplication0 == null))
                {
                    this.__vstaCacheApplication0 = this.remoteType.GetProperty("Application", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication retValue = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheApplication0)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheApplication0 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Resolves Parent with return type IDualApplication; a value of another type throws
        /// InvalidCastException when cast.
        /// </summary>
        public DALREZA.IDualApplication Parent
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheParent1 == null))
                {
                    this.__vstaCacheParent1 = this.remoteType.GetProperty("Parent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication retValue = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheParent1)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheParent1 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Same string-property pattern as the document proxy's Name, with a cache field of its
        /// own.
        /// </summary>
        public string Name
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheName2 == null))
                {
                    this.__vstaCacheName2 = this.remoteType.GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(string), new System.Type[0], null);
                }
                string retValue = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheName2)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheName2 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Matched only as a string-typed, non-indexed property; null passes through the cast.
        /// </summary>
        public string VBAVersion
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheVBAVersion3 == null))
                {
                    this.__vstaCacheVBAVersion3 = this.remoteType.GetProperty("VBAVersion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(string), new System.Type[0], null);
                }
                string retValue = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheVBAVersion3)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheVBAVersion3 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// Looked up with return type object, so only a property declared as object matches, and
        /// its value is returned without a cast.
        /// </summary>
        public object VBE
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheVBE4 == null))
                {
                    this.__vstaCacheVBE4 = this.remoteType.GetProperty("VBE", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(object), new System.Type[0], null);
                }
                object retValue = ((System.Reflection.PropertyInfo)(this.__vstaCacheVBE4)).GetValue(this, objs);
                return retValue;
            }
        }
        
        private System.Reflection.MemberInfo __vstaCacheVBE4 = default(System.Reflection.MemberInfo);
        
        /// <summary>
        /// String property read through its own cache; a non-string value throws
        /// InvalidCastException and null is returned as is.
        /// </summary>
        public string AppDiag
        {
            get
            {
                object[] objs = new object[0];
                if ((this.__vstaCacheAppDiag5 == null))
                {
                    this.__vstaCacheAppDiag5 = this.remoteType.GetProperty("AppDiag", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, typeof(string), new System.Type[0], null);
                }
                string retValue = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheAppDiag5)).GetValue(this, objs)));
                return retValue;
            }
        }
        
        /// <summary>
        /// Cache for AppDiag, the last lazily resolved member of this proxy.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheAppDiag5 = default(System.Reflection.MemberInfo);
    }
}
