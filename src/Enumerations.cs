/*
 * Declares enumerations with no named members. A variable of any of them still holds an int, whose
 * default is zero.
 */
namespace Veldazo
{
	public enum enumAccountEntityMarketingType { }
	public enum enumAddressStatusSelection { }
	public enum enumCreditRatingSelection { }
	public enum enumEntityAccountSelection { }
	public enum enumSelectionType { }
	public enum enumCommunicationTransportMethod { }
	public enum enumCashBookTillClosureType { }
	public enum enumFixedAssetGroupSelection { }
	public enum enumPurchaseOrderReturnsType { }
	public enum enumReceivableAccountStockFileFormat { }
	public enum enumSalesQuoteLineType { }
	public enum enumStockFileExportSelection { }
	public enum enumStockTransferStatus { }
} // namespace
