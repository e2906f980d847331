/*
 * Reflection-based proxies let callers use two document types and a flash calculator on a remote
 * object through local interfaces. Each constructor asks the add-in contract for an
 * IRemoteObjectContract and wraps it in a RemoteObject. It then resolves the remote type by
 * walking up from that object's runtime type until the full name equals the class's own type name.
 * Each public member looks up its property or method on that resolved type the first time it is
 * used, stores the MemberInfo in its own field and invokes it with an argument array. The resolved
 * type and the cache fields belong to one instance and are not shared between proxies.
 */
namespace DALREZA
{

    /// <summary>
    /// Serves the IDualDocument members Application, Parent, Name, Save and Diagnostic by
    /// reflecting on the type named DALREZA.Document found in the remote object's type chain.
    /// </summary>
    public class Document : Microsoft.VisualStudio.Tools.Applications.IProxy, IDualDocument
    {
        /// <summary>
        /// Assigned once in the constructor through the RemoteObject property. The IProxy.Contract
        /// getter reads through it, so it must be non-null before Contract is used.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        /// <summary>
        /// Null until the RemoteType setter runs. Every member lookup below calls into this type,
        /// so none of them work before the constructor has finished.
        /// </summary>
        private System.Type remoteType;
        /// <summary>
        /// Each cache field holds the MemberInfo found on the first use of one member. If the
        /// lookup finds nothing, the field stays null and the same lookup runs again on the next
        /// call.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheSave0;
        private System.Reflection.MemberInfo __vstaCacheDiagnostic1;

        private System.Reflection.MemberInfo __vstaCacheApplication2;
        private System.Reflection.MemberInfo __vstaCacheParent3;
        private System.Reflection.MemberInfo __vstaCacheName4;

/// <summary>
/// Write-once: the setter only acts while the field is null, so any later assignment is ignored
/// without error.
/// </summary>
internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Climbs BaseType from the given type until the ordinal full name equals
                    // DALREZA.Document. For example, a runtime type two levels below it stops
                    // after two steps. If no ancestor matches, BaseType reaches null and the next
                    // FullName read throws NullReferenceException.
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.Document") != 0))
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // Returns the contract held by the wrapped RemoteObject, which is cast to IProxy.
                // The cast throws InvalidCastException if that object does not implement the
                // interface.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        /// <summary>
        /// Checks arguments before doing any work. A null contract throws ArgumentNullException
        /// before typeInfrastructureManager is examined.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Document(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // QueryContract is asked by the assembly-qualified name of IRemoteObjectContract. The
            // result is cast directly, so a returned contract of another kind throws
            // InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Clearing the field here is what lets the write-once RemoteType setter accept the
            // value two lines below.
            this.remoteType = null;
            // Assigned through the virtual property, so a subclass that overrides RemoteObject
            // sees this value.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // The runtime type of the new RemoteObject is the starting point for the base-type
            // walk in the RemoteType setter.
            this.RemoteType = this.RemoteObject.GetType();
        }

        /// <summary>
        /// Virtual, so a subclass can change where the object is stored. The IProxy.Contract getter
        /// reads through this property rather than the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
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

public DALREZA.IDualApplication Application
{
get
            {
                // The argument array is empty because the property takes no index parameters.
                object[] args = new object[0];
                if ((this.__vstaCacheApplication2 == null))
                {
                    // Matches by name, a return type of IDualApplication and an empty index list.
                    // A property with a different return type is not found, and the cache stays
                    // null.
                    this.__vstaCacheApplication2 = this.remoteType.GetProperty("Application", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                // Invoked with this proxy as the target. The cast throws InvalidCastException if
                // the returned value is of another type, while a null result passes through as
                // null.
                DALREZA.IDualApplication value = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheApplication2)).GetValue(this, args)));
                return value;
            }
        }

public DALREZA.IDualApplication Parent
{
get
            {
                object[] args = new object[0];
                if ((this.__vstaCacheParent3 == null))
                {
                    // Same lookup as Application but for Parent. It uses its own cache field, so
                    // each property is resolved once, independently.
                    this.__vstaCacheParent3 = this.remoteType.GetProperty("Parent", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication value = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheParent3)).GetValue(this, args)));
                return value;
            }
        }

public string Name
{
get
            {
                object[] args = new object[0];
                if ((this.__vstaCacheName4 == null))
                {
                    // The lookup requires a string return type, so a Name property of any other
                    // type is not matched.
                    this.__vstaCacheName4 = this.remoteType.GetProperty("Name", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(string), new System.Type[0], null);
                }
                // A cast to string accepts null, so an unset remote name is returned as null
                // rather than throwing.
                string value = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheName4)).GetValue(this, args)));
                return value;
            }
        }

