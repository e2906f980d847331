/*
 * Exposes stream, component, unit, cost and particle-size operations as a typed class that
 * forwards each call through reflection. The constructor checks its two arguments and gets an
 * IRemoteObjectContract from the contract. It wraps that contract in a RemoteObject and sets
 * RemoteType from that object's runtime type, which every public method needs. On its first call,
 * each public method looks up a public instance method with the same name and exact parameter
 * types on RemoteType and keeps it in its own private field. It then invokes that method with this
 * instance as target and copies ref results back out of the argument array.
 */
using Microsoft.VisualStudio.Tools.Applications;
using System;
using System.ComponentModel;
using System.Reflection;

namespace DALREZA
{
    /// <summary>
    /// Implements IProxy so the underlying contract can be reached through IProxy.Contract, and
    /// IStreamInfo through the public methods below, each of which depends on the remoteType field
    /// set during construction.
    /// </summary>
    public class StreamInfo : IProxy, IStreamInfo
    {
        #region private fields
        /// <summary>
        /// Holds the wrapper around the remote object contract; it is assigned once in the
        /// constructor, through the virtual RemoteObject property.
        /// </summary>
        private RemoteObject remoteObject;
        #endregion

        #region internal properties
        /// <summary>
        /// Supplies the type that every public method uses to look up its target method, so it must
        /// be non-null before any of them is called.
        /// </summary>
        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Only the first assignment takes effect; later assignments are ignored while
                // remoteType is non-null. This is why the constructor clears the field just before
                // assigning.
                if (this.remoteType == null)
                {
                    this.remoteType = value;
                    // Walks up the inheritance chain until it reaches the type named exactly
                    // "DALREZA.StreamInfo" (ordinal match). If no type in the chain has that name,
                    // BaseType eventually becomes null and reading FullName throws
                    // NullReferenceException. The given type must therefore derive from, or be,
                    // that type.
                    while (string.CompareOrdinal(this.remoteType.FullName, "DALREZA.StreamInfo") != 0)
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Delegates to the wrapped RemoteObject; the explicit cast throws InvalidCastException if
        /// that object does not implement IProxy, and NullReferenceException is avoided only
        /// because the constructor always assigns RemoteObject.
        /// </summary>
        System.AddIn.Contract.IContract IProxy.Contract
        {
            get
            {
                return ((IProxy)this.RemoteObject).Contract;
            }
        }

        #region constructors
        /// <summary>
        /// Both arguments are required; each is checked for null before any other work, so a failed
        /// check leaves the instance with no remote object and no remote type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public StreamInfo(System.AddIn.Contract.IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if (contract == null)
            {
                throw new ArgumentNullException("contract");
            }
            if (typeInfrastructureManager == null)
            {
                throw new ArgumentNullException("typeInfrastructureManager");
            }
            // QueryContract is asked by the interface's assembly-qualified name; the explicit cast
            // throws InvalidCastException if the returned object is of another type, while a null
            // result is passed on to the RemoteObject constructor unchanged.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = (System.AddIn.Contract.Automation.IRemoteObjectContract)contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName);
            // Clearing remoteType here guarantees the one-time RemoteType setter below actually
            // stores a value.
            this.remoteType = null;
            // Because RemoteObject is virtual, an override in a derived class runs here, before
            // that derived class's own constructor body.
            this.RemoteObject = new RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // The runtime type is then narrowed by the RemoteType setter to the
            // "DALREZA.StreamInfo" type in its inheritance chain.
            this.RemoteType = this.RemoteObject.GetType();
        }
        #endregion

        #region protected properties
        /// <summary>
        /// Virtual so a derived type can supply or observe the wrapped object; the constructor both
        /// sets and reads it through this property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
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
        #endregion

