/*
 * Request body holding one non-nullable publish flag, which defaults to false.
 */
namespace GALREVAN.CommentService.PublicApis
{
    public class CommentIsPublishRequestModel
    {
        public virtual bool IsPublish { get; set; }
    }
}
