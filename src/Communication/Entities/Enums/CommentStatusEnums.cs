/*
 * Lists comment statuses with explicit, non-consecutive values; Undefined is zero, so it is the
 * enum's default.
 */
namespace GALREVAN.Communication.Entities.Enums
{
    public enum CommentStatusEnums
    {
        Undefined = 0,
        Important = 33,
        Done = 57,
        Reopen = 67,
        Pending = 73,
        Failed = 99
    }
}
