using System;

namespace Sitecore.Support.ContentSearch
{
    using Sitecore.Data.Items;
    using Sitecore.SecurityModel;

    /// <summary>
    /// Defines the sitecore item crawler class.
    /// </summary>
    public class SitecoreItemCrawler : Sitecore.ContentSearch.SitecoreItemCrawler
    {
        private static readonly Type cachesDisabler;

        /// <summary>
        /// With throwOnError true, a missing type fails the first use of this crawler.
        /// </summary>
        static SitecoreItemCrawler()
        {
            // get the type once
            cachesDisabler = typeof(Sitecore.ContentSearch.SitecoreItemCrawler).Assembly.GetType("Sitecore.ContentSearch.CachesDisabler", true);
        }

        /// <summary>
        /// Determines whether the root item is an ancestor of the specified item.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>
        /// True, if the root item is an ancestor of the item. False otherwise.
        /// </returns>
        protected override bool IsAncestorOf(Item item)
        {
            bool result;
            using (new SecurityDisabler())
            {
                // Created by reflection since the type is looked up by name; if it is not
                // IDisposable, the using gets null and disposes nothing.
                using (Activator.CreateInstance(SitecoreItemCrawler.cachesDisabler) as IDisposable)
                {
                    result = this.RootItem.Axes.IsAncestorOf(item);
                }
            }

            return result;
        }
    }
}
