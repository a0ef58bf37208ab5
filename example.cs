/*
 * Builds a crawler over a new root item and prints its IsAncestorOf answer for a grandchild of
 * that root, then for an item with no parent.
 */
#:project src/SC_9_3_FIX_406670-utf8/Sitecore.Support.406670
using Sitecore.Data.Items;

class Example : Sitecore.Support.ContentSearch.SitecoreItemCrawler
{
    static void Main()
    {
        var crawler = new Example { RootItem = new Item() };
        var child = new Item { Parent = new Item { Parent = crawler.RootItem } };
        System.Console.WriteLine(crawler.IsAncestorOf(child));
        System.Console.WriteLine(crawler.IsAncestorOf(new Item()));
    }
}
