/*
 * Defines client-side proxies that let code in this process call objects behind an add-in contract
 * through four DALREZA interfaces. Each proxy's constructor wraps the incoming IContract in a
 * RemoteObject, then fixes a Type that describes the interface on the far side. Each interface
 * call packs its arguments into an object array, looks up the matching method on that Type by name
 * and exact parameter types, caches the MethodInfo in its own field, and invokes it with the proxy
 * as target. The result is then cast back to the declared return type. Two of the four proxies
 * carry calls, while the two mixing proxies hold only the shared plumbing.
 */
namespace DALREZA
{

    /// <summary>
    /// Proxy for DALREZA.IKValues. The two attributes hide it from editor completion and from
    /// property browsers, so callers are expected to reach it through the interface rather than by
    /// this class name. Its state is the wrapped RemoteObject, the resolved interface Type and one
    /// lazily filled method cache per interface call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class IKValuesClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IKValues
    {

        /// <summary>
        /// Set once by the constructor through the RemoteObject property. The IProxy.Contract
        /// getter reads it back through that same property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        /// <summary>
        /// Type that every cached MethodInfo lookup runs against. Every interface call reads it
        /// without a null check, so it must be resolved before any call is made, which the
        /// constructor does.
        /// </summary>
        private System.Type remoteType;

        /// <summary>
        /// Each __vstaCache field holds the MethodInfo for one interface call. It starts null and
        /// is filled on that call's first use.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;

        private System.Reflection.MemberInfo __vstaCacheDefineLiquidStream1;

        private System.Reflection.MemberInfo __vstaCacheDefineVaporStreamComponentRates2;

        private System.Reflection.MemberInfo __vstaCacheGetKValues3;

        private System.Reflection.MemberInfo __vstaCacheGetIonRates4;

        private System.Reflection.MemberInfo __vstaCacheGetActivityCoefficients5;

        private System.Reflection.MemberInfo __vstaCacheGetFugacityCoefficients6;

        /// <summary>
        /// Assignment takes effect only while the field is null, and any later set is ignored. The
        /// first Type assigned after the constructor clears the field is therefore the one that is
        /// kept.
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
                    // Uses an ordinal comparison of the full name. If the assigned Type is already
                    // the interface, it is kept as is; otherwise the interface of that name is
                    // pulled out of it. For example, a Type named DALREZA.IKValues is kept, while
                    // any other name leads to the GetInterface lookup.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IKValues") != 0))
                    {
                        // GetInterface returns null when the type does not implement an interface
                        // of this name. That leaves remoteType null and makes the first later
                        // method lookup throw.
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IKValues");
                    }
                }
            }
        }

        /// <summary>
        /// Explicit IProxy implementation, so the member is only visible through an IProxy
        /// reference. The contract comes from the wrapped RemoteObject cast to IProxy, not from the
        /// contract passed to the constructor.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        /// <summary>
        /// Both arguments are checked before anything is wrapped, so a null argument throws
        /// ArgumentNullException before any field beyond remoteObject is touched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IKValuesClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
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
            // Asks the incoming contract for its IRemoteObjectContract view by assembly-qualified
            // type name. The direct cast throws InvalidCastException if the returned contract is
            // of another type.
            System.AddIn.Contract.Automation.IRemoteObjectContract vstaRemoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared immediately before the RemoteType assignment so that the set-once setter
            // accepts the new value.
            this.remoteType = null;
            // Goes through the virtual property setter, so a subclass override of RemoteObject
            // sees this assignment before the subclass's own constructor body has run.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(vstaRemoteObjectContract, typeInfrastructureManager);
            // Order matters here: the Type comes from the RemoteObject just stored, and the setter
            // then narrows it to the interface as described above.
            this.RemoteType = this.RemoteObject.GetType();
        }

        /// <summary>
        /// Protected and virtual so that a derived proxy can supply or intercept the wrapped
        /// object. Both the constructor and the Contract getter go through it.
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

        /// <summary>
        /// Takes no arguments, so an empty array is passed to Invoke and the lookup asks for a
        /// method with an empty parameter list.
        /// </summary>
        public short GetNoOfComponents()
        {
            object[] allArgs = new object[0];
            // The lookup happens at most once per proxy instance while it succeeds. Until it finds
            // a match the field stays null, so a failed lookup is retried on the next call.
            if ((this.__vstaCacheGetNoOfComponents0 == null))
            {
                // Searches public instance methods named GetNoOfComponents with no parameters,
                // using the default binder and no parameter modifiers.
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            // Invokes the cached MethodInfo with this proxy as the target and unboxes the result.
            // A result that is not a boxed short throws InvalidCastException, and a still-null
            // cache entry throws before any call is made.
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Arguments are forwarded in declared order. compFlowLbmol_Hr is typed object and is
        /// passed through unchanged, with no check of its content.
        /// </summary>
        public short DefineLiquidStream(float tempR, float presPsia, object compFlowLbmol_Hr)
        {
            // The floats are boxed here. For example, DefineLiquidStream(500f, 14.7f, flows)
            // yields {500f, 14.7f, flows}, which is matched against the signature (float, float,
            // object) below.
            object[] allArgs = new object[] {
                    tempR,
                    presPsia,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheDefineLiquidStream1 == null))
            {
                this.__vstaCacheDefineLiquidStream1 = this.remoteType.GetMethod("DefineLiquidStream", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            // Same invoke-and-unbox step as GetNoOfComponents: the short returned by the far side
            // is passed back unchanged.
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineLiquidStream1)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Takes a single object argument and is looked up under the signature (object). The lookup
        /// therefore matches only a method whose one parameter is declared as object, not a
        /// narrower array type.
        /// </summary>
        public short DefineVaporStreamComponentRates(object compFlowLbmol_Hr)
        {
            object[] allArgs = new object[] {
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheDefineVaporStreamComponentRates2 == null))
            {
                this.__vstaCacheDefineVaporStreamComponentRates2 = this.remoteType.GetMethod("DefineVaporStreamComponentRates", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineVaporStreamComponentRates2)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Same single-object pattern as DefineVaporStreamComponentRates. The proxy passes kValues
        /// through as is and returns the far side's short result.
        /// </summary>
        public short GetKValues(object kValues)
        {
            object[] allArgs = new object[] {
                    kValues};
            if ((this.__vstaCacheGetKValues3 == null))
            {
                this.__vstaCacheGetKValues3 = this.remoteType.GetMethod("GetKValues", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetKValues3)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Follows the same lazy lookup and invoke pattern, with ionFlowLbmol_Hr as the lone object
        /// argument.
        /// </summary>
        public short GetIonRates(object ionFlowLbmol_Hr)
        {
            object[] allArgs = new object[] {
                    ionFlowLbmol_Hr};
            if ((this.__vstaCacheGetIonRates4 == null))
            {
                this.__vstaCacheGetIonRates4 = this.remoteType.GetMethod("GetIonRates", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetIonRates4)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Follows the same pattern with actCoef. Each of these calls has its own cache field, so
        /// looking up one never fills another.
        /// </summary>
        public short GetActivityCoefficients(object actCoef)
        {
            object[] allArgs = new object[] {
                    actCoef};
            if ((this.__vstaCacheGetActivityCoefficients5 == null))
            {
                this.__vstaCacheGetActivityCoefficients5 = this.remoteType.GetMethod("GetActivityCoefficients", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetActivityCoefficients5)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Last IKValues call, following the same pattern with fugCoef. Adding a call to the
        /// interface needs a new cache field and a method shaped like these.
        /// </summary>
        public short GetFugacityCoefficients(object fugCoef)
        {
            object[] allArgs = new object[] {
                    fugCoef};
            if ((this.__vstaCacheGetFugacityCoefficients6 == null))
            {
                this.__vstaCacheGetFugacityCoefficients6 = this.remoteType.GetMethod("GetFugacityCoefficients", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetFugacityCoefficients6)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

    }

    /// <summary>
    /// Proxy for DALREZA.IStreamProperty, built the same way as IKValuesClass. The constructor
    /// wraps the contract, RemoteType resolves the interface once, and each call caches its own
    /// MethodInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class IStreamPropertyClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IStreamProperty
    {

        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        /// <summary>
        /// Cache fields are per class and per instance. This one is separate from the same-named
        /// field in IKValuesClass, even though both look up GetNoOfComponents.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;

        private System.Reflection.MemberInfo __vstaCacheDefineStream1;

        private System.Reflection.MemberInfo __vstaCacheGetStreamProperty2;

        private System.Reflection.MemberInfo __vstaCacheGetStreamPropertiesInUserUnits3;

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
                    // Applies the same narrowing rule, using the name DALREZA.IStreamProperty.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IStreamProperty") != 0))
                    {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IStreamProperty");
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IStreamPropertyClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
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
            System.AddIn.Contract.Automation.IRemoteObjectContract vstaRemoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(vstaRemoteObjectContract, typeInfrastructureManager);
            // As in the other proxies, the RemoteObject must be stored before this line, since its
            // Type is what gets narrowed.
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

        public short GetNoOfComponents()
        {
            object[] allArgs = new object[0];
            if ((this.__vstaCacheGetNoOfComponents0 == null))
            {
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[0], null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Forwards five arguments in declared order: four floats, then compFlowLbmol_Hr as object.
        /// </summary>
        public short DefineStream(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] allArgs = new object[] {
                    tempR,
                    presPsia,
                    moleVapFrac,
                    enthBtu_Hr,
                    compFlowLbmol_Hr};
            if ((this.__vstaCacheDefineStream1 == null))
            {
                // The signature order must match the argument array exactly: four float
                // parameters, then one object. Reordering either side changes which method is
                // found or makes the lookup fail.
                this.__vstaCacheDefineStream1 = this.remoteType.GetMethod("DefineStream", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStream1)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// The only call here that returns float rather than short. propID is boxed as a short and
        /// looked up under the signature (short).
        /// </summary>
        public float GetStreamProperty(short propID)
        {
            object[] allArgs = new object[] {
                    propID};
            if ((this.__vstaCacheGetStreamProperty2 == null))
            {
                this.__vstaCacheGetStreamProperty2 = this.remoteType.GetMethod("GetStreamProperty", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(short)}, null);
            }
            // Unboxing requires exactly a boxed float. A result boxed as double or short throws
            // InvalidCastException rather than being converted.
            float vstaResultValue = ((float)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamProperty2)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

        /// <summary>
        /// Takes a short streamID followed by two object arguments, forwarded in that order against
        /// the signature (short, object, object).
        /// </summary>
        public short GetStreamPropertiesInUserUnits(short streamID, object streamProp, object propUserUnits)
        {
            object[] allArgs = new object[] {
                    streamID,
                    streamProp,
                    propUserUnits};
            if ((this.__vstaCacheGetStreamPropertiesInUserUnits3 == null))
            {
                this.__vstaCacheGetStreamPropertiesInUserUnits3 = this.remoteType.GetMethod("GetStreamPropertiesInUserUnits", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[] {
                            typeof(short),
                            typeof(object),
                            typeof(object)}, null);
            }
            // Returns the far side's short unchanged.
            short vstaResultValue = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamPropertiesInUserUnits3)).Invoke(this, allArgs)));
            return vstaResultValue;
        }

    }

    /// <summary>
    /// Proxy for DALREZA.IElecLDensMixing. It has the shared constructor, Type narrowing and
    /// Contract plumbing, but no calls and no cache fields of its own.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class IElecLDensMixingClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IElecLDensMixing
    {

        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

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
                    // Narrows to DALREZA.IElecLDensMixing. A null result here goes unnoticed,
                    // since this class makes no method lookups.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IElecLDensMixing") != 0))
                    {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IElecLDensMixing");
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IElecLDensMixingClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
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
            System.AddIn.Contract.Automation.IRemoteObjectContract vstaRemoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(vstaRemoteObjectContract, typeInfrastructureManager);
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

    }

    /// <summary>
    /// Proxy for DALREZA.ILViscMixing, shaped like IElecLDensMixingClass. It only wraps the
    /// contract and exposes it through IProxy.Contract.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class ILViscMixingClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.ILViscMixing
    {

        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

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
                    // Applies the same set-once narrowing, using the name DALREZA.ILViscMixing.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.ILViscMixing") != 0))
                    {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.ILViscMixing");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // Apart from the constructor, this getter is the only place this class reads the
                // wrapped RemoteObject.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ILViscMixingClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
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
            System.AddIn.Contract.Automation.IRemoteObjectContract vstaRemoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(vstaRemoteObjectContract, typeInfrastructureManager);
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

    }
}
