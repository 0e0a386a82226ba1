/*
 * Holds one order's fields as a mutable object that Program and the tests create and pass to
 * OrderRepository; the tests identify records only by OrderID.
 */
using System;

namespace MVCSampleBrowser.Models
{
    public class EditableOrder
    {
        public int OrderID { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CustomerID { get; set; }
        public int? EmployeeID { get; set; }
        public decimal? Freight { get; set; }
        public string ShipAddress { get; set; }
        public string ShipCity { get; set; }
        public string ShipName { get; set; }
        public string ShipPostalCode { get; set; }
        public string ShipRegion { get; set; }
        public string ShipCountry { get; set; }
        public bool Verified { get; set; }
    }
}
