/*
 * Request body carrying only a comment status enum value.
 */
using GALREVAN.CommentService.PublicApis.Enums;

namespace GALREVAN.CommentService.PublicApis
{
    public class CommentStatusRequestModel 
    {
        public virtual CommentStatusEnums StatusObj { get; set; }
    }
}
