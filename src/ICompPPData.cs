/*
 * Component data by position and ID: values can be read as given or in internal units, written and
 * saved, and pair values (BIP) for two component positions can be read, written and saved. All
 * methods except SaveBIP return a short.
 */
#pragma warning disable 1591

namespace DALREZA {
    public interface ICompPPData {
        
        short GetDataInInternalUnit(short compPos, short compPPID, ref float value);
        
        short GetNoComponents();
        
        short GetData(short compPos, short compPPID, object compPPVals);
        
        short PutData(short compPos, short compPPID, object compPPVals);
        
        short SaveUserCompData(short compPos);
        
        short GetBIP(short compPos1, short compPos2, object bipVals);
        
        short PutBIP(short compPos1, short compPos2, object bipVals);
        
        void SaveBIP();
    }
}

#pragma warning restore 1591
