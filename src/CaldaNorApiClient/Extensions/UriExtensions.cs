/*
 * Extension helpers for reading and rewriting query-string arguments. They compare keys without
 * regard to case, so "Page" and "page" name the same argument.
 */
using CaldaNor.Sdk.Collections;
using Microsoft.AspNetCore.WebUtilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaNor.Sdk.CaldaNorApiClient.Extensions
{
    public static class UriExtensions
    {
        /// <summary>
        /// Returns null when the key is blank, the link or its Href is missing, or the key is
        /// absent.
        /// </summary>
        public static string GetQueryValue(this LinksDto link, string key)
        {
            string value = null;

            Uri uri = new Uri("https://www.portal.example");
            if (!string.IsNullOrWhiteSpace(key))
            {

                if (link!=null && !string.IsNullOrWhiteSpace(link.Href))
                {
                    // An href beginning with "http", in any case, is treated as absolute and
                    // parsed as it stands.
                    if (link.Href.ToLowerInvariant().IndexOf("http") == 0)
                    {
                        uri = new Uri(link.Href);
                    }
                    else
                    {
                        uri = new Uri(uri, link.Href.TrimStart('/'));
                    }

                    var query = QueryHelpers.ParseQuery(uri.Query).ToDictionary(x => x.Key, x => x.Value, StringComparer.InvariantCultureIgnoreCase);

                    if (query.ContainsKey(key))
                    {
                        value = query[key];
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Returns the URI unchanged for a blank key. A null value removes an existing key.
        /// Otherwise the value is set; for example, key "b" with value "3" turns "?a=1&amp;B=2"
        /// into "?a=1&amp;B=3".
        /// </summary>
        public static Uri AddReplaceOrRemoveQueryArgument(this Uri uri, string key, string value)
        {
            if (!string.IsNullOrWhiteSpace(key))
            {

                var query = QueryHelpers.ParseQuery(uri.Query).ToDictionary(x => x.Key, x => x.Value, StringComparer.InvariantCultureIgnoreCase);

                if (value == null && query.ContainsKey(key))
                {
                    query.Remove(key);
                }
                else
                {
                    query[key] = value;
                }

                // SelectMany expands a key holding several values into repeated pairs. An entry
                // set to null carries no values and so produces no pair.
                var queryBuilder = new Microsoft.AspNetCore.Http.Extensions.QueryBuilder(query.SelectMany(col => col.Value, (col, val) => new KeyValuePair<string, string>(col.Key, val)).ToList());
                var uriBuilder = new UriBuilder(uri.ToString());
                uriBuilder.Query = queryBuilder.ToString();
                uri = new Uri(uriBuilder.ToString());
            }
            return uri;
        }

    }
}
