/*
 * Holds one item's values as flat properties, inheriting IsDuplicate from MappingModelBase. These
 * are item fields, then code-and-ID pairs for category, department, tax, message, parent,
 * tag-along and supplier, then supplier ordering details and two flags. Value-type fields read as
 * zero or false when unset, so an unset Price is 0, while the sale dates are nullable and stay
 * null. The class has no logic, so any link between a code and its ID lies outside this type.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Base;
using MELDADEX.Store.Core.EntityFramework.Enums;
using System;

namespace MELDADEX.App.ImportUtility.Core.Shared.Model
{
    /// <summary>
    /// Mapping Model For Item
    /// </summary>
    public class ItemMappingModel : MappingModelBase
    {
        /*Item table fields mapping file*/
        public int ID { get; set; }
        public string ItemLookupCode { get; set; }
        public int BarcodeFormat { get; set; }
        public string BinLocation { get; set; }
        public decimal BuydownPrice { get; set; }
        public double BuydownQuantity { get; set; }
        public decimal Cost { get; set; }
        public string Description { get; set; }
        public string ExtendedDescription { get; set; }
        public bool FoodStampable { get; set; }
        public bool ItemNotDiscountable { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// ItemType holds text while ItemTypeID holds the enum from the store entity library, and
        /// nothing here keeps the two in step.
        /// </summary>
        public MELDADEX.Store.Core.EntityFramework.Enums.ItemType ItemTypeID { get; set; }
        public decimal Price { get; set; }
        public decimal PriceA { get; set; }
        public decimal PriceB { get; set; }
        public decimal PriceC { get; set; }
        public decimal MSRP { get; set; }
        public decimal PriceLowerBound { get; set; }
        public decimal PriceUpperBound { get; set; } 
        public double ReorderPoint { get; set; } 
        public double RestockLevel { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// Nullable, so a missing sale start or end reads as null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> SaleStartDate { get; set; }
        public Nullable<DateTime> SaleEndDate { get; set; }
        public string SubDescription1 { get; set; }
        public string SubDescription2 { get; set; }
        public string SubDescription3 { get; set; }
        public double Weight { get; set; } 
        public double TareWeight { get; set; }
        public double TareWeightPercent { get; set; }
        public string UnitOfMeasure { get; set; }
        public bool WebItem { get; set; }
        public string TagAlongItemCode { get; set; }
        /// <summary>
        /// Paired with TagAlongItemCode. An unset ID reads as 0, which cannot be told apart here
        /// from an explicit 0.
        /// </summary>
        public int TagAlongItemID { get; set; }
        public double TagAlongQuantity { get; set; }
        public decimal CommissionAmount { get; set; }
        public decimal CommissionMaximum { get; set; }
        public int CommissionMode { get; set; }
        public float CommissionPercentProfit { get; set; }
        public float CommissionPercentSale { get; set; }
        public bool PriceMustBeEntered { get; set; }
        public bool QuantityEntryNotAllowed { get; set; }
        public bool DoNotOrder { get; set; }
        public string ParentItemCode { get; set; }
        /// <summary>
        /// Follows the same code-and-ID pairing as the tag-along fields, for the parent item.
        /// </summary>
        public int ParentItemID { get; set; }
        public double ParentQuantity { get; set; }
        public string PictureName { get; set; }
        /*Category fields mapping file*/
        public string CategoryCode { get; set; }
        /// <summary>
        /// Category, department, tax, message and supplier each follow this pattern: a string code
        /// plus an int ID, each set on its own.
        /// </summary>
        public int CategoryID { get; set; }
        /*Department fields mapping file*/
        public string DepartmentCode { get; set; }
        public int DepartmentID { get; set; }
        /*Tax fields mapping file*/
        public string ItemTaxCode { get; set; }
        public int TaxID { get; set; }
        /*Message fields mapping file*/
        public string ItemMessageCode { get; set; }
        public int MessageID { get; set; }
        /*ItemSupplier fields mapping file*/
        public string SupplierCode { get; set; }
        public int SupplierID { get; set; }
        /// <summary>
        /// SupplierCost is separate from Cost, so an item can carry both a base cost and a supplier
        /// cost.
        /// </summary>
        public decimal SupplierCost { get; set; }
        public double SupplierMinimumOrder { get; set; }
        public int SupplierMasterPackQuantity { get; set; }
        public string SupplierReorderNumber { get; set; }
        /*ItemExtProperties fields mapping file*/
        public bool WholeNumber { get; set; }
        /// <summary>
        /// Sits beside WholeNumber, a flag that ItemExtPropertiesModel also has.
        /// DoNotAllowEditUnitOfMeasure has no counterpart in this class.
        /// </summary>
        public bool Taxable { get; set; }
    }
}
