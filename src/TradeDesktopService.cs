/*
 * Declares the abstract Trade Desktop contract on BaseService. It covers stock lookups returning
 * strings, client, stock and invoice records as DataSet or DataTable, and banking and packing slip
 * updates, each overridden by a concrete subclass.
 */
using System.Data;
using System.Collections.Generic;


namespace Veldazo
{
	/// <summary>
	/// Provides a collection of Services to manage the data access implementation for each business entity, manager independent, 
	/// required only for the Trade Desktop Application
	/// </summary>
	public abstract class TradeDesktopService : BaseService
	{
		#region Abstract Methods

        /// <summary>
        /// TradeGetStockDataSet, taking an oid, code and keywords, is a different member from
        /// GetTradeStockDataSet despite the similar name.
        /// </summary>
        public abstract DataSet TradeGetStockDataSet(int oid, string code, string keywords);
        public abstract string TradeGetStockCSV(bool onlyStockReceivableAccountHasBought);
        public abstract string TradeGetStockTypeASC();
        public abstract string TradeGetStockASC(bool onlyStockReceivableAccountHasBought);
		public abstract DataTable GetTradeClientNewCrudTable();
		public abstract DataSet GetTradeClientDataSet(bool securityCheck, int oid);
		public abstract DataSet SetTradeClientDataSet(DataSet DataSet);
		public abstract bool DeleteTradeClient(int oid);
		public abstract DataTable GetTradeStockNewCrudTable();
		public abstract DataSet GetTradeStockDataSet(bool securityCheck, int oid);
		public abstract DataSet SetTradeStockDataSet(DataSet DataSet);
		public abstract bool DeleteTradeStock(int oid);
		public abstract DataTable GetTradeInvoiceNewCrudTable();
		public abstract DataSet GetTradeInvoiceDataSet(bool securityCheck, int oid);
		public abstract DataSet SetTradeInvoiceDataSet(DataSet DataSet);
		public abstract bool DeleteTradeInvoice(int oid);
		
		#endregion
		
		/// <summary>
		/// These four members sit outside the region but are abstract like the rest.
		/// </summary>
		public abstract bool PostDailyBanking(DataTable paymentTable);
        public abstract DataTable TradeGetUnassignedPackingSlipLineDataTable();
        /// <summary>
        /// The parameter is a List&lt;int&gt; named arrayList. Returns a bool.
        /// </summary>
        public abstract bool TradeSetPackingSlipLinesProcessed(List<int> arrayList);
        public abstract bool TradeSetDetails(int UserOid, int accountOid, string oldDetail, string newDetail);
        
	}

}
