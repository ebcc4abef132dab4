/*
 * Holds the shared state and default command behaviour for the import user controls' view models,
 * on top of Telerik's ViewModelBase. It stores the import file path, the selected sheet, the data
 * type, the mapping file path, the update-existing flag and a list of column mappings, and raises
 * change notifications for some of these. It derives the list of mapped database columns from the
 * mappings. Its command methods are virtual defaults that refuse or do nothing, for subclasses to
 * override, and IUserControlViewModel exposes a subset of them to callers.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Telerik.Windows.Controls;

namespace MELDADEX.App.ImportUtility.Core.Shared.Base
{
    public class UserControlViewModelBase : ViewModelBase, IUserControlViewModel
    {
        private string ucName;
        private bool isUpdateExistingRecord;
        private ObservableCollection<ConfigMappingModel> configMappingList;
        private bool isEditEnded;
        /// <summary>
        /// IsEditEnded, UCName and IsUpdateExistingRecord set their fields without calling
        /// OnPropertyChanged, so bindings are not told when they change.
        /// </summary>
        public bool IsEditEnded
        {
            get { return isEditEnded; }
            set 
            {
                isEditEnded = value;
            }
        }

        public string UCName
        {
            get { return ucName; }
            set
            {
                ucName = value;
            }
        }

        /// <summary>
        /// Public field behind PathFileImport; assigning it directly skips the change notification
        /// that the property raises.
        /// </summary>
        public string pathFileImport = string.Empty;
        public virtual string PathFileImport
        {
            get { return pathFileImport; }
            set
            {
                pathFileImport = value;
                OnPropertyChanged("PathFileImport");
            }
        }

        private string sheetNameSelected = string.Empty;
        public string SheetNameSelected
        {
            get { return sheetNameSelected; }
            set
            {
                sheetNameSelected = value;
                OnPropertyChanged("SheetNameSelected");
            }
        }

        private string dataType = string.Empty;
        public string DataType
        {
            get { return dataType; }
            set
            {
                dataType = value;
                OnPropertyChanged("DataType");
            }
        }

        private string pathFileMapping = string.Empty;
        public string PathFileMapping
        {
            get { return pathFileMapping; }
            set
            {
                pathFileMapping = value;
                OnPropertyChanged("PathFileMapping");
            }
        }

        public bool IsUpdateExistingRecord
        {
            get { return isUpdateExistingRecord; }
            set
            {
                isUpdateExistingRecord = value;
            }
        }

        public ObservableCollection<ConfigMappingModel> ConfigMappingList
        {
            get { return configMappingList; }
            set
            {
                configMappingList = value;
                OnPropertyChanged("ConfigMappingList");
            }
        }

        /// <summary>
        /// Rebuilt on each read. It keeps entries whose DBTableColumn is not null or whitespace,
        /// trims them and keeps duplicates: for example, " Price ", "" and null give ["Price"]. A
        /// null or empty mapping list gives an empty list, never null.
        /// </summary>
        public List<string> DBTableColumnMappedList
        {
            get
            {
                if (ConfigMappingList == null || ConfigMappingList.Count() == 0)
                {
                    return new List<string>();
                }
                var result = ConfigMappingList.Where(x => !String.IsNullOrWhiteSpace(x.DBTableColumn))
                                    .Select(x => x.DBTableColumn.Trim()).ToList();
                if (result == null || result.Count == 0)
                {
                    return new List<string>();
                }
                return result;
            }
        }

        /// <summary>
        /// Declared virtual and never raised in this class.
        /// </summary>
        public virtual event EventHandler RequestRebind;

        /// <summary>
        /// Both can-execute defaults return false, so the commands stay disabled unless a subclass
        /// overrides them.
        /// </summary>
        public virtual bool CanExecuteNextCommand()
        {
            return false;
        }

        public virtual bool CanExecuteImportCommand()
        {
            return false;
        }

        public virtual void ExecuteSaveMappingCommand()
        {

        }
        
        /// <summary>
        /// Returns void, so despite the Async suffix callers cannot await it.
        /// </summary>
        public virtual void ExecuteImportCommandAsync()
        {

        }
    }

    /// <summary>
    /// Exposes the name, the mapped columns, the rebind event, the edit flag and the command hooks,
    /// but none of the file, sheet or mapping properties of the base class.
    /// </summary>
    public interface IUserControlViewModel
    {
        string UCName { get; }
        List<string> DBTableColumnMappedList { get; }
        event EventHandler RequestRebind;
        bool IsEditEnded { get; set; }
        bool CanExecuteNextCommand();
        bool CanExecuteImportCommand();
        void ExecuteSaveMappingCommand();
        void ExecuteImportCommandAsync();
    }
}
