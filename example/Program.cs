/*
 * Runs three separate demonstrations in turn and prints each result to the console. First come the
 * database columns mapped by a wizard step, then the XML that XmlSerializer writes for a set of
 * item extended properties. Last comes a single-store connection string built from settings.xml in
 * the settings folder.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Base;
using MELDADEX.App.ImportUtility.Core.Shared.Enum;
using MELDADEX.App.ImportUtility.Core.Shared.Model;
using MELDADEX.App.ImportUtility.Core.Shared.Setting;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace Example
{
    /// <summary>
    /// Uses the library as the wizard program does: a step's mapped columns, the item extended
    /// properties XML and the store connection string from settings.xml beside the program.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var step = new UserControlViewModelBase();
            step.ConfigMappingList = new ObservableCollection<ConfigMappingModel>
            {
                new ConfigMappingModel { MappedColumn = "Code", DBTableColumn = " ItemLookupCode " },
                new ConfigMappingModel { MappedColumn = "Notes", DBTableColumn = "" },
                new ConfigMappingModel { MappedColumn = "Price", DBTableColumn = "Price" }
            };
            // The step tests expect the column list to trim whitespace and drop blank columns, so
            // this line should read "ItemLookupCode, Price".
            Console.WriteLine("Mapped columns: " + string.Join(", ", step.DBTableColumnMappedList));

            var properties = new ExtendedProperties
            {
                Properties = new[]
                {
                    new Property { Name = "WholeNumber", Type = "bool", Value = "true" },
                    new Property { Name = "DoNotAllowEditUnitOfMeasure", Type = "bool", Value = "false" }
                }
            };
            var writer = new StringWriter();
            new XmlSerializer(typeof(ExtendedProperties)).Serialize(writer, properties);
            // Printing the StringWriter writes its ToString, which is the whole serialized XML
            // document.
            Console.WriteLine(writer);

            // Mode has to be set before the call, since the tests show that Central mode returns
            // an empty string instead. settings.xml is read from RHSettings.ConfigFolderName,
            // which defaults to the program's base directory.
            IUSettings.Mode = EnumMode.SingleStore;
            Console.WriteLine("Connection string: " + IUSettings.GetConnectionString());
        }
    }
}
