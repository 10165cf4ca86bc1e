#region Using Directives

#endregion

namespace GALREVAN.Communication.Models
{
    /// <summary>
    /// Entity enum of a <see cref="CommentStatusEnums"/>
    /// </summary>
    public enum CommentStatusEnums
    {
        /// <summary>
        /// Mặc định: 0
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Quan trọng: 33
        /// </summary>
        Important = 33,

        /// <summary>
        /// Có câu trả lời: 57
        /// </summary>
        Done = 57,

        /// <summary>
        /// Chưa giải quyết: 67
        /// </summary>
        Reopen = 67,

        /// <summary>
        /// Chờ trả lời: 73
        /// </summary>
        Pending = 73,

        /// <summary>
        /// Lỗi: 99
        /// </summary>
        Failed = 99
    }
}
