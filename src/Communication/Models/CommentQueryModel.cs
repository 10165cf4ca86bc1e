/*
 * Carries comment-list query filters: pagination plus optional object id, related object ids
 * string, and publish flag.
 */
namespace GALREVAN.Communication.Models
{
    public class CommentQueryModel : GALREVAN.Framework.Common.PaginationRequest
    {
        public Guid? ObjectId { get; set; }

        public string? RelatedObjIds { get; set; }

        public bool? IsPublish { get; set; }
    }
}
