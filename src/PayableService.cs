/*
 * Declares the abstract payable contract that concrete services must fully override: DataSet-based
 * load, save and delete for accounts, account types, invoice batches, price contracts, purchase
 * orders and rebates, plus members that post, send, consolidate or build documents and strings.
 * Some get methods and the manager save take a security flag while other members do not, so
 * whether a check applies depends on which member a caller uses. Members on purchase orders and
 * delivery notes hand back lists of ints either as return values or through out parameters. No
 * shared state or call order is declared here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// This is the abstract PayableService Class
    /// </summary>
    public abstract class PayableService : BaseService
    {
        // *** constructor
        protected PayableService() {
        }

		// *** standard methods
		public abstract void MakeStandardSecurityRoles();

		// *** methods on PayableManager service

		public abstract DataSet GetPayableManagerDataSet();
		public abstract DataSet SetPayableManagerDataSet(bool SecurityCheck, DataSet DataSet);

		// *** PayableAccounts
		public abstract DataSet GetNewPayableAccountDataSet();
		public abstract DataSet GetPayableAccountDataSet(bool checkSecurity, int oid);
		public abstract DataSet SetPayableAccountDataSet(DataSet DataSet);
		public abstract bool DeletePayableAccount(int oid);
		public abstract string GetPayableAccountSummaryHtml(int Oid);
		public abstract void PayableAccountSetAccountMonthEOMDetails(int accountOid, DateTime monthEndingDate);
		public abstract void ConsolidatePayableAccount(int deleteOid, int consolidateOid, ProgressDelegate DisplayProgress);

		// *** PayableAccountTypes
		public abstract DataSet GetPayableAccountTypeDataSet(bool checkSecurity, int oid);
		public abstract DataSet SetPayableAccountTypeDataSet(DataSet DataSet);
		public abstract bool DeletePayableAccountType(int oid);

		// *** Batches
		public abstract DataSet GetPayableInvoiceBatchDataSet(bool checkSecurity, int oid);
		public abstract DataSet SetPayableInvoiceBatchDataSet(DataSet DataSet);
		public abstract bool DeletePayableInvoiceBatch(int oid);
		public abstract void PayableInvoiceBatchPost(int oid);
		public abstract int GetPayableInvoiceBatchNumber();

		// *** for Price Contracts
		public abstract DataSet GetPayableContractDataSet(int oid);
		public abstract DataSet SetPayableContractDataSet(DataSet DataSet);
		public abstract bool DeletePayableContract(int oid);
		public abstract DataSet LoadPayableContractForPayableAccount(int accountOid, bool deleteAllFirst, DataTable table);
		public abstract void DeleteAllPayableContractForAllPayableAccounts();
		public abstract DataSet GetDataSetOfValidContractsForStock(int stockOid);
		/// <summary>
		/// Takes a DataRow rather than an oid, so the caller must already hold the national stock
		/// row; the same holds for the account lookup on the next line.
		/// </summary>
		public abstract DataTable GetDataTableOfValidContractsForNationalStock(DataRow nationalStockDataRow, int branchOid);
		public abstract int GetPayableAccountForNationalStock(DataRow nationalStockDataRow);
		public abstract DataSet GetPayableContractBestForSalesOrderLine(DataSet contracts, int salesOrderLineOid);
		public abstract int CheckAndReturnStockItemOidIfNationalStockLinked(Int32 payableAccountOid, string nationalStockCode);

		// *** generic manager object
		public abstract PayableManagerDR GetPayableManagerDR();

		// *** PurchaseOrders
		public abstract DataSet GetNewPurchaseOrderDataSet();
		public abstract DataSet GetPurchaseOrderDataSet(int oid);
		public abstract DataSet SetPurchaseOrderDataSet(DataSet DataSet);
		public abstract bool DeletePurchaseOrder(int oid);
		public abstract void SendPurchaseOrder(int oid);
		public abstract void SendCreditRequest(int oid);
		public abstract void CheckAndSetStatusOnPurchaseOrder(int oid);
		public abstract string GetPurchaseOrderAnalysisStringSummary(int oid);

		public abstract DataSet AddFreightToPurchaseOrderAndSalesOrder(Int32 purchaseOrderOid, Int32 salesOrderOid, decimal purchaseOrderAmount, decimal salesOrderAmount);
		/// <summary>
		/// Takes ten parameters including five strings in a row; the compiler cannot catch two
		/// swapped strings, so argument order matters. The returned List&lt;int&gt; has its meaning
		/// set by the override.
		/// </summary>
		public abstract List<int> CheckAndCreateDeliveryNoteAndOrGoodsReturnNote(DataSet purchaseOrderDS, Int32 staffOid, string supplierDeliveryNoteNo, string internalNotes, string supplierGRA, string supplierGoodsReturnNotes, string supplierGoodsReturnMethod, enumPurchaseOrderReturnsType purchaseOrderReturnsType, Int32 branchOid, decimal exchangeRate);

		public abstract DataSet GetDeliveryNoteDataSet(int oid);
		/// <summary>
		/// Every override must assign both out lists before a normal return, since C# requires out
		/// parameters to be definitely assigned; the string result comes back alongside them.
		/// </summary>
		public abstract string DeliveryNoteCheckMakePackingSlipsAndInvoices(int deliveryNoteOid, int returnNoteOid, out List<int> packingSlipOids, out List<int> invoiceOids);
		/// <summary>
		/// Passes delivery note rows as a non-generic ArrayList among typed arguments; its element
		/// type is not enforced, so a wrong element only fails at run time.
		/// </summary>
		public abstract DataSet SetPayableInvoiceDataSet(int staffOid, DataSet payableInvoiceDS, System.Collections.ArrayList deliveryNoteDataRowList, decimal exchangeRate, bool updateAverageCost, string ourReference, string yourReference, string transactionDescription, DateTime dueDate, decimal disputedAmount, string disputedDescription);

		// *** Funtion creates payable invoice in the otherDatabase from a payable invoice
		// done in the current database
		public abstract DataSet PayableInvoiceCreateInvoiceInOtherDatabase(DataTable payableInvoiceLineDT, string ourReference, string yourReference, string transactionDescription, DateTime date, int payableAccountOid, string otherDatabase);


		// *** maintenance methods
		public abstract void RunEndOfDayPayable(ProgressDelegate progress);
		public abstract void PostExchangeRateVariationForPayables(DateTime monthEndDate, int generalLedgerExchangeVariationAccountOid);

		public abstract int MakeRemittanceAdvice(int staffOid, int accountOid, DateTime dueDate, DataTable accountTransactionDueDT);

		public abstract string GetPurchaseOrderAsCSV(int purchaseOrderOid);

		// *** for Rebates 
		public abstract DataTable GetRebateNewCrudTable();
		public abstract DataSet GetRebateDataSet(int oid);
		public abstract DataSet SetRebateDataSet(DataSet ds);
		public abstract bool DeleteRebate(int oid);
		/// <summary>
		/// Tolerance comes first and the transaction oid second; swapping them would not compile,
		/// because an int converts to decimal but a decimal does not convert to int.
		/// </summary>
		public abstract int CreatePayableInvoiceForAccountOtherPartyTransaction(decimal tolerance , int accountOtherPartyTransactionOid);
		/// <summary>
		/// grossAmount and discountPercent are both decimal, so the compiler does not check their
		/// order; the two leading int oids are likewise interchangeable at compile time.
		/// </summary>
		public abstract int CreatePromptPaymentTransaction(int payableAccountOid, int branchOid, decimal grossAmount, decimal discountPercent);
	}
}
