using MELDADEX.App.ImportUtility.Core.Shared.Base;

namespace MELDADEX.App.ImportUtility.Core.Shared.Model
{
    /// <summary>
    /// Mapping Model For Item Alias
    /// </summary>
    public class AliasMappingModel : MappingModelBase
    {
        /// <summary>
        /// Both values are stored as given; nothing here trims or checks them.
        /// </summary>
        public string Alias { get; set; }
        public string ItemLookupCode { get; set; }
    }
}
