#region Using Directives

#endregion

namespace GALREVAN.Communication.Models
{
    /// <summary>
    /// Create request model of <see cref="CommentStatusRequestModel"/>.
    /// </summary>
    /// <remarks>
    /// <list type="bullet">
    /// <item>Create new model</item>
    /// </list>
    /// </remarks>
    public class CommentStatusRequestModel
    {
        /// <summary>
        /// Status obj 
        /// </summary>
        public virtual CommentStatusEnums StatusObj { get; set; }
    }
}
