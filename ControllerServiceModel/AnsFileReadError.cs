/*
 * Outcomes of reading a network-state file. The last three members are aliases that share values
 * with earlier ones: ControllerOffline equals AtdecServerNotOnline, and None and __NoError equal
 * NoError. Comparing against either name therefore gives the same result.
 */
namespace ControllerServiceModel
{
    /// <summary>
    /// Result of reading a network-state (ANS) file.
    /// </summary>
    public enum AnsFileReadError
    {
        NoError,
        Unknown,
        AccessDenied,
        FileRead,
        IncompatibleDumpVersion,
        ParseError,
        MissingKey,
        InvalidKey,
        InvalidValue,
        OtherError,
        DuplicateEntityId,
        NotCompliant,
        Incomplete,
        MissingInformation,
        IncompatibleEntityModelVersion,
        OperationNotSupported,
        AtdecServerNotOnline,
        __InternalError,
        ControllerOffline = AtdecServerNotOnline,
        None = NoError,
        __NoError = NoError,
    }
}
