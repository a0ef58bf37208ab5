/*
 * Tests that the crawler accepts a grandchild of its root item as under the root and rejects an
 * item with no parent.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sitecore.Data.Items;

[TestClass]
public class CrawlerTests : Sitecore.Support.ContentSearch.SitecoreItemCrawler
{
    [TestMethod]
    public void FindsOnlyItemsUnderRoot()
    {
        RootItem = new Item();
        Assert.IsTrue(IsAncestorOf(new Item { Parent = new Item { Parent = RootItem } }));
        Assert.IsFalse(IsAncestorOf(new Item()));
    }
}
