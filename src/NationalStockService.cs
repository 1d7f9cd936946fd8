/*
 * Declares the abstract national stock contract a subclass of BaseService must implement, holding
 * no state. Suppliers, powerbases, categories, groups, stock and discount groups each get a new
 * CRUD table, an oid-keyed Get, a Set that round-trips a DataSet and a bool Delete. Bulk work
 * takes a caller-supplied ProgressDelegate: loading groups and discount groups from a DataTable
 * for a supplier, checking and posting to load stock, and loading generic spreadsheets from an xls
 * file, a csv file or an in-memory DataTable.
 */
using System;
using System.Data;

namespace Veldazo {
    public abstract class NationalStockService : BaseService
    {
        //NationalManager
        public abstract DataSet GetNationalManagerDataSet();
        public abstract DataSet SetNationalManagerDataSet(DataSet ds);
        public abstract NationalManagerDR GetNationalManagerDR();

        //NationalSupplier
        public abstract DataTable GetNationalSupplierNewCrudTable();
        public abstract DataSet GetNationalSupplierDataSet(int oid);
        public abstract DataSet SetNationalSupplierDataSet(DataSet ds);
        public abstract bool DeleteNationalSupplier(int oid);
        /// <summary>
        /// These four supplier-oid methods each return bool, so a caller learns only success or
        /// failure, not how many rows were affected.
        /// </summary>
        public abstract bool DeleteNationalSupplierStockItems(int oid);
        public abstract bool SetNationalSupplierStockItemPricesToZero(int oid);
        public abstract bool SetNationalSupplierStockItemBuyPriceAndDiscountPercentToZero(int oid);
        public abstract bool DeleteNationalSupplierToLoadFileStockItems(int oid);

        //NationalPowerbase
        public abstract DataTable GetNationalPowerbaseNewCrudTable();
        public abstract DataSet GetNationalPowerbaseDataSet(int oid);
        public abstract DataSet SetNationalPowerbaseDataSet(DataSet ds);
        public abstract bool DeleteNationalPowerbase(int oid);

        //NationalStockCategory
        public abstract DataTable GetNationalStockCategoryNewCrudTable();
        public abstract DataSet GetNationalStockCategoryDataSet(int oid);
        public abstract DataSet SetNationalStockCategoryDataSet(DataSet ds);
        public abstract bool DeleteNationalStockCategory(int oid);

        //NationalStockGroup
        public abstract DataTable GetNationalStockGroupNewCrudTable();
        public abstract DataSet GetNationalStockGroupDataSet(int oid);
        public abstract DataSet SetNationalStockGroupDataSet(DataSet ds);
        public abstract bool DeleteNationalStockGroup(int oid);
        /// <summary>
        /// The supplier oid comes before the table, so rows can be loaded against a chosen
        /// supplier.
        /// </summary>
        public abstract void LoadNationalStockGroup(int nationalSupplierOid, DataTable table, ProgressDelegate progress);

        //NationalStock
        public abstract DataTable GetNationalStockNewCrudTable();
        public abstract DataSet GetNationalStockDataSet(int oid);
        public abstract DataSet SetNationalStockDataSet(DataSet ds);
        public abstract bool DeleteNationalStock(int oid);

        //NationalStockDiscountGroup
        public abstract DataTable GetNationalStockDiscountGroupNewCrudTable();
        public abstract DataSet GetNationalStockDiscountGroupDataSet(int oid);
        public abstract DataSet SetNationalStockDiscountGroupDataSet(DataSet ds);
        public abstract bool DeleteNationalStockDiscountGroup(int oid);
        public abstract bool NationalStockDiscountGroupRefreshStatistics(int oid);
        public abstract void LoadNationalStockDiscountGroup(int nationalSupplierOid, DataTable table, ProgressDelegate progress);

        //Check and post to Load Stock
        public abstract void CheckAndSyncDatabase();
        public abstract void CheckAndPostToLoadStock(ProgressDelegate progress);
        /// <summary>
        /// The parameter named nationalSupplier is an int like the supplier oids elsewhere.
        /// </summary>
        public abstract void CheckAndPostNewToLoadStock(int nationalSupplier, ProgressDelegate progress);
 
        //Loading Generic Spreadsheets
        public abstract void LoadGenericXls(int nationalSupplierOid, DateTime loadDate, string pathAndFilename, bool checkLikely, ProgressDelegate progress);
        public abstract void LoadGenericCsv(int nationalSupplierOid, DateTime loadDate, string pathAndFilename, bool checkLikely, ProgressDelegate progress);
        public abstract void LoadGenericDataTable(int nationalSupplierOid, DateTime loadDate, DataTable table, bool checkLikely, string overrideTableName, ProgressDelegate progress);

    }
}