        #region public instance methods
        /// <summary>
        /// Takes no arguments, so the lookup passes an empty Type array, which selects only the
        /// parameterless overload.
        /// </summary>
        public short GetNoOfComponents()
        {
            object[] args = new object[0] { };
            if (this.__vstaCacheGetNoOfComponents0 == null)
            {
                // GetMethod returns null when no method matches; the field then stays null, the
                // lookup is retried on the next call, and the Invoke below throws
                // NullReferenceException.
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[0] { }, null);
            }
            // Exceptions thrown by the invoked method arrive wrapped in TargetInvocationException.
            // Unboxing to short throws NullReferenceException on a null return and
            // InvalidCastException on any other boxed type.
            short result = (short)((MethodInfo)this.__vstaCacheGetNoOfComponents0).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// All six arguments are passed by value. compFlowLbmol_Hr travels as a plain object
        /// reference, so only changes made inside that object, not a replacement of it, are visible
        /// to the caller.
        /// </summary>
        public short PutStreamByID(short streamID, float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            // Array order must match the Type array in the lookup, because Invoke binds arguments
            // by position.
            object[] args = new object[6] { streamID, tempR, presPsia, moleVapFrac, enthBtu_Hr, compFlowLbmol_Hr };
            if (this.__vstaCachePutStreamByID1 == null)
            {
                this.__vstaCachePutStreamByID1 = this.remoteType.GetMethod("PutStreamByID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[6] {
                    typeof(short),
                    typeof(float),
                    typeof(float),
                    typeof(float),
                    typeof(float),
                    typeof(object)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCachePutStreamByID1).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// The four float values are ref parameters, so their current values go in and the values
        /// left in the argument array come back out. compFlowLbmol_Hr is not ref.
        /// </summary>
        public short GetStreamByID(short streamID, ref float tempR, ref float presPsia, ref float moleVapFrac, ref float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] args = new object[6] { streamID, tempR, presPsia, moleVapFrac, enthBtu_Hr, compFlowLbmol_Hr };
            if (this.__vstaCacheGetStreamByID2 == null)
            {
                // MakeByRefType is required for the ref parameters; with plain typeof(float) the
                // lookup would not match a method declared with ref floats.
                this.__vstaCacheGetStreamByID2 = this.remoteType.GetMethod("GetStreamByID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[6] {
                    typeof(short),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(object)
                }, null);
            }
            // Invoke writes results for by-ref parameters into the same array slots, not into the
            // caller's variables.
            short result = (short)((MethodInfo)this.__vstaCacheGetStreamByID2).Invoke(this, args);
            // Copies each ref result back. For example, if the caller passes tempR = 0 and the
            // invoked method leaves 520f in slot 1, tempR becomes 520f; slots 1 to 4 map to tempR,
            // presPsia, moleVapFrac and enthBtu_Hr in declaration order.
            tempR = (float)args[1];
            presPsia = (float)args[2];
            moleVapFrac = (float)args[3];
            enthBtu_Hr = (float)args[4];
            return result;
        }

