/*
 * Forwards calls on the ICurUnitOp interface to a remote object reached through a System.AddIn
 * contract. The constructor wraps the contract in a RemoteObject and sets remoteType to the
 * ICurUnitOp interface of that object's runtime type. Each interface method looks up its
 * MethodInfo on remoteType by name and exact parameter types, caches it in its own field, and
 * invokes it with the packed arguments. Lookups are lazy, one per method on its first call, so
 * remoteType must be set before any method runs, and the constructor does that. Results come back
 * boxed and are unboxed to short or int.
 */
namespace DALREZA {
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
    public class ICurUnitOpClass : Microsoft.VisualStudio.Tools.Applications.IProxy, ICurUnitOp {
        
        /// <summary>
        /// Holds the wrapper built from the queried IRemoteObjectContract. Outside the
        /// constructor's initial null, it is read and written only through the virtual RemoteObject
        /// property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        /// <summary>
        /// The ICurUnitOp interface type resolved from the remote object's runtime type. Every
        /// cached MethodInfo below is looked up on it, so it is null only until the constructor's
        /// last step.
        /// </summary>
        private System.Type remoteType;

        /// <summary>
        /// These twelve fields each cache one MethodInfo. Each is filled on the first call of its
        /// matching method and reused afterwards; null means not yet resolved, and nothing clears a
        /// field once it is set.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfInlets0;

        private System.Reflection.MemberInfo __vstaCacheGetInletIDs1;

        private System.Reflection.MemberInfo __vstaCacheGetNoOfOutlets2;

        private System.Reflection.MemberInfo __vstaCacheGetOutletIDs3;

        private System.Reflection.MemberInfo __vstaCacheGetCurUnitOpID4;

        private System.Reflection.MemberInfo __vstaCacheGetLoopCount5;

        private System.Reflection.MemberInfo __vstaCacheGetLoopLimit6;

        private System.Reflection.MemberInfo __vstaCacheGetRerunFlowsheetFlag7;

        private System.Reflection.MemberInfo __vstaCacheSetRerunFlowsheetFlag8;

        private System.Reflection.MemberInfo __vstaCacheGetReactorLiquidPhase9;

        private System.Reflection.MemberInfo __vstaCacheGetReactorVaporPhase10;

        private System.Reflection.MemberInfo __vstaCacheSetRunTimeMessage11;

