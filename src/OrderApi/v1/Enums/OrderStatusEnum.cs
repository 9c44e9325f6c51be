/*
 * Enumerates order statuses with integer codes and Dutch Description labels meant for display. The
 * codes are not evenly spaced (for example 65, 72, 73, 93 and 111), so code that needs a status
 * should match members by name rather than step through numeric ranges. The type has no
 * JsonConverter attribute of its own.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.OrderApi.v1.Enums;

public enum OrderStatus : int
{
    [Description("In afwachting van validatie")]
    PendingValidation = 10,
    
    [Description("Foutieve orders")]
    Invalid = 20,
    
    [Description("In afwachting klant")]
    PendingAccount = 30,

    [Description("Afgekeurd door klant")]
    RejectedAccount = 40,

    [Description("Goed te keuren")]
    PendingProvider = 50,

    [Description("Afgekeurd")]
    RejectedProvider = 60,

    /// <summary>
    /// At 65 this value falls between RejectedProvider at 60 and CancelledAccount at 70, so
    /// comparing with less-than or greater-than mixes approval and cancellation codes.
    /// </summary>
    [Description("Goedgekeurd")]
    AcceptedProvider = 65,

    [Description("Geannuleerd door klant")]
    CancelledAccount = 70,

    [Description("Geannuleerd door leverancier")]
    CancelledProvider = 72,

    [Description("Geannuleerd door leverancier met kosten")]
    CancelledProviderWithCosts = 73,

    [Description("Geannuleerd door admin")]
    CancelledAdmin = 75,

    [Description("In afwachting van factuur")]
    PendingInvoice = 80,

    [Description("Gefactureerd")]
    Invoiced = 90,

    [Description("Betaald")]
    Paid = 93,

    [Description("In afwachting van creditatie")]
    PendingCredited = 95,

    [Description("Gecrediteerd")]
    Credited = 100,
    
    [Description("Niet factureren")]
    NotInvoiced = 110,
    
    [Description("Gefactureerd vanuit leverancier")]
    InvoicedByThirdParty = 111,

    [Description("Geannuleerd met kosten")]
    CancelledWithCosts = 120
}
