/*
 * Enumerates order custom attribute keys with codes spaced by ten, from 10 to 50, each with a
 * Description label; the type has no JsonConverter attribute of its own.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CaldaNor.Sdk.OrderApi.v1.Enums;

public enum CustomAttribute : int
{
    [Description("Learning Method")]
    LearningMethod = 10,

    [Description("First Choice Start Moment Id")] 
    FirstChoiceStartMomentId = 20,
    
    [Description("Second Choice Start Moment Id")]
    SecondChoiceStartMomentId = 30,
    
    [Description("Student Reference")]
    StudentReference = 40,
    
    [Description("Accepted Start Moment Id")]
    AcceptedStartMomentId = 50
}
