/*
 * Forwards the host's two unit-conversion calls to the object behind an add-in contract. The
 * constructor wraps the contract's IRemoteObjectContract in a RemoteObject and records that
 * object's type, narrowed to DALREZA.IEngUnitConversion. Each conversion method looks up the host
 * method with that name and exact parameter types on the recorded type. It caches the MethodInfo
 * and invokes it with this proxy as the target. By-ref results are read back from the argument
 * array into the caller's ref parameters, and the host's short status code is returned unchanged.
 */
namespace DALREZA {
    using System.ComponentModel;
    /// <summary>
    /// Represents a dynamic proxy for interface DALREZA.IEngUnitConversion that is defined in an AddIn-unaware 
    /// assembly, as a interface DALREZA.IEngUnitConversionClass that is defined in an AddIn-aware assembly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public class IEngUnitConversionClass : Microsoft.VisualStudio.Tools.Applications.IProxy, IEngUnitConversion {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        private System.Type remoteType;
        /// <summary>
        /// Null until the first call of FromInternalUnitToCurUserUnit looks it up; the next field
        /// does the same for FromCurUserUnitToInternalUnit.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheFromInternalUnitToCurUserUnit0;
        private System.Reflection.MemberInfo __vstaCacheFromCurUserUnitToInternalUnit1;
        
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                // Only the first value is kept, and later sets are ignored while remoteType is
                // non-null. A type not named DALREZA.IEngUnitConversion is swapped for its
                // interface of that name, which GetInterface gives as null if the type has none.
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IEngUnitConversion") != 0)) {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IEngUnitConversion");
                    }
                }
            }
        }
        
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                // Delegates to the wrapped RemoteObject, which must itself be an IProxy, or the
                // cast throws.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IEngUnitConversionClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for its IRemoteObjectContract by assembly-qualified name; if the
            // answer is of another type, the cast throws.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared before the RemoteType setter runs, because that setter keeps a value only
            // while the field is null.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// The array order matches the host signature, so slots 2 and 3 hold valueInUser and
        /// userUnitString. Reflection puts the host's by-ref results there, and the copies back
        /// below are how they reach the caller.
        /// </summary>
        public short FromInternalUnitToCurUserUnit(short engUnitID, float valueInInternal, ref float valueInUser, ref string userUnitString) {
            object[] args = new object[] {
                    engUnitID,
                    valueInInternal,
                    valueInUser,
                    userUnitString};
            short vstaResult;
            if ((this.__vstaCacheFromInternalUnitToCurUserUnit0 == null)) {
                // MakeByRefType gives float& and string&, which are needed to match the host's ref
                // parameters.
                this.__vstaCacheFromInternalUnitToCurUserUnit0 = this.remoteType.GetMethod("FromInternalUnitToCurUserUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(float).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            // The boxed result is unboxed straight to short, so the host method must return
            // exactly a short.
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheFromInternalUnitToCurUserUnit0)).Invoke(this, args)));
            valueInUser = ((float)(args[2]));
            userUnitString = ((string)(args[3]));
            return vstaResult;
        }
        
        /// <summary>
        /// Follows the same path as the method above with one by-ref value: valueInInternal goes in
        /// at slot 2 and is read back from there after the call.
        /// </summary>
        public short FromCurUserUnitToInternalUnit(short engUnitID, float valueInUser, ref float valueInInternal) {
            object[] args = new object[] {
                    engUnitID,
                    valueInUser,
                    valueInInternal};
            short vstaResult;
            if ((this.__vstaCacheFromCurUserUnitToInternalUnit1 == null)) {
                this.__vstaCacheFromCurUserUnitToInternalUnit1 = this.remoteType.GetMethod("FromCurUserUnitToInternalUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(float).MakeByRefType()}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheFromCurUserUnitToInternalUnit1)).Invoke(this, args)));
            valueInInternal = ((float)(args[2]));
            return vstaResult;
        }
    }
}