public void Save()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheSave0 == null))
            {
                // An empty type array only matches a parameterless Save. If there is none, the
                // cache stays null and the Invoke that follows throws NullReferenceException.
                this.__vstaCacheSave0 = this.remoteType.GetMethod("Save", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSave0)).Invoke(this, args);
        }

public string Diagnostic()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheDiagnostic1 == null))
            {
                // Resolved the same way as Save, by exact empty signature. The cached entry is
                // kept separately from Save's.
                this.__vstaCacheDiagnostic1 = this.remoteType.GetMethod("Diagnostic", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // The invocation result is cast to string. A null result, including the null that
            // Invoke yields for a void method, comes back as null.
            string value = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheDiagnostic1)).Invoke(this, args)));
            return value;
        }
    }

    /// <summary>
    /// Same proxy pattern as Document, but RemoteType is resolved to "DALREZA.CCVBADocument"
    /// instead.
    /// </summary>
    public class CCVBADocument : Microsoft.VisualStudio.Tools.Applications.IProxy, IDualDocument
    {
        /// <summary>
        /// Same field layout as Document. These caches belong to each CCVBADocument instance and
        /// never hold entries resolved for a Document.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        private System.Type remoteType;
        private System.Reflection.MemberInfo __vstaCacheSave0;
        private System.Reflection.MemberInfo __vstaCacheDiagnostic1;

        private System.Reflection.MemberInfo __vstaCacheApplication2;
        private System.Reflection.MemberInfo __vstaCacheParent3;
        private System.Reflection.MemberInfo __vstaCacheName4;

/// <summary>
/// Write-once in the same way as Document.RemoteType: assignments made after the first are ignored.
/// </summary>
internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Same base-type walk as in Document, matching "DALREZA.CCVBADocument".
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.CCVBADocument") != 0))
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // Reads through the virtual RemoteObject property and casts it to IProxy, as in
                // Document.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        /// <summary>
        /// Null checks run in the same order as in Document: contract first, then
        /// typeInfrastructureManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public CCVBADocument(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Must be cleared before the RemoteType assignment below, because the setter only
            // stores a value while the field is null.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // Starts the walk toward DALREZA.CCVBADocument from the RemoteObject's runtime type.
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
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

public DALREZA.IDualApplication Application
{
get
            {
                object[] args = new object[0];
                if ((this.__vstaCacheApplication2 == null))
                {
                    // Lookup by name, IDualApplication return type and no index parameters,
                    // resolved against the CCVBADocument type rather than Document.
                    this.__vstaCacheApplication2 = this.remoteType.GetProperty("Application", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication value = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheApplication2)).GetValue(this, args)));
                return value;
            }
        }

public DALREZA.IDualApplication Parent
{
get
            {
                object[] args = new object[0];
                if ((this.__vstaCacheParent3 == null))
                {
                    // Parent is resolved and cached separately from Application, even though both
                    // return IDualApplication.
                    this.__vstaCacheParent3 = this.remoteType.GetProperty("Parent", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(DALREZA.IDualApplication), new System.Type[0], null);
                }
                DALREZA.IDualApplication value = ((DALREZA.IDualApplication)(((System.Reflection.PropertyInfo)(this.__vstaCacheParent3)).GetValue(this, args)));
                return value;
            }
        }

public string Name
{
get
            {
                object[] args = new object[0];
                if ((this.__vstaCacheName4 == null))
                {
                    // Requires a string return type, as in Document.Name.
                    this.__vstaCacheName4 = this.remoteType.GetProperty("Name", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)), null, typeof(string), new System.Type[0], null);
                }
                string value = ((string)(((System.Reflection.PropertyInfo)(this.__vstaCacheName4)).GetValue(this, args)));
                return value;
            }
        }

public void Save()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheSave0 == null))
            {
                // Only a parameterless Save matches. If the cache stays null, the following Invoke
                // throws.
                this.__vstaCacheSave0 = this.remoteType.GetMethod("Save", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSave0)).Invoke(this, args);
        }

