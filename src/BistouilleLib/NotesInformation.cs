namespace BistouilleLib
{
    /// <summary>
    /// Information on one note of the piano; only used as a field type so far.
    /// </summary>
    class NotesInformation
    {
    }
}
