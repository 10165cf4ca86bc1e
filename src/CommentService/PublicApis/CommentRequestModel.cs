/*
 * Request body describing a comment: the object it targets, its text and reference, status,
 * related objects, attachment, metadata fields and publish flag.
 */
using GALREVAN.CommentService.PublicApis.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.CommentService.PublicApis
{
    public class CommentRequestModel
    {
        public Guid ObjectId { get; set; }
        /// <summary>
        /// Caps ObjectType at 20 characters when data-annotation validation runs.
        /// </summary>
        [StringLength(20)]
        public string ObjectType { get; set; }
        public string Ref { get; set; }
        public string Message { get; set; }
        public virtual CommentStatusEnums StatusObj { get; set; }
        public virtual List<RelatedObj> RelatedObjs { get; set; }
        public string Attachment { get; set; }
        public List<MetaField> MetadataContentObjs { get; set; }
        /// <summary>
        /// Nullable, unlike the flag in CommentIsPublishRequestModel, so a caller can leave it
        /// unset.
        /// </summary>
        public bool? IsPublish { get; set; }
    }
}
