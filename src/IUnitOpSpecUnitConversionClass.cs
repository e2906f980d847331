/*
 * Forwards IUnitOpSpecUnitConversion calls to a remote object behind a System.AddIn contract,
 * using the same lazy per-method MethodInfo lookup and caching as the other proxies. Two methods
 * take a pair of object arguments passed on in the order given, one takes a unit-op ID, and one
 * returns two strings through ref parameters. It returns those strings by copying them out of the
 * argument array after Invoke. Every method returns the remote short unchanged.
 */
namespace DALREZA {
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
    public class IUnitOpSpecUnitConversionClass : Microsoft.VisualStudio.Tools.Applications.IProxy, IUnitOpSpecUnitConversion {
        
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        /// <summary>
        /// Five MethodInfo caches, one per forwarded method, each null until first use.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheFromInternalUnitsToCurUserUnits0;

        private System.Reflection.MemberInfo __vstaCacheFromCurUserUnitsToInternalUnits1;

        private System.Reflection.MemberInfo __vstaCacheGetUnitOpSpecArrayDimension2;

        private System.Reflection.MemberInfo __vstaCacheGetCurUserUnitString3;

        private System.Reflection.MemberInfo __vstaCacheGetNoOfParameters4;

        internal System.Type RemoteType {
            get {
                return remoteType;
            }
            set {
                // Only the first non-null assignment sticks, and a type not itself named
                // IUnitOpSpecUnitConversion is narrowed to its interface of that name, or to null
                // if it has none.
                if ((remoteType == null)) {
                    remoteType = value;
                    if ((string.CompareOrdinal(remoteType.FullName, "DALREZA.IUnitOpSpecUnitConversion") != 0)) {
                        remoteType = remoteType.GetInterface("DALREZA.IUnitOpSpecUnitConversion");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public IUnitOpSpecUnitConversionClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // The direct cast throws InvalidCastException if QueryContract returns an object that
            // is not an IRemoteObjectContract.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }

        /// <summary>
        /// The two objects are passed in order, specInInternal then specInCurUser. The companion
        /// method below takes the same two types in the opposite order, and the lookup sees object,
        /// object in both cases, so swapped arguments at a call site are not caught.
        /// </summary>
        public short FromInternalUnitsToCurUserUnits(object specInInternal, object specInCurUser) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[2];
            __vstaMethodArguments[0] = specInInternal;
            __vstaMethodArguments[1] = specInCurUser;
            if ((this.__vstaCacheFromInternalUnitsToCurUserUnits0 == null)) {
                this.__vstaCacheFromInternalUnitsToCurUserUnits0 = this.remoteType.GetMethod("FromInternalUnitsToCurUserUnits", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object),
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheFromInternalUnitsToCurUserUnits0)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short FromCurUserUnitsToInternalUnits(object specInCurUser, object specInInternal) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[2];
            __vstaMethodArguments[0] = specInCurUser;
            __vstaMethodArguments[1] = specInInternal;
            if ((this.__vstaCacheFromCurUserUnitsToInternalUnits1 == null)) {
                this.__vstaCacheFromCurUserUnitsToInternalUnits1 = this.remoteType.GetMethod("FromCurUserUnitsToInternalUnits", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object),
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheFromCurUserUnitsToInternalUnits1)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// Takes no arguments, so the lookup uses an empty type list and matches only a
        /// parameterless method.
        /// </summary>
        public short GetUnitOpSpecArrayDimension() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetUnitOpSpecArrayDimension2 == null)) {
                this.__vstaCacheGetUnitOpSpecArrayDimension2 = this.remoteType.GetMethod("GetUnitOpSpecArrayDimension", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetUnitOpSpecArrayDimension2)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// unitOpID and parIndex go in as boxed shorts, and unitString and paramName go in as their
        /// current values, possibly null. The lookup uses MakeByRefType for the two strings, so
        /// only a signature with ref strings matches.
        /// </summary>
        public short GetCurUserUnitString(short unitOpID, short parIndex, ref string unitString, ref string paramName) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[4];
            __vstaMethodArguments[0] = unitOpID;
            __vstaMethodArguments[1] = parIndex;
            __vstaMethodArguments[2] = unitString;
            __vstaMethodArguments[3] = paramName;
            if ((this.__vstaCacheGetCurUserUnitString3 == null)) {
                this.__vstaCacheGetCurUserUnitString3 = this.remoteType.GetMethod("GetCurUserUnitString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(string).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUserUnitString3)).Invoke(this, __vstaMethodArguments)));
            // Copies the strings Invoke wrote back into slots 2 and 3. A slot the remote method
            // did not change returns the caller's original value, and null passes through the
            // string cast without error.
            unitString = ((string)(__vstaMethodArguments[2]));
            paramName = ((string)(__vstaMethodArguments[3]));
            return __vstaReturnVal;
        }

        /// <summary>
        /// unitOpID is boxed as a short to match the typeof(short) lookup. For example, unitOpID 3
        /// goes out as a boxed short 3 in slot 0.
        /// </summary>
        public short GetNoOfParameters(short unitOpID) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = unitOpID;
            if ((this.__vstaCacheGetNoOfParameters4 == null)) {
                this.__vstaCacheGetNoOfParameters4 = this.remoteType.GetMethod("GetNoOfParameters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(short)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfParameters4)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }
    }
}
