/*
 * Exposes the IFlowsheet queries (stream and unit operation counts, ID lists, stream connections
 * and dynamic time) through a proxy built over a contract from the add-in host. The constructor
 * wraps the contract's IRemoteObjectContract in a RemoteObject. It then records a reflected Type
 * by walking the remote object's type chain to the type named DALREZA.Flowsheet. Each public
 * method packs its arguments into an object array, looks up a matching public instance method on
 * that Type on first use, caches it in its own field and invokes it with this proxy as the target.
 * It then unboxes the short result and copies any by-reference slots back to the caller. The
 * constructor must run first, since every call reads remoteType.
 */
namespace DALREZA
{
    using System;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.ComponentModel;
    using Microsoft.VisualStudio.Tools.Applications;
    using System.Reflection;

    
    public class Flowsheet : IProxy, global::DALREZA.IFlowsheet
    {
        
        /// <summary>
        /// The wrapped remote object created in the constructor; IProxy.Contract reads it through
        /// the RemoteObject property.
        /// </summary>
        private RemoteObject remoteObject;
        
        /// <summary>
        /// The Type that all GetMethod lookups run against; it is set once through RemoteType and
        /// never changes afterwards.
        /// </summary>
        private Type remoteType;
        
        /// <summary>
        /// Each __vstaCache field holds the MemberInfo for one method. It is filled on that
        /// method's first call and reused afterwards, and it is cast to MethodInfo at every invoke.
        /// No lock guards the fill, so concurrent first calls may each run the lookup and store its
        /// result.
        /// </summary>
        private MemberInfo __vstaCacheGetNoOfStreams0;
        
        private MemberInfo __vstaCacheGetNoOfUnitOps1;
        
        private MemberInfo __vstaCacheGetAllStreamIDs2;
        
        private MemberInfo __vstaCacheGetAllUnitOpIDs3;
        
        private MemberInfo __vstaCacheGetStreamCountsToUnitOp4;
        
        private MemberInfo __vstaCacheGetStreamIDsToUnitOp5;
        
        private MemberInfo __vstaCacheGetSourceAndTargetForStream6;
        
        private MemberInfo __vstaCacheGetNoOfFeedStreams7;
        
        private MemberInfo __vstaCacheGetNoOfProductStreams8;
        
        private MemberInfo __vstaCacheGetFeedStreamIDs9;
        
        private MemberInfo __vstaCacheGetProductStreamIDs10;
        
        private MemberInfo __vstaCacheGetInletStreamIDsToUnitOp11;
        
        private MemberInfo __vstaCacheGetOutletStreamIDsToUnitOp12;
        
        private MemberInfo __vstaCacheGetDynamicTime13;
        
