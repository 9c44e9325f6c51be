/*
 * A marker attribute that can be applied bare or with a SanitizeMode and any number of tag names.
 */
using System;
using CaldaNor.Shared.Models.Enums;

namespace CaldaNor.Sdk.Attributes
{
    public class SanitizeHtmlTagsAttribute : Attribute
    {
        public SanitizeHtmlTagsAttribute()
        {
        }

        public SanitizeHtmlTagsAttribute(SanitizeMode sanitizeMode, params string[] tags)
        {
        }
    }
}
