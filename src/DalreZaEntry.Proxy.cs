/*
 * Turns an add-in contract into a RemoteObject, then fixes a reflection type taken from that
 * object. Every public method finds its counterpart on that type by name and parameter types, and
 * caches the MethodInfo in a field of its own the first time it is called. Each call then invokes
 * the cached method with the arguments packed into an object array. The result is cast to the
 * method's declared return type, so a boxed value of another type fails at the call site rather
 * than being converted. The remoteType field cannot change once the constructor has set it, while
 * the cache fields fill in one by one as methods are first used.
 */
namespace DALREZA
{
    using System;
    using Microsoft.VisualStudio.Tools.Applications;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.Reflection;
    using System.ComponentModel;



    /// <summary>
    /// Proxy that forwards each call to the host's DalreZaEntry object by reflection, so add-in
    /// code can use the IDALREZAEntry interface without a compile-time reference to the host type.
    /// </summary>
    public class DalreZaEntry : Microsoft.VisualStudio.Tools.Applications.IProxy, IDALREZAEntry
    {


        /// <summary>
        /// Field that holds the RemoteObject instance that this instance is proxying.
        /// </summary>
        private RemoteObject remoteObject;

        /// <summary>
        /// Field that holds the Type of the remote object for invoking methods on it.
        /// </summary>
        private Type remoteType;

        /// <summary>
        /// Cache of memberinfo objects.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetFlash0,
            __vstaCacheGetStreamUnitConversion1,
            __vstaCacheGetCurUnitOp2,
            __vstaCacheGetEnthalpy3,
            __vstaCacheGetKValues4,
            __vstaCacheGetFlowsheet5,
            __vstaCacheGetStreamInfo6,
            __vstaCacheGetStreamProperty7,
            __vstaCacheGetUnitOpInfo8,
            __vstaCacheGetUnitOpSpecUnitConversion9,
            __vstaCacheGetEngUnitConversion10,
            __vstaCacheGetCompPPData11,
            __vstaCacheGetSaveWorkBookFlag12,
            __vstaCacheSetSaveWorkBookFlag13,
            __vstaCacheGetCurJobPath14,
            __vstaCacheGetCurJobName15,
            __vstaCacheGetProgPath16,
            __vstaCacheGetWorkPath17,
            __vstaCacheGetPoolPath18;

