// Stand-in for the item type enum of the store's entity enums: the library uses only the type.
namespace MELDADEX.Store.Core.EntityFramework.Enums
{
    /// <summary>
    /// Item type; its members live in the store's entity library.
    /// </summary>
    public enum ItemType
    {
    }
}
