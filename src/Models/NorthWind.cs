/*
 * Reads Northwind orders through LINQ to SQL: the context builds its connection from configuration
 * and exposes the Orders table as raw SQL results mapped onto Order.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;

namespace MvcApplication6.Models
{
    public class NorthWindDataContext : DataContext
    {
        public NorthWindDataContext()
            : base(Connect())
        {
        }

        public IQueryable<Order> Orders
        {
            // Columns are mapped to Order properties by name; LINQ operators applied afterwards
            // run in memory over the fetched rows, not as SQL.
            get { return ExecuteQuery<Order>("SELECT * FROM Orders").AsQueryable(); }
        }

        static IDbConnection Connect()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["NorthWind"];
            // The provider named in the "NorthWind" connection string decides the connection
            // class, and the connection is returned unopened.
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }
    }

    public class Order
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
    }
}
