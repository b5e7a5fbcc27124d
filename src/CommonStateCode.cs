/// <summary>
/// Result codes of a download or file step, as the Lua side sees them through CommonStateCodeWrap.
/// </summary>
public enum CommonStateCode
{
    eNull,
    eOK,
    eHttpProcessing,
    eFinish,
    eFileExists,
    eUnreachable,
    eError,
    eAborted,
    eConnectionTimedOut,
    eTimedOut,
    eDontSupportResume,
    eFileLengthError,
    eCRCError,
    eUncompressError,
    eFileNotInCDNDict,
}
