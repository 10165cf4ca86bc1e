/*
 * Sends JSON bodies through the example's Bind, which deserializes with JsonSerializerOptions.Web
 * and runs data-annotation validation on every property, then checks the bound values of each
 * job's request, query and count models. One body is usually bound to the matching types of
 * several namespaces, so the same JSON must yield the same values in each. Some tests bind an
 * empty or partial object to pin what unset properties hold, and the counts test serializes the
 * model back to compare it with its input.
 */
#region Using Directives

using GALREVAN.Example;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Xunit;
using Apis = GALREVAN.Communication.Apis.Models;
using Business = GALREVAN.Communication.Business.Models;
using Entities = GALREVAN.Communication.Entities.Enums;
using Models = GALREVAN.Communication.Models;
using PublicApis = GALREVAN.CommentService.PublicApis;

#endregion

namespace GALREVAN.Tests
{
    /// <summary>
    /// Each job's body, bound and validated by the example as a web host would.
    /// </summary>
    public class ModelBindingTests
    {
        /// <summary>
        /// One fixed Guid is interpolated into the bodies and expected in the assertions, so a
        /// mismatch shows a binding fault rather than a random value.
        /// </summary>
        private static readonly Guid Id = new("3f2504e0-4f89-11d3-9a0c-0305e82c3301");

        /// <summary>
        /// Throws away the validation results, so only tests that check bound values use it; the
        /// tests that check errors call Program.Bind directly.
        /// </summary>
        private static T Bind<T>(string json) => (T)Program.Bind(typeof(T), json, new List<ValidationResult>());

        [Fact]
        public void NewCommentBindsItsFieldsAndRefusesObjectTypeOver20()
        {
            // The $$ raw string keeps single braces as JSON and interpolates only {{Id}}. Each
            // type is asserted only on its own members; by default the serializer ignores
            // properties a type does not declare.
            var body = $$"""{"objectId":"{{Id}}","objectType":"news","ref":"r","message":"m","statusObj":73,"attachment":"a","relatedObjs":[{}],"metadataContentObjs":[{}],"isPublish":true}""";
            var publicApi = Bind<PublicApis.CommentRequestModel>(body);
            Assert.Equal((Id, "news", "r", "m", PublicApis.Enums.CommentStatusEnums.Pending, "a", 1, 1, (bool?)true),
                (publicApi.ObjectId, publicApi.ObjectType, publicApi.Ref, publicApi.Message, publicApi.StatusObj, publicApi.Attachment, publicApi.RelatedObjs.Count, publicApi.MetadataContentObjs.Count, publicApi.IsPublish));
            var api = Bind<Apis.CommentRequestModel>(body);
            Assert.Equal((Id, "news", "r", "m", Entities.CommentStatusEnums.Pending, "a"),
                (api.ObjectId, api.ObjectType, api.Ref, api.Message, api.StatusObj, api.Attachment));
            var model = Bind<Models.CommentRequestModel>(body);
            Assert.Equal((Id, "news", "r", "m", Models.CommentStatusEnums.Pending, "a", 1),
                (model.ObjectId, model.ObjectType, model.Ref, model.Message, model.StatusObj, model.Attachment, model.MetadataContentObjs!.Count));

            // An empty object sets nothing, so this pins the values the public model's status and
            // publish flag start with.
            var omitted = Bind<PublicApis.CommentRequestModel>("{}");
            Assert.Equal((PublicApis.Enums.CommentStatusEnums.Undefined, (bool?)null), (omitted.StatusObj, omitted.IsPublish));

            foreach (var type in new[] { typeof(PublicApis.CommentRequestModel), typeof(Apis.CommentRequestModel), typeof(Models.CommentRequestModel) })
            {
                var errors = new List<ValidationResult>();
                // 21 characters must give exactly one error, naming only ObjectType, so no other
                // property may fail on a body that sets nothing else.
                Program.Bind(type, $$"""{"objectType":"{{new string('x', 21)}}"}""", errors);
                Assert.Equal("ObjectType", Assert.Single(Assert.Single(errors).MemberNames));
                // Cleared so the 20-character case sees only its own errors; together the two
                // cases show that 20 characters pass and 21 do not.
                errors.Clear();
                Program.Bind(type, $$"""{"objectType":"{{new string('x', 20)}}"}""", errors);
                Assert.Empty(errors);
            }
        }