public string Diagnostic()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheDiagnostic1 == null))
            {
                this.__vstaCacheDiagnostic1 = this.remoteType.GetMethod("Diagnostic", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // A null result comes back as null. A non-string result throws InvalidCastException.
            string value = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheDiagnostic1)).Invoke(this, args)));
            return value;
        }
    }

    /// <summary>
    /// Proxies flash-calculation calls onto the DALREZA.Flash type in the remote object's chain.
    /// Nine of its methods return short, GetNoOfComponents returns int, and the five remaining
    /// getters return float.
    /// </summary>
    public class Flash : Microsoft.VisualStudio.Tools.Applications.IProxy, IFlash
    {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        private System.Type remoteType;
        /// <summary>
        /// Fifteen cache fields, one per proxied method. Each is filled on the first call of its
        /// method and kept for the life of the instance.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;
        private System.Reflection.MemberInfo __vstaCacheDefineFeedStream1;
        private System.Reflection.MemberInfo __vstaCacheCalculateHPFlash2;
        private System.Reflection.MemberInfo __vstaCacheGetVaporStream3;
        private System.Reflection.MemberInfo __vstaCacheGetMoleVaporFraction4;
        private System.Reflection.MemberInfo __vstaCacheGetCalculatedHeatDuty5;
        private System.Reflection.MemberInfo __vstaCacheCalculateTPFlash6;
        private System.Reflection.MemberInfo __vstaCacheCalculateVPFlash7;
        private System.Reflection.MemberInfo __vstaCacheCalculateVTFlash8;
        private System.Reflection.MemberInfo __vstaCacheGetKValues9;
        private System.Reflection.MemberInfo __vstaCacheGetIonRates10;
        private System.Reflection.MemberInfo __vstaCacheGetLiquidStream11;
        private System.Reflection.MemberInfo __vstaCacheGetTotalEnthalpy12;
        private System.Reflection.MemberInfo __vstaCacheGetTemperature13;
        private System.Reflection.MemberInfo __vstaCacheGetPressure14;

internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Same base-type walk, matching "DALREZA.Flash". Every cached lookup below
                    // depends on this resolved type.
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.Flash") != 0))
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        /// <summary>
        /// Same construction sequence as the document proxies: validate both arguments, query the
        /// remote object contract, wrap it, then resolve RemoteType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Flash(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // The resolved type must be DALREZA.Flash or an ancestor walk must reach it, or the
            // setter throws.
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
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

public int GetNoOfComponents()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetNoOfComponents0 == null))
            {
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // Unboxing to int requires the boxed result to be exactly an int. A boxed short or
            // long throws InvalidCastException.
            int value = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, args)));
            return value;
        }

public short DefineFeedStream(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            // Values are boxed into the array in parameter order. That order must match the type
            // list given to GetMethod below.
            object[] args = new object[] {
                    tempR,
                    presPsia,
                    enthBtu_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheDefineFeedStream1 == null))
            {
                // Selects the overload with exactly the signature float, float, float, object. An
                // overload taking double for any of the first three parameters would not match.
                this.__vstaCacheDefineFeedStream1 = this.remoteType.GetMethod("DefineFeedStream", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float),
                                typeof(float),
                                typeof(float),
                                typeof(object)}, null);
            }
            // Unboxing to short requires the remote method to return exactly short.
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineFeedStream1)).Invoke(this, args)));
            return value;
        }

public short CalculateHPFlash(float enthBtu_Hr, float presPsia)
        {
            // Enthalpy goes first and pressure second. Both are float, so swapping them would
            // still bind to the same method and pass the values in the wrong slots.
            object[] args = new object[] {
                    enthBtu_Hr,
                    presPsia};
            if ((this.__vstaCacheCalculateHPFlash2 == null))
            {
                this.__vstaCacheCalculateHPFlash2 = this.remoteType.GetMethod("CalculateHPFlash", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float),
                                typeof(float)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateHPFlash2)).Invoke(this, args)));
            return value;
        }

/// <summary>
/// The four float parameters are ref: values go in and the results are copied back after the call.
/// The object parameter is passed by value.
/// </summary>
public short GetVaporStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            // The array holds boxed copies of the ref values. The callee writes into the array,
            // not into the caller's variables, until the copy-back after Invoke.
            object[] args = new object[] {
                    tempR,
                    presPsia,
                    enthBtu_Hr,
                    rateLbmol_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheGetVaporStream3 == null))
            {
                // MakeByRefType means only a method whose first four parameters are ref float
                // matches. An overload taking those floats by value would not be found.
                this.__vstaCacheGetVaporStream3 = this.remoteType.GetMethod("GetVaporStream", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(object)}, null);
            }
            // If Invoke throws, the copy-back below never runs, so the caller's ref variables keep
            // their input values.
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetVaporStream3)).Invoke(this, args)));
// Reads the updated values back from the same array positions they were boxed into, unboxing each
// as float.
tempR = ((float)(args[0]));
presPsia = ((float)(args[1]));
enthBtu_Hr = ((float)(args[2]));
rateLbmol_Hr = ((float)(args[3]));
            return value;
        }

public float GetMoleVaporFraction()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetMoleVaporFraction4 == null))
            {
                this.__vstaCacheGetMoleVaporFraction4 = this.remoteType.GetMethod("GetMoleVaporFraction", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // The result must be boxed as float. A double result would throw on unboxing.
            float value = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetMoleVaporFraction4)).Invoke(this, args)));
            return value;
        }

