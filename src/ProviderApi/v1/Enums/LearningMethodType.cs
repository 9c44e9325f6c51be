/*
 * Holds three learning method categories (10, 20 and 30) whose names match the prefixes of
 * LearningMethodFormat members; they are serialized by name.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.ProviderApi.v1.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum LearningMethodType : int
{
    [Description("Georganiseerd")] Planned = 10,

    [Description("Individueel georganiseerd")]
    SelfPlanned = 20,

    [Description("Blended")] Blended = 30
}
