/*
 * Forwards calls on the ICompPPData interface, using reflection, to an object reached through a
 * System.AddIn contract. The constructor wraps the contract's IRemoteObjectContract part in a
 * RemoteObject and resolves RemoteType from that object's type. Each public method packs its
 * arguments into an object array and finds the public instance method on RemoteType with the same
 * name and exact parameter types. That lookup happens on the method's first call, and the
 * MethodInfo is kept in a field for that method. The method then invokes it with this instance as
 * the target and unboxes the short result. RemoteType must be set before any forwarded call; the
 * constructor sees to that.
 */
namespace DALREZA
{
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.ComponentModel;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications;
    
    public class CompPPData : IProxy, ICompPPData
    {
        /// <summary>
        /// Set once through the RemoteType setter. Every lookup below reads this field directly, so
        /// it must be non-null before the first forwarded call.
        /// </summary>
        private System.Type remoteType;
        private RemoteObject remoteObject;
        /// <summary>
        /// Per-method MethodInfo caches. Each one stays null until its method's first call and is
        /// then reused for the life of this instance; no cache is shared between instances.
        /// </summary>
        private MemberInfo __vstaCacheGetDataInInternalUnit0;
        private MemberInfo __vstaCacheGetNoComponents1;
        private MemberInfo __vstaCacheGetData2;
        private MemberInfo __vstaCachePutData3;
        private MemberInfo __vstaCacheSaveUserCompData4;
        private MemberInfo __vstaCacheGetBIP5;
        private MemberInfo __vstaCachePutBIP6;
        private MemberInfo __vstaCacheSaveBIP7;
        
        /// <summary>
        /// Only the first non-null assignment takes effect; later sets are ignored. The setter
        /// walks up the base types until the full name is exactly "DALREZA.CompPPData" (ordinal
        /// compare), so a derived type still binds to that declaration. A type with no such
        /// ancestor ends with BaseType null and an exception on FullName.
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
                    // Example: a value whose FullName is already "DALREZA.CompPPData" leaves the
                    // loop at once, while a type whose direct base has that name takes exactly one
                    // step up.
                    while ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.CompPPData") != 0))
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the contract of the wrapped RemoteObject; no contract is held here. The cast
        /// requires RemoteObject to implement IProxy, and a null RemoteObject ends in a
        /// NullReferenceException.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Hidden from editor completion and designers. Both arguments are checked for null before
        /// any use, each throwing ArgumentNullException with its parameter name.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public CompPPData(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager)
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
            // The query passes the assembly-qualified name of IRemoteObjectContract as its
            // identifier. A returned object of another type makes the cast throw
            // InvalidCastException, while a null return passes through unchanged.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteReference = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // The RemoteType setter only assigns while this field is null, so it is cleared here
            // to make sure the RemoteType assignment below takes effect.
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteReference, typeInfrastructureManager);
            // Reads back through the virtual getter, so a derived class that overrides
            // RemoteObject decides whose type is resolved; the setter then walks that type up to
            // the DALREZA.CompPPData level.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        protected virtual RemoteObject RemoteObject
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
        /// The ref float goes in as the third array slot. Reflection writes the callee's by-ref
        /// output back into that same slot, which is then copied to value. Example: value 0 on
        /// entry and 12.5 left by the callee gives value 12.5 on return, along with the callee's
        /// short.
        /// </summary>
        public short GetDataInInternalUnit(short compPos, short compPPID, ref float value)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos,
                    compPPID,
                    value};
            if ((this.__vstaCacheGetDataInInternalUnit0 == null))
            {
                // The signature must list float& as the third parameter. If no public instance
                // method matches exactly, GetMethod returns null, the cache stays null, and the
                // following Invoke throws NullReferenceException.
                this.__vstaCacheGetDataInInternalUnit0 = this.remoteType.GetMethod("GetDataInInternalUnit", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(float).MakeByRefType()}, null);
            }
            // Invoke wraps anything the target throws in TargetInvocationException. The (short)
            // cast is an unboxing, so the target must return a boxed short exactly.
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetDataInInternalUnit0)).Invoke(this, virtualInvokeParameters)));
            // Unboxing requires the slot to hold a float after the call; a null there throws.
            value = ((float)(virtualInvokeParameters[2]));
            return result;
        }
        
        /// <summary>
        /// No arguments, so an empty array is passed and the lookup asks for the parameterless
        /// overload only.
        /// </summary>
        public short GetNoComponents()
        {
            object[] virtualInvokeParameters = new object[0];
            if ((this.__vstaCacheGetNoComponents1 == null))
            {
                this.__vstaCacheGetNoComponents1 = this.remoteType.GetMethod("GetNoComponents", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetNoComponents1)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// compPPVals is passed as a plain object and nothing is copied back afterwards, so the
        /// callee can report data only by changing that object's contents.
        /// </summary>
        public short GetData(short compPos, short compPPID, object compPPVals)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos,
                    compPPID,
                    compPPVals};
            if ((this.__vstaCacheGetData2 == null))
            {
                this.__vstaCacheGetData2 = this.remoteType.GetMethod("GetData", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetData2)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// Same shape as GetData, with compPPVals again passed by value and not written back.
        /// </summary>
        public short PutData(short compPos, short compPPID, object compPPVals)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos,
                    compPPID,
                    compPPVals};
            if ((this.__vstaCachePutData3 == null))
            {
                this.__vstaCachePutData3 = this.remoteType.GetMethod("PutData", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCachePutData3)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// Single short argument; the lookup matches only an overload taking exactly one short.
        /// </summary>
        public short SaveUserCompData(short compPos)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos};
            if ((this.__vstaCacheSaveUserCompData4 == null))
            {
                this.__vstaCacheSaveUserCompData4 = this.remoteType.GetMethod("SaveUserCompData", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheSaveUserCompData4)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// Keyed by two component positions instead of a position and an ID; bipVals is not written
        /// back after the call.
        /// </summary>
        public short GetBIP(short compPos1, short compPos2, object bipVals)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos1,
                    compPos2,
                    bipVals};
            if ((this.__vstaCacheGetBIP5 == null))
            {
                this.__vstaCacheGetBIP5 = this.remoteType.GetMethod("GetBIP", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCacheGetBIP5)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        public short PutBIP(short compPos1, short compPos2, object bipVals)
        {
            object[] virtualInvokeParameters = new object[] {
                    compPos1,
                    compPos2,
                    bipVals};
            if ((this.__vstaCachePutBIP6 == null))
            {
                this.__vstaCachePutBIP6 = this.remoteType.GetMethod("PutBIP", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((MethodInfo)(this.__vstaCachePutBIP6)).Invoke(this, virtualInvokeParameters)));
            return result;
        }
        
        /// <summary>
        /// The only method here without a result: Invoke's return value is dropped, but exceptions
        /// from the target still surface as TargetInvocationException.
        /// </summary>
        public void SaveBIP()
        {
            object[] virtualInvokeParameters = new object[0];
            if ((this.__vstaCacheSaveBIP7 == null))
            {
                this.__vstaCacheSaveBIP7 = this.remoteType.GetMethod("SaveBIP", (BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            ((MethodInfo)(this.__vstaCacheSaveBIP7)).Invoke(this, virtualInvokeParameters);
        }
    }
}
