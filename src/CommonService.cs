/*
 * Declares, as an abstract class deriving from BaseService, the contract that a concrete
 * data-access service must fulfil for the shared parts of the program. It covers ad hoc SQL
 * queries, stored XML and file bytes, and Get, Set and Delete operations over many record kinds
 * passed around as DataSet or DataTable objects. It also covers communication, email, import,
 * consolidation, tax and end-of-day operations. No member has a body, so callers program against
 * CommonService while a subclass supplies every behaviour. Records are mostly addressed by an int
 * oid, some also by a string code, and several long operations accept a ProgressDelegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;


namespace Veldazo {
    /// <summary>
    /// Because the class is abstract it cannot be instantiated, and a derived class stays abstract
    /// until it overrides every member declared here. Adding a new abstract member therefore stops
    /// each existing concrete subclass from compiling until it supplies an override.
    /// </summary>
    public abstract class CommonService : BaseService {

        #region Abstract Methods

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only through side effects.
        /// PayrollService declares a separate member with the same name and signature.
        /// </summary>
        public abstract void MakeStandardSecurityRoles();
        public abstract void MakeStandardCommunicationManagerSecurityRoles();

        public abstract DataSet GetDataSetFromSql(string sql);
        /// <summary>
        /// Differs from GetDataSetFromSql only by the int timeout. The signature does not fix its
        /// unit, so check the implementation before choosing a value.
        /// </summary>
        public abstract DataSet GetDataSetFromSqlTimeout(string sql, int timeout);
        public abstract string GetStringFromSql(string sql);
        public abstract DataTable GetDataTableFromSql(string sql);
        /// <summary>
        /// Both parameters are strings, sql first and databaseName second, so passing them in the
        /// wrong order still compiles.
        /// </summary>
        public abstract DataTable GetDataTableFromSqlInOtherDatabase(string sql, string databaseName);

        public abstract string GetXMLStore(string name);
        public abstract void SetXMLStore(string name, string xmlToStore);

        public abstract byte[] GetFileData(string pathAndFilename);
        public abstract string GetQuickSummaryHtml();

        public abstract void ResetEntityDateTradingAgreementSigned();

        public abstract bool SpStartJob(string jobName);

        public abstract DataSet GetAuditDataSet(int oid);

        /// <summary>
        /// Bank accounts follow the pattern repeated through this class: Get takes an oid and
        /// returns a DataSet, Set takes a DataSet and returns a DataSet, and Delete takes an oid
        /// and returns a bool. Since Set returns a DataSet, callers should work with the returned
        /// object and not assume the argument they passed reflects the outcome.
        /// </summary>
        public abstract DataSet GetBankAccountDataSet(int oid);
        public abstract DataSet SetBankAccountDataSet(DataSet ds);
        public abstract bool DeleteBankAccount(int oid);

        /// <summary>
        /// The oid overload takes a securityCheck flag while the code overload does not, so a
        /// lookup by code offers no way to pass that flag.
        /// </summary>
        public abstract DataSet GetBranchDataSet(bool securityCheck, int oid);
        public abstract DataSet GetBranchDataSet(string code);
        public abstract DataSet SetBranchDataSet(DataSet ds);
        public abstract bool DeleteBranch(int oid);
        /// <summary>
        /// deleteOid comes first and consolidateOid second. Both are int, so a swapped call
        /// compiles and acts on the wrong pair. ConsolidateCompany, ConsolidateStaff and
        /// ConsolidateTax share this shape.
        /// </summary>
        public abstract void ConsolidateBranch(int deleteOid, int consolidateOid, ProgressDelegate progress);

        public abstract DataSet GetBinLocationDataSet(int oid);
        public abstract DataSet GetBinLocationDataSet(string code);
        public abstract DataSet SetBinLocationDataSet(DataSet ds);
        public abstract bool DeleteBinLocation(int oid);

        /// <summary>
        /// Reads a DataTable for a year-end date and a branch oid.
        /// SetBranchSalesBudget_Given24MonthSummaryDataTable takes such a table back and returns
        /// nothing.
        /// </summary>
        public abstract DataTable GetBranchSalesBudget_24MonthSummaryDataTable(DateTime yearEndDate, int branch);
        public abstract void SetBranchSalesBudget_Given24MonthSummaryDataTable(DataTable dt);

        public abstract DataSet GetContactPointDataSet(bool securityCheck, int oid);
        public abstract DataSet SetContactPointDataSet(DataSet ds);

        public abstract DataSet GetChannelDataSet(int oid);
        public abstract DataSet GetChannelDataSet(string code);
        public abstract DataSet SetChannelDataSet(DataSet ds);
        public abstract bool DeleteChannel(int oid);

        public abstract void CheckAndSyncDatabase();
        public abstract string CheckForeignKeyUsage(string tableName, int oid);

        public abstract DataSet GetCommunicationTypeDataSet(int oid);
        public abstract DataSet SetCommunicationTypeDataSet(DataSet ds);
        public abstract bool DeleteCommunicationType(int oid);

        public abstract DataSet GetCommunicationManagerDataSet();
        public abstract DataSet SetCommunicationManagerDataSet(DataSet ds);
        public abstract CommunicationManagerDR GetCommunicationManagerDR();

        public abstract DataSet GetCommunicationDataSet(bool securityCheck, int oid);
        public abstract DataSet SetCommunicationDataSet(DataSet ds);
        /// <summary>
        /// MakePdfCommunication and MakePdfCommunicationAndSend share an identical parameter list
        /// and both return an int, so only the method chosen tells them apart. entityOid,
        /// accountOid and contactPointOid are adjacent ints, so named arguments guard against a
        /// silent swap.
        /// </summary>
        public abstract int MakePdfCommunication(int staffOid, string subject, string coverNote, byte[] pdf, int entityOid, int accountOid, int contactPointOid, bool setDeleteDate);
        public abstract int MakePdfCommunicationAndSend(int staffOid, string subject, string coverNote, byte[] pdf, int entityOid, int accountOid, int contactPointOid, bool setDeleteDate);
        /// <summary>
        /// Same shape as MakePdfCommunication, except that attachments arrive as a
        /// List&lt;string&gt; of file paths instead of a PDF byte array.
        /// </summary>
        public abstract int MakeCommunicationWithAttachments(int staffOid, string subject, string coverNote, List<string> filePathAttachments, int entityOid, int accountOid, int contactPointOid, bool setDeleteDate);
        public abstract bool DeleteCommunication(int oid);
        public abstract void PreviewCommunication(int oid);
        public abstract void PrintCommunication(int oid);
        /// <summary>
        /// The parameter is spelled commuicationOid. The two override strings are adjacent and of
        /// the same type, so the compiler does not check their order.
        /// </summary>
        public abstract DataSet EmailCommunication(int commuicationOid, string overrideSenderEmailAddress, string overrideSenderDescription);
        public abstract void PrintOrEmailCommunication(int oid);
        public abstract string GetTempFileToFaxCommunication(int communicationOid);

        public abstract void PreviewCommunicationAttachment(string pathAndFilename);
        public abstract void PrintCommunicationAttachment(string pathAndFilename);

        /// <summary>
        /// Overloads resolve by argument type: a string selects the code lookup, while a bool and
        /// an int select the oid lookup with securityCheck.
        /// </summary>
        public abstract DataSet GetCompanyDataSet(string code);
        public abstract DataSet GetCompanyDataSet(bool securityCheck, int oid);
        public abstract DataSet SetCompanyDataSet(DataSet ds);
        public abstract bool DeleteCompany(int oid);
        public abstract void ConsolidateCompany(int deleteOid, int consolidateOid, ProgressDelegate progress);

        public abstract DataSet GetCountryDataSet(int oid);
        public abstract DataSet SetCountryDataSet(DataSet ds);
        public abstract bool DeleteCountry(int oid);

        public abstract CreditWorksManagerDR GetCreditWorksManagerDR();
        public abstract DataSet SetCreditWorksManagerDataSet(DataSet ds);

        public abstract DataTable GetCollateralTypeNewCrudTable();
        public abstract DataSet GetCollateralTypeDataSet(int oid);
        public abstract DataSet SetCollateralTypeDataSet(DataSet ds);
        public abstract bool DeleteCollateralType(int oid);

        public abstract DataSet GetCurrencyDataSet(string code);
        public abstract DataSet GetCurrencyDataSet(int oid);
        public abstract DataSet SetCurrencyDataSet(DataSet ds);
        public abstract bool DeleteCurrency(int oid);

        /// <summary>
        /// Takes a currency oid and a date and returns a decimal. Decimal is the .NET type suited
        /// to money because it avoids binary rounding of decimal fractions.
        /// </summary>
        public abstract decimal GetCurrencyExchangeRate(int oid, DateTime date);

        public abstract DataSet GetDatabaseManagerDataSet();
        public abstract DataSet SetDatabaseManagerDataSet(DataSet ds);
        public abstract DatabaseManagerDR GetDatabaseManagerDR();
        public abstract DataSet GetDepartmentDataSet(int oid);
        public abstract DataSet GetDepartmentDataSet(string code);
        public abstract DataSet SetDepartmentDataSet(DataSet ds);
        public abstract bool DeleteDepartment(int oid);
        public abstract DataTable GetDirectDebitNewCrudTable();
        public abstract DataSet GetDirectDebitDataSet(int oid);
        public abstract DataSet SetDirectDebitDataSet(DataSet ds);
        public abstract bool DeleteDirectDebit(int oid);
        public abstract DataSet GetEmailManagerDataSet();
        public abstract DataSet SetEmailManagerDataSet(DataSet ds);
        public abstract EmailManagerDR GetEmailManagerDR();

        /// <summary>
        /// The first eight parameters are all strings, so sender and recipient address and name
        /// pairs can be transposed without a compile error; named arguments keep them aligned.
        /// Attachments come as two path strings and a DataTable.
        /// </summary>
        public abstract void SendEmail
        (
            string senderAddress
            , string senderName
            , string recipientAddress
            , string recipientName
            , string subject
            , string body
            , string attachmentFilePathName
            , string additionalAttachmentFilePathName
            , DataTable communicationAttachmentTable
        );

        /// <summary>
        /// Takes the first six parameters of SendEmail in the same order, with no attachment
        /// parameters.
        /// </summary>
        public abstract void SendEmailHTML
        (
            string senderAddress
            , string senderName
            , string recipientAddress
            , string recipientName
            , string subject
            , string body
        );

        public abstract string RetrieveEmails(ProgressDelegate progress);
        public abstract string RetrieveDocumentImportEmails(ProgressDelegate progress);
        public abstract DataTable GetEntityPhoneContactPoints(int entityOid);
        /// <summary>
        /// Eight bool flags follow securityCheck and oid, giving ten parameters of which nine are
        /// bool. A positional call is easy to misalign, so named arguments are the safer form.
        /// </summary>
        public abstract DataSet GetEntityDataSet
        (
            bool securityCheck
            , int oid
            , bool loadContactPoints
            , bool loadBankAccounts
            , bool loadEntityCommunications
            , bool loadEntityGroups
            , bool loadEntityRelations
            , bool loadAssociatedPeople
            , bool loadEntityAccounts
            , bool loadPPSRDebtors
        );
        public abstract DataSet SetEntityDataSet(DataSet ds);
        public abstract bool DeleteEntity(int oid);
        public abstract string GetEntityDescription(int oid);
        /// <summary>
        /// The int overload and the DataSet overload are picked by argument type at compile time.
        /// </summary>
        public abstract string GetEntitySummaryHtml(int Oid);
        public abstract string GetEntitySummaryHtml(DataSet entityDS);
        
        public abstract DataSet GetEntityGroupDataSet(int oid);
        public abstract DataSet SetEntityGroupDataSet(DataSet ds);
        public abstract bool DeleteEntityGroup(int oid);
        
        public abstract DataSet GetIndustryDataSet(int oid);
        public abstract DataSet GetIndustryDataSet(string code);
        public abstract DataSet SetIndustryDataSet(DataSet ds);
        public abstract bool DeleteIndustry(int oid);
        
        public abstract DataSet GetLetterMasterDataSet(int oid);
        public abstract DataSet GetLetterMasterDataSet(string code);
        public abstract DataSet SetLetterMasterDataSet(DataSet ds);
        public abstract bool DeleteLetterMaster(int oid);
        
        public abstract DataSet GetLLPrinterDataSet(int oid);
        public abstract DataSet SetLLPrinterDataSet(DataSet ds);
        public abstract bool DeleteLLPrinter(int oid);
        
        public abstract DataSet GetLLPaperTypeDataSet(int oid);
        public abstract DataSet SetLLPaperTypeDataSet(DataSet ds);
        public abstract bool DeleteLLPaperType(int oid);

        public abstract decimal GetLocalCurrencyAmount(int currencyOid, decimal currencyAmount);
        
        public abstract DataSet GetOccupationDataSet(int oid);
        public abstract DataSet SetOccupationDataSet(DataSet ds);
        public abstract bool DeleteOccupation(int oid);
        
        public abstract DataSet GetOrganisationDataSet(int oid);
        public abstract DataSet SetOrganisationDataSet(DataSet ds);
        public abstract bool DeleteOrganisation(int oid);
        
        public abstract DataSet GetPersonDataSet(int oid, bool loadContactPoints);
        public abstract DataSet SetPersonDataSet(DataSet ds);
        public abstract bool DeletePerson(int oid);
        public abstract string GetPersonBadgeName(int oid);

        public abstract DataSet GetRegionDataSet(int oid);
        public abstract DataSet SetRegionDataSet(DataSet ds);
        public abstract bool DeleteRegion(int oid);

        public abstract DataSet GetReportListDataSet(int oid);
        public abstract DataSet SetReportListDataSet(DataSet ds);
        public abstract bool DeleteReportList(int oid);

        public abstract DataSet GetSecurityRoleDataSet(int oid);
        public abstract DataSet SetSecurityRoleDataSet(DataSet ds);
        public abstract bool DeleteSecurityRole(int oid);
        public abstract DataTable GetSecurityGroupNewCrudTable();
        public abstract DataSet GetSecurityGroupDataSet(int oid);
        public abstract DataSet SetSecurityGroupDataSet(DataSet ds);
        public abstract bool DeleteSecurityGroup(int oid);

        /// <summary>
        /// After securityCheck and oid come three adjacent bool load flags, which positional calls
        /// can misorder unnoticed.
        /// </summary>
        public abstract DataSet GetStaffDataSet(bool securityCheck, int oid, bool loadPayrollDetails, bool loadImportBranch, bool loadReportingBranch);
        public abstract DataSet SetStaffDataSet(DataSet ds);
        public abstract bool DeleteStaff(int oid);
        public abstract void SetStaffOutOfOffice(int oid, string message, DateTime returnDateTime);
        public abstract void ConsolidateStaff(int deleteOid, int consolidateOid, ProgressDelegate progress);

        public abstract DataTable GetStaffSalesBudget_24MonthSummaryDataTable(DateTime yearEndDate, int staff);
        
        public abstract DataSet GetStaffTeamDataSet(bool securityCheck, int oid);
        public abstract DataSet SetStaffTeamDataSet(DataSet ds);
        public abstract bool DeleteStaffTeam(int oid);
        /// <summary>
        /// Returns a string for a string prefix and two adjacent int oids, branchOid then staffoid,
        /// whose order the compiler cannot check.
        /// </summary>
        public abstract string GetStaffReportingRegionWhereClause(string prefix, int branchOid, int staffoid);
        
        public abstract DataSet GetSourceADataSet(int oid);
        public abstract DataSet SetSourceADataSet(DataSet ds);
        public abstract bool DeleteSourceA(int oid);
        
        public abstract DataSet GetSourceBDataSet(int oid);
        public abstract DataSet SetSourceBDataSet(DataSet ds);
        public abstract bool DeleteSourceB(int oid);
        
        public abstract DataSet GetTradingChainDataSet(int oid);
        public abstract DataSet SetTradingChainDataSet(DataSet ds);
        public abstract bool DeleteTradingChain(int oid);

        public abstract DataSet GetUserDataSet(bool securityCheck, int oid);
        public abstract DataSet SetUserDataSet(DataSet ds);
        public abstract bool DeleteUser(int oid);

        public abstract DataSet GetWithholdingTaxDataSet(int oid);
        public abstract DataSet SetWithholdingTaxDataSet(DataSet ds);
        public abstract bool DeleteWithholdingTax(int oid);

        public abstract DataSet GetTaxDataSet(bool securityCheck, int oid);
        public abstract DataSet GetTaxDataSet(string code);
        public abstract DataSet SetTaxDataSet(DataSet ds);
        public abstract bool DeleteTax(int oid);
        /// <summary>
        /// Reports its results through four out decimals. The language requires an implementation
        /// to assign net, tax1, tax2 and tax3 before any normal return, so callers can read all
        /// four after the call.
        /// </summary>
        public abstract void CalculateNetTax(int taxOid, decimal includingTaxAmount, out decimal net, out decimal tax1, out decimal tax2, out decimal tax3);
        public abstract void ConsolidateTax(int deleteOid, int consolidateOid, ProgressDelegate progress);

        public abstract DataSet GetRelationTypeDataSet(int oid);
        public abstract DataSet SetRelationTypeDataSet(DataSet ds);
        public abstract bool DeleteRelationType(int oid);

        public abstract DataSet GetIncomingFileWizardDataSet();
        public abstract void AddGroupEntitiesToAnotherGroup(int selectedGroup, int groupToAssignEntitiesTo);
        /// <summary>
        /// Takes twenty-eight parameters. The two group lists are untyped ArrayList objects, so
        /// their element type is not enforced at compile time. Six adjacent ints (entityBranch
        /// through accountRegion), four adjacent DateTime bounds and six adjacent bools near the
        /// end are easy to misorder, so named arguments are strongly advised.
        /// </summary>
        public abstract DataTable GetEntitiesBasedOnOneOffLetterCriteria
        (
            bool includeOnlyActiveEntities
            , ArrayList includeEntityGroupList
            , enumSelectionType includeEntityGroupListSelectionType
            , ArrayList excludeEntityGroupList
            , enumSelectionType excludeEntityGroupListSelectionType
            , int startAge
            , int endAge
            , enumAddressStatusSelection addressSelection
            , enumCreditRatingSelection minimumCreditRating
            , int entityBranch
            , int ExcludeLetterMaster
            , int accountTypeGroup
            , int accountType
            , int accountBranch
            , int accountRegion
            , enumAccountEntityMarketingType entityXAccountType
            , DateTime accountOpenBeginDate
            , DateTime accountOpenEndDate
            , DateTime accountClosedBeginDate
            , DateTime accountClosedEndDate
            , enumEntityAccountSelection enumEntitySelection
            , bool excludeIfEntityIsDesceased
            , bool includeAllPeople
            , bool excludeGNAEntities
            , bool excludeLoanThreeMonthsOld
            , bool includeThoseWithEmail
            , bool excludeThoseWithEmail
            , ProgressDelegate displayProgress
        );
        /// <summary>
        /// Five int oids sit in a row, companyOid through staffOid, so a positional swap compiles.
        /// The last two parameters are named as overrides, the method one being spelled
        /// overrideTransortMethod. Returns an int.
        /// </summary>
        public abstract int CreateCommunicationFromLetterMaster
        (
            int letterMasterOid
            , Dictionary<string, string> additionalReplacementDictionary
            , int companyOid
            , int entityOid
            , int accountOid
            , int personOid
            , int staffOid
            , string overrideTransportAddress
            , enumCommunicationTransportMethod overrideTransortMethod
        );
        public abstract DataSet EntityImportPeople(string pathAndFilename, int entityGroup);
        public abstract void EntityOrganisationImport(string pathAndFilename, int entityGroup, ProgressDelegate displayProgress);

        public abstract DataSet GetPackingSlipDataSet(bool securityCheck, int packingSlipOid);

        public abstract DataSet GetLLPrinterDataSetFromPrinterName(string printerName);

        /// <summary>
        /// Returns a System.Drawing.Image, the only member here that needs that namespace. Image
        /// implements IDisposable, so whoever ends up owning it should dispose it.
        /// </summary>
        public abstract Image GetWatermarkImageFromFile(string filename);

        public abstract DataSet GetBranchPerformanceSummaryDataSet(int branchOid, DateTime monthEndDate);
        public abstract DataSet GetCompanyPerformanceSummaryDataSet(DateTime monthEndDate);

        public abstract void RecordStartEndOfDayProcessing();
        public abstract void RecordStopEndOfDayProcessing();
        public abstract void RunDatabaseBackup(string backupFileAndPathname);
        public abstract void EndOfDayEmailReports();
        public abstract void DeleteTempFiles();
        public abstract void DeleteOldCommunications();
        /// <summary>
        /// Has the same deleteOid, consolidateOid and progress parameters as the per-kind
        /// Consolidate methods, preceded by a table name string.
        /// </summary>
        public abstract void ConsolidateDataTableRow(string tableName, int deleteOid, int consolidateOid, ProgressDelegate progress);
        /// <summary>
        /// All four parameters are strings, table first and replacement last, so a misordered call
        /// still compiles.
        /// </summary>
        public abstract void RunReplacementUpdate(string table, string columnName, string searchString, string replacement);
        public abstract void ResetLetterSelectionOrder();

        public abstract DataSet GetEntityCollectionOfRequiredLetters();
        public abstract DataSet SetCommunicationDataSetUpdatingEntityLastMarkingLetter(DataSet ds, int letterMaster);
        
        public abstract string GetWebServiceApplicationBase();
        
        public abstract DataTable GetMatrixNewCrudTable();
        /// <summary>
        /// Uses checkSecurity where most getters in this class say securityCheck. The setter's
        /// parameter is named DataSet, the same as its type.
        /// </summary>
        public abstract DataSet GetMatrixDataSet(bool checkSecurity, int oid);
        public abstract DataSet SetMatrixDataSet(DataSet DataSet);
        public abstract bool DeleteMatrix(int oid);

        public abstract DataSet SetEntityMarketingLetterDataSet(DataSet ds);
        public abstract DataSet GetEntityMarketingLetterDataSet(bool checkSecurity, int Oid);
        public abstract bool DeleteEntityMarketingLetter(int Oid);
        public abstract bool CreateEntityMarketingLetters(DataSet entityDS);

        public abstract void ProcessGSTChange(int oldGSTOnSales, int oldGSTOnPurchases, decimal newRate, int loggedInStaff, ProgressDelegate progress);

        public abstract bool DeleteAllGCRecords(ProgressDelegate progress);
        
        /// <summary>
        /// All five parameters are strings, including password and both phone numbers, so argument
        /// order is unchecked. It returns a string.
        /// </summary>
        public abstract string SendTextMessage(string userCode, string password, string fromPhoneNumber, string toPhoneNumber, string message);

        public abstract string GetAccountPointStatus(string rewardPartnerUserCode, string password, string accountCode);
        public abstract string PostAccountPointTransaction(string rewardPartnerUserCode, string password, string accountCode, DateTime date, string reference, string description, decimal amount);

        public abstract void DeFragmentIndexes(ProgressDelegate progress);
        
        #endregion

   }

}
