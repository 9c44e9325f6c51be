/*
 * Lists four purchase agreement kinds numbered 1 to 4 with Dutch labels; through
 * StringEnumConverter, Newtonsoft writes and reads them by member name.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.OrderApi.v1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum PurchaseAgreementType : int
{
    [Description("Licentiekosten")]
    LicenseFee = 1,
    
    [Description("Ontwikkelkosten")]
    DevelopmentCost = 2,
    
    [Description("Incompany met startmomenten")]
    IncompanyWithStartmoments = 3,
    
    [Description("Incompany zonder startmomenten")]
    IncompanyWithoutStartmoments = 4
}
