/*
 * Fills the two-way lookup between canonical name strings and types held by a
 * TypeInfrastructureManager from the ProxyServices namespace, for the DALREZA types. AddTypesToMap
 * fills a manager the caller supplies. GetMap creates a new manager first, so each call returns
 * its own map. Each registration is a pair: one entry from name to type in CanonicalNameToTypeMap
 * and one from type to name in TypeToCanonicalNameMap, with the same string in both. Interfaces
 * and concrete classes are paired differently, as shown below.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.VisualStudio.Tools.Applications.ProxyServices;

namespace Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper
{
    /// <summary>
    /// Both attributes hide the class from IntelliSense listings and property browsers; they do not
    /// limit who can call it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public sealed class CDALREZAInitializer
    {
        /// <summary>
        /// Adds 38 name and type pairs to the given manager and returns that same instance. A null
        /// manager fails on the first line with NullReferenceException. Each name is the text
        /// "DALREZA, " followed by the namespace-qualified type name, spelled with the type's exact
        /// casing, for example "DALREZA, DALREZA.kValues".
        /// </summary>
        public static TypeInfrastructureManager AddTypesToMap(TypeInfrastructureManager typeInfrastructureManager)
        {
            // For each of the 21 interfaces, the name maps to the type with Class appended, while
            // the reverse entry starts from the interface itself. So typeof(DALREZA.ICC5) gives
            // the name, and that name gives ICC5Class, not ICC5. A new interface needs both lines,
            // with the Class type on the name side.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.ICC5", typeof(DALREZA.ICC5Class));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.ICC5), "DALREZA, DALREZA.ICC5");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IDALREZAVBServer", typeof(DALREZA.IDALREZAVBServerClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IDALREZAVBServer), "DALREZA, DALREZA.IDALREZAVBServer");
            // IDualApplication, the type of the Application and Parent properties of
            // IDualDocument, resolves by name to IDualApplicationClass.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IDualApplication", typeof(DALREZA.IDualApplicationClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IDualApplication), "DALREZA, DALREZA.IDualApplication");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IDualDocument", typeof(DALREZA.IDualDocumentClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IDualDocument), "DALREZA, DALREZA.IDualDocument");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IFlash", typeof(DALREZA.IFlashClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IFlash), "DALREZA, DALREZA.IFlash");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IDALREZAEntry", typeof(DALREZA.IDALREZAEntryClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IDALREZAEntry), "DALREZA, DALREZA.IDALREZAEntry");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IStreamUnitConversion", typeof(DALREZA.IStreamUnitConversionClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IStreamUnitConversion), "DALREZA, DALREZA.IStreamUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.ICurUnitOp", typeof(DALREZA.ICurUnitOpClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.ICurUnitOp), "DALREZA, DALREZA.ICurUnitOp");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IEnthalpy", typeof(DALREZA.IEnthalpyClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IEnthalpy), "DALREZA, DALREZA.IEnthalpy");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IKValues", typeof(DALREZA.IKValuesClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IKValues), "DALREZA, DALREZA.IKValues");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IStreamProperty", typeof(DALREZA.IStreamPropertyClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IStreamProperty), "DALREZA, DALREZA.IStreamProperty");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IUnitOpInfo", typeof(DALREZA.IUnitOpInfoClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IUnitOpInfo), "DALREZA, DALREZA.IUnitOpInfo");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IStreamInfo", typeof(DALREZA.IStreamInfoClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IStreamInfo), "DALREZA, DALREZA.IStreamInfo");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IFlowsheet", typeof(DALREZA.IFlowsheetClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IFlowsheet), "DALREZA, DALREZA.IFlowsheet");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IUnitOpSpecUnitConversion", typeof(DALREZA.IUnitOpSpecUnitConversionClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IUnitOpSpecUnitConversion), "DALREZA, DALREZA.IUnitOpSpecUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IEngUnitConversion", typeof(DALREZA.IEngUnitConversionClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IEngUnitConversion), "DALREZA, DALREZA.IEngUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.ICompPPData", typeof(DALREZA.ICompPPDataClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.ICompPPData), "DALREZA, DALREZA.ICompPPData");
            // The four mixing interfaces are registered only in this interface group; none of them
            // has a concrete-class pair further down.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.ILDensMixing", typeof(DALREZA.ILDensMixingClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.ILDensMixing), "DALREZA, DALREZA.ILDensMixing");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IElecLDensMixing", typeof(DALREZA.IElecLDensMixingClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IElecLDensMixing), "DALREZA, DALREZA.IElecLDensMixing");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.ILViscMixing", typeof(DALREZA.ILViscMixingClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.ILViscMixing), "DALREZA, DALREZA.ILViscMixing");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.IElecLViscMixing", typeof(DALREZA.IElecLViscMixingClass));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.IElecLViscMixing), "DALREZA, DALREZA.IElecLViscMixing");
            // From here on, each of the 17 concrete classes maps to itself in both directions, so
            // going from name to type and back to name returns the same string.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.Application", typeof(DALREZA.Application));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.Application), "DALREZA, DALREZA.Application");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.CCVBADocument", typeof(DALREZA.CCVBADocument));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.CCVBADocument), "DALREZA, DALREZA.CCVBADocument");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.Document", typeof(DALREZA.Document));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.Document), "DALREZA, DALREZA.Document");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.VBServer", typeof(DALREZA.VBServer));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.VBServer), "DALREZA, DALREZA.VBServer");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.Flash", typeof(DALREZA.Flash));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.Flash), "DALREZA, DALREZA.Flash");
            // The string repeats the type's own mixed casing. The literal and the type name are
            // written separately, and nothing ties them together, so they must be renamed
            // together.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.DalreZaEntry", typeof(DALREZA.DalreZaEntry));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.DalreZaEntry), "DALREZA, DALREZA.DalreZaEntry");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.StreamUnitConversion", typeof(DALREZA.StreamUnitConversion));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.StreamUnitConversion), "DALREZA, DALREZA.StreamUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.CurUnitOp", typeof(DALREZA.CurUnitOp));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.CurUnitOp), "DALREZA, DALREZA.CurUnitOp");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.Enthalpy", typeof(DALREZA.Enthalpy));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.Enthalpy), "DALREZA, DALREZA.Enthalpy");
            // The class kValues starts in lower case, while its interface above is IKValues; each
            // string follows its own type.
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.kValues", typeof(DALREZA.kValues));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.kValues), "DALREZA, DALREZA.kValues");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.StreamProperty", typeof(DALREZA.StreamProperty));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.StreamProperty), "DALREZA, DALREZA.StreamProperty");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.UnitOpInfo", typeof(DALREZA.UnitOpInfo));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.UnitOpInfo), "DALREZA, DALREZA.UnitOpInfo");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.StreamInfo", typeof(DALREZA.StreamInfo));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.StreamInfo), "DALREZA, DALREZA.StreamInfo");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.Flowsheet", typeof(DALREZA.Flowsheet));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.Flowsheet), "DALREZA, DALREZA.Flowsheet");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.UnitOpSpecUnitConversion", typeof(DALREZA.UnitOpSpecUnitConversion));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.UnitOpSpecUnitConversion), "DALREZA, DALREZA.UnitOpSpecUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.EngUnitConversion", typeof(DALREZA.EngUnitConversion));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.EngUnitConversion), "DALREZA, DALREZA.EngUnitConversion");
            typeInfrastructureManager.CanonicalNameToTypeMap.Add("DALREZA, DALREZA.CompPPData", typeof(DALREZA.CompPPData));
            typeInfrastructureManager.TypeToCanonicalNameMap.Add(typeof(DALREZA.CompPPData), "DALREZA, DALREZA.CompPPData");
            // Returns the argument itself, not a copy, so the caller's manager and the result are
            // the same object.
            return typeInfrastructureManager;
        }

        /// <summary>
        /// Internal, so callers outside this assembly and its friends cannot reach it; it builds a
        /// new manager, fills it and returns it.
        /// </summary>
        internal static TypeInfrastructureManager GetMap()
        {
            // Starting from a new manager keeps each call's map separate from any other.
            TypeInfrastructureManager typeInfrastructureManager = new TypeInfrastructureManager();
            AddTypesToMap(typeInfrastructureManager);
            return typeInfrastructureManager;
        }

        /// <summary>
        /// The empty public constructor lets an instance exist, although every other member is
        /// static and needs none.
        /// </summary>
        public CDALREZAInitializer()
        {
        }
    }
}
