namespace DALREZA {
    /// <summary>
    /// Host interface with no members of its own; IElecLViscMixingClass is its proxy.
    /// </summary>
    public interface IElecLViscMixing {
    }
}
