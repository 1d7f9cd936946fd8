/*
 * Defines the abstract cash book contract, which a concrete subclass must fully override before it
 * can be instantiated. Most members follow one pattern per entity: fetch a DataSet by int oid (or
 * by string code for bank accounts), save by passing a DataSet in and receiving one back, and
 * delete by oid with a bool result. Beyond that pattern sit operations keyed by a statement
 * transaction oid, two members that return a string, and routines that take a ProgressDelegate
 * from the caller. No shared state or required call order is declared here, so any such rule
 * belongs to the overrides.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Summary description for CashBookService.
	/// </summary>

	public abstract class CashBookService : BaseService
	{
		// *** standard method
		public abstract void MakeStandardSecurityRoles();

		public abstract CashBookManagerDR GetCashBookManagerDR();
		public abstract DataSet GetCashBookManagerDataSet();
		public abstract DataSet SetCashBookManagerDataSet(DataSet ds);

		public abstract DataSet GetCashBookBankAccountDataSet(int oid);
		/// <summary>
		/// Overloads GetCashBookBankAccountDataSet by parameter type, so a call with an int picks
		/// the oid form and a call with a string picks the code form at compile time.
		/// </summary>
		public abstract DataSet GetCashBookBankAccountDataSet(string code);
		public abstract DataSet SetCashBookBankAccountDataSet(DataSet ds);
		public abstract bool DeleteCashBookBankAccount(int oid);

		public abstract DataSet GetCashBookStatementTransactionDataSet(int oid);
		public abstract DataSet SetCashBookStatementTransactionDataSet(DataSet ds);
		public abstract bool DeleteCashBookStatementTransaction(int oid);

		public abstract DataSet PostCashBookStatementTransactionToSubSystems(int cashBookStatementTransactionOid);

		public abstract DataSet SetCashBookStatementTransactionAnalysisDataSet(DataSet ds);

		/// <summary>
		/// Takes ten positional arguments, the first eight all int oids in a fixed order; a caller
		/// that swaps two of them still compiles, so argument order has to be checked by hand.
		/// </summary>
		public abstract DataSet AddCrossReferenceAnalysis(int crossReferenceOid, int accountOid, int accountTransactionTypeOid, int generalLedgerAccountOid , int companyOid , int branchOid , int departmentOid , int taxOid , decimal amount, string description);
		
		public abstract DataSet CheckValidDirectDebitTransaction(int statementTransactionOid);
		public abstract DataSet CheckValidDirectCreditTransaction(int statementTransactionOid);

		public abstract string MakeDirectDebitFile(int statementTransactionOid);
		public abstract string MakeDirectCreditFile(int statementTransactionOid);

		public abstract DataSet GetCashBookCrossReferenceDataSet(int oid);
		public abstract DataSet SetCashBookCrossReferenceDataSet(DataSet ds);
		public abstract bool DeleteCashBookCrossReference(int oid);
		public abstract DataSet SetCashBookCrossReferenceAnalysisDataSet(DataSet set);

		public abstract DataSet GetCashBookTillReceiptDataSet(int oid);
		public abstract DataSet SetCashBookTillReceiptDataSet(DataSet ds);
		public abstract bool DeleteCashBookTillReceipt(int oid);

		public abstract void AddAnalysisDetailsUsingCrossReference(int transactionOid);

		public abstract void ConsolidateUsingChequeReferenceAndAmount(int originalChequeTransactionOid);

        public abstract void ImportAndProcessTransactions(int cbBankAccount, DateTime fileDate);
		public abstract int Consolidate(int transactionOneOid, int transactionTwoOid);
		public abstract void ReconcileCashBookStatement(int cashBookBankAccountOid , DateTime statementDate, int statementNo, decimal closingBalance);
		/// <summary>
		/// Takes no ids at all, only a ProgressDelegate, so whatever it processes is chosen
		/// entirely inside the override.
		/// </summary>
		public abstract void ManagerPostToSubSystems(
			ProgressDelegate progress);
		
		public abstract DataSet CloseTill(DateTime closeDateTime, int branchOid, enumCashBookTillClosureType enumCashBookTillClosureType);

		// *** null or zero generalLedgerAccountOid will result in the revaluation account for each BBA getting the posting
		public abstract void PostExchangeRateVariationForCashBookBankAccounts(DateTime monthEndDate, int revaluationGeneralLedgerAccountOid);

		// *** this is used to create a cash book transaction from a direct debit agreement
		public abstract int CreateCashBookTransactionFromDirectDebitGivenCashBookBankAccountAndDate(int CashBookBankAccountOid, DateTime date , ProgressDelegate progess);
				
        protected CashBookService()
        {
        }
	}
}
