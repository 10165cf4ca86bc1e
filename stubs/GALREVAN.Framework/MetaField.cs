// Stand-in for the maker's framework type GALREVAN.Framework.Entities.Metadata.MetaField.
namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// A field of a comment's extended data; no line reads a member of it.
    /// </summary>
    public class MetaField
    {
    }
}
