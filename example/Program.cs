#region Using Directives

using System.ComponentModel.DataAnnotations;
using System.Text.Json;

#endregion

namespace GALREVAN.Example
{
    /// <summary>
    /// Does a web host's part for the models: binds the JSON body on standard input to the model
    /// whose full type name is the first argument, validates it and prints it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Binds a JSON body with the web defaults and validates all its properties, as model validation would.
        /// </summary>
        public static object Bind(Type type, string json, List<ValidationResult> errors)
        {
            var model = JsonSerializer.Deserialize(json, type, JsonSerializerOptions.Web)!;
            Validator.TryValidateObject(model, new ValidationContext(model), errors, true);
            return model;
        }

        public static int Main(string[] args)
        {
            var type = new[] { typeof(CommentService.PublicApis.CommentRequestModel), typeof(Communication.Models.CommentRequestModel) }
                .Select(model => model.Assembly.GetType(args[0])).First(found => found != null)!;
            var errors = new List<ValidationResult>();
            var model = Bind(type, Console.In.ReadToEnd(), errors);
            Console.WriteLine(JsonSerializer.Serialize(model, type, JsonSerializerOptions.Web));
            foreach (var error in errors)
            {
                Console.WriteLine($"{string.Join(", ", error.MemberNames)}: {error.ErrorMessage}");
            }
            return errors.Count == 0 ? 0 : 1;
        }
    }
}
