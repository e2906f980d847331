/*
 * Exposes the host's flowsheet topology and dynamic-time queries through a proxy that forwards
 * each IFlowsheet call by reflection. The constructor turns the supplied add-in contract into a
 * RemoteObject and records that object's type, narrowed to the DALREZA.IFlowsheet interface, as
 * remoteType. Each query method then looks up its matching method on that type on its first call,
 * caches the MethodInfo in a field of its own, and invokes it with this proxy as the target.
 * Arguments travel in an object array, and for ref parameters the updated values are read back out
 * of that array after the call. Construction has to finish before any query runs, because every
 * lookup reads remoteType.
 */
namespace  DALREZA {
    using System;


    /// <summary>
    /// Hides the proxy class from IntelliSense and designer property grids, so callers reach it
    /// through the IFlowsheet members.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public class IFlowsheetClass : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.IFlowsheet {
        
        /// <summary>
        /// Wrapped host-side object, assigned once in the constructor through the RemoteObject
        /// property and read by the Contract property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        /// <summary>
        /// Type that every method lookup runs against. After construction it holds the
        /// DALREZA.IFlowsheet interface type, unless the remote object's own type already carries
        /// that full name.
        /// </summary>
        private Type remoteType;
        
        /// <summary>
        /// Cached MethodInfo for one forwarded method, null until that method is first called. Each
        /// of the fourteen cache fields serves exactly one method, and the trailing number follows
        /// the interface order.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfStreams0;
        
        private System.Reflection.MemberInfo __vstaCacheGetNoOfUnitOps1;
        
        private System.Reflection.MemberInfo __vstaCacheGetAllStreamIDs2;
        
        private System.Reflection.MemberInfo __vstaCacheGetAllUnitOpIDs3;
        
        private System.Reflection.MemberInfo __vstaCacheGetStreamCountsToUnitOp4;
        
        private System.Reflection.MemberInfo __vstaCacheGetStreamIDsToUnitOp5;
        
        private System.Reflection.MemberInfo __vstaCacheGetSourceAndTargetForStream6;
        
        private System.Reflection.MemberInfo __vstaCacheGetNoOfFeedStreams7;
        
        private System.Reflection.MemberInfo __vstaCacheGetNoOfProductStreams8;
        
        private System.Reflection.MemberInfo __vstaCacheGetFeedStreamIDs9;
        
        private System.Reflection.MemberInfo __vstaCacheGetProductStreamIDs10;
        
        private System.Reflection.MemberInfo __vstaCacheGetInletStreamIDsToUnitOp11;
        
        private System.Reflection.MemberInfo __vstaCacheGetOutletStreamIDsToUnitOp12;
        
        private System.Reflection.MemberInfo __vstaCacheGetDynamicTime13;
        
        /// <summary>
        /// Write-once: a set while remoteType is non-null is ignored, so only the first assignment
        /// counts. A null value throws when FullName is read.
        /// </summary>
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    // Ordinal comparison gives an exact, culture-independent match on the
                    // namespace-qualified name. Example: a type named X.RemoteFlowsheet is
                    // replaced by its DALREZA.IFlowsheet interface, which is null if it implements
                    // none by that name.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IFlowsheet") != 0)) {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IFlowsheet");
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit IProxy member that passes through the contract of the wrapped RemoteObject. The
        /// cast throws InvalidCastException if that object does not implement IProxy.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public IFlowsheetClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Requests the IRemoteObjectContract view of the contract by assembly-qualified type
            // name. A returned object of another type makes the cast throw InvalidCastException.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared before the RemoteType setter runs, because that setter only stores a value
            // while the field is null.
            this.remoteType = null;
            // Assigned through the virtual property, so an override in a derived class handles
            // this value. The GetType on the next line is then taken from whatever that override's
            // getter returns.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        /// <summary>
        /// Protected and virtual so derived proxies can replace the wrapped object. The base getter
        /// and setter only touch the remoteObject field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
        
