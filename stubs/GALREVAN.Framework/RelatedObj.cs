// Stand-in for the maker's framework type GALREVAN.Framework.Entities.RelatedObj.
namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// An object a comment is related to; no line reads a member of it.
    /// </summary>
    public class RelatedObj
    {
    }
}
