/*
 * Declares the abstract version contract on BaseService: a VersionManagerDR getter plus a
 * NewCrudTable, Get, Set and Delete group each for version notes, servers and systems.
 */
using System.Data;


namespace Veldazo {
    public abstract class VersionService : BaseService {

        #region Abstract
        
        public abstract VersionManagerDR GetVersionManagerDR();
        
        /// <summary>
        /// Each group pairs a parameterless DataTable method with oid-based Get and Delete and a
        /// DataSet setter whose parameter is named DataSet.
        /// </summary>
        public abstract DataTable GetVersionNoteNewCrudTable();
        public abstract DataSet GetVersionNoteDataSet(int oid);
        public abstract DataSet SetVersionNoteDataSet(DataSet DataSet);
        public abstract bool DeleteVersionNote(int oid);
        
        public abstract DataTable GetVersionServerNewCrudTable();
        public abstract DataSet GetVersionServerDataSet(int oid);
        public abstract DataSet SetVersionServerDataSet(DataSet DataSet);
        public abstract bool DeleteVersionServer(int oid);
        
        public abstract DataTable GetVersionSystemNewCrudTable();
        public abstract DataSet GetVersionSystemDataSet(int oid);
        public abstract DataSet SetVersionSystemDataSet(DataSet DataSet);
        public abstract bool DeleteVersionSystem(int oid);

        #endregion
    }
}
