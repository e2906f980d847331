namespace DALREZA {
    /// <summary>
    /// Host interface with no members of its own; IElecLDensMixingClass is its proxy.
    /// </summary>
    public interface IElecLDensMixing {
    }
}
