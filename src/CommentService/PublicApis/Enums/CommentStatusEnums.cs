namespace GALREVAN.CommentService.PublicApis.Enums
{
    /// <summary>
    /// Comment status codes with explicit, non-contiguous integer values; Undefined is 0, which is
    /// the enum's default.
    /// </summary>
    public enum CommentStatusEnums
    {
        Undefined = 0,
        Accepted = 21,
        Denied = 25,
        Spam = 28,
        Bin = 31,
        Important = 33,
        Done = 57,
        Reopen = 67,
        Pending = 73,
        Failed = 99
    }
}
