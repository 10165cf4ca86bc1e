#region Using Directives

#endregion

namespace GALREVAN.Communication.Models
{
    /// <summary>
    /// Create request model of <see cref="CommentIsPublishRequestModel"/>.
    /// </summary>
    /// <remarks>
    /// <list type="bullet">
    /// <item>Create new model</item>
    /// </list>
    /// </remarks>
    public class CommentIsPublishRequestModel
    {
        /// <summary>
        /// Is publish
        /// </summary>
        public virtual bool IsPublish { get; set; }
    }
}
