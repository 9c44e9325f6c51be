/*
 * Holds three product kinds at 0, 10 and 20, written to JSON by name. Regular is 0, so an unset
 * ProductType reads as Regular. Custom is obsolete but still serializes.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.ProviderApi.v1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ProductType : int
{
    [Description("Open aanbod")]
    Regular = 0,

    [Description("Incompany")] 
    Incompany = 10,

    [Obsolete("This type is no longer supported and will be removed in the future.")]
    [Description("Maatwerk")] 
    Custom = 20,
}
