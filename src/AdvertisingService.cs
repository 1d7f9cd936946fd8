/*
 * Declares four abstract advertising-manager members every concrete subclass must override: a
 * Boolean query, a DR getter, and a DataSet get/set pair.
 */
using System;
using System.Data;

namespace Veldazo
{
    public abstract class AdvertisingService : BaseService
    {
        protected AdvertisingService()
        {
        }

        public abstract Boolean IsAdvertisingManagerInDatabase();
        public abstract AdvertisingManagerDR GetAdvertisingManagerDR();
        public abstract DataSet GetAdvertisingManagerDataSet();
        public abstract DataSet SetAdvertisingManagerDataSet(DataSet ds);
    }
}
