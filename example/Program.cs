/*
 * Builds a minimal ASP.NET request and session outside a web server. It then runs one add, one
 * update and one delete through OrderRepository and prints every record the repository returns
 * afterwards. Host must run before any repository call, and the tests call it too.
 */
using MVCSampleBrowser.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;

public class Program
{
    public static void Host()
    {
        AppDomain domain = AppDomain.CurrentDomain;
        // These AppDomain keys are read by the ASP.NET runtime; they map the app root to the base
        // directory and the virtual path "/".
        domain.SetData(".appPath", domain.BaseDirectory);
        domain.SetData(".appVPath", "/");
        domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
        // Lets connection strings that use |DataDirectory| resolve to the App_Data folder under
        // the base directory.
        domain.SetData("DataDirectory", Path.Combine(domain.BaseDirectory, "App_Data"));
        // Response output goes to TextWriter.Null, so anything written to it is discarded. Calling
        // Host again replaces this context and its session.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        // The session is in-process and writable, with a 20-minute timeout, and is marked as new.
        SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("session",
            new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
    }

    public static void Main()
    {
        Host();
        OrderRepository.Add(new EditableOrder { OrderID = 10251, CustomerID = "VICTE", Freight = 41.34m });
        OrderRepository.Update(new List<EditableOrder> { new EditableOrder { OrderID = 10249, CustomerID = "TOMSP", Freight = 58.17m, Verified = true } });
        OrderRepository.Delete(10250);
        foreach (EditableOrder order in OrderRepository.GetAllRecords())
            Console.WriteLine("{0} {1} {2} {3}", order.OrderID, order.CustomerID, order.Freight, order.Verified);
    }
}
