/*
 * Forwards the IUnitOpSpecUnitConversion calls by reflection to the same-named methods on the
 * resolved RemoteType. The constructor wraps the contract in a RemoteObject and sets RemoteType,
 * which every later lookup depends on. Each method builds an object array from its arguments and
 * resolves its MethodInfo on first use by name and exact parameter types. It caches that
 * MethodInfo, invokes it with this instance as target, and unboxes a short result. Only
 * GetCurUserUnitString copies outputs back, from its two by-ref string slots.
 */
namespace DALREZA {
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.ComponentModel;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications;
    
    
    public class UnitOpSpecUnitConversion : IProxy, IUnitOpSpecUnitConversion {
        
        private System.Type remoteType;
        
        private RemoteObject remoteObject;
        
        /// <summary>
        /// One cache per forwarded method, null until that method's first call and reused
        /// afterwards by this instance only.
        /// </summary>
        private MemberInfo __vstaCacheFromInternalUnitsToCurUserUnits0;
        
        private MemberInfo __vstaCacheFromCurUserUnitsToInternalUnits1;
        
        private MemberInfo __vstaCacheGetUnitOpSpecArrayDimension2;
        
        private MemberInfo __vstaCacheGetCurUserUnitString3;
        
        private MemberInfo __vstaCacheGetNoOfParameters4;
        
        /// <summary>
        /// The first non-null assignment wins. The walk stops at the exact full name
        /// "DALREZA.UnitOpSpecUnitConversion"; a type with no such ancestor ends in an exception on
        /// a null BaseType.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.UnitOpSpecUnitConversion") != 0)) {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        
        /// <summary>
        /// Delegates to the wrapped RemoteObject, so the cast to IProxy must succeed and
        /// RemoteObject must not be null.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Hidden from editor completion and designers. Null arguments are rejected before the
        /// contract is queried or any state is built.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public UnitOpSpecUnitConversion(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // The contract must expose IRemoteObjectContract under its assembly-qualified name; an
            // object of another type makes the cast throw InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteReference = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared so that the RemoteType setter, which only assigns while the field is null,
            // accepts the assignment below.
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteReference, typeInfrastructureManager);
            // Goes through the virtual getter, so an overriding RemoteObject decides which type
            // the setter walks.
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
        /// Both arguments are plain objects passed by value and neither is copied back, so results
        /// can reach the caller only through changes to the objects themselves.
        /// </summary>
        public short FromInternalUnitsToCurUserUnits(object specInInternal, object specInCurUser) {
            object[] virtualInvokeParameters = new object[] {
                    specInInternal,
                    specInCurUser};
            if ((this.__vstaCacheFromInternalUnitsToCurUserUnits0 == null)) {
                this.__vstaCacheFromInternalUnitsToCurUserUnits0 = this.remoteType.GetMethod("FromInternalUnitsToCurUserUnits", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheFromInternalUnitsToCurUserUnits0)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// Takes the same (object, object) parameter list as FromInternalUnitsToCurUserUnits but in
        /// swapped order, current-user spec first; as there, nothing is written back.
        /// </summary>
        public short FromCurUserUnitsToInternalUnits(object specInCurUser, object specInInternal) {
            object[] virtualInvokeParameters = new object[] {
                    specInCurUser,
                    specInInternal};
            if ((this.__vstaCacheFromCurUserUnitsToInternalUnits1 == null)) {
                this.__vstaCacheFromCurUserUnitsToInternalUnits1 = this.remoteType.GetMethod("FromCurUserUnitsToInternalUnits", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(object),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheFromCurUserUnitsToInternalUnits1)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// Parameterless lookup; the value returned is whatever boxed short the callee gives,
        /// unboxed without conversion.
        /// </summary>
        public short GetUnitOpSpecArrayDimension() {
            object[] virtualInvokeParameters = new object[0];
            if ((this.__vstaCacheGetUnitOpSpecArrayDimension2 == null)) {
                this.__vstaCacheGetUnitOpSpecArrayDimension2 = this.remoteType.GetMethod("GetUnitOpSpecArrayDimension", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetUnitOpSpecArrayDimension2)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// unitString and paramName go in as slots 2 and 3 and are replaced by whatever the callee
        /// leaves there. Since both are cast as strings, a null left by the callee becomes a null
        /// ref without error.
        /// </summary>
        public short GetCurUserUnitString(short unitOpID, short parIndex, ref string unitString, ref string paramName) {
            object[] virtualInvokeParameters = new object[] {
                    unitOpID,
                    parIndex,
                    unitString,
                    paramName};
            if ((this.__vstaCacheGetCurUserUnitString3 == null)) {
                // The parameter list must be exactly short, short, string&, string&; a signature
                // with plain string parameters would not be found.
                this.__vstaCacheGetCurUserUnitString3 = this.remoteType.GetMethod("GetCurUserUnitString", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(string).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetCurUserUnitString3)).Invoke(this, virtualInvokeParameters)));
            unitString = ((string)(virtualInvokeParameters[2]));
            paramName = ((string)(virtualInvokeParameters[3]));
            return result;
        }
        
        /// <summary>
        /// Single short argument. An InvalidCastException from unboxing follows if the callee
        /// returns anything but a boxed short.
        /// </summary>
        public short GetNoOfParameters(short unitOpID) {
            object[] virtualInvokeParameters = new object[] {
                    unitOpID};
            if ((this.__vstaCacheGetNoOfParameters4 == null)) {
                this.__vstaCacheGetNoOfParameters4 = this.remoteType.GetMethod("GetNoOfParameters", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetNoOfParameters4)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
    }
}
