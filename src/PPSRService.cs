using System.Data;

namespace Veldazo
{
	/// <summary>
	/// This is the abstract PPSRService Class
	/// </summary>
	public abstract class PPSRService : BaseService
	{
        // *** constructor
        protected PPSRService() {
        }

		// *** standard interface methods
		public abstract void MakeStandardSecurityRoles();

		// *** service methods
		public abstract DataSet GetPPSRManagerDataSet();
		/// <summary>
		/// The flag selects whether the caller's security roles are checked before the data set is
		/// saved; the saved data set is returned.
		/// </summary>
		public abstract DataSet SetPPSRManagerDataSet(bool SecurityCheck, DataSet DataSet);
		/// <summary>
		/// Returns the manager settings as a single data row object rather than a data set.
		/// </summary>
		public abstract PPSRManagerDR GetPPSRManagerDR();
		
		// *** asynchronous transation
		public abstract string PostTransaction(string xml);

		// *** Extension for AAPP
		public abstract int MakeNewPPSRFinanceStatementForAAPP(int entityOid);

		// *** extension to create new from manager wording
		public abstract int MakeNewPPSRFinanceStatementForManagerWording(int entityOid);

		// *** just posts the PPSRFinanceStatement, does not send it 
		// (ie the calling service needs to handle sending the email)
		public abstract void PostPPSRFinanceStatement(int oid);
	}
}