public float GetCalculatedHeatDuty()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetCalculatedHeatDuty5 == null))
            {
                this.__vstaCacheGetCalculatedHeatDuty5 = this.remoteType.GetMethod("GetCalculatedHeatDuty", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // Parameterless lookup, resolved and cached once per instance, like the other float
            // getters.
            float value = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCalculatedHeatDuty5)).Invoke(this, args)));
            return value;
        }

public short CalculateTPFlash(float tempR, float presPsia)
        {
            // Temperature goes first and pressure second, matching the order in the two-float
            // lookup below.
            object[] args = new object[] {
                    tempR,
                    presPsia};
            if ((this.__vstaCacheCalculateTPFlash6 == null))
            {
                this.__vstaCacheCalculateTPFlash6 = this.remoteType.GetMethod("CalculateTPFlash", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float),
                                typeof(float)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateTPFlash6)).Invoke(this, args)));
            return value;
        }

public short CalculateVPFlash(float moleVapFrac, float presPsia)
        {
            object[] args = new object[] {
                    moleVapFrac,
                    presPsia};
            if ((this.__vstaCacheCalculateVPFlash7 == null))
            {
                // Unlike CalculateTPFlash, the first float here is moleVapFrac. The binding still
                // sees only two floats, so the argument order alone decides which value goes
                // where.
                this.__vstaCacheCalculateVPFlash7 = this.remoteType.GetMethod("CalculateVPFlash", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float),
                                typeof(float)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVPFlash7)).Invoke(this, args)));
            return value;
        }

public short CalculateVTFlash(float moleVapFrac, float tempR)
        {
            object[] args = new object[] {
                    moleVapFrac,
                    tempR};
            if ((this.__vstaCacheCalculateVTFlash8 == null))
            {
                // Same two-float signature as the TP and VP lookups. They are told apart only by
                // method name.
                this.__vstaCacheCalculateVTFlash8 = this.remoteType.GetMethod("CalculateVTFlash", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float),
                                typeof(float)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVTFlash8)).Invoke(this, args)));
            return value;
        }

public short GetKValues(object kValues)
        {
            // The single object argument is passed as given. No copy-back follows, so the caller
            // only sees changes made inside the object it passed.
            object[] args = new object[] {
                    kValues};
            if ((this.__vstaCacheGetKValues9 == null))
            {
                this.__vstaCacheGetKValues9 = this.remoteType.GetMethod("GetKValues", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(object)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetKValues9)).Invoke(this, args)));
            return value;
        }

public short GetIonRates(object ionFlowLbmol_Hr)
        {
            object[] args = new object[] {
                    ionFlowLbmol_Hr};
            if ((this.__vstaCacheGetIonRates10 == null))
            {
                // Matches only a method with one parameter of type object.
                this.__vstaCacheGetIonRates10 = this.remoteType.GetMethod("GetIonRates", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(object)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetIonRates10)).Invoke(this, args)));
            return value;
        }

public short GetLiquidStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            // Same by-ref layout as GetVaporStream: four ref floats followed by the object.
            object[] args = new object[] {
                    tempR,
                    presPsia,
                    enthBtu_Hr,
                    rateLbmol_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheGetLiquidStream11 == null))
            {
                // The by-ref signature must match exactly, as in the GetVaporStream lookup.
                this.__vstaCacheGetLiquidStream11 = this.remoteType.GetMethod("GetLiquidStream", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(float).MakeByRefType(),
                                typeof(object)}, null);
            }
            short value = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLiquidStream11)).Invoke(this, args)));
// Copy-back of the ref results, in the same positions and order as GetVaporStream.
tempR = ((float)(args[0]));
presPsia = ((float)(args[1]));
enthBtu_Hr = ((float)(args[2]));
rateLbmol_Hr = ((float)(args[3]));
            return value;
        }

public float GetTotalEnthalpy()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetTotalEnthalpy12 == null))
            {
                this.__vstaCacheGetTotalEnthalpy12 = this.remoteType.GetMethod("GetTotalEnthalpy", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // The result is unboxed as float. A mismatched return type throws
            // InvalidCastException.
            float value = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetTotalEnthalpy12)).Invoke(this, args)));
            return value;
        }

public float GetTemperature()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetTemperature13 == null))
            {
                this.__vstaCacheGetTemperature13 = this.remoteType.GetMethod("GetTemperature", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // Parameterless float getter, cached after its first successful lookup.
            float value = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetTemperature13)).Invoke(this, args)));
            return value;
        }

public float GetPressure()
        {
            object[] args = new object[0];
            if ((this.__vstaCacheGetPressure14 == null))
            {
                this.__vstaCacheGetPressure14 = this.remoteType.GetMethod("GetPressure", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            // Same pattern as GetTemperature. A missing remote method leaves the cache null and
            // makes the Invoke on this line throw NullReferenceException.
            float value = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetPressure14)).Invoke(this, args)));
            return value;
        }
    }
}
