/*
 * Declares the abstract account contract that a concrete subclass must fill in; it has no fields
 * and no method bodies, so every behaviour lives in the implementing class. Many entities come as
 * a group keyed by an int oid: a Get that returns a DataSet, a Set that takes a DataSet and
 * returns one, and a Delete that returns bool. Some operations take a caller-supplied
 * ProgressDelegate, and many take separate receivable and payable flags rather than one account
 * kind.
 */
using System;
using System.Collections;
using System.Data;

namespace Veldazo {
    /// <summary>
    /// Being abstract, it cannot be created directly; callers hold a reference of this type and get
    /// behaviour from whichever subclass they are given.
    /// </summary>
    public abstract class AccountService : BaseService
    {
        public abstract DataTable GetAccountPhoneContactPoints(int accountOid);

        #region AccountTransactionType

            public abstract DataSet GetAccountTransactionTypeDataSet(int oid);
            /// <summary>
            /// Returns a DataSet rather than void, so a caller can read the saved rows back from
            /// the result; whether that is the same object as the argument is up to the subclass.
            /// </summary>
            public abstract DataSet SetAccountTransactionTypeDataSet(DataSet DataSet);
            /// <summary>
            /// Reports its outcome only as a bool, and what false means is left to the implementing
            /// class.
            /// </summary>
            public abstract bool DeleteAccountTransactionType(int oid);

        #endregion

        #region AccountType

            public abstract DataSet GetAccountTypeDataSet(int oid);
            /// <summary>
            /// The names mark deleteOid as the record that goes and consolidateOid as the one kept,
            /// but both are plain ints, so swapping them still builds.
            /// </summary>
            public abstract void ConsolidateAccountType(int deleteOid, int consolidateOid, ProgressDelegate progress);

        #endregion


        #region AccountTransaction

            public abstract DataSet GetAccountTransactionDataSet(int oid);
            public abstract DataSet SetAccountTransactionDataSet(DataSet DataSet);

        #endregion

        #region Account

            public abstract DataSet GetAccountDataSet(int oid);
            /// <summary>
            /// With the int overload above, an int argument binds to the oid form and a string
            /// argument to the code form, chosen at build time by argument type; a subclass must
            /// override both.
            /// </summary>
            public abstract DataSet GetAccountDataSet(string code);
            public abstract string GetAccountDescription(int oid);
            public abstract DataSet SetAccountDataSet(DataSet DataSet);
            /// <summary>
            /// dueDate is a non-nullable DateTime, so every call must supply a date.
            /// </summary>
            public abstract DataSet GetAccountSummaryDataSet(int oid, DateTime dueDate);

        #endregion

        #region AccountTypeGroup

            /// <summary>
            /// Unlike the Gets above, this one takes a checkSecurity flag ahead of the oid, as do
            /// the point transaction, secondary transaction and reward Gets further down.
            /// </summary>
            public abstract DataSet GetAccountTypeGroupDataSet(bool checkSecurity, int oid);
            public abstract DataSet SetAccountTypeGroupDataSet(DataSet DataSet);
            public abstract bool DeleteAccountTypeGroup(int oid);

        #endregion

        #region AccountInterestProfile

            public abstract DataSet GetAccountInterestProfileDataSet(int oid);
            public abstract DataSet SetAccountInterestProfileDataSet(DataSet DataSet);
            public abstract bool DeleteAccountInterestProfile(int oid);

        #endregion

        #region AccountOtherPartyTransaction

            public abstract DataSet SetAccountOtherPartyTransactionDataSet(DataSet DataSet);

        #endregion

        //AccountBehaviourBase
        public abstract void ResetAccountDateRewardAgreementSigned();
        /// <summary>
        /// toList is a non-generic ArrayList, so its element type is not checked at build time; an
        /// implementation must cast each element, and a wrong type shows up only at run time.
        /// </summary>
        public abstract void AllocateTransactions(int fromOid, ArrayList toList, bool mustAllocate, bool isRecivableAccount, bool isPayableAccount);
        /// <summary>
        /// Takes eight arguments, five of them bool, so positional calls are easy to misorder;
        /// named arguments show each flag at the call site.
        /// </summary>
        public abstract void AllocateTransaction(int fromOid, int toOid, bool mustAllocate, bool consolidateLikeSigns, decimal amount, bool mustAllocateIfZero, bool isRecivableAccount, bool isPayableAccount);
        public abstract void UnallocateTransaction(int accountTransactionOid);
        public abstract void AutoAllocateTransactionsForAccount(int accountOid, bool isRecivableAccount, bool isPayableAccount);
        public abstract void AccountTransactionMarkOtherSystemAllocated(int accountTransactionOid);
        /// <summary>
        /// Adds a databaseName to the single-argument form above, which carries no database name,
        /// so the subclass decides which database that form uses.
        /// </summary>
        public abstract void AccountTransactionMarkOtherSystemAllocated(int accountTransactionOid, string databaseName);
        public abstract void AutoAllocateTransactionsForAccountTypeGroup(bool isReceivableAccount, bool isPayableAccount, int accountTypeGroupOid, ProgressDelegate progress);
        /// <summary>
        /// The three tiers arrive as separate level and rate decimal pairs in order, and nothing in
        /// the signature requires the levels to rise from tier1 to tier3.
        /// </summary>
        public abstract void AccountPointLevelAutoCreate(bool isReceivable, bool isPayable, DateTime yearEndDate, decimal tier1Level, decimal tier1Rate, decimal tier2Level, decimal tier2Rate, decimal tier3Level, decimal tier3Rate, ProgressDelegate progress);


