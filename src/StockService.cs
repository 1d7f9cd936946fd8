/*
 * Declares a stock service contract whose members are all abstract, so no behaviour lives here and
 * a concrete subclass supplies every operation. Data passes mostly as ADO.NET DataSet or DataTable
 * objects. Many members take an int oid and return a DataSet, and many take a DataSet and return a
 * DataSet. Some return typed row objects, decimals, bools or untyped ArrayLists, and long-running
 * members accept a ProgressDelegate. The class declares no fields, so it holds no shared state and
 * sets no call order of its own.
 */
namespace Veldazo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// The class is abstract and derives from BaseService, so it cannot be created directly. Only a
    /// subclass that overrides every member below can be instantiated, and a call through a
    /// StockService reference runs that subclass's override.
    /// </summary>
    public abstract class StockService : BaseService
    {
        public abstract void MakeStandardSecurityRoles();
        public abstract System.Data.DataSet GetStockManagerDataSet();
        public abstract StockManagerDR GetStockManagerDR();
        /// <summary>
        /// Unlike the parameterless getters above it, this setter takes a securityCheck flag
        /// alongside the DataSet. It returns a DataSet rather than void, so the caller gets an
        /// object back from the override.
        /// </summary>
        public abstract System.Data.DataSet SetStockManagerDataSet(bool securityCheck, System.Data.DataSet DataSet);
        public abstract System.Data.DataTable GetStockNewCrudTable();
        /// <summary>
        /// This overload takes an oid, a securityCheck flag and eight adjacent bool flags, which
        /// are easy to transpose at a call site. The overload below keys on a string stockCode and
        /// takes neither securityCheck nor any flags.
        /// </summary>
        public abstract System.Data.DataSet GetStockDataSet(bool securityCheck, int oid, bool loadStockGroup, bool loadStockCategory, bool loadDiscountGroup, bool loadStockComponent, bool loadStockBranch, bool loadPayableStock, bool loadReceivableStock, bool loadStockBarcode);
        public abstract System.Data.DataSet GetStockDataSet(string stockCode);
        /// <summary>
        /// These three setters have the same DataSet-in, DataSet-out shape, so a caller chooses
        /// among them by name alone.
        /// </summary>
        public abstract System.Data.DataSet SetStockDataSet(System.Data.DataSet DataSet);
        public abstract System.Data.DataSet SetStockDataSet_NationalStockRestrictedLinkingSecurityRole(System.Data.DataSet ds);
        public abstract System.Data.DataSet SetStockDataSetNoAuditRequired(System.Data.DataSet DataSet);
        public abstract bool DeleteStock(int oid);
        public abstract bool DeletePayableStock(int oid, int stockOid);
        public abstract void SyncIsLinkedToNationalPriceFile();
        public abstract string GetStockSummaryHtml(int Oid);
        public abstract void SetStockPrimarySupplierForStockGroup(int payableAccountOid, int stockGroupOid);
        public abstract System.Data.DataSet GetValidContractDataSetForStock(int oid);
        /// <summary>
        /// Both consolidation methods take deleteOid first and consolidateOid second. Both are
        /// plain int, so swapping them still compiles, and argument order must be checked at each
        /// call site.
        /// </summary>
        public abstract void ConsolidateStock(int deleteOid, int consolidateOid, ProgressDelegate progress);
        public abstract void ConsolidateStockGroup(int deleteOid, int consolidateOid, ProgressDelegate progress);
        public abstract string StockTransferGetNewCode();
        public abstract System.Data.DataTable GetStockTransferNewCrudTable();
        public abstract System.Data.DataSet GetStockTransferDataSet(int oid);
        public abstract System.Data.DataSet SetStockTransferDataSet(System.Data.DataSet DataSet);
        public abstract bool DeleteStockTransfer(int transferOid);
        /// <summary>
        /// This overload adds an enumStockTransferStatus argument, and overload resolution picks it
        /// whenever a status is passed.
        /// </summary>
        public abstract bool DeleteStockTransfer(int transferOid, enumStockTransferStatus status);
        public abstract void DeleteALLStockTransfers(ProgressDelegate progress);
        /// <summary>
        /// The parameters here are named stock and branch rather than stockOid and branchOid, but
        /// they are still plain ints in the same order.
        /// </summary>
        public abstract decimal StockGetCostPriceMarginReport(int stock, int branch);
        public abstract System.Data.DataSet GetStockCategoryDataSet(int oid);
        public abstract System.Data.DataSet SetStockCategoryDataSet(System.Data.DataSet DataSet);
        /// <summary>
        /// This category delete and the group delete below both take a deleteContractReferences
        /// flag after the oid and return bool.
        /// </summary>
        public abstract bool DeleteStockCategory(int oid, bool deleteContractReferences);
        public abstract System.Data.DataTable GetStockGroupNewCrudTable();
        public abstract System.Data.DataSet GetStockGroupDataSet(bool securityCheck, int oid);
        public abstract System.Data.DataSet SetStockGroupDataSet(bool securityCheck, System.Data.DataSet DataSet);
        public abstract bool DeleteStockGroup(int oid, bool deleteContractReferences);
        public abstract System.Data.DataSet GetStockProposalDataSet(int oid);
        public abstract System.Data.DataSet SetStockProposalDataSet(System.Data.DataSet DataSet);
        public abstract bool DeleteStockProposal(int oid);
        public abstract System.Data.DataSet GetStockBranchDataSet(int oid);
        public abstract System.Data.DataSet SetStockBranchDataSet(System.Data.DataSet DataSet);
        public abstract bool DeleteStockBranch(int oid);
        public abstract StockBranchDR GetStockBranchDRFromStockAndBranch(int stockOid, int branchOid);
        public abstract System.Data.DataSet GetStockBranchDataSetFromStockAndBranch(int stockOid, int branchOid, bool loadStockBranchMonth, bool loadStockBranchBinLocation);
        /// <summary>
        /// The result is an untyped ArrayList, so callers must cast each element; only the override
        /// fixes the element type.
        /// </summary>
        public abstract System.Collections.ArrayList GetStockBranchWhereMissingBinLocation(int branchOid);
        /// <summary>
        /// This method, GetOnHandQuantityForABranch and GetCostPriceStockTransfer all take (int
        /// stockOid, int branchOid) and return decimal, so the signature alone does not tell them
        /// apart.
        /// </summary>
        public abstract decimal GetStockOnHandQuantity(int stockOid, int branchOid);
        public abstract void ConsolidateDuplicatedStockBranchRecord(int stockOid, int branchOid, ProgressDelegate progress);
        public abstract System.Data.DataTable GetStockBranchMonthProofTable(int stockBranchMonthOid);
        public abstract System.Data.DataSet CreateStockRecord(int stockProposalOid);
        /// <summary>
        /// Both file loaders take a DataTable followed by two adjacent bools, doNotInsert then
        /// doNotUpdate, which compile even if swapped.
        /// </summary>
        public abstract void LoadStockFileItemChanges(System.Data.DataTable table, bool doNotInsert, bool doNotUpdate, ProgressDelegate progress);
        public abstract void LoadStockGroupFileItemChanges(System.Data.DataTable table, bool doNotInsert, bool doNotUpdate, ProgressDelegate progress);
        /// <summary>
        /// Both importers take a path string, a deleteBeforeInsert flag and a target oid, with
        /// progress last.
        /// </summary>
        public abstract void ImportStockListFromCsv(string pathAndFilename, bool deleteBeforeInsert, int stockListOid, ProgressDelegate progress);
        public abstract void ImportReceivableStockFromCsv(string pathAndFilename, bool deleteBeforeInsert, int receivableAccountOid, ProgressDelegate progress);
        /// <summary>
        /// The six int filters come before the DateTime, and positional arguments must match this
        /// declared order exactly.
        /// </summary>
        public abstract ArrayList GetBranchSummariesForEitherStockAndBranchForParticularMonth(int stockCategoryOid, int stockGroupOid, int stockListOid, int stockOid, int branchOid, int preferredSupplierOid, DateTime monthEndingDate);
        public abstract System.Data.DataSet GetStockBranchBinLocationDataSet(int oid);
        public abstract System.Data.DataSet SetStockBranchBinLocationDataSet(System.Data.DataSet dataSet);
        /// <summary>
        /// A DataTable goes in and a DataTable comes back, unlike the DataSet-based setter above
        /// it.
        /// </summary>
        public abstract System.Data.DataTable SetStockBranchBinLocationsGivenADataTableOfRecords(System.Data.DataTable table);
        public abstract decimal GetReceivableAccountBuyingPrice(int stockOid, int receivableAccountOid);
        public abstract decimal GetReceivableAccountDiscountPercent(int stockOid, int receivableAccountOid);
        public abstract decimal GetReceivableAccountPriceBeforeDiscount(int stockOid, int receivableAccountOid);
        public abstract decimal GetOnHandQuantityForABranch(int stockOid, int branchOid);
        public abstract decimal GetCostPriceStockTransfer(int stockOid, int branchOid);
        public abstract System.Data.DataSet SetBranchBinLocation(int stockOid, int branchOid, int binLocationOid, int sortOrder);
        public abstract System.Data.DataSet SetNewStockBranchBinLocation(int stockBranchBinLocationOid, int binLocationOid);
        public abstract bool DeleteStockBranchBinLocation(int oid);
        /// <summary>
        /// averageCost and quantity are each matched by a trailing bool in the same order:
        /// updateAverageCostEvenIfZero, then updateQuantityEvenIfZero.
        /// </summary>
        public abstract void RecordManualAdjustment(string description, int stockOid, int branchOid, DateTime dateTime, decimal averageCost, decimal quantity, bool updateAverageCostEvenIfZero, bool updateQuantityEvenIfZero);
        public abstract void SetStockAdjustmentDataSet(System.Data.DataSet stockAdjustmentDS, ProgressDelegate progress);
        public abstract void SetStockTransferJournal(int stockTransferOid, int generalLedgerJournalOid);
        /// <summary>
        /// Most end-of-day members take no arguments. Three take a DateTime and one takes a
        /// branchOid, and nothing in this class sequences them, so any required order rests with
        /// callers or overrides.
        /// </summary>
        public abstract void EndOfDayStockDeleteAllZeroRecords();
        public abstract void EndOfDayStockUnlinkNonPreferredWithLinkedPreferred();
        public abstract void EndOfDayStockDeleteInvalidBarcodes();
        public abstract void EndOfDayStockDeleteBarcodesOnObsoleteStockItems();
        public abstract void EndOfDayStockRebuildPendingAndOnOrderTotals();
        public abstract void EndOfDayStockSetStockBranchShouldOrderDetails(int branchOid);
        public abstract void EndOfDayStockReviewLifeCycle();
        public abstract void EndOfDayStockRebuildInvoicedAndDispatched(DateTime dateTime);
        public abstract void EndOfDayStockRebuildTransfers(DateTime dateTime);
        public abstract void EndOfDayStockRebuildReceivedIn(DateTime monthDate);
        public abstract void EndOfDayStockRebuildOnHand();
        public abstract void EndOfDayUpdateKitCostPrices();
        public abstract void EndOfDayCheckStockCategoryOnStockGroup();
        public abstract void SetMonthEndAverageCost(int stockBranchMonthOid, decimal monthEndAverageCost);
        public abstract System.Data.DataSet GetStockTakeDataSet(int stockTake);
        public abstract System.Data.DataSet SetStockTakeDataSet(System.Data.DataSet DataSet);
        public abstract bool DeleteStockTake(int stockTakeOid);
        public abstract void ClearStockTakeOnBinLocations(int stockTakeOid);
        public abstract void PostStockAdjustments(int stockTakeOid);
        /// <summary>
        /// The result is a List&lt;string&gt; that the override builds from the given
        /// stockBranchMonth and table.
        /// </summary>
        public abstract List<string> CheckStockBranchMonthProofArrayIsValid(int stockBranchMonth, System.Data.DataTable table);
        /// <summary>
        /// Besides branchOid, the only input is the correct flag. The result is a typed List of
        /// StockBranchDR rows rather than a DataSet.
        /// </summary>
        public abstract List<StockBranchDR> GetStockBranchAverageCostInconsistencies(int branchOid, bool correct);
        public abstract void ResetStockKeyProductIndicatior(ProgressDelegate progress);
        public abstract void ResetStockWithBinLocationToNormallyStocked();
        /// <summary>
        /// Here and in StripStockCodeSuffix, progress comes first, while every other member taking
        /// a ProgressDelegate puts it last.
        /// </summary>
        public abstract void DeleteUnusedStockItems(ProgressDelegate progress, int stockCategoryOid, int payableAccountOid, int ignoreLastX, System.Data.DataTable stockCodeTable);
        /// <summary>
        /// The three ints branch, binLocation and user come before a clearType string and two
        /// bools.
        /// </summary>
        public abstract void SetStockBranchClearanceAdjustments(int branch, int binLocation, int user, string clearType, bool deleteBinIfUnused, bool removeStockFrombin);
        public abstract void PostStockTransfersToGeneralLedger(int staffOid, ProgressDelegate progress);
        public abstract void DeleteStockBarCode(int oid);
        public abstract void SetBarcodeDetails(int stockOid, string barcode, decimal quantity);
        public abstract void ChangePreferredPayableAccount(int currentPreferredPayableAccountOid, int newPreferredPayableAccountOid, string brandKeywords);
        public abstract void RecordNonStockReturn(string code, string description, string internalNotes, int communicationOid, int salesOrderOid);
        public abstract void PostStockValuationBalancingJournal(DateTime asAtDate, string reference, ProgressDelegate progress);
        public abstract void AssignOrphanStockGroupsToDefaultStockCategory();
        public abstract System.Data.DataSet GetStockListDataSet(int oid);
        public abstract System.Data.DataSet SetStockListDataSet(System.Data.DataSet ds);
        public abstract bool DeleteStockList(int oid);
        public abstract System.Data.DataSet GetStockBillOfMaterialDataSet(int oid);
        public abstract System.Data.DataSet SetStockBillOfMaterialDataSet(System.Data.DataSet DataSet);
        public abstract bool DeleteStockBillOfMaterial(int oid);
        public abstract System.Data.DataTable GetStockBillOfMaterialNewCrudTable();
        public abstract void PostBillOfMaterialMade(int oid);
        public abstract void ResetBranchAverageCostsForNothingOnHand();
        public abstract void SetStockBranchReorderLevel(int branchOid, int stockOid, decimal reorderLevel, decimal reorderQuantity, decimal maxQuantity);
        public abstract void UnlinkNationalSupplier(int nationalSupplierOid, ProgressDelegate progress);
        public abstract void StripStockCodeSuffix(ProgressDelegate progress, int payableAccountOid);
        public abstract void LoadPowerbaseCodes(System.Data.DataTable table, ProgressDelegate progress);
        /// <summary>
        /// This method and the one below return an int rather than a row or DataSet.
        /// </summary>
        public abstract int GetStockOidGivenNonStockDetails(int nonStockOid, string description, string unitDesscription, decimal sellingPrice, decimal buyPrice, int payableAccountOid, string supplierStockCode);
        public abstract int GetOrMakeStockItemFromNationalStockOrZero(NationalStockDR nationalStockDR, NationalSupplierDR nationalSupplierDR, bool setCostPrice);
    }
}
