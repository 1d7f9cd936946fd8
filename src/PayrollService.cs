/*
 * Declares the abstract payroll contract on BaseService. It covers manager settings, pay groups,
 * pay items and pay details exchanged as DataSet or DataTable, plus operations to create,
 * calculate, process, post and pay out pay details. Callers hold a PayrollService while a concrete
 * subclass overrides every member.
 */
using System;
using System.Data;


namespace Veldazo
{
	/// <summary>
	/// Provides a collection of Services to manage the data access implementation for each business entity, manager independent, 
	/// required only for the Payroll Module.
	/// </summary>
	public abstract class PayrollService : BaseService
	{
		#region Abstract Methods

		/// <summary>
		/// Returns a bool, so callers can test for the manager record before calling
		/// GetPayManagerDR or GetPayManagerDataSet.
		/// </summary>
		public abstract bool IsPayManagerInDatabase();
		public abstract DataSet GetPayManagerDataSet();
		public abstract DataSet SetPayManagerDataSet(DataSet ds);
		public abstract PayManagerDR GetPayManagerDR();
		public abstract DataTable GetPayGroupNewCrudTable();
		public abstract DataSet GetPayGroupDataSet(int oid);
		public abstract DataSet SetPayGroupDataSet(DataSet ds);
		public abstract bool DeletePayGroup(int oid);
		public abstract DataTable GetPayItemNewCrudTable();
		public abstract DataSet GetPayItemDataSet(int oid);
		public abstract DataSet SetPayItemDataSet(DataSet ds);
		public abstract bool DeletePayItem(int oid);
		public abstract void MakeStandardPayItems();
		public abstract void MakeStandardSecurityRoles();

        public abstract DataTable GetPayDetailNewCrudTable();
        public abstract DataSet GetPayDetailDataSet(int oid);
        public abstract DataSet SetPayDetailDataSet(DataSet ds);
        public abstract bool DeletePayDetail(int oid);

        public abstract void CalculatePayDetail(int oid);
        public abstract string CheckPayDetail_SickPayNotExceeded(int oid);

        public abstract void CreatePayDetails(int payGroupOid, ProgressDelegate progress);
        /// <summary>
        /// overridePeriodEndDate and overridePayDate are adjacent DateTimes, so a swapped call
        /// compiles. Returns an int.
        /// </summary>
        public abstract int CreateOneOffPayDetails(int staffOid, DateTime overridePeriodEndDate, DateTime overridePayDate);
        public abstract void ProcessPayDetail(int payDetailOid, ProgressDelegate progress);
        /// <summary>
        /// Keyed by pay group oid and period end date, whereas ProcessPayDetail and
        /// CalculatePayDetail take a single pay detail oid.
        /// </summary>
        public abstract void PostPayDetails(int payGroupOid, DateTime periodEndDate, ProgressDelegate progress);
        public abstract void CreateDirectCreditBatch(int payGroupOid, DateTime periodEndDate, int cashBookBankAccountOid, ProgressDelegate progress);
        public abstract void CreateDirectCreditBatchFromDataTable(DataTable table, int cashBookBankAccountOid, ProgressDelegate progress);
        public abstract void CreateEMSFile(DateTime monthEndDate, string pathAndFilename, ProgressDelegate progress);
        public abstract void TransportPayslip(int payDetailOid);

        public abstract void IncreaseStandardPayRate(int payGroupOid, decimal percentIncrease);
        /// <summary>
        /// Four decimal rates sit in a row: old then new for the primary rate, and again for the
        /// secondary. Named arguments avoid a silent transposition.
        /// </summary>
        public abstract void ChangeRateOnStandardPay(int payGroupOid, int payItemOid, decimal oldRate, decimal newRate, decimal oldSecondaryRate, decimal newSecondaryRate);
		#endregion
	}

}