        /// <summary>
        /// Gets or sets the Type of the remote object.
        /// </summary>
        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            // The setter assigns only while no type is stored. Any later value is silently
            // ignored, so the type the constructor chooses stays fixed for the life of the proxy.
            set
            {
                // The cast to object makes this a plain reference check instead of a call to
                // Type's own equality operator.
                if ((object)this.remoteType == null)
                {
                    // The loop below starts from the incoming type. For example, a type whose full
                    // name is already DALREZA.DalreZaEntry ends the loop at once, while a type
                    // derived from it is replaced by its base type until the names match.
                    this.remoteType = value;
                    // Walks up the base types until it reaches DALREZA.DalreZaEntry, so lookups
                    // bind to that type's declared members and not to a derived remote type. If no
                    // base type has this name, BaseType eventually becomes null and the loop
                    // throws a NullReferenceException.
                    while (this.remoteType.FullName != "DALREZA.DalreZaEntry")
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the underlying AddIn contract for the remote object.
        /// </summary>
        IContract IProxy.Contract
        {
            get
            {
                // Reports the contract of the wrapped object, read through the virtual
                // RemoteObject property. The cast throws InvalidCastException if that object does
                // not implement IProxy.
                return ((IProxy)this.RemoteObject).Contract;
            }
        }

        /// <summary>
        /// Creates a new proxy wrapper object.
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="typeInfrastructureManager"></param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public DalreZaEntry(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            // Both arguments are needed below: contract is queried for its remote view and
            // typeInfrastructureManager is handed to RemoteObject. A null for either is rejected
            // with ArgumentNullException before any remote object is built.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for its IRemoteObjectContract view by that interface's
            // assembly-qualified name. The reference cast throws InvalidCastException if another
            // kind of object comes back, while a null result passes through to the RemoteObject
            // constructor unchanged.
            IRemoteObjectContract remoteContract = ((IRemoteObjectContract)(contract.QueryContract(typeof(IRemoteObjectContract).AssemblyQualifiedName)));
            // RemoteType assigns only while this field is null, so clearing it here is what lets
            // the assignment two steps below take effect.
            this.remoteType = null;
            // The object must be stored before RemoteType is assigned, because that assignment
            // reads it back through the virtual RemoteObject property. A derived class that
            // overrides the property changes whose type gets used.
            this.RemoteObject = new RemoteObject(remoteContract, typeInfrastructureManager);
            // The setter climbs from the type returned here to the one named DALREZA.DalreZaEntry.
            // That type is what every forwarding method searches with GetMethod.
            this.RemoteType = this.RemoteObject.GetType();
        }

        /// <summary>
        /// Gets the associated remote object for this proxy.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected virtual RemoteObject RemoteObject
        {
            // The constructor and IProxy.Contract both read through this virtual getter, not the
            // field, so an override changes the object both of them use.
            get
            {
                return this.remoteObject;
            }
            // The setter stores whatever it is given without checks. Replacing the object later
            // does not reset remoteType or any cached MethodInfo, which stay bound to the first
            // type.
            set
            {
                this.remoteObject = value;
            }
        }


        public object GetFlash()
        {
            // An empty array fits the parameterless signature. Invoke needs the array length to
            // equal the method's parameter count.
            object[] args = new object[0];
            // The lookup runs only while the cache is null. If no matching public instance method
            // exists, GetMethod returns null and the field stays null. The lookup is then repeated
            // on every call, and the Invoke line throws NullReferenceException.
            if ((__vstaCacheGetFlash0 == null))
            {
                // The empty Type array restricts the search to a signature with no parameters.
                __vstaCacheGetFlash0 = remoteType.GetMethod("GetFlash", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Reflection wraps any exception thrown by the invoked method in a
            // TargetInvocationException, so callers see that wrapper and must read its
            // InnerException.
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetFlash0)).Invoke(this, args);
            return result;
        }

        public object GetStreamUnitConversion()
        {
            object[] args = new object[0];
            // Each forwarding method owns its own cache field, so resolving one method never fills
            // another's cache. Concurrent first calls may each run the lookup and write the field,
            // but both store the result of the same name and signature search.
            if ((__vstaCacheGetStreamUnitConversion1 == null))
            {
                __vstaCacheGetStreamUnitConversion1 = remoteType.GetMethod("GetStreamUnitConversion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetStreamUnitConversion1)).Invoke(this, args);
            return result;
        }

        public object GetCurUnitOp()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetCurUnitOp2 == null))
            {
                __vstaCacheGetCurUnitOp2 = remoteType.GetMethod("GetCurUnitOp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetCurUnitOp2)).Invoke(this, args);
            return result;
        }

        public object GetEnthalpy()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetEnthalpy3 == null))
            {
                __vstaCacheGetEnthalpy3 = remoteType.GetMethod("GetEnthalpy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetEnthalpy3)).Invoke(this, args);
            return result;
        }

        public object GetKValues()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetKValues4 == null))
            {
                __vstaCacheGetKValues4 = remoteType.GetMethod("GetKValues", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetKValues4)).Invoke(this, args);
            return result;
        }

