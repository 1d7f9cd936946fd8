/*
 * Declares the abstract fixed asset contract that a subclass of BaseService must implement, with
 * no state or bodies of its own. It groups a single manager record with per-oid Get, Set and
 * Delete methods for asset types and assets, plus month-end summary, depreciation, ledger posting
 * and opening CSV loading, each bulk operation taking a caller-supplied ProgressDelegate.
 */
using System;
using System.Data;
using System.Collections;

namespace Veldazo {
    public abstract class FixedAssetService : BaseService
    {
        public abstract void MakeStandardSecurityRoles();

        //FixedAssetManager
        public abstract FixedAssetManagerDR GetFixedAssetManagerDR();
        public abstract DataSet GetFixedAssetManagerDataSet();
        public abstract DataSet SetFixedAssetManagerDataSet(DataSet ds);

        //FixedAssetType
        public abstract DataTable GetFixedAssetTypeNewCrudTable();
        public abstract DataSet GetFixedAssetTypeDataSet(int oid);
        public abstract DataSet SetFixedAssetTypeDataSet(DataSet ds);
        public abstract bool DeleteFixedAssetType(int oid);

        //FixedAsset
        public abstract DataTable GetFixedAssetNewCrudTable();
        public abstract DataSet GetFixedAssetDataSet(int oid);
        public abstract DataSet SetFixedAssetDataSet(DataSet ds);
        public abstract bool DeleteFixedAsset(int oid);

        //FixedAssetSummary
        public abstract DataTable GetSummariesDataTableForMonthEnd(DateTime monthEndDate, enumFixedAssetGroupSelection fixedAssetGroupSelection, int companyOid, int branchOid);
        /// <summary>
        /// Takes the same four arguments as the DataTable form above but returns an untyped
        /// ArrayList, so callers pick the return shape and must cast its elements.
        /// </summary>
        public abstract ArrayList GetSummariesArrayListForMonthEnd(DateTime monthEndDate, enumFixedAssetGroupSelection fixedAssetGroupSelection, int companyOid, int branchOid);
        public abstract void PostTransactionsToGeneralLedger(ProgressDelegate progress);
        public abstract void PostDepreciationForAMonth(DateTime monthEndDate, ProgressDelegate progress);
        public abstract void LoadOpeningFixedAssetsCsv(DataTable table, ProgressDelegate progress);
    }
}