        /// <summary>
        /// Write-once holder for the lookup type; the setter also normalises whatever type it is
        /// given to the DALREZA.Flowsheet level of its hierarchy.
        /// </summary>
        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Assignments after the first are ignored, which is why the constructor clears
                // remoteType just before setting it through this property.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Walk up the base-type chain until the type named exactly
                    // "DALREZA.Flowsheet" is reached, so every later GetMethod lookup runs
                    // against that type and not a more derived one. If no type in the chain has
                    // that name, BaseType eventually becomes null and reading FullName throws
                    // NullReferenceException.
                    for (
; (string.CompareOrdinal(this.remoteType.FullName, "DALREZA.Flowsheet") != 0); 
)
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        
        /// <summary>
        /// Delegates to the wrapped RemoteObject viewed as an IProxy, so no contract is stored on
        /// this instance itself.
        /// </summary>
        IContract IProxy.Contract
        {
            get
            {
                return ((IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        /// <summary>
        /// Hidden from designers and IntelliSense. Both arguments are checked for null before
        /// anything is built, so a failed call leaves no half-made proxy in use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Flowsheet(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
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
            // Asks the contract for the interface identified by its assembly-qualified name; the
            // direct cast throws InvalidCastException if some other object comes back.
            IRemoteObjectContract remoteContract = ((IRemoteObjectContract)(contract.QueryContract(typeof(IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            // RemoteObject is virtual, so an override of its setter in a derived class runs here,
            // before any derived constructor body.
            this.RemoteObject = new RemoteObject(remoteContract, typeInfrastructureManager);
            // Must follow the previous line because it reads the runtime type of the object just
            // stored; the RemoteType setter then walks that type up to DALREZA.Flowsheet.
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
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
        /// The empty argument array together with the empty Type array selects the parameterless
        /// overload of the target method.
        /// </summary>
        public short GetNoOfStreams()
        {
            object[] _vsta__args = new object[0];
            if ((this.__vstaCacheGetNoOfStreams0 == null))
            {
                // GetMethod returns null when no method matches the name, flags and parameter
                // types. The cache then stays null, the Invoke below throws
                // NullReferenceException, and the lookup is retried on the next call.
                this.__vstaCacheGetNoOfStreams0 = this.remoteType.GetMethod("GetNoOfStreams", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[0], null);
            }
            // The cast unboxes, so the invoked method must return a boxed Int16; any other boxed
            // type throws InvalidCastException.
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfStreams0)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Same lookup-and-invoke pattern as GetNoOfStreams, with its own cache field.
        /// </summary>
        public short GetNoOfUnitOps()
        {
            object[] _vsta__args = new object[0];
            if ((this.__vstaCacheGetNoOfUnitOps1 == null))
            {
                this.__vstaCacheGetNoOfUnitOps1 = this.remoteType.GetMethod("GetNoOfUnitOps", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[0], null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfUnitOps1)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// idArray goes over as a plain object parameter with no copy-back step. Any IDs the
        /// invoked method produces reach the caller only by changes made inside that same object.
        /// </summary>
        public short GetAllStreamIDs(object idArray)
        {
            object[] _vsta__args = new object[] {
                    idArray};
            if ((this.__vstaCacheGetAllStreamIDs2 == null))
            {
                this.__vstaCacheGetAllStreamIDs2 = this.remoteType.GetMethod("GetAllStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetAllStreamIDs2)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Same single-object pattern as GetAllStreamIDs: the array is handed over unchanged and
        /// only the short result is returned.
        /// </summary>
        public short GetAllUnitOpIDs(object idArray)
        {
            object[] _vsta__args = new object[] {
                    idArray};
            if ((this.__vstaCacheGetAllUnitOpIDs3 == null))
            {
                this.__vstaCacheGetAllUnitOpIDs3 = this.remoteType.GetMethod("GetAllUnitOpIDs", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetAllUnitOpIDs3)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// The ref arguments are boxed into the array, and the Type list marks them with
        /// MakeByRefType so the lookup matches ref parameters.
        /// </summary>
        public short GetStreamCountsToUnitOp(short unitOpID, ref short nInlets, ref short nOutlets)
        {
            object[] _vsta__args = new object[] {
                    unitOpID,
                    nInlets,
                    nOutlets};
            if ((this.__vstaCacheGetStreamCountsToUnitOp4 == null))
            {
                this.__vstaCacheGetStreamCountsToUnitOp4 = this.remoteType.GetMethod("GetStreamCountsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(short).MakeByRefType()}, null);
            }
            // Reflection writes the invoked method's final ref values back into the same array
            // slots, not into nInlets and nOutlets themselves.
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamCountsToUnitOp4)).Invoke(this, _vsta__args)));
            // Copies the by-reference results out of the array. For example, if nInlets enters as
            // 0 and the invoked method sets it to 2, args[1] holds a boxed 2 after Invoke and
            // nInlets becomes 2; without this line the caller would still see 0.
            nInlets = ((short)(_vsta__args[1]));
            nOutlets = ((short)(_vsta__args[2]));
            return _vsta_retval;
        }
        
        /// <summary>
        /// unitOpID is matched as a short and idArray as an object, in that order; a different
        /// order or types would make GetMethod return null.
        /// </summary>
        public short GetStreamIDsToUnitOp(short unitOpID, object idArray)
        {
            object[] _vsta__args = new object[] {
                    unitOpID,
                    idArray};
            if ((this.__vstaCacheGetStreamIDsToUnitOp5 == null))
            {
                this.__vstaCacheGetStreamIDsToUnitOp5 = this.remoteType.GetMethod("GetStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamIDsToUnitOp5)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Follows the same ref pattern as GetStreamCountsToUnitOp. streamID is passed by value,
        /// while sourceID and targetID travel through array slots 1 and 2.
        /// </summary>
        public short GetSourceAndTargetForStream(short streamID, ref short sourceID, ref short targetID)
        {
            object[] _vsta__args = new object[] {
                    streamID,
                    sourceID,
                    targetID};
            if ((this.__vstaCacheGetSourceAndTargetForStream6 == null))
            {
                this.__vstaCacheGetSourceAndTargetForStream6 = this.remoteType.GetMethod("GetSourceAndTargetForStream", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(short).MakeByRefType()}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetSourceAndTargetForStream6)).Invoke(this, _vsta__args)));
            // Unboxing here requires the slots to hold shorts after the call; a null slot throws
            // NullReferenceException.
            sourceID = ((short)(_vsta__args[1]));
            targetID = ((short)(_vsta__args[2]));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Parameterless count query; like the other counts it yields a short, so the value
        /// received is limited to the Int16 range.
        /// </summary>
        public short GetNoOfFeedStreams()
        {
            object[] _vsta__args = new object[0];
            if ((this.__vstaCacheGetNoOfFeedStreams7 == null))
            {
                this.__vstaCacheGetNoOfFeedStreams7 = this.remoteType.GetMethod("GetNoOfFeedStreams", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[0], null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfFeedStreams7)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Same parameterless pattern as GetNoOfFeedStreams.
        /// </summary>
        public short GetNoOfProductStreams()
        {
            object[] _vsta__args = new object[0];
            if ((this.__vstaCacheGetNoOfProductStreams8 == null))
            {
                this.__vstaCacheGetNoOfProductStreams8 = this.remoteType.GetMethod("GetNoOfProductStreams", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[0], null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfProductStreams8)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Same single-object pattern as GetAllStreamIDs; there is no copy-back, so results travel
        /// only inside idArray.
        /// </summary>
        public short GetFeedStreamIDs(object idArray)
        {
            object[] _vsta__args = new object[] {
                    idArray};
            if ((this.__vstaCacheGetFeedStreamIDs9 == null))
            {
                this.__vstaCacheGetFeedStreamIDs9 = this.remoteType.GetMethod("GetFeedStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetFeedStreamIDs9)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Same single-object pattern as GetFeedStreamIDs, with its own cache field.
        /// </summary>
        public short GetProductStreamIDs(object idArray)
        {
            object[] _vsta__args = new object[] {
                    idArray};
            if ((this.__vstaCacheGetProductStreamIDs10 == null))
            {
                this.__vstaCacheGetProductStreamIDs10 = this.remoteType.GetMethod("GetProductStreamIDs", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetProductStreamIDs10)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// The unit operation ID and the inlet container are passed by value; only the returned
        /// short comes back directly.
        /// </summary>
        public short GetInletStreamIDsToUnitOp(short unitOpID, object idInlets)
        {
            object[] _vsta__args = new object[] {
                    unitOpID,
                    idInlets};
            if ((this.__vstaCacheGetInletStreamIDsToUnitOp11 == null))
            {
                this.__vstaCacheGetInletStreamIDsToUnitOp11 = this.remoteType.GetMethod("GetInletStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetInletStreamIDsToUnitOp11)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Mirrors GetInletStreamIDsToUnitOp for outlets, with its own cache field.
        /// </summary>
        public short GetOutletStreamIDsToUnitOp(short unitOpID, object idOutlets)
        {
            object[] _vsta__args = new object[] {
                    unitOpID,
                    idOutlets};
            if ((this.__vstaCacheGetOutletStreamIDsToUnitOp12 == null))
            {
                this.__vstaCacheGetOutletStreamIDsToUnitOp12 = this.remoteType.GetMethod("GetOutletStreamIDsToUnitOp", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(short),
                            typeof(object)}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetOutletStreamIDsToUnitOp12)).Invoke(this, _vsta__args)));
            return _vsta_retval;
        }
        
        /// <summary>
        /// Both parameters are by-reference, so here slots 0 and 1 are the ones copied back, unlike
        /// the count methods that start at slot 1.
        /// </summary>
        public short GetDynamicTime(ref float dynTime, ref string timeUnit)
        {
            object[] _vsta__args = new object[] {
                    dynTime,
                    timeUnit};
            if ((this.__vstaCacheGetDynamicTime13 == null))
            {
                this.__vstaCacheGetDynamicTime13 = this.remoteType.GetMethod("GetDynamicTime", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(string).MakeByRefType()}, null);
            }
            short _vsta_retval = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetDynamicTime13)).Invoke(this, _vsta__args)));
            // The float slot is unboxed and throws if it comes back null. The string slot is only
            // cast, so a null timeUnit passes through to the caller unchanged.
            dynTime = ((float)(_vsta__args[0]));
            timeUnit = ((string)(_vsta__args[1]));
            return _vsta_retval;
        }
    }
}