        /// <summary>
        /// Shared by every forwarding method: pack the arguments, resolve the MethodInfo on first
        /// use, invoke, then unbox the short result. Parameterless methods pass an empty array and
        /// look up with an empty Type array, which matches only the parameterless overload.
        /// </summary>
        public short GetNoOfStreams() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetNoOfStreams0 == null)) {
                this.__vstaCacheGetNoOfStreams0 = this.remoteType.GetMethod("GetNoOfStreams", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            // The unboxing cast needs a boxed short. A returned boxed int or a null throws instead
            // of converting.
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfStreams0)).Invoke(this, paramArray)));
            return result;
        }
        
        public short GetNoOfUnitOps() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetNoOfUnitOps1 == null)) {
                this.__vstaCacheGetNoOfUnitOps1 = this.remoteType.GetMethod("GetNoOfUnitOps", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfUnitOps1)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// idArray is not a ref parameter, so unlike the ref methods nothing is read back from
        /// paramArray after the call.
        /// </summary>
        public short GetAllStreamIDs(object idArray) {
            object[] paramArray = new object[] {
                    idArray};
            if ((this.__vstaCacheGetAllStreamIDs2 == null)) {
                this.__vstaCacheGetAllStreamIDs2 = this.remoteType.GetMethod("GetAllStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetAllStreamIDs2)).Invoke(this, paramArray)));
            return result;
        }
        
        public short GetAllUnitOpIDs(object idArray) {
            object[] paramArray = new object[] {
                    idArray};
            if ((this.__vstaCacheGetAllUnitOpIDs3 == null)) {
                this.__vstaCacheGetAllUnitOpIDs3 = this.remoteType.GetMethod("GetAllUnitOpIDs", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetAllUnitOpIDs3)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Ref arguments are boxed into paramArray before the call, and MethodInfo.Invoke writes
        /// by-ref results back into the same slots. Trace: with unitOpID 5 the array starts as {5,
        /// 0, 0}. If the call reports two inlets and one outlet, it ends as {5, 2, 1}, giving
        /// nInlets 2 and nOutlets 1.
        /// </summary>
        public short GetStreamCountsToUnitOp(short unitOpID, ref short nInlets, ref short nOutlets) {
            object[] paramArray = new object[] {
                    unitOpID,
                    nInlets,
                    nOutlets};
            if ((this.__vstaCacheGetStreamCountsToUnitOp4 == null)) {
                // MakeByRefType makes the lookup match the ref short parameters. With plain
                // typeof(short), GetMethod finds no match and returns null, and the Invoke below
                // then throws.
                this.__vstaCacheGetStreamCountsToUnitOp4 = this.remoteType.GetMethod("GetStreamCountsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(short).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamCountsToUnitOp4)).Invoke(this, paramArray)));
            // Indices follow the packing order: slot 0 holds the input unitOpID, and slots 1 and 2
            // carry the outputs.
            nInlets = ((short)(paramArray[1]));
            nOutlets = ((short)(paramArray[2]));
            return result;
        }
        
        public short GetStreamIDsToUnitOp(short unitOpID, object idArray) {
            object[] paramArray = new object[] {
                    unitOpID,
                    idArray};
            if ((this.__vstaCacheGetStreamIDsToUnitOp5 == null)) {
                this.__vstaCacheGetStreamIDsToUnitOp5 = this.remoteType.GetMethod("GetStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamIDsToUnitOp5)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Uses the same by-ref round trip as GetStreamCountsToUnitOp. streamID goes in slot 0, and
        /// sourceID and targetID come back from slots 1 and 2.
        /// </summary>
        public short GetSourceAndTargetForStream(short streamID, ref short sourceID, ref short targetID) {
            object[] paramArray = new object[] {
                    streamID,
                    sourceID,
                    targetID};
            if ((this.__vstaCacheGetSourceAndTargetForStream6 == null)) {
                this.__vstaCacheGetSourceAndTargetForStream6 = this.remoteType.GetMethod("GetSourceAndTargetForStream", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(short).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetSourceAndTargetForStream6)).Invoke(this, paramArray)));
            sourceID = ((short)(paramArray[1]));
            targetID = ((short)(paramArray[2]));
            return result;
        }
        
        /// <summary>
        /// Feed-stream count, the size source for GetFeedStreamIDs.
        /// </summary>
        public short GetNoOfFeedStreams() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetNoOfFeedStreams7 == null)) {
                this.__vstaCacheGetNoOfFeedStreams7 = this.remoteType.GetMethod("GetNoOfFeedStreams", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfFeedStreams7)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Product-stream count, the size source for GetProductStreamIDs.
        /// </summary>
        public short GetNoOfProductStreams() {
            object[] paramArray = new object[0];
            if ((this.__vstaCacheGetNoOfProductStreams8 == null)) {
                this.__vstaCacheGetNoOfProductStreams8 = this.remoteType.GetMethod("GetNoOfProductStreams", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new System.Type[0], null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfProductStreams8)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Passes its single object argument to the host unchanged, the same as GetAllStreamIDs.
        /// </summary>
        public short GetFeedStreamIDs(object idArray) {
            object[] paramArray = new object[] {
                    idArray};
            if ((this.__vstaCacheGetFeedStreamIDs9 == null)) {
                this.__vstaCacheGetFeedStreamIDs9 = this.remoteType.GetMethod("GetFeedStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetFeedStreamIDs9)).Invoke(this, paramArray)));
            return result;
        }
        
        public short GetProductStreamIDs(object idArray) {
            object[] paramArray = new object[] {
                    idArray};
            if ((this.__vstaCacheGetProductStreamIDs10 == null)) {
                this.__vstaCacheGetProductStreamIDs10 = this.remoteType.GetMethod("GetProductStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetProductStreamIDs10)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// The unitOpID goes in slot 0 and the array in slot 1. The nInlets value from
        /// GetStreamCountsToUnitOp gives the inlet array's size, and nOutlets does the same for the
        /// outlet variant below.
        /// </summary>
        public short GetInletStreamIDsToUnitOp(short unitOpID, object idInlets) {
            object[] paramArray = new object[] {
                    unitOpID,
                    idInlets};
            if ((this.__vstaCacheGetInletStreamIDsToUnitOp11 == null)) {
                this.__vstaCacheGetInletStreamIDsToUnitOp11 = this.remoteType.GetMethod("GetInletStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetInletStreamIDsToUnitOp11)).Invoke(this, paramArray)));
            return result;
        }
        
        public short GetOutletStreamIDsToUnitOp(short unitOpID, object idOutlets) {
            object[] paramArray = new object[] {
                    unitOpID,
                    idOutlets};
            if ((this.__vstaCacheGetOutletStreamIDsToUnitOp12 == null)) {
                this.__vstaCacheGetOutletStreamIDsToUnitOp12 = this.remoteType.GetMethod("GetOutletStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetOutletStreamIDsToUnitOp12)).Invoke(this, paramArray)));
            return result;
        }
        
        /// <summary>
        /// Both parameters are ref, so the array holds only them: slot 0 the float and slot 1 the
        /// string, read back in that order.
        /// </summary>
        public short GetDynamicTime(ref float dynTime, ref string timeUnit) {
            object[] paramArray = new object[] {
                    dynTime,
                    timeUnit};
            // Lookup types float& and string& must appear in declared parameter order, or
            // GetMethod returns null.
            if ((this.__vstaCacheGetDynamicTime13 == null)) {
                this.__vstaCacheGetDynamicTime13 = this.remoteType.GetMethod("GetDynamicTime", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)), null, new Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetDynamicTime13)).Invoke(this, paramArray)));
            // Unboxing slot 0 needs a boxed float. Casting slot 1 to string passes a null through
            // unchanged.
            dynTime = ((float)(paramArray[0]));
            timeUnit = ((string)(paramArray[1]));
            return result;
        }
    }
}
