#region Using Directives

using GALREVAN.Framework.Entities.Metadata;
using System.ComponentModel.DataAnnotations;

#endregion

namespace GALREVAN.Communication.Models
{
    /// <summary>
    /// Create request model of <see cref="CommentRequestModel"/>
    /// </summary>
    /// <remarks>
    /// <list type="bullet">
    /// <item>Create new request model of Comment</item>
    /// </list>
    /// </remarks>
    public class CommentRequestModel
    {
        /// <summary>
        /// Id of <see cref="GALREVAN.Framework.Entities.BaseEntity.Id"/>
        /// </summary>
        public Guid ObjectId { get; set; }

        /// <summary>
        ///  Loại đối tượng: 1.0
        /// </summary>
        [StringLength(20)]
        public string? ObjectType { get; set; }

        /// <summary>
        /// Link
        /// </summary>
        public string? Ref { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        public string? Message { get; set; }

        /// <summary>
        /// StatusObj <see cref="CommentStatusEnums"/> 
        /// </summary>
        public virtual CommentStatusEnums StatusObj { get; set; }

        /// <summary>
        /// Url đính kèm
        /// </summary>
        public string? Attachment { get; set; }

        /// <summary>
        /// Dữ liệu mở rộng của đối tượng
        /// </summary>
        public List<MetaField>? MetadataContentObjs { get; set; }
    }
}
