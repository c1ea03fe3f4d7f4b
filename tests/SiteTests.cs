/*
 * Checks the pages of a site already running locally over HTTP, and checks ProductList's add,
 * update and delete rules in memory, each test on a fresh list so none share state.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using WebApplication1.Models;
using Xunit;

public class SiteTests
{
    /// <summary>
    /// DownloadString throws on a non-success status, so a failing page fails the test.
    /// </summary>
    static string Get(string path)
    {
        return new WebClient().DownloadString("http://127.0.0.1:8080" + path);
    }

    [Fact]
    public void GridDataIsTheProductsAsJson()
    {
        var json = Get("/Home/GetGridData");
        // One quoted key per serialized product, so exactly 50 products are expected.
        Assert.Equal(50, Regex.Matches(json, "\"ProductID\"").Count);
        Assert.Contains("{\"ProductID\":7,\"Name\":\"Name 7\",\"ProductNumber\":\"Product Num 7\"}", json);
    }

    [Fact]
    public void GridPageLoadsGridData()
    {
        Assert.Contains("fetch(\"/Home/GetGridData\")", Get("/"));
    }

    [Fact]
    public void DatePickerShowsToday()
    {
        Assert.Contains("type=\"date\" value=\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\"", Get("/DatePicker"));
    }

    [Fact]
    public void UpdateChangesOnlyAKnownId()
    {
        var list = new ProductList();
        list.UpdateProduct(new Product { ProductID = 7, Name = "N", ProductNumber = "P" });
        // Id 99 is unknown, so this update must neither change nor add anything.
        list.UpdateProduct(new Product { ProductID = 99, Name = "X", ProductNumber = "X" });
        var p = list.GetProductList().Single(x => x.ProductID == 7);
        Assert.Equal("N", p.Name);
        Assert.Equal("P", p.ProductNumber);
        Assert.DoesNotContain(list.GetProductList(), x => x.Name == "X");
    }

    [Fact]
    public void AddAppends()
    {
        var list = new ProductList();
        var p = new Product { ProductID = 50 };
        list.AddProduct(p);
        Assert.Same(p, list.GetProductList().Last());
    }

    [Fact]
    public void DeleteRemovesOnlyAKnownId()
    {
        var list = new ProductList();
        list.DeleteProduct(7);
        list.DeleteProduct(99);
        // From 50 products, deleting 7 leaves 49; the unknown 99 removes nothing.
        Assert.Equal(49, list.GetProductList().Count());
        Assert.DoesNotContain(list.GetProductList(), x => x.ProductID == 7);
    }
}
