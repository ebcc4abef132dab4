/*
 * Links one mapped column name to a database column and flags whether the mapping is required.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Model
{
    public class ConfigMappingModel
    {
        public string MappedColumn { get; set; }
        public string DBTableColumn { get; set; }
        public bool IsRequired { get; set; }
    }
}