        //AccountTransactionCreateBehaviour
        [Obsolete("jdo12mar09 not sure we should be using this method")]
        public abstract AccountTransactionAnalysisDR GetAccountTransactionAnalysisDetails(int AccountOid, DateTime TransactionDate, decimal IncludingTaxAmount, int GeneralLedgerAccountOid, int OverrideBranchOid, int TaxOid);
        public abstract DataSet CreateNewAccountTransaction(DataSet existingAccountTransactionDataSet, DataTable newAccountTransactionAnalysisDataTable);
        /// <summary>
        /// Takes fifteen parameters, including three separate tax amounts; all money values are
        /// decimal, so they hold exact base-ten amounts.
        /// </summary>
        public abstract DataSet CreateSimpleAccountTransaction(int accountOid, int accountTransactionTypeOid, string ourReference, string yourReference, string description, DateTime transactionDate, DateTime dueDate, int generalLedgerAccountOid, int branchOid, int departmentOid, decimal amount, int taxOid, decimal taxAmount1, decimal taxAmount2, decimal taxAmount3);
        public abstract DataSet ReverseAccountTransaction(int accountTransactionOid);
        public abstract DataSet TransferAccountTransaction(int accountTransactionOid, int accountOid);
        public abstract void SetAccountTransactionDueDate(int accountTransactionOid, DateTime dueDate);


        //AccountStatementBehaviour
        public abstract int CreateStatementForAccount(int accountOid, DateTime upToDate, bool isReceivableAccount, bool isDepositAccount);
        /// <summary>
        /// The watermark flag and text arrive separately, so a caller can pass text while
        /// mustPrintWaterMark is false; how that pair is read is left to the subclass.
        /// </summary>
        public abstract void TransportStatementForAccount(int staffOid, int accountStatementOid, bool isReceivableAccount, bool isDeposit, bool isFixedLoan, bool isVariableLoan, bool mustPrintWaterMark, string watermarkText, ProgressDelegate progress);
        public abstract void EmailStatementCopyForAccount(int accountStatementOid, ContactPointDR emailContactPointDR, bool isReceivableAccount, bool isDeposit, bool isFixedLoan, bool isVariableLoan);
        /// <summary>
        /// Has the same parameter list and int return as CreateStatementForAccount, so only the
        /// method name chooses which behaviour runs.
        /// </summary>
        public abstract int CreateOneOffStatementForAccount(int accountOid, DateTime upToDate, bool isReceivableAccount, bool isDepositAccount);

        //AccountPostTransactionsToGLBehaviour
        public abstract void PostRequiredTransactionsToGeneralLedger(int staffOid);

        //AccountSummaryBehaviour
        public abstract ArrayList GetAllSummariesForMonth(DateTime MonthEndDate, int accountTypeOid, int branchOid, int regionOid, int accountTypeGroupOid, ProgressDelegate progress);
        public abstract AccountYearSummaryDR GetActualsForAccount(int accountOid, DateTime yearEndingDate);
        public abstract void CalculateAndSaveAccountMonthTotals(int accountOid);
        public abstract void CheckAccountTotalsEmailExceptionAnRebuild();

        //AccountStatementPrintingBehaviour
        public abstract DataSet GetAccountStatement(int accountStatementOid);
        public abstract void AccountStatementMarkAsTransported(int accountStatementOid);

        //AccountInterestBehaviour
        public abstract DataSet GetAccruedInterest(int accountOid, DateTime accrueTo);

        //Rewards
        public abstract DataTable GetAccountCreditDetails(int oid);

        //AccountPointTransaction
        public abstract DataTable GetAccountPointTransactionNewCrudTable(bool isReceivableAccount, bool isPayableAccount);
        public abstract DataSet GetAccountPointTransactionDataSet(bool checkSecurity, int oid);
        public abstract DataSet SetAccountPointTransactionDataSet(DataSet DataSet);
        public abstract bool DeleteAccountPointTransaction(int oid);

        //AccountPointSecondaryTransaction
        public abstract DataTable GetAccountPointSecondaryTransactionNewCrudTable(bool isReceivableAccount, bool isPayableAccount);
        public abstract DataSet GetAccountPointSecondaryTransactionDataSet(bool checkSecurity, int oid);
        public abstract DataSet SetAccountPointSecondaryTransactionDataSet(DataSet DataSet);
        public abstract bool DeleteAccountPointSecondaryTransaction(int oid);

        //AccountPointReward
        public abstract DataTable GetAccountPointRewardNewCrudTable();
        public abstract DataSet GetAccountPointRewardDataSet(bool checkSecurity, int oid);
        public abstract DataSet SetAccountPointRewardDataSet(DataSet DataSet);
        public abstract bool DeleteAccountPointReward(int oid);

        //AccountDirectDebitBehaviour
        public abstract int CreateDirectDebitAndUpdateAccount(int accountOid);
        /// <summary>
        /// The signature does not fix the scale of discountPercent, for example whether ten percent
        /// is 10 or 0.10.
        /// </summary>
        public abstract int CreateDirectDebitForSpecificAmountAndDate(int accountOid, DateTime date, decimal amount, decimal discountPercent, int accountStatementOid, string internalNotes, bool createCommunication);

        //AccountOtherPartyTransactionBehaviour
        public abstract DataSet LoadAccountOtherPartyTransactions(int accountOid, bool deleteAllFirst, DateTime monthEndDate, DataTable table);
        /// <summary>
        /// tolerance is passed on each call rather than held as state, since the class keeps no
        /// fields.
        /// </summary>
        public abstract int MatchOtherPartyTransaction(decimal tolerance, int accountOtherPartyTransactionOid);
    }
}
