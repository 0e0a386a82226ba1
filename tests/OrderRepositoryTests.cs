/*
 * Checks OrderRepository's listing, adding, deleting and updating against the three starting
 * orders 10248, 10249 and 10250. The constructor runs Program.Host, and xUnit builds a new
 * instance for each test, so each test begins with a new HttpContext and session.
 */
using MVCSampleBrowser.Models;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class OrderRepositoryTests
{
    public OrderRepositoryTests()
    {
        Program.Host();
    }

    /// <summary>
    /// Returns order IDs in list order, for comparison against expected sequences.
    /// </summary>
    static int[] Ids()
    {
        return OrderRepository.GetAllRecords().Select(o => o.OrderID).ToArray();
    }

    [Fact]
    public void ListsTheNorthwindOrdersOncePerSession()
    {
        IList<EditableOrder> orders = OrderRepository.GetAllRecords();
        Assert.Equal(new[] { 10248, 10249, 10250 }, Ids());
        Assert.Equal(new[] { true, false, false }, orders.Select(o => o.Verified));
        // Repeated calls must return the same list instance, not a fresh copy.
        Assert.Same(orders, OrderRepository.GetAllRecords());
    }

    [Fact]
    public void AddsToTheTop()
    {
        OrderRepository.Add(new EditableOrder { OrderID = 1 });
        OrderRepository.Add(new List<EditableOrder> { new EditableOrder { OrderID = 2 } });
        // Both the single and the list overload of Add are expected to insert at index 0, so the
        // later add comes first.
        Assert.Equal(new[] { 2, 1, 10248, 10249, 10250 }, Ids());
    }

    [Fact]
    public void DeletesByOrderID()
    {
        OrderRepository.Delete(10249);
        // No order has ID 1, and the test expects this call to complete without an error.
        OrderRepository.Delete(1);
        OrderRepository.Delete(new List<EditableOrder> { new EditableOrder { OrderID = 10250 } });
        Assert.Equal(new[] { 10248 }, Ids());
    }

    [Fact]
    public void UpdatesTheOrderWithTheSameOrderID()
    {
        OrderRepository.Update(new EditableOrder { OrderID = 10249, ShipCity = "Berlin", Verified = true });
        // OrderID 1 matches no record, so the expected list still holds only the three starting
        // IDs.
        OrderRepository.Update(new List<EditableOrder> { new EditableOrder { OrderID = 10250, Freight = 65.83m }, new EditableOrder { OrderID = 1 } });
        IList<EditableOrder> orders = OrderRepository.GetAllRecords();
        Assert.Equal(new[] { 10248, 10249, 10250 }, Ids());
        Assert.Equal("Berlin", orders[1].ShipCity);
        Assert.True(orders[1].Verified);
        Assert.Equal(65.83m, orders[2].Freight);
    }
}
