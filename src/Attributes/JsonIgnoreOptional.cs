/*
 * A marker attribute with no members; since it has no AttributeUsage, it can target any element.
 */
using CaldaNor.Shared.Models.Enums;
using System;

namespace CaldaNor.Sdk.Attributes
{
    public class JsonIgnoreOptional : Attribute
    {
    }
}