        [Fact]
        public void StatusChangeBindsTheEnumOfItsNamespace()
        {
            // The same number must bind to the Done member of each namespace's own enum, which the
            // assertions require to share that value.
            const string body = """{"statusObj":57}""";
            Assert.Equal(PublicApis.Enums.CommentStatusEnums.Done, Bind<PublicApis.CommentStatusRequestModel>(body).StatusObj);
            Assert.Equal(Entities.CommentStatusEnums.Done, Bind<Apis.CommentStatusRequestModel>(body).StatusObj);
            Assert.Equal(Models.CommentStatusEnums.Done, Bind<Models.CommentStatusRequestModel>(body).StatusObj);
            Assert.Equal(PublicApis.Enums.CommentStatusEnums.Undefined, Bind<PublicApis.CommentStatusRequestModel>("{}").StatusObj);
        }

        [Fact]
        public void PublishBindsTrueAndOmittedIsFalse()
        {
            const string body = """{"isPublish":true}""";
            Assert.True(Bind<PublicApis.CommentIsPublishRequestModel>(body).IsPublish);
            Assert.True(Bind<Models.CommentIsPublishRequestModel>(body).IsPublish);
            // An omitted isPublish leaves this non-nullable bool at false.
            Assert.False(Bind<PublicApis.CommentIsPublishRequestModel>("{}").IsPublish);
        }

        [Fact]
        public void QueryBindsPagingAndFiltersAndOmittedFiltersStayNull()
        {
            // relatedObjIds stays one comma-joined string; binding does not split it.
            var body = $$"""{"pageIndex":2,"pageSize":10,"objectId":"{{Id}}","relatedObjIds":"a,b","isPublish":true,"listStatus":[21],"isOwner":false,"ownerId":"{{Id}}","listUserId":["{{Id}}"]}""";
            var publicApi = Bind<PublicApis.CommentQueryModel>(body);
            Assert.Equal((2, 10, (Guid?)Id, "a,b", (bool?)true, 21, (bool?)false, (Guid?)Id, Id),
                (publicApi.PageIndex, publicApi.PageSize, publicApi.ObjectId, publicApi.RelatedObjIds, publicApi.IsPublish, Assert.Single(publicApi.ListStatus), publicApi.IsOwner, publicApi.OwnerId, Assert.Single(publicApi.ListUserId)));
            var business = Bind<Business.CommentQueryModel>(body);
            Assert.Equal((2, 10, (Guid?)Id, "a,b"), (business.PageIndex, business.PageSize, business.ObjectId, business.RelatedObjIds));
            var model = Bind<Models.CommentQueryModel>(body);
            Assert.Equal((2, 10, (Guid?)Id, "a,b", (bool?)true), (model.PageIndex, model.PageSize, model.ObjectId, model.RelatedObjIds, model.IsPublish));

            var omitted = Bind<PublicApis.CommentQueryModel>("""{"pageIndex":1}""");
            // The default of a tuple of nullables is all nulls, so one assertion proves that none
            // of the seven omitted filters got a value.
            Assert.Equal(default((Guid?, string?, bool?, List<int>?, bool?, Guid?, List<Guid>?)),
                (omitted.ObjectId, omitted.RelatedObjIds, omitted.IsPublish, omitted.ListStatus, omitted.IsOwner, omitted.OwnerId, omitted.ListUserId));
        }

        [Fact]
        public void CountsKeepUnnamedStatusAndNullUserAndWriteBackTheSameJson()
        {
            const string body = """{"byStatus":[{"status":5,"count":2}],"byUsers":[{"userId":null,"count":1}]}""";
            var counts = Bind<PublicApis.CommentCountResponseModel>(body);
            Assert.Equal(5, Assert.Single(counts.ByStatus).Status);
            Assert.Null(Assert.Single(counts.ByUsers).UserId);
            // The round trip matches only if serialization writes the same camelCase names in the
            // same order, writes a null userId instead of skipping it, and emits no indentation.
            Assert.Equal(body, JsonSerializer.Serialize(counts, JsonSerializerOptions.Web));
        }
    }
}
