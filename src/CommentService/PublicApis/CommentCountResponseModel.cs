/*
 * Response shapes for comment counts, grouped two ways: one list of counts per status and one list
 * of counts per user, each entry pairing a nullable key with a nullable count.
 */
using System;
using System.Collections.Generic;
using GALREVAN.CommentService.PublicApis.Enums;

namespace GALREVAN.CommentService.PublicApis
{
    public class CommentCountResponseModel
    {
        public List<CommentCountByStatusResponseModel> ByStatus { get; set; }
        public List<CommentCountByUsersResponseModel> ByUsers { get; set; }
    }

    public class CommentCountByStatusResponseModel
    {
        /// <summary>
        /// Status is a plain nullable integer rather than CommentStatusEnums, so clients receive
        /// the raw number.
        /// </summary>
        public Int32? Status { get; set; }
        public Int32? Count { get; set; }
    }
    public class CommentCountByUsersResponseModel
    {
        public Guid? UserId { get; set; }
        public Int32? Count { get; set; }
    }
}
