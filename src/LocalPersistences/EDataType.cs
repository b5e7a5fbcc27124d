namespace LocalPersistences
{
    /// <summary>
    /// Which of LocalPersistence's maps a key was set in.
    /// </summary>
    public enum EDataType
    {
        EInt,
        EFloat,
        EString,
        EObjectData,
    }
}
