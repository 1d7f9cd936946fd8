/*
 * Declares the abstract receivable contract, the largest here, covering accounts, account types,
 * contracts and contract groups, discount groups, quotes, orders, packing slips, invoices,
 * promotions, delivery addresses, job costing and recurring invoices. Most entities follow a
 * DataSet get, save and delete pattern by oid, some with a NewCrudTable member returning a
 * DataTable. Pricing lookups hand their results back through out parameters rather than a return
 * value, and several bulk or maintenance routines take a ProgressDelegate from the caller.
 * Concrete subclasses must override every member; no shared state or required call order is
 * declared here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;

namespace Veldazo
{
	/// <summary>
	/// This is the abstract ReceivableService Class
	/// </summary>
public abstract class ReceivableService : BaseService
{
	// *** standard methods
	public abstract void MakeStandardSecurityRoles();

	// *** for ReceivableContractGroups
	public abstract DataTable GetReceivableContractGroupNewCrudTable();
	public abstract DataSet GetReceivableContractGroupDataSet(int oid, bool loadContracts);
	public abstract DataSet SetReceivableContractGroupDataSet(DataSet ds);
	public abstract bool DeleteReceivableContractGroup(int oid);
	public abstract void MakeReceivableContractGroupForNPF(int existingReceivableContractGroupOid , ProgressDelegate progress); 
	/// <summary>
	/// Returns a List&lt;AccountDR&gt; instead of a DataSet; the user, contract group and entity
	/// group arguments are all int, so their order is not checked by the compiler.
	/// </summary>
	public abstract List<AccountDR> SynchronizeContractEntitiesWithEntityGroup(int userId , int receivableContractGroup , int entityGroup, ProgressDelegate progress);

	// *** ReceivableAccounts
	public abstract DataTable GetReceivableAccountNewCrudTable();
	public abstract DataSet GetNewReceivableAccountDataSet();
	/// <summary>
	/// Three bool flags follow the oid; positional bools are easy to swap unnoticed, so naming the
	/// arguments at the call site keeps them apart.
	/// </summary>
	public abstract DataSet GetReceivableAccountDataSet(bool checkSecurity, int oid , bool loadReceivableContract, bool loadReceivableAccountDeliveryAddress);
	public abstract string GetReceivableAccountSummaryHtml(int Oid);

	public abstract DataSet SetReceivableAccountDataSet(bool checkSecurity, DataSet ds);
	public abstract bool DeleteReceivableAccount(int oid);
	public abstract void ConsolidateReceivableAccount(int deleteOid, int consolidateOid, 	ProgressDelegate progress);
	public abstract DataSet SetReceivableStockDataSet(DataSet ds);
	public abstract string GetReceivableAccountStockFileDetails(int Oid, bool onlyStockReceivableAccountHasBought, enumReceivableAccountStockFileFormat stockFileFormat);
	/// <summary>
	/// The two overloads differ only in their second parameter, a bool in the one above and an
	/// enumStockFileExportSelection here, so the compile-time type of that argument picks the
	/// override.
	/// </summary>
	public abstract string GetReceivableAccountStockFileDetails(int Oid, enumStockFileExportSelection stockFileExportSelection, enumReceivableAccountStockFileFormat stockFileFormat);

	// *** ReceivableAccountTypes
	public abstract DataSet GetReceivableAccountTypeDataSet(bool checkSecurity, int oid);
	public abstract DataSet SetReceivableAccountTypeDataSet(DataSet DataSet);
	public abstract bool DeleteReceivableAccountType(int oid);

	// *** methods on ReceivableManager service
	public abstract DataSet GetReceivableManagerDataSet();
	public abstract DataSet SetReceivableManagerDataSet(bool SecurityCheck, DataSet DataSet);

	// *** generic manager object
	public abstract ReceivableManagerDR GetReceivableManagerDR();

	// ** SalesQuotes
	public abstract DataSet GetSalesQuoteDataSet(bool checkSecurity, int oid);
	public abstract DataSet SetSalesQuoteDataSet(DataSet ds);
	/// <summary>
	/// The only member in this contract with a Guid parameter; it returns nothing and takes the
	/// quote oid first.
	/// </summary>
	public abstract void SetSalesQuoteGuid(int oid, Guid guid);
	public abstract bool DeleteSalesQuote(int oid);
	/// <summary>
	/// Lock and unlock for quotes, like those for sales orders, take only an oid and return void,
	/// so no failure can be reported through a return value.
	/// </summary>
	public abstract void UnlockSalesQuote(int oid);
	public abstract void LockSalesQuote(int oid);
	public abstract DataSet SalesQuoteResetSellingPriceAndDiscount(DataSet ds);
	public abstract DataSet SalesQuoteSendQuote(int salesQuoteOid, string overrideTransportAddress, enumCommunicationTransportMethod overrideTransortMethod);
	public abstract string SalesQuoteGetNewCode();
	/// <summary>
	/// Takes twelve parameters, including four decimals in a row and then three strings followed by
	/// an int; the compiler cannot catch swapped decimals or strings, so argument order must be
	/// checked.
	/// </summary>
	public abstract SalesQuoteLineDR GetSalesQuoteLineGivenReceivableAndStock(enumSalesQuoteLineType lineType, int receivableAccount, int stock, int branch, decimal costPriceMarginReport, decimal quantity, decimal price, decimal discountPercent, string pricingReference, string notes , string supplierContractRef , int supplierContractPayableAccount);

	// *** just the price finder for QOS
	public abstract void ReceivableAccountFindDiscountRateAndPrice(int ReceivableAccountOid, DateTime date, int stock, decimal quantity, out decimal price, out decimal discountPercent , out string pricingReference , out string supplierContractRef);
	/// <summary>
	/// Differs from the overload above only by a trailing out decimal; every override of either
	/// must assign all its out parameters before a normal return, and callers must supply a
	/// variable for each.
	/// </summary>
	public abstract void ReceivableAccountFindDiscountRateAndPrice(int ReceivableAccountOid, DateTime date, int stock, decimal quantity, out decimal price, out decimal discountPercent , out string pricingReference , out string supplierContractRef , out decimal marginProtectionClaimPercent);
	/// <summary>
	/// Unlike the two overloads above, the plain string otherDatabase comes after the out
	/// parameters, so it is the last argument at the call site.
	/// </summary>
	public abstract void ReceivableAccountFindDiscountRateAndPriceInOtherDatabase(int ReceivableAccountOid, DateTime date, int stock, decimal quantity, out decimal price, out decimal discountPercent , out string pricingReference , out string supplierContractRef , string otherDatabase);
	/// <summary>
	/// Returns a ReceivableContractDR and also reports six results through out parameters, so a
	/// caller gets both; the three adjacent int ids and two adjacent decimal prices ahead of them
	/// are order-sensitive.
	/// </summary>
	public abstract ReceivableContractDR ReceivableAccountFindDiscountRateAndPriceGivenDiscountGroupAndOrStockGroup(int ReceivableAccountOid, DateTime date, decimal quantity, int overrideDiscountGroupForNationalStockSalesOid, int discountGroupOid, int stockGroupOid, decimal inputSellingPrice, decimal inputCostPrice, out decimal price, out decimal discountPercent , out string pricingReference , out string supplierContractRef , out decimal costPlusMarginPercent, out decimal marginProtectionClaimPercent);
    
	public abstract void ReceivableAccountSetAccountMonthEOMDetails(int ReceivableAccountOid, DateTime nextMonthEndDate);
	public abstract void ReceivableAccountCalculatePointsAndPost(int ReceivableAccountOid, DateTime monthEndDate);
	/// <summary>
	/// Passes two adjacent bools and later two adjacent ints, which the compiler cannot tell apart
	/// if swapped.
	/// </summary>
	public abstract void ReceivableAccountResetWebUserAccess(int ReceivableAccountOid, string userCode, string userPasswordEncrypted, bool accessAccountAllowed, bool active , string taxNo, int tradTaxOid , int entityGroupOid , string tradeCompanyName);

	// *** for SalesOrders
	public abstract DataSet GetSalesOrderDataSet(bool securityCheck, int oid);
	/// <summary>
	/// Unlike the get, the save takes a userOid rather than a security flag.
	/// </summary>
	public abstract DataSet SetSalesOrderDataSet(int userOid, DataSet ds);
	public abstract bool DeleteSalesOrder(int oid);
	public abstract void UnlockSalesOrder(int salesOrderOid);
	public abstract void LockSalesOrder(int salesOrderOid);
	/// <summary>
	/// Returns an untyped ArrayList, so callers must cast its elements; the only date argument
	/// comes last, after the cash sale string and rounding amount.
	/// </summary>
	public abstract ArrayList SalesOrderInvoiceOutstandingPackingSlips(int salesOrderOid, String cashSalePaymentDetails, decimal cashSaleRoundingAmount, DateTime latestDateOfPackingSlipsToInvoice);
	public abstract DataSet GetSalesOrderLineDataSet(bool checkSecurityRole, int salesOrderLineOid);
	
	// *** for DiscountGroups
	public abstract DataSet GetDiscountGroupDataSet(int oid);
	public abstract DataSet SetDiscountGroupDataSet(bool securityCheck, DataSet ds);
	/// <summary>
	/// Takes a second bool beside the oid, unlike the other delete members here, which take only an
	/// oid.
	/// </summary>
	public abstract bool DeleteDiscountGroup(int oid , bool deleteContractReferences);
	public abstract void ConsolidateDiscountGroup(int deleteOid, int consolidateOid, ProgressDelegate progress);
	public abstract void DeleteDiscountGroupIfNotAssociatedWIthStockItem(int deleteOid, ProgressDelegate progress);
	
	// *** for ReceivableContracts
	public abstract DataSet GetReceivableContractDataSet(int oid);
	public abstract DataSet SetReceivableContractDataSet(DataSet ds);
	public abstract bool DeleteReceivableContract(int oid);
	public abstract DataTable GetReceivableContractNewCrudTable();
	public abstract DataSet LoadReceivableContractForReceivableAccount(int oid, DataTable csvDataTable);
	public abstract void ReceivableContractExportAsCsv(int receivableAccountOid, int receivableContractGroupOid, string npfStockCodeSuffix, string pathAndFilename);
	/// <summary>
	/// The path comes first, then deleteFirst, two int oids and filterToMatchAccountOrGroup; the
	/// two bools are split by the ints, so their positions are easy to mix up.
	/// </summary>
	public abstract void ReceivableContractImportFromCsv(string pathAndFilename, bool deleteFirst, int receivableAccountOid, int receivableContractGroupOid, bool filterToMatchAccountOrGroup, ProgressDelegate progress);

	public abstract string SalesOrderGetNewCode();

	// *** for ReceivableAccountDeliveryAddress
	public abstract DataSet GetReceivableAccountDeliveryAddressDataSet(int oid);
	public abstract DataSet SetReceivableAccountDeliveryAddressDataSet(DataSet ds);
	public abstract bool DeleteReceivableAccountDeliveryAddress(int oid);
	
	// *** for SalesPromotions
	public abstract DataSet GetSalesPromotionDataSet(int oid);
	public abstract DataSet SetSalesPromotionDataSet(DataSet ds);
	public abstract bool DeleteSalesPromotion(int oid);

	public abstract SalesOrderLineDR GetSalesOrderLineAndPriceObject(int receivableAccountOid, int stockOid, int branchOid, decimal quantity, decimal price, decimal discountPercent, decimal costPriceMarginReport, string supplierContractRef, int supplierContractPayableAccount);

	// *** other methods
	public abstract void SendInvoicesAndMarkAsSent(int contactPointOid, List<int> invoiceOidList, string waterMarkText);
	public abstract void SendInvoices(int contactPointOid, List<int> invoiceOidList, string watermarkText);
	public abstract void MarkInvoicesAsSent(List<int> invoiceOidList);

	public abstract void SendStatementAndAllMonthInvoicesAndMarkAsSent(int accountStatementOid);

	public abstract DataSet SetReceivableInvoiceHeaderDataSet(DataSet ds);
	
	// *** override the invoice billto details and update account sent date time
	public abstract void SetReceivableInvoiceHeaderData(int oid, int accountTransaction, string overrideBillToName , string overrideBillToAddress, string clientNotes , DateTime InvoiceSentDateTime, string yourReference);

	public abstract DataSet ReceivableInvoiceCreateSundryInvoice(DataSet ds, string yourReference, string description, DateTime date , bool alsoPostToGeneralLedger);
	/// <summary>
	/// The other-database variant drops the alsoPostToGeneralLedger flag and adds the target
	/// database name as a trailing string.
	/// </summary>
	public abstract DataSet ReceivableInvoiceCreateSundryInvoiceInOtherDatabase(DataSet ds, string yourReference, string description, DateTime date, string otherDatabase);
	public abstract int ReceivableInvoiceCreateSundryInvoiceFromRecurringInvoice(int receivableRecurringInvoiceOid);
	
	// *** get csv invoice details for printing, given entriely one account, and the list of selected invoice oids
	public abstract string GetReceivableInvoiceCSVDetails(List<int> invoiceOidList);

	// *** get csv invoice details for printing
	public abstract string GetReceivableInvoiceCSVDetails(int accountOid , List<int> invoiceOidList);

	// *** packing slips
	public abstract DataSet GetPackingSlipDataSet(int oid);
	public abstract DataSet SetPackingSlipHeaderDataSet(DataSet ds);
	
	// *** various options for reprinting or copying to receivable account email
	public abstract void SalesOrderEmailPackingSlip(List <int> packingSlipOid, bool mustPrintWatermark, string watermarkText, bool mustPrintExtended, bool mustPrintBinLocations , string senderAddress, string senderName, string recipientAddress, string recipientName, string subject );

	public abstract ArrayList SalesOrderCreatePackingSlipsIfRequired(int userOid, DataSet ds, bool markAsPrinted);
	
	// *** maintenance methods
	public abstract void RunEndOfDayReceivable(ProgressDelegate progress);
	/// <summary>
	/// Three int filters sit between the date and the bool, so the letter master, account type and
	/// account oids must be given in exactly this order.
	/// </summary>
	public abstract void CreatePointLetters(DateTime monthEndDate, int letterMasterOid, int accountTypeOid, int receivableAccountOid, 	bool mustPrint, ProgressDelegate progress);
	
	// *** Job Costing
	public abstract DataSet GetJobCostingDataSet(int oid);
	public abstract DataSet SetJobCostingDataSet(DataSet ds);
	public abstract bool DeleteJobCosting(int oid);
	public abstract string JobCostingGetNewCode();
	public abstract DataSet InvoiceJobCosting(int jobCostingOid);

	public abstract int InactivateDormantAccounts();
	
	// *** for ReceivableRecurringInvoices
	public abstract DataTable GetReceivableRecurringInvoiceNewCrudTable();
	public abstract DataSet GetReceivableRecurringInvoiceDataSet(int oid);
	public abstract DataSet SetReceivableRecurringInvoiceDataSet(DataSet ds);
	public abstract bool DeleteReceivableRecurringInvoice(int oid);

	// *** write off a small invoice and offset to an account in General Ledger
	public abstract int ReceivableAccountWriteOffSmallBalance(int ReceivableAccountOid, int generalLedgerAccountOid);
	
	// *** used to load or update discount group file item changes
	public abstract void LoadDiscountGroupFileItemChanges(DataTable table , bool doNotInsert , bool doNotUpdate , ProgressDelegate progress);

	// *** save receivable account contract groups
	public abstract DataSet SetReceivableAccountContractGroups(DataSet ds);
	
	// *** save receivable account communications
	public abstract DataSet SetReceivableAccountCommunications(DataSet ds);
		// *** import QOS from a csv file as best it can
	public abstract DataSet ImportSalesQuoteLines(int receivableAccountOid, int branchOid, int salesQuoteOid, string pathAndFileName, DataTable SalesQuoteLineDT, ProgressDelegate progress);



} // ReceivableService

} // Veldazo
