/*
 * Exposes the DALREZA.Enthalpy operations through a proxy that wraps a RemoteObject built from an
 * add-in contract and forwards each call by reflection. The constructor queries the contract for
 * an IRemoteObjectContract, wraps it in a RemoteObject, and resolves RemoteType from that object's
 * type. Each public method looks up its MethodInfo on RemoteType the first time it runs, caches it
 * in its own field, and invokes it with a boxed argument array. Construction must complete before
 * any method is called, because the lookups read remoteType.
 */
namespace DALREZA
{
    using System.Reflection;

    public class Enthalpy : Microsoft.VisualStudio.Tools.Applications.IProxy, IEnthalpy
    {
        /// <summary>
        /// Set once in the constructor through the RemoteObject property, and read back when the
        /// IProxy contract is requested.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        /// <summary>
        /// Type on which every forwarded method is looked up; it stays null until the RemoteType
        /// setter assigns it.
        /// </summary>
        private System.Type remoteType;

        /// <summary>
        /// Lazily filled MethodInfo caches, one per forwarded method, so each reflection lookup
        /// happens at most once per proxy instance.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;

        private System.Reflection.MemberInfo __vstaCacheDefineStream1;

        private System.Reflection.MemberInfo __vstaCacheCalculateLiquidEnthalpy2;

        private System.Reflection.MemberInfo __vstaCacheCalculateVaporEnthalpy3;

        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Later assignments are ignored, so the type resolved in the constructor stays
                // fixed for this proxy.
                if (this.remoteType == null)
                {
                    this.remoteType = value;
                    // Walks up the base types until the one named exactly "DALREZA.Enthalpy" is
                    // found. If no ancestor has that name, BaseType eventually returns null and
                    // the next FullName read throws NullReferenceException.
                    for (
                    ; (string.CompareOrdinal(this.remoteType.FullName, "DALREZA.Enthalpy") != 0); 
                    )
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
                // Delegates to the wrapped RemoteObject, which must itself implement IProxy or the
                // cast throws InvalidCastException.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Enthalpy(
                    System.AddIn.Contract.IContract contract, 
                    Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if (contract == null)
            {
                throw new System.ArgumentNullException("contract");
            }
            if (typeInfrastructureManager == null)
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for the automation interface by its assembly-qualified name and
            // casts the result directly, so an object of another kind throws InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared so that the RemoteType setter, which writes only when the field is null,
            // accepts the assignment two lines below.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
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
            System.Object[] paramsArray = new System.Object[0];
            if (this.__vstaCacheGetNoOfComponents0 == null)
            {
                // Matches a public instance overload with no parameters. If none exists, GetMethod
                // returns null and the Invoke below throws NullReferenceException.
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[0], null);
            }
            // The cached method is invoked with this proxy as the target. The boxed result must be
            // exactly a short for the unboxing cast to succeed.
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, paramsArray)));
            return retVal;
        }

        public short DefineStream(float tempR, float presPsia, object compFlowLbmol_Hr)
        {
            // Arguments are boxed in declaration order, matching the float, float, object
            // parameter types used for the lookup below.
            System.Object[] paramsArray = new System.Object[3];
            paramsArray[0] = tempR;
            paramsArray[1] = presPsia;
            paramsArray[2] = compFlowLbmol_Hr;
            if (this.__vstaCacheDefineStream1 == null)
            {
                this.__vstaCacheDefineStream1 = this.remoteType.GetMethod("DefineStream", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[3] {
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheDefineStream1)).Invoke(this, paramsArray)));
            return retVal;
        }

        public short CalculateLiquidEnthalpy(ref float enthBtu_Hr)
        {
            System.Object[] paramsArray = new System.Object[1];
            paramsArray[0] = enthBtu_Hr;
            if (this.__vstaCacheCalculateLiquidEnthalpy2 == null)
            {
                // MakeByRefType selects the overload whose single parameter is ref float rather
                // than a plain float.
                this.__vstaCacheCalculateLiquidEnthalpy2 = this.remoteType.GetMethod("CalculateLiquidEnthalpy", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[1] {
                            typeof(float).MakeByRefType()}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateLiquidEnthalpy2)).Invoke(this, paramsArray)));
            // Invoke writes the callee's updated by-ref value back into the array slot, and it is
            // copied out to the caller's variable here. For example, a caller passing 0 gets back
            // whatever value the remote method stored.
            enthBtu_Hr = ((float)(paramsArray[0]));
            return retVal;
        }

        public short CalculateVaporEnthalpy(ref float enthBtu_Hr)
        {
            System.Object[] paramsArray = new System.Object[1];
            paramsArray[0] = enthBtu_Hr;
            if (this.__vstaCacheCalculateVaporEnthalpy3 == null)
            {
                this.__vstaCacheCalculateVaporEnthalpy3 = this.remoteType.GetMethod("CalculateVaporEnthalpy", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod), null, new System.Type[1] {
                            typeof(float).MakeByRefType()}, null);
            }
            short retVal = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheCalculateVaporEnthalpy3)).Invoke(this, paramsArray)));
            // This repeats the liquid case: the by-ref result lands in paramsArray[0] and replaces
            // the caller's value.
            enthBtu_Hr = ((float)(paramsArray[0]));
            return retVal;
        }
    }
}