        internal System.Type RemoteType {
            get {
                return remoteType;
            }
            // The setter takes effect only while remoteType is null, so the first assignment wins
            // and any later one is silently ignored. This is why the constructor nulls the field
            // before assigning it.
            set {
                if ((remoteType == null)) {
                    remoteType = value;
                    // A runtime type whose full name already matches the interface is kept as is.
                    // Otherwise the interface is looked up by its full name on that type; if the
                    // type does not implement it, GetInterface returns null, remoteType stays
                    // null, and the first method call then fails with a NullReferenceException at
                    // GetMethod.
                    if ((string.CompareOrdinal(remoteType.FullName, "DALREZA.ICurUnitOp") != 0)) {
                        remoteType = remoteType.GetInterface("DALREZA.ICurUnitOp");
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the contract by casting whatever the RemoteObject property returns to IProxy, so
        /// an override of that property also changes which contract this proxy reports.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(RemoteObject)).Contract;
            }
        }

        /// <summary>
        /// Rejects a null contract or manager with ArgumentNullException before using either, then
        /// builds the RemoteObject and resolves remoteType. The order matters because RemoteType is
        /// derived from the object just stored.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ICurUnitOpClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for IRemoteObjectContract by its assembly-qualified name. The
            // direct cast throws InvalidCastException if the returned object is of another type.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // This field must be null before the RemoteType setter runs, since that setter ignores
            // values once the field is set.
            this.remoteType = null;
            // Assigned through the virtual property, so in a derived class an overriding setter
            // runs here, before the derived constructor's own body.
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
        /// Takes no arguments. An empty argument array is passed and the method is resolved with an
        /// empty type list, which matches only a parameterless GetNoOfInlets on remoteType.
        /// </summary>
        public short GetNoOfInlets() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetNoOfInlets0 == null)) {
                // Binding needs an exact signature match. If no public instance method fits,
                // GetMethod returns null, the cast below yields null, and Invoke throws a
                // NullReferenceException.
                this.__vstaCacheGetNoOfInlets0 = this.remoteType.GetMethod("GetNoOfInlets", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            // Invokes with this proxy, not the RemoteObject, as the target. The boxed result must
            // be exactly a short, because unboxing a different boxed type, such as an int, throws
            // InvalidCastException.
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfInlets0)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// The single object argument goes into slot 0 and the method is resolved by its one
        /// object-typed parameter. The argument is handed on as is, with no null check.
        /// </summary>
        public short GetInletIDs(object inletIDs) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = inletIDs;
            if ((this.__vstaCacheGetInletIDs1 == null)) {
                this.__vstaCacheGetInletIDs1 = this.remoteType.GetMethod("GetInletIDs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetInletIDs1)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short GetNoOfOutlets() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetNoOfOutlets2 == null)) {
                this.__vstaCacheGetNoOfOutlets2 = this.remoteType.GetMethod("GetNoOfOutlets", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfOutlets2)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short GetOutletIDs(object outletIDs) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = outletIDs;
            if ((this.__vstaCacheGetOutletIDs3 == null)) {
                this.__vstaCacheGetOutletIDs3 = this.remoteType.GetMethod("GetOutletIDs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetOutletIDs3)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short GetCurUnitOpID() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetCurUnitOpID4 == null)) {
                this.__vstaCacheGetCurUnitOpID4 = this.remoteType.GetMethod("GetCurUnitOpID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUnitOpID4)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public int GetLoopCount() {
            object[] __vstaMethodArguments;
            int __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetLoopCount5 == null)) {
                this.__vstaCacheGetLoopCount5 = this.remoteType.GetMethod("GetLoopCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            // Unlike the short-returning methods, this one unboxes to int, so the remote method's
            // result must be a boxed int.
            __vstaReturnVal = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLoopCount5)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public int GetLoopLimit() {
            object[] __vstaMethodArguments;
            int __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetLoopLimit6 == null)) {
                this.__vstaCacheGetLoopLimit6 = this.remoteType.GetMethod("GetLoopLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((int)(((System.Reflection.MethodInfo)(this.__vstaCacheGetLoopLimit6)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short GetRerunFlowsheetFlag() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetRerunFlowsheetFlag7 == null)) {
                this.__vstaCacheGetRerunFlowsheetFlag7 = this.remoteType.GetMethod("GetRerunFlowsheetFlag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetRerunFlowsheetFlag7)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// The short argument is boxed as a short, which matches the typeof(short) lookup. For
        /// example, rerunIfOne = 1 travels as a boxed short 1 in slot 0.
        /// </summary>
        public short SetRerunFlowsheetFlag(short rerunIfOne) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = rerunIfOne;
            if ((this.__vstaCacheSetRerunFlowsheetFlag8 == null)) {
                this.__vstaCacheSetRerunFlowsheetFlag8 = this.remoteType.GetMethod("SetRerunFlowsheetFlag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(short)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSetRerunFlowsheetFlag8)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// Has the same single-object-parameter shape as GetInletIDs but caches in its own field,
        /// so each method pays for its lookup once.
        /// </summary>
        public short GetReactorLiquidPhase(object compLbmol) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = compLbmol;
            if ((this.__vstaCacheGetReactorLiquidPhase9 == null)) {
                this.__vstaCacheGetReactorLiquidPhase9 = this.remoteType.GetMethod("GetReactorLiquidPhase", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetReactorLiquidPhase9)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short GetReactorVaporPhase(object compLbmol) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = compLbmol;
            if ((this.__vstaCacheGetReactorVaporPhase10 == null)) {
                this.__vstaCacheGetReactorVaporPhase10 = this.remoteType.GetMethod("GetReactorVaporPhase", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetReactorVaporPhase10)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// Like the other forwarding methods, it returns whatever short the remote call yields
        /// without interpreting it.
        /// </summary>
        public short SetRunTimeMessage(object msg) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = msg;
            if ((this.__vstaCacheSetRunTimeMessage11 == null)) {
                this.__vstaCacheSetRunTimeMessage11 = this.remoteType.GetMethod("SetRunTimeMessage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSetRunTimeMessage11)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }
    }
}
