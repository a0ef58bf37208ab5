// A stand-in for the Sitecore host, not Sitecore's code.
namespace Sitecore.ContentSearch
{
    public abstract class SitecoreItemCrawler
    {
        public Data.Items.Item RootItem { get; set; }

        protected abstract bool IsAncestorOf(Data.Items.Item item);
    }

    internal class CachesDisabler : System.IDisposable
    {
        public void Dispose() { }
    }
}

namespace Sitecore.Data.Items
{
    public class Item
    {
        public Item Parent { get; set; }

        public Item Axes => this;

        public bool IsAncestorOf(Item item) => item?.Parent != null && (item.Parent == this || IsAncestorOf(item.Parent));
    }
}

namespace Sitecore.SecurityModel
{
    public class SecurityDisabler : System.IDisposable
    {
        /// <summary>
        /// Empty in this stub, unlike Sitecore's SecurityDisabler, whose Dispose turns security
        /// checks back on.
        /// </summary>
        public void Dispose() { }
    }
}
