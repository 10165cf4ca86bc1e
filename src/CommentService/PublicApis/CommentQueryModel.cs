/*
 * Query filters for listing comments, added on top of PaginationRequest's paging fields; every
 * filter is nullable or a list, so each can be left unset.
 */
using GALREVAN.Framework.Common;
using System;
using System.Collections.Generic;

namespace GALREVAN.CommentService.PublicApis
{
    public class CommentQueryModel : PaginationRequest
    {
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// A single string, unlike the typed Guid list in ListUserId.
        /// </summary>
        public string RelatedObjIds { get; set; }
        public bool? IsPublish { get; set; }
        public List<int> ListStatus { get; set; }
        public bool? IsOwner { get; set; }
        public Guid? OwnerId { get; set; }
        public List<Guid> ListUserId { get; set; }
    }
}
