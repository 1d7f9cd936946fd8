namespace Veldazo
{
	/// <summary>
	/// This is the abstract ServiceFactory Class, objects will be inherited from this service factory
	/// </summary>
	public abstract class ServiceFactory
	{
		// *** constructor not used in these abstract classes

		// *** methods - each will be separately implemented by the service classes
		public abstract LoginService GetLoginService();
		/// <summary>
		/// Each accessor returns the implementation of one service contract, so clients depend only
		/// on these abstract types.
		/// </summary>
		public abstract CommonService GetCommonService();
		public abstract GeneralLedgerService GetGeneralLedgerService();
		public abstract ReceivableService GetReceivableService();
		public abstract AccountService GetAccountService();
		public abstract PayableService GetPayableService();
		public abstract CashBookService GetCashBookService();
		public abstract StockService GetStockService();
		public abstract VersionService GetVersionService();
		public abstract TradeDesktopService GetTradeDesktopService();
		public abstract NationalStockService GetNationalStockService();
		public abstract PayrollService GetPayrollService();
		public abstract FixedAssetService GetFixedAssetService();
		public abstract TransportService GetTransportService();
		public abstract AdvertisingService GetAdvertisingService();
		/// <summary>
		/// Returns the PPSR service contract.
		/// </summary>
		public abstract PPSRService GetPPSRService();

	} // class ServiceFactory
} // namespace
