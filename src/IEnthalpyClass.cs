/*
 * Forwards IEnthalpy calls to a remote object behind a System.AddIn contract. Each method is
 * resolved by name and exact parameter types on remoteType the first time it is called, and its
 * MethodInfo is cached in a per-method field. The constructor must finish first because it sets
 * remoteType, on which every lookup depends. Two methods take a ref float: the value goes out
 * boxed in the argument array, Invoke writes the callee's result back into that array slot, and
 * the proxy copies it back to the caller's variable.
 */
namespace DALREZA {
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
    public class IEnthalpyClass : Microsoft.VisualStudio.Tools.Applications.IProxy, IEnthalpy {
        
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        /// <summary>
        /// Four per-method MethodInfo caches, each null until its method's first call and never
        /// cleared.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;

        private System.Reflection.MemberInfo __vstaCacheDefineStream1;

        private System.Reflection.MemberInfo __vstaCacheCalculateLiquidEnthalpy2;

        private System.Reflection.MemberInfo __vstaCacheCalculateVaporEnthalpy3;

        internal System.Type RemoteType {
            get {
                return remoteType;
            }
            set {
                if ((remoteType == null)) {
                    remoteType = value;
                    if ((string.CompareOrdinal(remoteType.FullName, "DALREZA.IEnthalpy") != 0)) {
                        remoteType = remoteType.GetInterface("DALREZA.IEnthalpy");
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
        public IEnthalpyClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // RemoteType's setter ignores values once set, which is why remoteType was nulled just
            // before. A runtime type lacking IEnthalpy leaves it null, and the first method call
            // then fails at GetMethod.
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }

        public short GetNoOfComponents() {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[0];
            if ((this.__vstaCacheGetNoOfComponents0 == null)) {
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        /// <summary>
        /// Boxes tempR and presPsia as float and passes compFlowLbmol_Hr as is. The lookup types
        /// float, float, object must match the remote signature exactly, so a method declared with
        /// double parameters would not be found.
        /// </summary>
        public short DefineStream(float tempR, float presPsia, object compFlowLbmol_Hr) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[3];
            __vstaMethodArguments[0] = tempR;
            __vstaMethodArguments[1] = presPsia;
            __vstaMethodArguments[2] = compFlowLbmol_Hr;
            if ((this.__vstaCacheDefineStream1 == null)) {
                this.__vstaCacheDefineStream1 = this.remoteType.GetMethod("DefineStream", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStream1)).Invoke(this, __vstaMethodArguments)));
            return __vstaReturnVal;
        }

        public short CalculateLiquidEnthalpy(ref float enthBtu_Hr) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = enthBtu_Hr;
            if ((this.__vstaCacheCalculateLiquidEnthalpy2 == null)) {
                // MakeByRefType is needed to find a method whose parameter is ref float. Looking
                // up plain typeof(float) would not match it, and GetMethod would return null.
                this.__vstaCacheCalculateLiquidEnthalpy2 = this.remoteType.GetMethod("CalculateLiquidEnthalpy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(float).MakeByRefType()}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateLiquidEnthalpy2)).Invoke(this, __vstaMethodArguments)));
            // Reads the value Invoke wrote back into slot 0. For example, a caller passing 0 gets
            // 1500 back if the remote method set the ref to 1500. Unboxing a null slot would throw
            // NullReferenceException.
            enthBtu_Hr = ((float)(__vstaMethodArguments[0]));
            return __vstaReturnVal;
        }

        public short CalculateVaporEnthalpy(ref float enthBtu_Hr) {
            object[] __vstaMethodArguments;
            short __vstaReturnVal;
            __vstaMethodArguments = new object[1];
            __vstaMethodArguments[0] = enthBtu_Hr;
            if ((this.__vstaCacheCalculateVaporEnthalpy3 == null)) {
                this.__vstaCacheCalculateVaporEnthalpy3 = this.remoteType.GetMethod("CalculateVaporEnthalpy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {
                            typeof(float).MakeByRefType()}, null);
            }
            __vstaReturnVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVaporEnthalpy3)).Invoke(this, __vstaMethodArguments)));
            // Same write-back as the liquid case. The caller's variable is overwritten whatever
            // short the call returns, since the copy does not look at it.
            enthBtu_Hr = ((float)(__vstaMethodArguments[0]));
            return __vstaReturnVal;
        }
    }
}
