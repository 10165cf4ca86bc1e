/*
 * Adds to the shared pagination request a nullable ObjectId filter and a string of related object
 * ids.
 */
using GALREVAN.Framework.Common;
using System;

namespace GALREVAN.Communication.Business.Models
{
    public class CommentQueryModel : PaginationRequest
    {
        public Guid? ObjectId { get; set; }
        public string RelatedObjIds { get; set; } 
    }
}
