using CaldaNor.Sdk.Collections;
using Microsoft.AspNetCore.WebUtilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaNor.Sdk.CaldaNorApiClient.Extensions
{
    public static class UriExtensions
    {
        public static string GetQueryValue(this LinksDto link, string key)
        {
            string value = null;

            Uri uri = new Uri("https://www.portal.example");
            if (!string.IsNullOrWhiteSpace(key))
            {

                if (link!=null && !string.IsNullOrWhiteSpace(link.Href))
                {
                    if (link.Href.ToLowerInvariant().IndexOf("http") == 0)
                    {
                        uri = new Uri(link.Href);
                    }
                    else
                    {
                        uri = new Uri(uri, link.Href.TrimStart('/'));
                    }

                    var res = (QueryHelpers.ParseQuery(uri.Query)??new Dictionary<string,Microsoft.Extensions.Primitives.StringValues>(StringComparer.InvariantCultureIgnoreCase)).ToDictionary(x => x.Key, x => x.Value, StringComparer.InvariantCultureIgnoreCase) ?? new Dictionary<string,Microsoft.Extensions.Primitives.StringValues>(StringComparer.InvariantCultureIgnoreCase);
                        
                       

                    if (res.ContainsKey(key))
                    {
                        value = res[key];
                    }
                }
            }
            return value;
        }

        public static Uri AddReplaceOrRemoveQueryArgument(this Uri uri, string key, string value)
        {
            if (!string.IsNullOrWhiteSpace(key))
            {

                var res = (QueryHelpers.ParseQuery(uri.Query) ?? new Dictionary<string, Microsoft.Extensions.Primitives.StringValues>(StringComparer.InvariantCultureIgnoreCase)).ToDictionary(x => x.Key, x => x.Value, StringComparer.InvariantCultureIgnoreCase) ?? new Dictionary<string, Microsoft.Extensions.Primitives.StringValues>(StringComparer.InvariantCultureIgnoreCase);

                if (value == null && res.ContainsKey(key))
                {
                    res.Remove(key);
                }
                else
                {
                    res[key] = value;
                }

                var builder = new Microsoft.AspNetCore.Http.Extensions.QueryBuilder(res.SelectMany(col => col.Value, (col, val) => new KeyValuePair<string, string>(col.Key, val)).ToList());
                var builder2= new UriBuilder(uri.ToString());
                builder2.Query= builder.ToString();
                uri=new Uri(builder2.ToString());
            }
            return uri;
        }

    }
}
