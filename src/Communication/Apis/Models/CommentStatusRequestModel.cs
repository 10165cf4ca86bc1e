/*
 * Holds only a status value, typed by the comment status enum.
 */
using GALREVAN.Communication.Entities.Enums;

namespace GALREVAN.Communication.Apis.Models
{
    public class CommentStatusRequestModel
    {
        public virtual CommentStatusEnums StatusObj { get; set; }
    }
}
