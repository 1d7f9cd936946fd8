/*
 * Declares the abstract general ledger contract: setup routines, manager access, and DataSet-based
 * get, save and delete for account types, accounts, reports and journals. It adds budget, summary
 * and consolidation members keyed by company, branch, department, account and currency ids with
 * month or year end dates. Concrete subclasses must override every member; nothing here holds
 * state or enforces a call order.
 */
using System;
using System.Data;
using System.Collections;

namespace Veldazo
{
	/// <summary>
	/// This is the abstract GeneralLedgerService Class
	/// </summary>
	public abstract class GeneralLedgerService : BaseService
	{
		// *** standard methods
		public abstract void MakeStandardSecurityRoles();

		public abstract void MakeStandardGeneralLedgerAccounts();

		public abstract GeneralLedgerManagerDR GetGeneralLedgerManagerDR();
		public abstract DataSet GetGeneralLedgerManagerDataSet();
		public abstract DataSet SetGeneralLedgerManagerDataSet(DataSet ds);

		public abstract DataTable GetGeneralLedgerAccountTypeNewCrudTable();
		public abstract DataSet GetGeneralLedgerAccountTypeDataSet(int oid);
		public abstract DataSet SetGeneralLedgerAccountTypeDataSet(DataSet ds);
		public abstract bool DeleteGeneralLedgerAccountType(int oid);
	
		/// <summary>
		/// Only this overload takes a security-check flag; the string code overload below has none,
		/// so a caller looking up by code cannot ask for the check through this contract.
		/// </summary>
		public abstract DataSet GetGeneralLedgerAccountDataSet(bool securityCheck, int oid);
		public abstract DataSet GetGeneralLedgerAccountDataSet(string code);
		public abstract DataSet SetGeneralLedgerAccountDataSet(DataSet ds);
		public abstract bool DeleteGeneralLedgerAccount(int Oid);

		public abstract DataSet GetGeneralLedgerReportDataSet(int Oid);
		public abstract DataSet SetGeneralLedgerReportDataSet(DataSet set);
		public abstract bool DeleteGeneralLedgerReport(int Oid);

		public abstract void  SetGeneralLedgerBudget(int branchOid, int departmentOid, int generalLedgerAccountOid, DateTime monthEndDate, decimal amount);
		public abstract void DeleteGeneralLedgerBudgetsForABranch(int branchOid);
		public abstract DataTable  GetGeneralLedgerBudgetForBranchAndDepartment(int branchOid, int departmentOid, DateTime yearEndDate);
		/// <summary>
		/// MonthSummaries is an untyped ArrayList, so the element type an override expects is not
		/// fixed by this signature and a mismatch only shows at run time.
		/// </summary>
		public abstract void AddBudgetDetailsToMonthSummary(int userOid, ArrayList MonthSummaries, DateTime dateTime, int branchOid);


		public abstract DataTable GetGeneralLedgerReportOutputTable(int glReportOid, DateTime monthEnd);

		/// <summary>
		/// Returns an untyped ArrayList, so callers must cast each element; the nine arguments hold
		/// five int ids in a row and two more after the date, which the compiler cannot check
		/// against each other.
		/// </summary>
		public abstract ArrayList GetSummariesForMonthEnding(int account, int company, int branch, int department, int currency, DateTime thisMonthEndDate, int consolidationBranch, int consolidationDepartment, bool userLocalCurrencyTotals);
        public abstract DataTable GetOpenAndMonthlyAmountsForYearEnding(int companyOid, int branchOid, int departmentOid, int generalLedgerAccountOid, DateTime yearEndDate);
        public abstract DataTable GetOpenAndMonthlyAmountsConsolidatedForYearEnding(int companyOid, int generalLedgerAccountOid, DateTime yearEndDate);
                
		public abstract DataSet GetGeneralLedgerJournalDataSet(int oid);
		public abstract DataSet SaveGeneralLedgerJournal(DataSet journal);
		/// <summary>
		/// Both overloads are abstract, so nothing here makes the one-argument form forward to this
		/// one with a default flag; each subclass must supply both and keep them consistent itself.
		/// </summary>
		public abstract DataSet SaveGeneralLedgerJournal(DataSet journal, bool postReversingJournalAsWell);
		public abstract ArrayList GetGeneralLedgerJournalLineSummaries(int glJournalId, int glAccountId);
		public abstract DataSet AddJournalLine(DataSet glJournalDS, int accountID, int currency, int company, int branch, int department, decimal currencyAmount, string reference, string description , bool mayConsolidate);
		public abstract void CreateAndPostBalancingJournal(string reference, int account, int otherAccount, decimal closingBalance, DateTime monthEndDate, int company, int branch, int department, int currency);

		public abstract void ConsolidateBranchPosting(int generalLedgerAccountOid, int branchOid, int departmentOid, ProgressDelegate progress);
		public abstract void ConsolidateGeneralLedgerAccount(int deleteOid, int consolidateOid, ProgressDelegate DisplayProgress);

        protected GeneralLedgerService()
        {
        }
    }
}
