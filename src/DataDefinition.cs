/*
 * Declares empty classes in the Veldazo namespace. None has fields or behaviour, so code using
 * them relies only on the type itself.
 */
namespace Veldazo
{
	/// <summary>
	/// The typed data-row objects that the concrete services fill and hand back to clients.
	/// </summary>
	public class AccountDR { }
	/// <summary>
	/// Each class has only the implicit public parameterless constructor, so creating one with new
	/// is all that can be done with it.
	/// </summary>
	public class AccountTransactionAnalysisDR { }
	public class AccountYearSummaryDR { }
	public class ContactPointDR { }
	public class AdvertisingManagerDR { }
	public class CashBookManagerDR { }
	public class CommunicationManagerDR { }
	public class CreditWorksManagerDR { }
	public class DatabaseManagerDR { }
	public class EmailManagerDR { }
	public class FixedAssetManagerDR { }
	public class GeneralLedgerManagerDR { }
	public class NationalManagerDR { }
	public class NationalStockDR { }
	public class NationalSupplierDR { }
	public class StockBranchDR { }
	public class StockManagerDR { }
	public class PayableManagerDR { }
	public class PayManagerDR { }
	public class PPSRManagerDR { }
	public class ReceivableContractDR { }
	public class ReceivableManagerDR { }
	public class SalesOrderLineDR { }
	public class SalesQuoteLineDR { }
	public class TransportManagerDR { }
	public class VersionManagerDR { }
} // namespace
