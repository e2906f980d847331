/*
 * Forwards the IEngUnitConversion calls by reflection to the same-named methods on the resolved
 * RemoteType. Construction wraps the contract in a RemoteObject and fixes RemoteType. After that,
 * each call looks up its MethodInfo once, caches it, and invokes it with this instance as target.
 * By-ref outputs are copied back from the argument array.
 */
namespace DALREZA {
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.ComponentModel;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications;
    
    
    public class EngUnitConversion : IProxy, IEngUnitConversion {
        
        private System.Type remoteType;
        
        private RemoteObject remoteObject;
        
        /// <summary>
        /// Both caches stay null until their method's first call. The lookup then pins the exact
        /// parameter list, by-ref types included.
        /// </summary>
        private MemberInfo __vstaCacheFromInternalUnitToCurUserUnit0;
        
        private MemberInfo __vstaCacheFromCurUserUnitToInternalUnit1;
        
        /// <summary>
        /// Only the first non-null value is kept. The walk up the base types stops at the exact
        /// full name "DALREZA.EngUnitConversion"; a type with no such ancestor ends in an exception
        /// on a null BaseType.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.EngUnitConversion") != 0)) {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        
        /// <summary>
        /// The contract comes from the wrapped RemoteObject, which must implement IProxy for the
        /// cast to succeed.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public EngUnitConversion(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // A returned object that is not an IRemoteObjectContract makes this cast throw
            // InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteReference = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Must be null for the RemoteType setter to accept the assignment below.
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteReference, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected virtual RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Two outputs come back through array slots 2 and 3. valueInUser is unboxed as a float, so
        /// a null slot throws. userUnitString is cast as a string, so a null from the callee simply
        /// yields a null ref. The incoming values of both refs are sent to the callee as they are.
        /// </summary>
        public short FromInternalUnitToCurUserUnit(short engUnitID, float valueInInternal, ref float valueInUser, ref string userUnitString) {
            object[] virtualInvokeParameters = new object[] {
                    engUnitID,
                    valueInInternal,
                    valueInUser,
                    userUnitString};
            if ((this.__vstaCacheFromInternalUnitToCurUserUnit0 == null)) {
                // Parameter types must match exactly, including float& and string&. Otherwise the
                // lookup yields null and the Invoke below throws NullReferenceException.
                this.__vstaCacheFromInternalUnitToCurUserUnit0 = this.remoteType.GetMethod("FromInternalUnitToCurUserUnit", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(float).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheFromInternalUnitToCurUserUnit0)).Invoke(this, virtualInvokeParameters)));
            valueInUser = ((float)(virtualInvokeParameters[2]));
            userUnitString = ((string)(virtualInvokeParameters[3]));
            return result;
        }
        
        /// <summary>
        /// One by-ref output, in slot 2. valueInUser goes in by value and is not written back.
        /// </summary>
        public short FromCurUserUnitToInternalUnit(short engUnitID, float valueInUser, ref float valueInInternal) {
            object[] virtualInvokeParameters = new object[] {
                    engUnitID,
                    valueInUser,
                    valueInInternal};
            if ((this.__vstaCacheFromCurUserUnitToInternalUnit1 == null)) {
                this.__vstaCacheFromCurUserUnitToInternalUnit1 = this.remoteType.GetMethod("FromCurUserUnitToInternalUnit", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(float).MakeByRefType()}, null);
            }
            // The (short) cast unboxes, so the target must return a boxed short; exceptions from
            // the target arrive wrapped in TargetInvocationException.
            short result = ((short)(((MethodInfo)(this.__vstaCacheFromCurUserUnitToInternalUnit1)).Invoke(this, virtualInvokeParameters)));
            valueInInternal = ((float)(virtualInvokeParameters[2]));
            return result;
        }
    }
}
