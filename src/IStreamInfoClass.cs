/*
 * Exposes the IStreamInfo stream and component calls through a proxy that forwards each call by
 * reflection. The constructor gets a remote-object contract from the add-in contract and wraps it
 * in a RemoteObject. It then records the type whose methods will be looked up, narrowing it to the
 * IStreamInfo interface when the full name differs. Every wrapper method follows the same path:
 * box its arguments into an object array in declared order, then on first use look up and cache
 * the matching public instance method by exact parameter types. It then invokes that method,
 * unboxes the result and copies any by-reference values back out of the array. remoteType must
 * hold a type before any wrapper runs, since every lookup goes through it.
 */
namespace DALREZA
{
    using DALREZA;
    
    /// <summary>
    /// These two attributes hide the class from IntelliSense and from designer property grids; they
    /// do not limit what callers can do with it at run time.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class IStreamInfoClass : Microsoft.VisualStudio.Tools.Applications.IProxy, IStreamInfo
    {
        
        /// <summary>
        /// Wrapper around the remote-object contract, built once in the constructor and read
        /// through the virtual RemoteObject property.
        /// </summary>
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        
        /// <summary>
        /// Type whose methods every wrapper looks up; written once through the RemoteType setter
        /// and not changed after that.
        /// </summary>
        private System.Type remoteType;
        
        /// <summary>
        /// Each __vstaCache field holds the MethodInfo for exactly one wrapper method below. It
        /// stays null until that method's first call and is reused afterwards, so each lookup
        /// normally runs once per proxy instance; the trailing digits only keep the names distinct.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0;
        
        private System.Reflection.MemberInfo __vstaCachePutStreamByID1;

        private System.Reflection.MemberInfo __vstaCacheGetStreamByID2;

        private System.Reflection.MemberInfo __vstaCacheGetIDsOfComponents3;

        private System.Reflection.MemberInfo __vstaCacheGetComponentNameByPosBaseOne4;

        private System.Reflection.MemberInfo __vstaCacheGetComponentIDByPosBaseOne5;

        private System.Reflection.MemberInfo __vstaCacheGetStreamLabelByID6;

        private System.Reflection.MemberInfo __vstaCacheReflashStream7;

        private System.Reflection.MemberInfo __vstaCachePutStreamInCurUserUnitByID8;

        private System.Reflection.MemberInfo __vstaCacheGetStreamInCurUserUnitByID9;

        private System.Reflection.MemberInfo __vstaCacheGetCurUserUnitString10;

        private System.Reflection.MemberInfo __vstaCacheOTSGetStreamPar11;

        private System.Reflection.MemberInfo __vstaCacheOTSPutStreamPar12;

        private System.Reflection.MemberInfo __vstaCacheOTSGetStreamParInUserUnit13;

        private System.Reflection.MemberInfo __vstaCacheOTSPutStreamParInUserUnit14;

        private System.Reflection.MemberInfo __vstaCacheGetStreamCost15;

        private System.Reflection.MemberInfo __vstaCacheSetStreamCost16;

        private System.Reflection.MemberInfo __vstaCacheGetParticleSizeDistribution17;

        private System.Reflection.MemberInfo __vstaCachePutParticleSizeDistribution18;

        private System.Reflection.MemberInfo __vstaCacheGetSolids19;

        private System.Reflection.MemberInfo __vstaCachePutSolidFlag20;
        
        /// <summary>
        /// Internal, so only code in this assembly can read or seed the lookup type.
        /// </summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Write-once: when remoteType already holds a type, a new value is ignored without
                // error, so the type chosen in the constructor stays fixed.
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    // Ordinal, case-sensitive comparison of the full name; only an exact match
                    // skips the narrowing step below.
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.IStreamInfo") != 0))
                    {
                        // GetInterface searches the interfaces the given type implements by full
                        // name and returns null when none matches, which would leave remoteType
                        // null; otherwise later GetMethod calls run against the interface's
                        // declared members.
                        this.remoteType = this.remoteType.GetInterface("DALREZA.IStreamInfo");
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit IProxy member, reachable only through an IProxy reference. It returns the
        /// contract of whatever the RemoteObject property yields, cast to IProxy; the cast throws
        /// InvalidCastException if that object does not implement IProxy.
        /// </summary>
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public IStreamInfoClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            // Both arguments are checked before any contract query, so a null argument fails with
            // ArgumentNullException before any remote wrapper is built.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // QueryContract is asked by assembly-qualified type name; the direct cast throws
            // InvalidCastException if something other than an IRemoteObjectContract comes back.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Clearing remoteType here is what lets the write-once RemoteType setter two lines
            // down accept a value.
            this.remoteType = null;
            // Assigned through the virtual property, so a derived class's override of the setter
            // runs here, before that derived class's own constructor body.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // GetType gives the run-time type of the wrapper object; the setter then keeps it or
            // swaps in its DALREZA.IStreamInfo interface, following the name check above.
            this.RemoteType = RemoteObject.GetType();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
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
        
        /// <summary>
        /// Zero-argument wrapper: an empty argument array and an empty type array make GetMethod
        /// match only an overload with no parameters.
        /// </summary>
        public short GetNoOfComponents()
        {
            object[] __vstaParams = new object[0];
            if ((this.__vstaCacheGetNoOfComponents0 == null))
            {
                // GetMethod with an explicit type array picks one exact overload. If none matches
                // it returns null and the cache stays null, so calling Invoke on the next line
                // throws NullReferenceException, and the lookup is tried again on the next call.
                // Concurrent first calls may each do the lookup, and the last write wins.
                this.__vstaCacheGetNoOfComponents0 = this.remoteType.GetMethod("GetNoOfComponents", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null);
            }
            // The cached MethodInfo is invoked with this proxy instance as the target, and the
            // result is unboxed straight to short. A null or differently typed result throws here,
            // and exceptions from the invoked method reach the caller wrapped in
            // TargetInvocationException.
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetNoOfComponents0)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Write-only wrapper: six arguments go out in slots 0 to 5 and none is read back, so only
        /// the returned short reports the outcome.
        /// </summary>
        public short PutStreamByID(short streamID, float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] __vstaParams = new object[6];
            __vstaParams[0] = streamID;
            __vstaParams[1] = tempR;
            __vstaParams[2] = presPsia;
            __vstaParams[3] = moleVapFrac;
            __vstaParams[4] = enthBtu_Hr;
            // The component-flow argument is passed as declared type object without ref, so its
            // slot is not read back after the call.
            __vstaParams[5] = compFlowLbmol_Hr;
            if ((this.__vstaCachePutStreamByID1 == null))
            {
                // The type array must list the parameters in the same order as the slots above,
                // because GetMethod matches by exact types and Invoke binds arguments by position.
                this.__vstaCachePutStreamByID1 = this.remoteType.GetMethod("PutStreamByID", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutStreamByID1)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Mixed in/out wrapper: slot 0 holds the stream ID, slots 1 to 4 carry the four ref floats
        /// in and out, and slot 5 holds the component-flow object.
        /// </summary>
        public short GetStreamByID(short streamID, ref float tempR, ref float presPsia, ref float moleVapFrac, ref float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            object[] __vstaParams = new object[6];
            __vstaParams[0] = streamID;
            __vstaParams[1] = tempR;
            __vstaParams[2] = presPsia;
            __vstaParams[3] = moleVapFrac;
            __vstaParams[4] = enthBtu_Hr;
            __vstaParams[5] = compFlowLbmol_Hr;
            if ((this.__vstaCacheGetStreamByID2 == null))
            {
                // MakeByRefType marks parameters 1 to 4 as ref float so the lookup finds the
                // by-reference signature; plain float types would not match it.
                this.__vstaCacheGetStreamByID2 = this.remoteType.GetMethod("GetStreamByID", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            // Invoke writes by-reference results back into the argument array, which is why the
            // floats are read from the array after the call rather than from the locals.
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamByID2)).Invoke(this, __vstaParams)));
            // Each slot is unboxed to float, and a null or non-float value makes the cast throw;
            // ref arguments after the failing slot keep their values from before the call.
            // Example: if the call sets slot 1 to 500f and slot 2 to 14.7f, tempR becomes 500 and
            // presPsia 14.7.
            tempR = ((float)(__vstaParams[1]));
            presPsia = ((float)(__vstaParams[2]));
            moleVapFrac = ((float)(__vstaParams[3]));
            enthBtu_Hr = ((float)(__vstaParams[4]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Single object argument passed by value; its slot is not read back after the call, and
        /// only the short result is returned.
        /// </summary>
        public short GetIDsOfComponents(object compIDs)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = compIDs;
            if ((this.__vstaCacheGetIDsOfComponents3 == null))
            {
                this.__vstaCacheGetIDsOfComponents3 = this.remoteType.GetMethod("GetIDsOfComponents", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetIDsOfComponents3)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// The position is forwarded unchanged; this wrapper makes no range check of its own.
        /// </summary>
        public string GetComponentNameByPosBaseOne(short compPos)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = compPos;
            if ((this.__vstaCacheGetComponentNameByPosBaseOne4 == null))
            {
                this.__vstaCacheGetComponentNameByPosBaseOne4 = this.remoteType.GetMethod("GetComponentNameByPosBaseOne", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            // Cast to string rather than unboxed, so unlike the short wrappers a null result
            // passes through as null instead of throwing.
            string __vstaReturn = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetComponentNameByPosBaseOne4)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Same one-short signature as the name lookup above, but bound to a different method name
        /// with its own cache field, so the two never share a MethodInfo.
        /// </summary>
        public short GetComponentIDByPosBaseOne(short compPos)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = compPos;
            if ((this.__vstaCacheGetComponentIDByPosBaseOne5 == null))
            {
                this.__vstaCacheGetComponentIDByPosBaseOne5 = this.remoteType.GetMethod("GetComponentIDByPosBaseOne", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetComponentIDByPosBaseOne5)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        public string GetStreamLabelByID(short streamID)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = streamID;
            if ((this.__vstaCacheGetStreamLabelByID6 == null))
            {
                this.__vstaCacheGetStreamLabelByID6 = this.remoteType.GetMethod("GetStreamLabelByID", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            // As with the component name, a null label comes back as null; any other non-string
            // result makes the cast throw InvalidCastException.
            string __vstaReturn = ((string)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamLabelByID6)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Single short in, short out, using the same lookup-and-invoke path as the other
        /// one-argument wrappers.
        /// </summary>
        public short ReflashStream(short streamID)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = streamID;
            if ((this.__vstaCacheReflashStream7 == null))
            {
                this.__vstaCacheReflashStream7 = this.remoteType.GetMethod("ReflashStream", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheReflashStream7)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Nine arguments fill slots 0 to 8 in declared order. Shorts sit at positions 0, 1 and 7
        /// between the floats, so the type array below must repeat that exact pattern for GetMethod
        /// to match; no slot is read back.
        /// </summary>
        public short PutStreamInCurUserUnitByID(short streamID, short flashMode, float temp, float pres, float enth, float mvf, float tRate, short tRateOption, object compRate)
        {
            object[] __vstaParams = new object[9];
            __vstaParams[0] = streamID;
            __vstaParams[1] = flashMode;
            __vstaParams[2] = temp;
            __vstaParams[3] = pres;
            __vstaParams[4] = enth;
            __vstaParams[5] = mvf;
            __vstaParams[6] = tRate;
            __vstaParams[7] = tRateOption;
            __vstaParams[8] = compRate;
            if ((this.__vstaCachePutStreamInCurUserUnitByID8 == null))
            {
                this.__vstaCachePutStreamInCurUserUnitByID8 = this.remoteType.GetMethod("PutStreamInCurUserUnitByID", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(short),
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutStreamInCurUserUnitByID8)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Ten slots: the stream ID at 0, eight ref floats at 1 to 8 and the component-rate object
        /// at 9. After the call slots 1 to 8 are copied back in order; slots 0 and 9 are not.
        /// </summary>
        public short GetStreamInCurUserUnitByID(short streamID, ref float temp, ref float pres, ref float enth, ref float mvf, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compRate)
        {
            object[] __vstaParams = new object[10];
            __vstaParams[0] = streamID;
            __vstaParams[1] = temp;
            __vstaParams[2] = pres;
            __vstaParams[3] = enth;
            __vstaParams[4] = mvf;
            __vstaParams[5] = tMoleRate;
            __vstaParams[6] = tMassRate;
            __vstaParams[7] = tStdLVolRate;
            __vstaParams[8] = tStdVVolRate;
            __vstaParams[9] = compRate;
            if ((this.__vstaCacheGetStreamInCurUserUnitByID9 == null))
            {
                this.__vstaCacheGetStreamInCurUserUnitByID9 = this.remoteType.GetMethod("GetStreamInCurUserUnitByID", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(float).MakeByRefType(),
                            typeof(object)}, null);
            }
            // The result is unboxed before any ref argument is copied back, so a wrong return type
            // throws while all eight ref floats still hold their input values.
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamInCurUserUnitByID9)).Invoke(this, __vstaParams)));
            temp = ((float)(__vstaParams[1]));
            pres = ((float)(__vstaParams[2]));
            enth = ((float)(__vstaParams[3]));
            mvf = ((float)(__vstaParams[4]));
            tMoleRate = ((float)(__vstaParams[5]));
            tMassRate = ((float)(__vstaParams[6]));
            tStdLVolRate = ((float)(__vstaParams[7]));
            tStdVVolRate = ((float)(__vstaParams[8]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Every parameter is ref object and nothing is returned, so all results come back only
        /// through the nine argument slots.
        /// </summary>
        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            // The caller's incoming values are placed in the slots too, since a by-reference
            // parameter carries a value in as well as out.
            object[] __vstaParams = new object[9];
            __vstaParams[0] = tempUnit;
            __vstaParams[1] = presUnit;
            __vstaParams[2] = enthUnit;
            __vstaParams[3] = tMoleRateUnit;
            __vstaParams[4] = tMassRateUnit;
            __vstaParams[5] = tStdLVolRateUnit;
            __vstaParams[6] = tStdVVolRateUnit;
            __vstaParams[7] = compUnit;
            __vstaParams[8] = compCate;
            if ((this.__vstaCacheGetCurUserUnitString10 == null))
            {
                this.__vstaCacheGetCurUserUnitString10 = this.remoteType.GetMethod("GetCurUserUnitString", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType(),
                            typeof(object).MakeByRefType()}, null);
            }
            ((System.Reflection.MethodInfo)(this.__vstaCacheGetCurUserUnitString10)).Invoke(this, __vstaParams);
            // Copied back in slot order 0 to 8. Each slot is an object, so a null result
            // simply becomes null.
            tempUnit = __vstaParams[0];
            presUnit = __vstaParams[1];
            enthUnit = __vstaParams[2];
            tMoleRateUnit = __vstaParams[3];
            tMassRateUnit = __vstaParams[4];
            tStdLVolRateUnit = __vstaParams[5];
            tStdVVolRateUnit = __vstaParams[6];
            compUnit = __vstaParams[7];
            compCate = __vstaParams[8];
        }
        
        /// <summary>
        /// The ref value comes first here: slot 0 is the value, slot 1 the parameter ID and slot 2
        /// the stream ID, the reverse of OTSPutStreamPar's ID order. Both IDs are short, so
        /// swapping them still compiles.
        /// </summary>
        public short OTSGetStreamPar(ref float parVal, short parID, short streamID)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = parVal;
            __vstaParams[1] = parID;
            __vstaParams[2] = streamID;
            if ((this.__vstaCacheOTSGetStreamPar11 == null))
            {
                this.__vstaCacheOTSGetStreamPar11 = this.remoteType.GetMethod("OTSGetStreamPar", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(short),
                            typeof(short)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSGetStreamPar11)).Invoke(this, __vstaParams)));
            // Only slot 0 is read back; the two IDs are in-only.
            parVal = ((float)(__vstaParams[0]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Stream ID first, parameter ID second, value last; nothing is read back, so the short
        /// result is the only feedback.
        /// </summary>
        public short OTSPutStreamPar(short streamID, short parID, float parVal)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = streamID;
            __vstaParams[1] = parID;
            __vstaParams[2] = parVal;
            if ((this.__vstaCacheOTSPutStreamPar12 == null))
            {
                this.__vstaCacheOTSPutStreamPar12 = this.remoteType.GetMethod("OTSPutStreamPar", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(float)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSPutStreamPar12)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Same slot layout and copy-back as OTSGetStreamPar, but bound to a separately named
        /// method with its own cache field.
        /// </summary>
        public short OTSGetStreamParInUserUnit(ref float parVal, short parID, short streamID)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = parVal;
            __vstaParams[1] = parID;
            __vstaParams[2] = streamID;
            if ((this.__vstaCacheOTSGetStreamParInUserUnit13 == null))
            {
                this.__vstaCacheOTSGetStreamParInUserUnit13 = this.remoteType.GetMethod("OTSGetStreamParInUserUnit", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(float).MakeByRefType(),
                            typeof(short),
                            typeof(short)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSGetStreamParInUserUnit13)).Invoke(this, __vstaParams)));
            parVal = ((float)(__vstaParams[0]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Same layout as OTSPutStreamPar, bound to its own separately named method.
        /// </summary>
        public short OTSPutStreamParInUserUnit(short streamID, short parID, float parVal)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = streamID;
            __vstaParams[1] = parID;
            __vstaParams[2] = parVal;
            if ((this.__vstaCacheOTSPutStreamParInUserUnit14 == null))
            {
                this.__vstaCacheOTSPutStreamParInUserUnit14 = this.remoteType.GetMethod("OTSPutStreamParInUserUnit", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(float)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheOTSPutStreamParInUserUnit14)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Returns System.SByte, so the invoked method must return a boxed SByte; a boxed short or
        /// int makes the unboxing cast throw. Slots 1 and 2 come back as the ref cost type (short)
        /// and cost value (float).
        /// </summary>
        public System.SByte GetStreamCost(short streamID, ref short costType, ref float costVal)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = streamID;
            __vstaParams[1] = costType;
            __vstaParams[2] = costVal;
            if ((this.__vstaCacheGetStreamCost15 == null))
            {
                this.__vstaCacheGetStreamCost15 = this.remoteType.GetMethod("GetStreamCost", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(float).MakeByRefType()}, null);
            }
            System.SByte __vstaReturn = ((System.SByte)(((System.Reflection.MethodInfo)(this.__vstaCacheGetStreamCost15)).Invoke(this, __vstaParams)));
            costType = ((short)(__vstaParams[1]));
            costVal = ((float)(__vstaParams[2]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Argument order differs from GetStreamCost: cost type and value go in slots 0 and 1, and
        /// the stream ID is last in slot 2.
        /// </summary>
        public System.SByte SetStreamCost(short costType, float costVal, short streamID)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = costType;
            __vstaParams[1] = costVal;
            __vstaParams[2] = streamID;
            if ((this.__vstaCacheSetStreamCost16 == null))
            {
                this.__vstaCacheSetStreamCost16 = this.remoteType.GetMethod("SetStreamCost", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(float),
                            typeof(short)}, null);
            }
            System.SByte __vstaReturn = ((System.SByte)(((System.Reflection.MethodInfo)(this.__vstaCacheSetStreamCost16)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Only noOfCuts is by reference and read back from slot 2; the size and fraction objects
        /// in slots 3 and 4 are passed by value and not read back.
        /// </summary>
        public short GetParticleSizeDistribution(short streamID, short solidCompID, ref short noOfCuts, object particleSizes, object weightFractions)
        {
            object[] __vstaParams = new object[5];
            __vstaParams[0] = streamID;
            __vstaParams[1] = solidCompID;
            __vstaParams[2] = noOfCuts;
            __vstaParams[3] = particleSizes;
            __vstaParams[4] = weightFractions;
            if ((this.__vstaCacheGetParticleSizeDistribution17 == null))
            {
                this.__vstaCacheGetParticleSizeDistribution17 = this.remoteType.GetMethod("GetParticleSizeDistribution", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(short).MakeByRefType(),
                            typeof(object),
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetParticleSizeDistribution17)).Invoke(this, __vstaParams)));
            noOfCuts = ((short)(__vstaParams[2]));
            return __vstaReturn;
        }
        
        /// <summary>
        /// Same five-slot layout as GetParticleSizeDistribution, but noOfCuts is passed by value.
        /// The lookup therefore uses plain short for slot 2, and the two methods never share a
        /// MethodInfo.
        /// </summary>
        public short PutParticleSizeDistribution(short streamID, short solidCompID, short noOfCuts, object particleSizes, object weightFractions)
        {
            object[] __vstaParams = new object[5];
            __vstaParams[0] = streamID;
            __vstaParams[1] = solidCompID;
            __vstaParams[2] = noOfCuts;
            __vstaParams[3] = particleSizes;
            __vstaParams[4] = weightFractions;
            if ((this.__vstaCachePutParticleSizeDistribution18 == null))
            {
                this.__vstaCachePutParticleSizeDistribution18 = this.remoteType.GetMethod("PutParticleSizeDistribution", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(short),
                            typeof(short),
                            typeof(object),
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutParticleSizeDistribution18)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// One object argument passed by value, short result; the slot is not read back.
        /// </summary>
        public short GetSolids(object solidCompIDs)
        {
            object[] __vstaParams = new object[1];
            __vstaParams[0] = solidCompIDs;
            if ((this.__vstaCacheGetSolids19 == null))
            {
                this.__vstaCacheGetSolids19 = this.remoteType.GetMethod("GetSolids", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(object)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCacheGetSolids19)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
        
        /// <summary>
        /// nSize and bSetFlag are forwarded as given; this wrapper does not compare nSize with the
        /// contents of solidCompIDs.
        /// </summary>
        public short PutSolidFlag(short nSize, object solidCompIDs, short bSetFlag)
        {
            object[] __vstaParams = new object[3];
            __vstaParams[0] = nSize;
            __vstaParams[1] = solidCompIDs;
            __vstaParams[2] = bSetFlag;
            if ((this.__vstaCachePutSolidFlag20 == null))
            {
                this.__vstaCachePutSolidFlag20 = this.remoteType.GetMethod("PutSolidFlag", (System.Reflection.BindingFlags.InvokeMethod | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                            typeof(short),
                            typeof(object),
                            typeof(short)}, null);
            }
            short __vstaReturn = ((short)(((System.Reflection.MethodInfo)(this.__vstaCachePutSolidFlag20)).Invoke(this, __vstaParams)));
            return __vstaReturn;
        }
    }
}
