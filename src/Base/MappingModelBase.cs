/*
 * Gives mapping models derived from it a settable IsDuplicate flag.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Base
{
    public class MappingModelBase
    {
        public bool IsDuplicate { get; set; }
    }
}
