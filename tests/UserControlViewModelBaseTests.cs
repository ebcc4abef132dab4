/*
 * Checks two behaviours of the wizard step view model. Setting the five step properties used here
 * raises PropertyChanged with each property's name. The mapped database column list is derived
 * from ConfigMappingList.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Base;
using MELDADEX.App.ImportUtility.Core.Shared.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xunit;

namespace ImportUtility.Core.Shared.Tests
{
    public class UserControlViewModelBaseTests
    {
        [Fact]
        public void SettingStepStateRaisesPropertyChangedWithItsName()
        {
            var step = new UserControlViewModelBase();
            var raised = new List<string>();
            // The handler records names in order, so the assertion also checks one event per
            // assignment, in assignment order.
            step.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            step.PathFileImport = "items.xlsx";
            step.SheetNameSelected = "Sheet1";
            step.DataType = "Item";
            step.PathFileMapping = "items.map";
            step.ConfigMappingList = new ObservableCollection<ConfigMappingModel>();

            Assert.Equal(new[] { "PathFileImport", "SheetNameSelected", "DataType", "PathFileMapping", "ConfigMappingList" },
                         raised);
        }

        [Fact]
        public void DBTableColumnMappedListTrimsAndDropsBlankColumns()
        {
            var step = new UserControlViewModelBase();
            // A new step is expected to return an empty list, not null, before any mappings are
            // set.
            Assert.Empty(step.DBTableColumnMappedList);

            step.ConfigMappingList = new ObservableCollection<ConfigMappingModel>
            {
                new ConfigMappingModel { DBTableColumn = " Price " },
                new ConfigMappingModel { DBTableColumn = "" },
                new ConfigMappingModel { DBTableColumn = null },
                new ConfigMappingModel { DBTableColumn = "Cost" }
            };

            // From " Price ", "", null and "Cost", whitespace is trimmed and the empty and null
            // entries are dropped, keeping the order Price, Cost.
            Assert.Equal(new[] { "Price", "Cost" }, step.DBTableColumnMappedList);
        }
    }
}
