/*
 * Holds two boolean item flags, both false after construction. Each setter returns early when the
 * value is unchanged and otherwise just stores it. No change notification is raised, and the
 * constructor's assignments match the bool defaults.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Model
{
    public class ItemExtPropertiesModel
    {
        private bool wholeNumber;
        public bool WholeNumber
        {
            get { return wholeNumber; }
            set 
            {
                if(wholeNumber == value) 
                {
                    return;
                }
                wholeNumber = value;
            }
        }
        private bool doNotAllowEditUnitOfMeasure;
        public bool DoNotAllowEditUnitOfMeasure
        {
            get { return doNotAllowEditUnitOfMeasure; }
            set 
            {
                if (doNotAllowEditUnitOfMeasure == value)
                {
                    return;
                }
                doNotAllowEditUnitOfMeasure = value;
            }
        }


        public ItemExtPropertiesModel()
        {
            WholeNumber = false;
            DoNotAllowEditUnitOfMeasure = false;
        }
    }
}