        public object GetFlowsheet()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetFlowsheet5 == null))
            {
                __vstaCacheGetFlowsheet5 = remoteType.GetMethod("GetFlowsheet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetFlowsheet5)).Invoke(this, args);
            return result;
        }

        public object GetStreamInfo()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetStreamInfo6 == null))
            {
                __vstaCacheGetStreamInfo6 = remoteType.GetMethod("GetStreamInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetStreamInfo6)).Invoke(this, args);
            return result;
        }

        public object GetStreamProperty()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetStreamProperty7 == null))
            {
                __vstaCacheGetStreamProperty7 = remoteType.GetMethod("GetStreamProperty", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetStreamProperty7)).Invoke(this, args);
            return result;
        }

        public object GetUnitOpInfo()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetUnitOpInfo8 == null))
            {
                __vstaCacheGetUnitOpInfo8 = remoteType.GetMethod("GetUnitOpInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetUnitOpInfo8)).Invoke(this, args);
            return result;
        }

        public object GetUnitOpSpecUnitConversion()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetUnitOpSpecUnitConversion9 == null))
            {
                __vstaCacheGetUnitOpSpecUnitConversion9 = remoteType.GetMethod("GetUnitOpSpecUnitConversion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetUnitOpSpecUnitConversion9)).Invoke(this, args);
            return result;
        }

        public object GetEngUnitConversion()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetEngUnitConversion10 == null))
            {
                __vstaCacheGetEngUnitConversion10 = remoteType.GetMethod("GetEngUnitConversion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetEngUnitConversion10)).Invoke(this, args);
            return result;
        }

        public object GetCompPPData()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetCompPPData11 == null))
            {
                __vstaCacheGetCompPPData11 = remoteType.GetMethod("GetCompPPData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            object result = ((System.Reflection.MethodInfo)(__vstaCacheGetCompPPData11)).Invoke(this, args);
            return result;
        }

        public sbyte GetSaveWorkBookFlag()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetSaveWorkBookFlag12 == null))
            {
                __vstaCacheGetSaveWorkBookFlag12 = remoteType.GetMethod("GetSaveWorkBookFlag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // The cast is an unboxing conversion. The invoked method must return a boxed sbyte
            // exactly: a boxed int throws InvalidCastException, and a null result throws
            // NullReferenceException.
            sbyte result = ((sbyte)(((System.Reflection.MethodInfo)(__vstaCacheGetSaveWorkBookFlag12)).Invoke(this, args)));
            return result;
        }

        public sbyte SetSaveWorkBookFlag(sbyte bSaveAfterRun)
        {
            // The flag is boxed into the argument array, and Invoke hands it to the single sbyte
            // parameter that the lookup below describes.
            object[] args = new object[] { bSaveAfterRun };
            if ((__vstaCacheSetSaveWorkBookFlag13 == null))
            {
                // The one-element Type array makes the search look for a signature taking a single
                // sbyte. If none matches, GetMethod returns null and the cache stays empty.
                __vstaCacheSetSaveWorkBookFlag13 = remoteType.GetMethod("SetSaveWorkBookFlag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(sbyte)}, null);
            }
            // The returned value is unboxed as sbyte, with the same exact-type rule as
            // GetSaveWorkBookFlag.
            sbyte result = ((sbyte)(((System.Reflection.MethodInfo)(__vstaCacheSetSaveWorkBookFlag13)).Invoke(this, args)));
            return result;
        }

        public string GetCurJobPath()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetCurJobPath14 == null))
            {
                __vstaCacheGetCurJobPath14 = remoteType.GetMethod("GetCurJobPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Casting to string is a reference conversion. A null return comes back as null, but a
            // non-string value throws InvalidCastException.
            string result = ((string)(((System.Reflection.MethodInfo)(__vstaCacheGetCurJobPath14)).Invoke(this, args)));
            return result;
        }

        public string GetCurJobName()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetCurJobName15 == null))
            {
                __vstaCacheGetCurJobName15 = remoteType.GetMethod("GetCurJobName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Same string cast as GetCurJobPath: null passes through unchanged.
            string result = ((string)(((System.Reflection.MethodInfo)(__vstaCacheGetCurJobName15)).Invoke(this, args)));
            return result;
        }

        public string GetProgPath()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetProgPath16 == null))
            {
                __vstaCacheGetProgPath16 = remoteType.GetMethod("GetProgPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Same string cast as GetCurJobPath: null passes through unchanged.
            string result = ((string)(((System.Reflection.MethodInfo)(__vstaCacheGetProgPath16)).Invoke(this, args)));
            return result;
        }

        public string GetWorkPath()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetWorkPath17 == null))
            {
                __vstaCacheGetWorkPath17 = remoteType.GetMethod("GetWorkPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Same string cast as GetCurJobPath: null passes through unchanged.
            string result = ((string)(((System.Reflection.MethodInfo)(__vstaCacheGetWorkPath17)).Invoke(this, args)));
            return result;
        }

        public string GetPoolPath()
        {
            object[] args = new object[0];
            if ((__vstaCacheGetPoolPath18 == null))
            {
                __vstaCacheGetPoolPath18 = remoteType.GetMethod("GetPoolPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Same string cast as GetCurJobPath: null passes through unchanged.
            string result = ((string)(((System.Reflection.MethodInfo)(__vstaCacheGetPoolPath18)).Invoke(this, args)));
            return result;
        }
    }
}