        /// <summary>
        /// compIDs is passed as an object and is not ref, so any output must be written into the
        /// object the caller supplies.
        /// </summary>
        public short GetIDsOfComponents(object compIDs)
        {
            object[] args = new object[1] { compIDs };
            if (this.__vstaCacheGetIDsOfComponents3 == null)
            {
                this.__vstaCacheGetIDsOfComponents3 = this.remoteType.GetMethod("GetIDsOfComponents", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(object) }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheGetIDsOfComponents3).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Forwards compPos unchanged; no range check is made here, so bounds depend entirely on
        /// the invoked method.
        /// </summary>
        public string GetComponentNameByPosBaseOne(short compPos)
        {
            object[] args = new object[1] { compPos };
            if (this.__vstaCacheGetComponentNameByPosBaseOne4 == null)
            {
                this.__vstaCacheGetComponentNameByPosBaseOne4 = this.remoteType.GetMethod("GetComponentNameByPosBaseOne", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(short) }, null);
            }
            string result = (string)((MethodInfo)this.__vstaCacheGetComponentNameByPosBaseOne4).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Same forwarding pattern as the name lookup above, but unboxes the result to short.
        /// </summary>
        public short GetComponentIDByPosBaseOne(short compPos)
        {
            object[] args = new object[1] { compPos };
            if (this.__vstaCacheGetComponentIDByPosBaseOne5 == null)
            {
                this.__vstaCacheGetComponentIDByPosBaseOne5 = this.remoteType.GetMethod("GetComponentIDByPosBaseOne", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(short) }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheGetComponentIDByPosBaseOne5).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// A null return from the invoked method passes through as a null string, since casting
        /// null to string does not throw.
        /// </summary>
        public string GetStreamLabelByID(short streamID)
        {
            object[] args = new object[1] { streamID };
            if (this.__vstaCacheGetStreamLabelByID6 == null)
            {
                this.__vstaCacheGetStreamLabelByID6 = this.remoteType.GetMethod("GetStreamLabelByID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(short) }, null);
            }
            string result = (string)((MethodInfo)this.__vstaCacheGetStreamLabelByID6).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Passes only the stream ID and returns the invoked method's short result unchanged.
        /// </summary>
        public short ReflashStream(short streamID)
        {
            object[] args = new object[1] { streamID };
            if (this.__vstaCacheReflashStream7 == null)
            {
                this.__vstaCacheReflashStream7 = this.remoteType.GetMethod("ReflashStream", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(short) }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheReflashStream7).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// The nine arguments are positional and mix short and float values. Swapping two floats,
        /// such as temp and pres, still compiles and matches the lookup, so order must be kept by
        /// the caller.
        /// </summary>
        public short PutStreamInCurUserUnitByID(short streamID, short flashMode, float temp, float pres, float enth, float mvf, float tRate, short tRateOption, object compRate)
        {
            object[] args = new object[9] { streamID, flashMode, temp, pres, enth, mvf, tRate, tRateOption, compRate };
            if (this.__vstaCachePutStreamInCurUserUnitByID8 == null)
            {
                this.__vstaCachePutStreamInCurUserUnitByID8 = this.remoteType.GetMethod("PutStreamInCurUserUnitByID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[9] {
                    typeof(short),
                    typeof(short),
                    typeof(float),
                    typeof(float),
                    typeof(float),
                    typeof(float),
                    typeof(float),
                    typeof(short),
                    typeof(object)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCachePutStreamInCurUserUnitByID8).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// The eight float values are ref, and their results are copied back from slots 1 through
        /// 8; compRate is passed by value like the object arguments above.
        /// </summary>
        public short GetStreamInCurUserUnitByID(short streamID, ref float temp, ref float pres, ref float enth, ref float mvf, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compRate)
        {
            object[] args = new object[10] { streamID, temp, pres, enth, mvf, tMoleRate, tMassRate, tStdLVolRate, tStdVVolRate, compRate };
            if (this.__vstaCacheGetStreamInCurUserUnitByID9 == null)
            {
                this.__vstaCacheGetStreamInCurUserUnitByID9 = this.remoteType.GetMethod("GetStreamInCurUserUnitByID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[10] {
                    typeof(short),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(float).MakeByRefType(),
                    typeof(object)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheGetStreamInCurUserUnitByID9).Invoke(this, args);
            // Each assignment reads the slot at the parameter's position. For example, tMoleRate
            // is the sixth parameter, so it comes from args[5].
            temp = (float)args[1];
            pres = (float)args[2];
            enth = (float)args[3];
            mvf = (float)args[4];
            tMoleRate = (float)args[5];
            tMassRate = (float)args[6];
            tStdLVolRate = (float)args[7];
            tStdVVolRate = (float)args[8];
            return result;
        }

        /// <summary>
        /// Returns nothing; all nine results come back through ref object parameters, so every slot
        /// is copied back even if the invoked method left it unchanged.
        /// </summary>
        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            // The callers' current values are placed in the array first, so any slot the invoked
            // method does not overwrite is returned with its original value.
            object[] args = new object[9] { tempUnit, presUnit, enthUnit, tMoleRateUnit, tMassRateUnit, tStdLVolRateUnit, tStdVVolRateUnit, compUnit, compCate };
            if (this.__vstaCacheGetCurUserUnitString10 == null)
            {
                this.__vstaCacheGetCurUserUnitString10 = this.remoteType.GetMethod("GetCurUserUnitString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[9] {
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType(),
                    typeof(object).MakeByRefType()
                }, null);
            }
            ((MethodInfo)this.__vstaCacheGetCurUserUnitString10).Invoke(this, args);
            // No casts are needed here because the parameters are object; whatever the invoked
            // method stored, including null, is handed back as is.
            tempUnit = args[0];
            presUnit = args[1];
            enthUnit = args[2];
            tMoleRateUnit = args[3];
            tMassRateUnit = args[4];
            tStdLVolRateUnit = args[5];
            tStdVVolRateUnit = args[6];
            compUnit = args[7];
            compCate = args[8];
        }

        /// <summary>
        /// The value comes first and the IDs after it, the reverse of OTSPutStreamPar, which takes
        /// streamID, parID, parVal; callers must follow each method's own order.
        /// </summary>
        public short OTSGetStreamPar(ref float parVal, short parID, short streamID)
        {
            object[] args = new object[3] { parVal, parID, streamID };
            if (this.__vstaCacheOTSGetStreamPar11 == null)
            {
                this.__vstaCacheOTSGetStreamPar11 = this.remoteType.GetMethod("OTSGetStreamPar", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(float).MakeByRefType(),
                    typeof(short),
                    typeof(short)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheOTSGetStreamPar11).Invoke(this, args);
            // Only slot 0 is by-ref, so it is the only value copied back.
            parVal = (float)args[0];
            return result;
        }

        /// <summary>
        /// All three parameters are by value; the result is the only output.
        /// </summary>
        public short OTSPutStreamPar(short streamID, short parID, float parVal)
        {
            object[] args = new object[3] { streamID, parID, parVal };
            if (this.__vstaCacheOTSPutStreamPar12 == null)
            {
                this.__vstaCacheOTSPutStreamPar12 = this.remoteType.GetMethod("OTSPutStreamPar", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(short),
                    typeof(short),
                    typeof(float)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheOTSPutStreamPar12).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Same argument order and ref handling as OTSGetStreamPar, but it looks up and invokes the
        /// method named OTSGetStreamParInUserUnit.
        /// </summary>
        public short OTSGetStreamParInUserUnit(ref float parVal, short parID, short streamID)
        {
            object[] args = new object[3] { parVal, parID, streamID };
            if (this.__vstaCacheOTSGetStreamParInUserUnit13 == null)
            {
                this.__vstaCacheOTSGetStreamParInUserUnit13 = this.remoteType.GetMethod("OTSGetStreamParInUserUnit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(float).MakeByRefType(),
                    typeof(short),
                    typeof(short)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheOTSGetStreamParInUserUnit13).Invoke(this, args);
            parVal = (float)args[0];
            return result;
        }

        /// <summary>
        /// Same argument order as OTSPutStreamPar, forwarded to the method named
        /// OTSPutStreamParInUserUnit.
        /// </summary>
        public short OTSPutStreamParInUserUnit(short streamID, short parID, float parVal)
        {
            object[] args = new object[3] { streamID, parID, parVal };
            if (this.__vstaCacheOTSPutStreamParInUserUnit14 == null)
            {
                this.__vstaCacheOTSPutStreamParInUserUnit14 = this.remoteType.GetMethod("OTSPutStreamParInUserUnit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(short),
                    typeof(short),
                    typeof(float)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheOTSPutStreamParInUserUnit14).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Returns sbyte, not short. The result is unboxed to sbyte, so a different boxed return
        /// type throws InvalidCastException.
        /// </summary>
        public sbyte GetStreamCost(short streamID, ref short costType, ref float costVal)
        {
            object[] args = new object[3] { streamID, costType, costVal };
            if (this.__vstaCacheGetStreamCost15 == null)
            {
                this.__vstaCacheGetStreamCost15 = this.remoteType.GetMethod("GetStreamCost", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(short),
                    typeof(short).MakeByRefType(),
                    typeof(float).MakeByRefType()
                }, null);
            }
            sbyte result = (sbyte)((MethodInfo)this.__vstaCacheGetStreamCost15).Invoke(this, args);
            // costType is unboxed as short and costVal as float; the slot types must match exactly
            // for the unboxing to succeed.
            costType = (short)args[1];
            costVal = (float)args[2];
            return result;
        }

        /// <summary>
        /// streamID is the last parameter here but the first in GetStreamCost, so arguments must be
        /// passed in this method's own order.
        /// </summary>
        public sbyte SetStreamCost(short costType, float costVal, short streamID)
        {
            object[] args = new object[3] { costType, costVal, streamID };
            if (this.__vstaCacheSetStreamCost16 == null)
            {
                this.__vstaCacheSetStreamCost16 = this.remoteType.GetMethod("SetStreamCost", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(short),
                    typeof(float),
                    typeof(short)
                }, null);
            }
            sbyte result = (sbyte)((MethodInfo)this.__vstaCacheSetStreamCost16).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Only noOfCuts is ref and copied back; particleSizes and weightFractions are by-value
        /// objects into which any output must be written.
        /// </summary>
        public short GetParticleSizeDistribution(short streamID, short solidCompID, ref short noOfCuts, object particleSizes, object weightFractions)
        {
            object[] args = new object[5] { streamID, solidCompID, noOfCuts, particleSizes, weightFractions };
            if (this.__vstaCacheGetParticleSizeDistribution17 == null)
            {
                this.__vstaCacheGetParticleSizeDistribution17 = this.remoteType.GetMethod("GetParticleSizeDistribution", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[5] {
                    typeof(short),
                    typeof(short),
                    typeof(short).MakeByRefType(),
                    typeof(object),
                    typeof(object)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheGetParticleSizeDistribution17).Invoke(this, args);
            // noOfCuts is read back from slot 2, its position in the parameter list.
            noOfCuts = (short)args[2];
            return result;
        }

        /// <summary>
        /// Unlike the getter, noOfCuts is passed by value here, and the lookup uses plain
        /// typeof(short) for it accordingly.
        /// </summary>
        public short PutParticleSizeDistribution(short streamID, short solidCompID, short noOfCuts, object particleSizes, object weightFractions)
        {
            object[] args = new object[5] { streamID, solidCompID, noOfCuts, particleSizes, weightFractions };
            if (this.__vstaCachePutParticleSizeDistribution18 == null)
            {
                this.__vstaCachePutParticleSizeDistribution18 = this.remoteType.GetMethod("PutParticleSizeDistribution", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[5] {
                    typeof(short),
                    typeof(short),
                    typeof(short),
                    typeof(object),
                    typeof(object)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCachePutParticleSizeDistribution18).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// solidCompIDs is passed by value as an object; the short result comes back unchanged.
        /// </summary>
        public short GetSolids(object solidCompIDs)
        {
            object[] args = new object[1] { solidCompIDs };
            if (this.__vstaCacheGetSolids19 == null)
            {
                this.__vstaCacheGetSolids19 = this.remoteType.GetMethod("GetSolids", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[1] { typeof(object) }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCacheGetSolids19).Invoke(this, args);
            return result;
        }

        /// <summary>
        /// Passes the size, the ID object and the flag in that order, all by value.
        /// </summary>
        public short PutSolidFlag(short nSize, object solidCompIDs, short bSetFlag)
        {
            object[] args = new object[3] { nSize, solidCompIDs, bSetFlag };
            if (this.__vstaCachePutSolidFlag20 == null)
            {
                this.__vstaCachePutSolidFlag20 = this.remoteType.GetMethod("PutSolidFlag", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[3] {
                    typeof(short),
                    typeof(object),
                    typeof(short)
                }, null);
            }
            short result = (short)((MethodInfo)this.__vstaCachePutSolidFlag20).Invoke(this, args);
            return result;
        }
        #endregion

        #region private fields
        /// <summary>
        /// Each field caches one method lookup for the matching public method and stays null until
        /// that method's first successful lookup. No lock is taken, so concurrent first calls may
        /// each do the lookup.
        /// </summary>
        private MemberInfo __vstaCacheGetNoOfComponents0 = null;
        private MemberInfo __vstaCachePutStreamByID1 = null;
        private MemberInfo __vstaCacheGetStreamByID2 = null;
        private MemberInfo __vstaCacheGetIDsOfComponents3 = null;
        private MemberInfo __vstaCacheGetComponentNameByPosBaseOne4 = null;
        private MemberInfo __vstaCacheGetComponentIDByPosBaseOne5 = null;
        private MemberInfo __vstaCacheGetStreamLabelByID6 = null;
        private MemberInfo __vstaCacheReflashStream7 = null;
        private MemberInfo __vstaCachePutStreamInCurUserUnitByID8 = null;
        private MemberInfo __vstaCacheGetStreamInCurUserUnitByID9 = null;
        private MemberInfo __vstaCacheGetCurUserUnitString10 = null;
        private MemberInfo __vstaCacheOTSGetStreamPar11 = null;
        private MemberInfo __vstaCacheOTSPutStreamPar12 = null;
        private MemberInfo __vstaCacheOTSGetStreamParInUserUnit13 = null;
        private MemberInfo __vstaCacheOTSPutStreamParInUserUnit14 = null;
        private MemberInfo __vstaCacheGetStreamCost15 = null;
        private MemberInfo __vstaCacheSetStreamCost16 = null;
        private MemberInfo __vstaCacheGetParticleSizeDistribution17 = null;
        private MemberInfo __vstaCachePutParticleSizeDistribution18 = null;
        private MemberInfo __vstaCacheGetSolids19 = null;
        private MemberInfo __vstaCachePutSolidFlag20 = null;
        /// <summary>
        /// Set once through the RemoteType setter during construction; every cached lookup above is
        /// resolved against this type.
        /// </summary>
        private Type remoteType = null;
        #endregion
    }
}
