/*
 * Declares the abstract transport contract a subclass of BaseService must implement, with no state
 * of its own. A single manager record can be checked for, read and saved, and supplies a delivery
 * pickup number. Trucks, consignment notes, consignment quotes and fleet service types get the
 * usual oid-keyed Get, Set and Delete, with notes and quotes also handing out new string codes;
 * selected consignment notes can be invoiced in bulk, and a rental can become a sales order.
 */
using System;
using System.Collections;
using System.Data;

namespace Veldazo {

    public abstract class TransportService : BaseService
    {
        public abstract void MakeStandardSecurityRoles();

        //TransportManager
        public abstract bool IsTransportManagerInDatabase();
        public abstract TransportManagerDR GetTransportManagerDR();
        public abstract DataSet GetTransportManagerDataSet();
        public abstract DataSet SetTransportManagerDataSet(DataSet ds);
        /// <summary>
        /// Returns a plain int, so the signature does not say whether repeated calls hand out
        /// different numbers.
        /// </summary>
        public abstract int GetTransportManagerDeliveryPickupNumber();

        //Truck
        public abstract DataTable GetTruckNewCrudTable();
        public abstract DataSet GetTruckDataSet(int oid);
        public abstract DataSet SetTruckDataSet(DataSet ds);
        public abstract bool DeleteTruck(int oid);

        //ConsignmentNote
        public abstract DataTable GetConsignmentNoteNewCrudTable();
        public abstract string ConsignmentNoteGetNewCode();
        public abstract DataSet GetConsignmentNoteDataSet(int oid);
        public abstract DataSet SetConsignmentNoteDataSet(DataSet ds);
        public abstract bool DeleteConsignmentNote(int oid);
        /// <summary>
        /// list is an untyped ArrayList, so its element type is not checked at build time, and the
        /// result comes back as a DataSet.
        /// </summary>
        public abstract DataSet InvoiceConsignmentNotes(ArrayList list, DateTime invoiceDate, ProgressDelegate progress);

        //ConsignmentQuote
        public abstract DataTable GetConsignmentQuoteNewCrudTable();
        public abstract string ConsignmentQuoteGetNewCode();
        public abstract DataSet GetConsignmentQuoteDataSet(int oid);
        public abstract DataSet SetConsignmentQuoteDataSet(DataSet ds);
        public abstract bool DeleteConsignmentQuote(int oid);

        /// <summary>
        /// Takes a start and an end DateTime, but nothing in the signature requires endDate to fall
        /// after startDate.
        /// </summary>
        public abstract int CreateSalesOrderForRental(int userOid, int truckOid, DateTime startDate, DateTime endDate, decimal cartage);


        //FleetServiceType
        public abstract DataTable GetFleetServiceTypeNewCrudTable();
        public abstract DataSet GetFleetServiceTypeDataSet(int oid);
        public abstract DataSet SetFleetServiceTypeDataSet(DataSet ds);
        public abstract bool DeleteFleetServiceType(int oid);

        //FleetServiceHistory
        public abstract DataSet GetFleetServiceHistoryDataSet(int oid);
        public abstract DataSet SetFleetServiceHistoryDataSet(DataSet ds);
    }
}
