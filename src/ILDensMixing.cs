namespace DALREZA {
    /// <summary>
    /// Host interface with no members of its own; ILDensMixingClass is its proxy.
    /// </summary>
    public interface ILDensMixing {
    }
}
