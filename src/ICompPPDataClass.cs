/*
 * Exposes the DALREZA.ICompPPData operations through a proxy object that forwards each call by
 * reflection instead of calling an implementation directly. The constructor wraps the supplied
 * contract in a RemoteObject and then sets RemoteType from the type that object reports, narrowing
 * it to the ICompPPData interface when needed. Each interface method packs its arguments into an
 * object array and looks up its MethodInfo on RemoteType the first time it is called, caching it
 * in a dedicated field. It then invokes that MethodInfo and casts the result back. The constructor
 * must finish before any forwarding method runs, because every lookup dereferences remoteType.
 */
namespace DALREZA {
    using System.ComponentModel;
    /// <summary>
    /// Represents a dynamic proxy for interface DALREZA.ICompPPData that is defined in an AddIn-unaware 
    /// assembly, as a interface DALREZA.ICompPPDataClass that is defined in an AddIn-aware assembly.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ICompPPDataClass : Microsoft.VisualStudio.Tools.Applications.IProxy, ICompPPData {
        /// <summary>
        /// Backing store for the RemoteObject property; the constructor assigns it, and the
        /// IProxy.Contract getter reads it back through that property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        /// <summary>
        /// Type on which every forwarding method resolves its MethodInfo; it is written only
        /// through the RemoteType setter after the constructor clears it.
        /// </summary>
        private System.Type remoteType;
        /// <summary>
        /// Per-method reflection caches: each starts null, is filled on the first call of its
        /// method, and is reused after that, so GetMethod runs once per method per proxy instance.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetDataInInternalUnit0;
        private System.Reflection.MemberInfo __vstaCacheGetNoComponents1;
        private System.Reflection.MemberInfo __vstaCacheGetData2;
        private System.Reflection.MemberInfo __vstaCachePutData3;
        private System.Reflection.MemberInfo __vstaCacheSaveUserCompData4;
        private System.Reflection.MemberInfo __vstaCacheGetBIP5;
        private System.Reflection.MemberInfo __vstaCachePutBIP6;
        private System.Reflection.MemberInfo __vstaCacheSaveBIP7;
        
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            // Write-once setter: once remoteType is non-null, later assignments are ignored.
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // If the reported type is not the ICompPPData interface itself, the setter
                    // replaces it with that type's implementation of the interface, found by full
                    // name, so method lookups bind to interface members.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.ICompPPData") != 0)) {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.ICompPPData");
                    }
                }
            }
        }
        
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                // Casts the wrapped RemoteObject to IProxy and returns its contract, so this proxy
                // hands out the same contract it was built from; a RemoteObject that is not an
                // IProxy makes this cast throw.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ICompPPDataClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            // Both references are checked before any state is built, so a null argument fails with
            // ArgumentNullException naming the parameter.
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Asks the contract for its IRemoteObjectContract view, keyed by that interface's
            // assembly-qualified name, and casts the answer to that interface.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Clears remoteType so the write-once RemoteType setter two lines below accepts the
            // new value.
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
        /// Forwards a call with a by-ref float. The incoming value is boxed into args[2], and the
        /// lookup asks for float.MakeByRefType() so it binds to the ref overload. After Invoke,
        /// args[2] is read back into value. For example, a call with (2, 5, 0f) whose invoked
        /// method stores 3.5f in args[2] returns with value equal to 3.5f.
        /// </summary>
        public short GetDataInInternalUnit(short compPos, short compPPID, ref float value) {
            object[] args = new object[] {
                    compPos,
                    compPPID,
                    value};
            short vstaResult;
            if ((this.__vstaCacheGetDataInInternalUnit0 == null)) {
                this.__vstaCacheGetDataInInternalUnit0 = this.remoteType.GetMethod("GetDataInInternalUnit", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(float).MakeByRefType()}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetDataInInternalUnit0)).Invoke(this, args)));
            value = ((float)(args[2]));
            return vstaResult;
        }
        
        /// <summary>
        /// Forwards a parameterless call with an empty argument array and an empty type list for
        /// the lookup, then unboxes the short result.
        /// </summary>
        public short GetNoComponents() {
            object[] args = new object[0];
            short vstaResult;
            if ((this.__vstaCacheGetNoComponents1 == null)) {
                this.__vstaCacheGetNoComponents1 = this.remoteType.GetMethod("GetNoComponents", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoComponents1)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Passes compPPVals by value as the third argument. Only changes made inside the object it
        /// refers to are visible to the caller, because args[2] is not read back after Invoke.
        /// </summary>
        public short GetData(short compPos, short compPPID, object compPPVals) {
            object[] args = new object[] {
                    compPos,
                    compPPID,
                    compPPVals};
            short vstaResult;
            if ((this.__vstaCacheGetData2 == null)) {
                this.__vstaCacheGetData2 = this.remoteType.GetMethod("GetData", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetData2)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Same shape as GetData: the lookup matches (short, short, object), and the invoked
        /// method's short result is returned unchanged.
        /// </summary>
        public short PutData(short compPos, short compPPID, object compPPVals) {
            object[] args = new object[] {
                    compPos,
                    compPPID,
                    compPPVals};
            short vstaResult;
            if ((this.__vstaCachePutData3 == null)) {
                this.__vstaCachePutData3 = this.remoteType.GetMethod("PutData", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutData3)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Forwards a single short position and returns the invoked method's short result as is.
        /// </summary>
        public short SaveUserCompData(short compPos) {
            object[] args = new object[] {
                    compPos};
            short vstaResult;
            if ((this.__vstaCacheSaveUserCompData4 == null)) {
                this.__vstaCacheSaveUserCompData4 = this.remoteType.GetMethod("SaveUserCompData", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheSaveUserCompData4)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Takes two component positions instead of a position and an ID. Like GetData, bipVals is
        /// passed by value and is not copied back after the call.
        /// </summary>
        public short GetBIP(short compPos1, short compPos2, object bipVals) {
            object[] args = new object[] {
                    compPos1,
                    compPos2,
                    bipVals};
            short vstaResult;
            if ((this.__vstaCacheGetBIP5 == null)) {
                this.__vstaCacheGetBIP5 = this.remoteType.GetMethod("GetBIP", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetBIP5)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Mirrors GetBIP with the PutBIP lookup; the (short, short, object) signature must match
        /// exactly, or GetMethod finds no method.
        /// </summary>
        public short PutBIP(short compPos1, short compPos2, object bipVals) {
            object[] args = new object[] {
                    compPos1,
                    compPos2,
                    bipVals};
            short vstaResult;
            if ((this.__vstaCachePutBIP6 == null)) {
                this.__vstaCachePutBIP6 = this.remoteType.GetMethod("PutBIP", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(object)}, null);
            }
            vstaResult = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutBIP6)).Invoke(this, args)));
            return vstaResult;
        }
        
        /// <summary>
        /// Only void forwarder: Invoke's return value is discarded, and an empty argument array
        /// matches the empty parameter-type list used in the lookup.
        /// </summary>
        public void SaveBIP() {
            object[] args = new object[0];
            if ((this.__vstaCacheSaveBIP7 == null)) {
                this.__vstaCacheSaveBIP7 = this.remoteType.GetMethod("SaveBIP", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, new System.Type[0], null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheSaveBIP7)).Invoke(this, args);
        }
    }
}
