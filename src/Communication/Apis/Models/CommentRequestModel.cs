/*
 * Carries a comment's message, reference, attachment and status, tied to the object it belongs to
 * through ObjectId and ObjectType.
 */
#region Using Directives

using GALREVAN.Communication.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

#endregion

namespace GALREVAN.Communication.Apis.Models
{
    public class CommentRequestModel
    {
        public Guid ObjectId { get; set; }
        /// <summary>
        /// Data-annotation validation rejects an ObjectType longer than 20 characters.
        /// </summary>
        [StringLength(20)]
        public string ObjectType { get; set; }
        public string Ref { get; set; }
        public string Message { get; set; }
        public virtual CommentStatusEnums StatusObj { get; set; }
        public string Attachment { get; set; }
    }
}
