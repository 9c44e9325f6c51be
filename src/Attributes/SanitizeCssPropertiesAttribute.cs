/*
 * Memberless marker attribute; without AttributeUsage, it applies to any element.
 */
using System;

namespace CaldaNor.Sdk.Attributes
{
    public class SanitizeCssPropertiesAttribute : Attribute
    {
    }
}
